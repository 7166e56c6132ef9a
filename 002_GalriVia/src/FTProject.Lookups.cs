using System;
using System.Collections.Generic;

namespace GalriVia
{
    /// <summary>
    /// Look-ups by ID and the changed mark the object browser (003 ObjectBrowserWindow, ProjectTreeView) uses.
    /// </summary>
    public partial class FTProject
    {
        /// <summary>
        /// Brings the project's changed mark (_f2c30_) in line with its pages: circ (may be null)
        /// is marked as changed first, and a changed page marks the project. A project marked
        /// for other reasons stays marked.
        /// </summary>
        public void SetChangedFlag(FTCircuit circ)
        {
            if (circ != null)
                circ.SetChangedFlag();
            if (_f411e_ == null)
                return;
            foreach (FTCircuit page in _f411e_)
            {
                if (page.changed)
                {
                    _f2c30_ = true;
                    return;
                }
            }
        }

        /// <summary>
        /// Finds a component, connector or line by ID on any page of the tree; circuit receives
        /// its page (null when nothing is found).
        /// </summary>
        public FTObject FindObject(long id, out FTCircuit circuit)
        {
            circuit = null;
            if (_f411e_ == null)
                return null;
            foreach (FTCircuit circ in _f411e_)
            {
                foreach (SydaRo comp in circ.Components)
                {
                    if (comp.ID == id)
                    {
                        circuit = circ;
                        return comp;
                    }
                    foreach (FTConnector con in comp.GetAllConnectors())
                    {
                        if (con.ID == id)
                        {
                            circuit = circ;
                            return con;
                        }
                        if (con.line != null && con.line.ID == id)
                        {
                            circuit = circ;
                            return con.line;
                        }
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// The page with the given ID in the tree, null when there is none.
        /// </summary>
        public FTCircuit FindCircuit(long id)
        {
            if (_f411e_ == null)
                return null;
            foreach (FTCircuit circ in _f411e_)
            {
                if (circ.ID == id)
                    return circ;
            }
            return null;
        }
    }
}
