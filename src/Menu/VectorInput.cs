/*
 * Holds settings for one input: label text, placeholder, pattern, length bounds and value. Every
 * setter raises PropertyChanged and writes a debug line before each raise. No setter compares the
 * old and new values, so an unchanged assignment still notifies and logs. The constructor's six
 * assignments run before any handler can subscribe, so they neither raise nor log.
 */
using System;
using CitizenFX.Core;

namespace SDK.Client.Menu
{
    public class VectorInput
    {
        private string text;

        public string Text
        {
            get { return text; }
            set
            {
                text = value;
                OnPropertyChanged();
            }
        }
        private string placeHolder;

        public string PlaceHolder
        {
            get { return placeHolder; }
            set
            {
                placeHolder = value;
                OnPropertyChanged();
            }
        }

        private string pattern;
        public string Pattern
        {
            get { return pattern; }
            set
            {
                pattern = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// Both bounds are stored as given; nothing here checks their order or sign.
        /// </summary>
        private int minLength;
        public int MinLength
        {
            get { return minLength; }
            set
            {
                minLength = value;
                OnPropertyChanged();
            }
        }

        private int maxLength;
        public int MaxLength
        {
            get { return maxLength; }
            set
            {
                maxLength = value;
                OnPropertyChanged();
            }
        }
        
        /// <summary>
        /// Typed object, so any value, null included, is stored without conversion.
        /// </summary>
        private object _value;
        public object Value
        {
            get { return _value; }
            set
            {
                _value = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// Invoked with a null sender and null args; handlers get no sign of the source instance or
        /// the property.
        /// </summary>
        public event EventHandler PropertyChanged;
        public VectorInput(string text, string placeHolder, string pattern, int minLength, int maxLength, object value)
        {
            Text = text;
            PlaceHolder = placeHolder;
            Pattern = pattern;
            MinLength = minLength;
            MaxLength = maxLength;
            Value = value;
        }
        /// <summary>
        /// Only when a subscriber exists does it write "update property render" through the
        /// CitizenFX Debug output and then invoke the handlers, so changes nobody listens to
        /// produce no log line.
        /// </summary>
        protected void OnPropertyChanged()
        {
            if (this.PropertyChanged != null)
            {
                Debug.WriteLine("update property render");
                this.PropertyChanged(null, null);
            }
        }
    }
}
