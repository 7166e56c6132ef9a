namespace GalriVia
{
    public partial class SydaRo
    {
        public partial class ComponentGraphics
        {
            /// <summary>
            /// How a junction point of lines is drawn: as a point (Normal, Small, Circle, None),
            /// an interruption (INT + side), a bridge (BR + side), or a junction of three
            /// directions (first two the through line, the third the branch).
            /// </summary>
            public enum TriConStyle
            {
                Undefined,
                Normal,
                Small,
                None,
                Circle,
                INTL,
                INTR,
                INTT,
                INTB,
                BRS,
                BRN,
                BRE,
                BRW,
                SNW,
                SNE,
                SWE,
                SEW,
                NSW,
                NSE,
                NWE,
                NEW,
                WES,
                WEN,
                WSN,
                WNS,
                EWS,
                EWN,
                ESN,
                ENS
            }
        }
    }
}
