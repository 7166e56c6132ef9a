using System;

namespace GalriVia
{
    /// <summary>
    /// What the object browser's project tree lists (ProjectTreeView.UpdateTree): one flag per
    /// filter check box of the object browser; the box for terminal strips sets TerminalStrips,
    /// the box for connectors sets Connectors.
    /// </summary>
    [Flags]
    public enum ProjectTreeContent
    {
        None = 0,
        MainComponents = 0x1,
        SubComponents = 0x2,
        SecondarySymbols = 0x4,
        TerminalStrips = 0x8,
        Terminals = 0x10,
        CableBundles = 0x20,
        Interruptions = 0x40,
        CrossReferences = 0x80,
        Connectors = 0x100,
        Lines = 0x200,
        Tubes = 0x400,
        Wires = 0x800,
        AttributeLinks = 0x1000,
    }
}
