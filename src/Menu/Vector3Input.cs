/*
 * Holds settings for one input: a placeholder, a pattern, length bounds and a value. Every setter
 * raises PropertyChanged, so a listener can rerender. No setter compares the old and new values,
 * so assigning the same value still notifies. The constructor sets each property through its
 * setter, but no handler can subscribe before construction ends, so those five assignments raise
 * nothing.
 */
using System;
using CitizenFX.Core;

namespace SDK.Client.Menu
{
    public class Vector3Input
    {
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
        /// Both bounds are stored as given; nothing here checks that MinLength is at most MaxLength
        /// or that either is non-negative.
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
        /// Raised with a null sender and null args, so handlers cannot tell which instance or
        /// property changed.
        /// </summary>
        public event EventHandler PropertyChanged;
        public Vector3Input(string placeHolder, string pattern, int minLength, int maxLength, object value)
        {
            PlaceHolder = placeHolder;
            Pattern = pattern;
            MinLength = minLength;
            MaxLength = maxLength;
            Value = value;
        }
        /// <summary>
        /// With no subscribers the event field is null and nothing is invoked.
        /// </summary>
        protected void OnPropertyChanged()
        {
            if (this.PropertyChanged != null)
                this.PropertyChanged(null, null);
        }
    }
}
