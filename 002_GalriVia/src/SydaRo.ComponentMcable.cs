/*
 * Holds the cables bundled in a multi-cable, each with a name and the id of its cable component;
 * Clone gives a copy with its own list and entries.
 */
using System;
using System.Collections.Generic;

namespace GalriVia
{
    public partial class SydaRo
    {
        /// <summary>
        /// Multi-cable data: the cables bundled in it.
        /// </summary>
        public class ComponentMcable
        {
            public class Cable_t
            {
                public string name;
                // id of the cable component
                public long ref_id;

                public Cable_t Clone()
                {
                    return (Cable_t)MemberwiseClone();
                }
            }

            public List<Cable_t> cables = new List<Cable_t>();

            public ComponentMcable Clone()
            {
                ComponentMcable m = (ComponentMcable)MemberwiseClone();
                // MemberwiseClone shares the list, so a fresh list keeps edits to the copy's
                // cables off the original; a null list becomes empty.
                m.cables = new List<Cable_t>();
                if (cables != null)
                    foreach (Cable_t c in cables)
                        m.cables.Add(c.Clone());
                return m;
            }
        }
    }
}
