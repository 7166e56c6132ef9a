using System;

namespace GalriVia
{
    /// <summary>
    /// Constants of the program: attribute ids, placeholder variable names, product settings.
    /// </summary>
    public static partial class FTConst
    {
        // attribute ids
        public const string _f3dac_ = "Designation";
        public const string _f3dbb_ = "Name";
        public const string _f3dbd_ = "PotID";
        public const string _f3d80_ = "NUM";
        // reference suffixes appended to a designation
        public const string _f3dad_ = "." + _f3dac_;
        // names of the program's own attributes (not offered to the user) start with this
        public const string _f3b84_ = "~";
        // attributes shown by the labels of a terminal: its terminal strip and its target
        // description (003 ObjectPropertiesDialog shows and hides them)
        public const string _f3bc4_ = "TerminalStrip";
        public const string _f3bc2_ = "TargetDescription";
        public const string _f3db0_ = ".Location";
        public const string _f3db2_ = ".FullLocation";

        // predefined placeholder variables of a page (see SharedResources.frame_variables)
        public const string _f3ddc_ = "%PageNumber";
        public const string _f3ddd_ = "%DKIDescription";
        public const string _f3dde_ = "%TitleCircuit";
        public const string _f3ddf_ = "%TitleLocation";
        public const string _f3de0_ = "%TitleInstallation";
        public const string _f3de1_ = "%FileDateAndTime";
        public const string _f3de2_ = "%LabelFileName";
        public const string _f3de3_ = "%FullFilePath";
        public const string _f3de4_ = "%FullProjectPath";
        public const string _f3de5_ = "%FileDate";
        public const string _f3de6_ = "%FileTime";
        public const string _f3de7_ = "%TotalPages";
        // "%" + "Parent" x n + "Description" for the n-th folder above a page
        public const string _f3de8_ = "%ParentDescription";
        public const string _f3de9_ = "%ProjectDescription";
        public const string _f3dea_ = "%LabelUserName";

        // project tree folder that collects the objects still to be placed
        public const string _ObjectsToBePlaced = "ObjectsToBePlaced";

        // translation file: table name and the column of the default language
        public const string _f3d7b_ = "Translation";
        public const string _f3d7c_ = "Default";

        // product
        public const string _f3dc1_ = "FluidDrawP6";
        public const string _f3dc0_ = "6";
        public const string _f3dc2_ = "";
        public const string _f3dc8_ = "credentials.dat";
        // the licence check is always on
        public const bool _f3dc9_ = false;
        // optional product features, off by default
        public const bool _f3dc3_ = false;
        public const bool _f3dc4_ = false;
        public const bool _f3dc5_ = false;
        public const bool _f3dc6_ = false;
    }
}

namespace GalriVia
{
    // Cross-reference format defaults, restored by the format editor's reset button (RefCtrl.CrossReferenceFormatControl).
    public static partial class FTConst
    {
        public const string _f3bd6_ = "[%ID%][/%PG%][.%CL%]";
        public const bool _f3bd7_ = false;
    }
}

namespace GalriVia
{
    // Attribute id of a component's own description, read first by the parts list (005 FlexList adapters).
    public static partial class FTConst
    {
        public const string _f3b31_ = "Description";
    }
}

namespace GalriVia
{
    // Catalogue code of each part of the way-valve template (SharedResources._f3343_/_f3344_),
    // named after its layer: the bodies "B<ways>_<n>" as in the circuit reader's body tables
    // (LegacyCircuitReader), the left actuations as the codes the reader turns into those layers (AL_MA1 ->
    // AMANL1, AL_ME3B -> AMECHL3b, AL_PE12 -> APNEUEML). Read by the valve configurator
    // (CompCtrls.ValveConfigCtrl), which looks a right part up under its left name.
    public static partial class FTConst
    {
        public static readonly System.Collections.Generic.Dictionary<string, string> confLayerMapping = _ValveLayerCodes();

        static System.Collections.Generic.Dictionary<string, string> _ValveLayerCodes()
        {
            var map = new System.Collections.Generic.Dictionary<string, string>();
            foreach (var bodies in LegacyCircuitReader._ValveBodyTables())
                foreach (var code in bodies)
                    map[code.Value] = code.Key;
            // manual: the even variants are detented, "F"
            for (int i = 1; i <= 8; i++)
                map["AMANL" + i] = "AL_MA" + i + (i % 2 == 0 ? "F" : "");
            string[] mech = { "AMECHL1", "AL_ME1", "AMECHL2", "AL_ME2", "AMECHL3a", "AL_ME3", "AMECHL3b", "AL_ME3B", "AMECHL4", "AL_ME4", "AMECHL5", "AL_ME5",
                              "AEML", "AL_PE1", "APNEUL", "AL_PE2", "APNEUEML", "AL_PE12", "AHYDL", "AL_PE2H", "AHYDEML", "AL_PE12H" };
            for (int i = 0; i < mech.Length; i += 2)
                map[mech[i]] = mech[i + 1];
            return map;
        }
    }
}
