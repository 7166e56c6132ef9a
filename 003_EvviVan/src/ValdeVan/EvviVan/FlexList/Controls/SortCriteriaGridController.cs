using System;
using System.Collections.Generic;
using System.Windows.Forms;
using SourceGrid.Cells.Controllers;

using ValdeVan.EvviVan.FlexList.Base;

namespace ValdeVan.EvviVan.FlexList.Controls
{
    //# class SortCriteriaGridController : ControllerBase

    /**
     * This class is for internal use only and only visible because SortCriteriaControl.Designer.cs needs public visibility.
     * 
     * Purpose: The grid will be updated only when some other grid cell loses its focus.
     * To prevent this the class SortCriteriaGridController is added to the grid. It will update the data in the grid
     * (calling SortCriteriaControl.UpdateData()) when the changed grid cell value loses its focus or when a grid cell is deleted.
     */
    internal class SortCriteriaGridController : ControllerBase
    {
        readonly SortCriteriaControl m_ParentControl;

        public SortCriteriaGridController(SortCriteriaControl parentControl)
        {
            this.m_ParentControl = parentControl;
        }

        /// <summary>
        /// Keeps the sort criteria in step with each committed cell value instead of waiting for
        /// another cell to lose focus.
        /// </summary>
        public override void OnValueChanged(SourceGrid.CellContext sender, EventArgs e)
        {
            base.OnValueChanged(sender, e);

            try
            {
                // Errors from UpdateData are swallowed so the grid's own event handling continues.
                this.m_ParentControl.UpdateData();
            }
            catch (Exception)
            {
            }
        }

        public override void OnKeyDown(SourceGrid.CellContext sender, KeyEventArgs e)
        {
            base.OnKeyDown(sender, e);

            try
            {
                // Delete never removes the last grid row. The data is refreshed only after an
                // actual removal.
                if (e.KeyCode == Keys.Delete && sender.Position.Row != sender.Grid.Rows.Count - 1)
                {
                    ((SourceGrid.Grid)sender.Grid).Rows.Remove(sender.Position.Row);
                    this.m_ParentControl.UpdateData();
                }
            }
            catch (Exception)
            {
            }          
        }
    }
}
