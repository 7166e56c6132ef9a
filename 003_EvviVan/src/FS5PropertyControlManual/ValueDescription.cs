/*
 * Carries six caption strings: description, value, min/max, unit, show and button. The
 * parameterless constructor fills in default label texts. The XmlAttribute constructor starts from
 * those defaults and replaces only the captions whose attribute is present. The string constructor
 * stores its six arguments exactly as given.
 */
using System.Xml;

namespace FS5PropertyControlManual
{
    public class ValueDescription
    {
        private string description;
        private string value;
        private string minMax;
        private string unit;
        private string show;
        private string button;

        public string Description
        {
            get { return  description; }
            set { description = value; }
        }

        public string Value
        {
            get { return  value; }
            // "this." is needed because, inside a setter, the name value refers to the incoming
            // argument and hides the field of the same name.
            set { this.value = value; }
        }

        public string MinMax
        {
            get { return  minMax; }
            set { minMax = value; }
        }

        public string Unit
        {
            get { return  unit; }
            set { unit = value; }
        }

        public string Show
        {
            get { return  show; }
            set { show = value; }
        }

        public string Button
        {
            get { return  button; }
            set { button = value; }
        }

        /// <summary>
        /// Chaining to this() supplies the defaults, so a null attribute leaves its default label
        /// in place instead of leaving the field null.
        /// </summary>
        public ValueDescription(XmlAttribute description, XmlAttribute value, XmlAttribute minMax, XmlAttribute unit, XmlAttribute show, XmlAttribute button)
            : this()
        {
            if (description != null)
            {
                this.description = description.Value;
            }

            if (value != null)
            {
                this.value = value.Value;
            }


            if (minMax != null)
            {
                this.minMax = minMax.Value;
            }

            if (unit != null)
            {
                this.unit = unit.Value;
            }

            if (show != null)
            {
                this.show = show.Value;
            }

            if (button != null)
            {
                this.button = button.Value;
            }
        }

        /// <summary>
        /// This constructor applies no defaults: a null argument stays null in its field.
        /// </summary>
        public ValueDescription(string description, string value, string minMax, string unit, string show, string button)
        {
            this.description = description;
            this.value = value;
            this.minMax = minMax;
            this.unit = unit;
            this.show = show;
            this.button = button;
        }

        public ValueDescription()
        {
            description = "Beschreibung";
            value = "Wert";
            minMax = "Min/Max";
            unit = "Einheit";
            show = "Anzeigen";
            button = "Button";
        }
    }
}
