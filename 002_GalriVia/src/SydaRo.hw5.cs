namespace GalriVia
{
    // Members the object properties and cable symbol dialogs (003 _c97_, _c88_) call.
    public partial class SydaRo
    {
        // selects the component (the page's selection is cleared first by FTCircuit._fe7d_)
        public void SelectObject()
        {
            GraphProps.state = ComponentGraphics.State.Selected;
        }
    }
}
