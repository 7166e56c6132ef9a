/*
 * Holds fourteen integer size limits, read from the attributes of one XML element: a minimum and a
 * maximum for each of height, description, value, min/max, unit, show and button. The constructor
 * first sets every limit to -1. It then walks the attribute collection once and overwrites the
 * limit whose attribute name matches, ignoring names it does not know. The "-width" attributes set
 * both ends of a min/max pair to the same number in one step. IsEmpty reports whether all fourteen
 * limits still hold -1, and the internal read-only properties at the end expose the same fields
 * again.
 */
using System.Xml;

namespace FS5PropertyControlManual
{
    internal class ValueConfiguration
    {
        /// <summary>
        /// Each limit uses -1 to mean "not given"; IsEmpty treats 0 as a real setting.
        /// </summary>
        private int heightMin;
        private int heightMax;
        private int descriptionMin;
        private int descriptionMax;
        private int valueMin;
        private int valueMax;
        private int minMaxMin;
        private int minMaxMax;
        private int unitMin;
        private int unitMax;
        private int showMin;
        private int showMax;
        private int buttonMin;
        private int buttonMax;

        public int MinMaxMax
        {
            get { return  minMaxMax; }
            set { minMaxMax = value; }
        }

        public int MinMaxMin
        {
            get { return  minMaxMin; }
            set { minMaxMin = value; }
        }

        public int ValueMax
        {
            get { return  valueMax; }
            set { valueMax = value; }
        }

        public int UnitMin
        {
            get { return  unitMin; }
            set { unitMin = value; }
        }

        public int UnitMax
        {
            get { return  unitMax; }
            set { unitMax = value; }
        }

        public int ShowMin
        {
            get { return  showMin; }
            set { showMin = value; }
        }

        public int ShowMax
        {
            get { return  showMax; }
            set { showMax = value; }
        }

        public int ButtonMin
        {
            get { return  buttonMin; }
            set { buttonMin = value; }
        }

        public int ButtonMax
        {
            get { return  buttonMax; }
            set { buttonMax = value; }
        }

        public int ValueMin
        {
            get { return  valueMin; }
            set { valueMin = value; }
        }

        public int DescriptionMax
        {
            get { return  descriptionMax; }
            set { descriptionMax = value; }
        }

        public int DescriptionMin
        {
            get { return  descriptionMin; }
            set { descriptionMin = value; }
        }

        public int HeightMax
        {
            get { return  heightMax; }
            set { heightMax = value; }
        }

        public int HeightMin
        {
            get { return  heightMin; }
            set { heightMin = value; }
        }

        /// <summary>
        /// attCol may be null, in which case every limit stays -1 and the object counts as empty.
        /// Attributes are applied in document order, so when a pair is named twice, for example
        /// "value-min" followed by "value-width", the later attribute wins.
        /// </summary>
        public ValueConfiguration(XmlAttributeCollection attCol)
        {
            // The -1 start value is the marker IsEmpty looks for, and it has to be set before the
            // null check returns so that a null collection still gives an empty configuration.
            heightMax = heightMin = descriptionMax = descriptionMin = valueMin = valueMax = minMaxMax = minMaxMin = unitMin = unitMax = showMax = showMin = buttonMax = buttonMin = -1;
            if (attCol == null) return;
            foreach (XmlAttribute att in attCol)
            {
                // Scratch target for the "-width" cases, so a failed parse leaves both limits of
                // the pair untouched.
                int result;
                switch (att.Name)
                {
                    // TryParse writes straight into the field, so text that is not an integer sets
                    // that limit to 0 rather than leaving it at -1; for example height-min="abc"
                    // gives heightMin 0, and IsEmpty then returns false.
                    case "height-min":
                        int.TryParse(att.Value, out heightMin);
                        break;
                    case "height-max":
                        int.TryParse(att.Value, out heightMax);
                        break;
                    case "description-max":
                        int.TryParse(att.Value, out descriptionMax);
                        break;
                    case "description-min":
                        int.TryParse(att.Value, out descriptionMin);
                        break;
                    case "value-min":
                        int.TryParse(att.Value, out valueMin);
                        break;
                    case "value-max":
                        int.TryParse(att.Value, out valueMax);
                        break;
                    case "min-max-max":
                        int.TryParse(att.Value, out minMaxMax);
                        break;
                    case "min-max-min":
                        int.TryParse(att.Value, out minMaxMin);
                        break;
                    case "unit-min":
                        int.TryParse(att.Value, out unitMin);
                        break;
                    case "unit-max":
                        int.TryParse(att.Value, out unitMax);
                        break;
                    case "show-max":
                        int.TryParse(att.Value, out showMax);
                        break;
                    case "show-min":
                        int.TryParse(att.Value, out showMin);
                        break;
                    case "button-max":
                        int.TryParse(att.Value, out buttonMax);
                        break;
                    case "button-min":
                        int.TryParse(att.Value, out buttonMin);
                        break;
                    // The width cases copy one parsed number into both ends of a pair:
                    // value-width="80" makes valueMin and valueMax both 80, with the text parsed
                    // only once.
                    case "value-width":
                        if (int.TryParse(att.Value, out result)) valueMin = (valueMax = result);
                        break;
                    case "unit-width":
                        if (int.TryParse(att.Value, out result)) unitMin = (unitMax = result);
                        break;
                    case "description-max-width":
                        if (int.TryParse(att.Value, out result)) descriptionMin = (descriptionMax = result);
                        break;
                    case "min-max-width":
                        // The assignment runs in the opposite order to the other width cases, but
                        // both fields still end up holding the same number.
                        if (int.TryParse(att.Value, out result)) minMaxMax = (minMaxMin = result);
                        break;
                    case "button-max-width":
                        if (int.TryParse(att.Value, out result)) buttonMin = (buttonMax = result);
                        break;
                }
            }
        }

        /// <summary>
        /// Returns true only when every limit still holds -1, meaning no recognised attribute
        /// supplied a value. A single limit set to any other number makes it false, including a 0
        /// left by a failed parse.
        /// </summary>
        public bool IsEmpty()
        {
            return heightMax == -1 && heightMin == -1 && descriptionMax == -1 && descriptionMin == -1 && valueMin == -1 && valueMax == -1 && minMaxMax == -1 && minMaxMin == -1 && unitMin == -1 && unitMax == -1 && showMax == -1 && showMin == -1 && buttonMax == -1 && buttonMin == -1;
        }
    
        // The limits under the names the table model reads them by.
        internal int _f7a7_ { get { return heightMin; } }
        internal int _f7a6_ { get { return heightMax; } }
        internal int _f7a5_ { get { return descriptionMin; } }
        internal int _f7a4_ { get { return descriptionMax; } }
        internal int _f7a3_ { get { return valueMin; } }
        internal int _f79c_ { get { return valueMax; } }
        internal int _f79b_ { get { return minMaxMin; } }
        internal int _f79a_ { get { return minMaxMax; } }
        internal int _f79d_ { get { return unitMin; } }
        internal int _f79e_ { get { return unitMax; } }
        internal int _f79f_ { get { return showMin; } }
        internal int _f7a0_ { get { return showMax; } }
        internal int _f7a1_ { get { return buttonMin; } }
        internal int _f7a2_ { get { return buttonMax; } }
        /// <summary>
        /// Gives the same answer as IsEmpty, under the internal name.
        /// </summary>
        internal bool _f7a8_() { return IsEmpty(); }
    }
}
