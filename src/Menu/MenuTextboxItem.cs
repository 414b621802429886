using System;
using CitizenFX.Core;
using Newtonsoft.Json;

namespace SDK.Client.Menu
{
    /// <summary>
    /// Menu item rendered as a text box in the NUI menu. Every property setter below pushes the
    /// whole item state to the NUI at once, so changing any one field resends all of them.
    /// </summary>
    public class MenuTextboxItem : IMenuItem
    {
        /// <summary>
        /// Nom de l'item du menu.
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// Texte de l'item du menu.
        /// </summary>
        private string text;
        /// <summary>
        /// Setting Text, even to the same value, sends a render message.
        /// </summary>
        public string Text
        {
            get { return text; }
            set
            {
                text = value;
                UpdateRender();
            }
        }

        private string placeHolder;
        public string Placeholder
        {
            get { return placeHolder; }
            set
            {
                placeHolder = value;
                UpdateRender();
            }
        }

        private string pattern;
        public string Pattern
        {
            get { return pattern; }
            set
            {
                pattern = value;
                UpdateRender();
            }
        }

        private int minLength;
        public int MinLength
        {
            get { return minLength; }
            set
            {
                minLength = value;
                UpdateRender();
            }
        }

        private int maxLength;
        public int MaxLength
        {
            get { return maxLength; }
            set
            {
                maxLength = value;
                UpdateRender();
            }
        }

        /// <summary>
        /// Valeur de l'item du menu.
        /// </summary>
        private object _value;
        /// <summary>
        /// Value is an object and is sent to the NUI as it is, so it must serialize.
        /// </summary>
        public object Value
        {
            get { return _value; }
            set
            {
                _value = value;
                UpdateRender();
            }
        }

        /// <summary>
        /// Affiche ou non l'item du menu.
        /// </summary>
        private bool visible;
        /// <summary>
        /// This stays false until the constructor sets it last, so every render sent during
        /// construction reports the item as hidden.
        /// </summary>
        public bool Visible
        {
            get { return visible; }
            set
            {
                visible = value;
                UpdateRender();
            }
        }

        /// <summary>
        /// Conteneur parent de l'item du menu.
        /// </summary>
        public MenuContainer ParentContainer { get; set; }

        /// <summary>
        /// Action associée à l'item du menu.
        /// </summary>
        public Action<object> Action { get; private set; }

        /// <summary>
        /// Constructeur de l'item du menu avec texte et valeur.
        /// </summary>
        /// <param name="text">Texte de l'item du menu.</param>
        /// <param name="value">Valeur de l'item du menu.</param>
        /// <param name="visible">Affiche ou non l'item du menu.</param>
        public MenuTextboxItem(string text, object value, string placeholder, string pattern, int minLength, int maxLength, Action<object> action, bool visible = true)
        {
            // Name is assigned first because every render message carries it and the NUI matches
            // items by name. A random name means two items built from identical arguments still
            // render separately.
            Name = GameAPI.RandomString();
            // Each assignment from here on sends its own render, so one construction sends seven
            // messages. The earlier messages carry null or 0 for the fields that are not set yet.
            Text = text;
            Value = value;
            Placeholder = placeholder;
            Pattern = pattern;
            MinLength = minLength;
            MaxLength = maxLength;
            // Action is not part of the render payload, so this assignment sends nothing.
            Action = action;
            Visible = visible;
        }

        /// <summary>
        /// The itemType "menu_textbox" and container "menu" are fixed here, so every instance
        /// renders as a textbox in the "menu" container.
        /// </summary>
        public void UpdateRender()
        {
            GameAPI.SendNUI(new { type = "avg.internal", action = "menu.update_item_render", itemType = "menu_textbox", container = "menu", name = Name, text = Text, value = Value, placeholder = Placeholder, pattern = Pattern, minLength = MinLength, maxLength = MaxLength, visible = Visible });
        }
    }
}
