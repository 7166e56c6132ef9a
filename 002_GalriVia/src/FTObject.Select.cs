namespace GalriVia
{
    // Selecting one object from outside the circuit view (the object browser, 003 ObjectBrowserWindow).
    public partial class SydaRo
    {
        public void SelectObject()
        {
            GraphProps.state = ComponentGraphics.State.Selected;
        }
    }

    public partial class FTConnector
    {
        public void SelectObject()
        {
            GraphProps.state = SydaRo.ComponentGraphics.State.Selected;
        }
    }

    public partial class FTLine
    {
        public void SelectObject()
        {
            GraphProps.state = SydaRo.ComponentGraphics.State.Selected;
        }
    }
}
