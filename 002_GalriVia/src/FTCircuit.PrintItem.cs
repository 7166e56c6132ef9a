using System;

namespace GalriVia
{
    public partial class FTCircuit
    {
        /// <summary>
        /// A page in a print (export) collection, with the logo box printed on it (-1: none).
        /// </summary>
        public class PrintItem
        {
            public FTCircuit circ;
            public long logo_box_id = -1;

            public PrintItem(FTCircuit circ, SydaRo logo_box)
            {
                this.circ = circ;
                if (logo_box != null)
                    logo_box_id = logo_box.ID;
            }

            // shown in lists: the page's description, else its file name
            public override string ToString()
            {
                if (circ == null)
                    return "";
                return !string.IsNullOrEmpty(circ.description) ? circ.description : (circ.file_name ?? "");
            }
        }
    }
}
