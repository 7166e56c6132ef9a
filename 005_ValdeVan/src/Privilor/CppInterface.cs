/*
 * Exposes a native simulation engine library to managed code through static fields of delegate
 * type, choosing privilor64.dll or privilor32.dll by the bitness of the running process. The
 * static constructor first calls the library's check export. Only when that returns 1 does it set
 * valid and point each delegate field at the matching extern stub. Callers then invoke the public
 * delegates directly, passing integer handles named xmlID, wspaceID, instanceID or handle. A few
 * wrapper methods call private pointer-returning delegates and copy the native ANSI strings into
 * managed strings. Apart from ParseGrafcetRelation, which takes a lock, the class adds no
 * synchronization around native calls.
 */
using System;
using System.Runtime.InteropServices;

namespace Privilor
{
    /// <summary>
    /// Every field and method here is static and the class holds no per-instance state, so it acts
    /// as one process-wide binding to a single native library file.
    /// </summary>
    public class CppInterface
    {
        /// <summary>
        /// Lock object taken only by ParseGrafcetRelation. No other call in this class is
        /// serialized by it, so concurrent use of the other delegates is left to the native side
        /// and the callers.
        /// </summary>
        static readonly object _locker = new object();
        /// <summary>
        /// Assigned only in the static constructor, where it becomes true once the check export has
        /// returned 1. Nothing in this class lowers it again afterwards.
        /// </summary>
        static bool valid = false;
        /// <summary>
        /// Read-only view of valid. A static constructor runs before the first access to any static
        /// member, so reading Valid is enough to trigger library probing if nothing else in the
        /// class has been touched yet.
        /// </summary>
        public static bool Valid
        {
            get { return CppInterface.valid; }
        }

        //This has to be offered to public
        public static LoadXmlFileDelegate LoadXmlFile = null;

        /// <summary>
        /// Calls the private pointer delegate, then copies the zero-terminated native string into a
        /// managed string. A zero pointer maps to null, so callers must treat null differently from
        /// an empty element value. The native buffer is not released here; only the managed copy is
        /// returned. If binding never happened, GetElementValue2 is still null and the call throws
        /// NullReferenceException.
        /// </summary>
        public static string GetElementValue(int xmlID, string elementname, int elementNo)
        {
            IntPtr strPtr = GetElementValue2(xmlID, elementname, elementNo);
            if (strPtr != IntPtr.Zero)
            {
                // PtrToStringAnsi reads bytes up to the first zero byte and converts them with the
                // system ANSI code page, producing a new managed string.
                return Marshal.PtrToStringAnsi(strPtr);
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Follows the same copy-or-null pattern as GetElementValue, with the attribute name as an
        /// extra ANSI argument. For example, if the native side returns a zero pointer for a
        /// missing attribute, the caller gets null, not an empty string.
        /// </summary>
        public static string GetAttributeValue(int xmlID, string elementname, int elementNo, string attributename)
        {
            IntPtr strPtr = GetAttributeValue2(xmlID, elementname, elementNo, attributename);
            if (strPtr != IntPtr.Zero)
            {
                return Marshal.PtrToStringAnsi(strPtr);
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Public delegate that receives an xmlID; its int result is passed straight back without
        /// any check.
        /// </summary>
        public static DeleteXmlDelegate DeleteXml = null;

        /// <summary>
        /// Takes no arguments and returns a native int. The other workspace calls below take an int
        /// wspaceID as their first parameter.
        /// </summary>
        public static CreateNewWorkspaceDelegate CreateNewWorkspace = null;
        /// <summary>
        /// Each of these two takes a wspaceID plus one string, marshaled as a zero-terminated ANSI
        /// string by the extern stub.
        /// </summary>
        public static AddModelicaPathDelegate AddModelicaPath = null;
        public static SetModelicaDefaultLibraryVersionDelegate SetModelicaDefaultLibraryVersion = null;

        /// <summary>
        /// Unlike the other string wrappers, a zero pointer yields an empty string here rather than
        /// null. Callers can therefore display or concatenate the result without a null check, but
        /// they cannot tell "no message" from an empty message.
        /// </summary>
        public static string GetErrorString(int wspaceID)
        {
            IntPtr strPtr = GetErrorString2(wspaceID);
            if (strPtr != IntPtr.Zero)
            {
                return Marshal.PtrToStringAnsi(strPtr);
            }
            else
            {
                return "";
            }
        }


        /// <summary>
        /// Receives a wspaceID and returns the native int result unchanged.
        /// </summary>
        public static DeleteWorkspaceDelegate DeleteWorkspace = null;
        /// <summary>
        /// Returns null on a zero pointer, otherwise a managed copy of the native string. In a
        /// 64-bit process the private delegate wraps GetMoPrecompiledDllGuide_64; otherwise it
        /// wraps GetMoPrecompiledDllGuid_32. Both stubs use the same export name.
        /// </summary>
        public static string GetMoPrecompiledDllGuid(int wspaceID)
        {
            IntPtr strPtr = GetMoPrecompiledDllGuid2(wspaceID);
            if (strPtr != IntPtr.Zero)
            {
                return Marshal.PtrToStringAnsi(strPtr);
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Takes no handle, so the value depends only on the loaded library and not on any
        /// workspace. A zero pointer gives null.
        /// </summary>
        public static string GetDllPrecompiledDllGuid()
        {
            IntPtr strPtr = GetDllPrecompiledDllGuid2();
            if (strPtr != IntPtr.Zero)
            {
                return Marshal.PtrToStringAnsi(strPtr);
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// The int isFilename argument is passed through as is, and the string is marshaled as ANSI
        /// whichever way the flag is set.
        /// </summary>
        public static LoadFileDelegate LoadFile = null;
        /// <summary>
        /// DeleteClass and InstantiateModel both take a wspaceID and an ANSI class name and return
        /// the native int.
        /// </summary>
        public static DeleteClassDelegate DeleteClass = null;
        public static InstantiateModelDelegate InstantiateModel = null;
        /// <summary>
        /// The delegate types name the first parameter instanceID, while the extern stubs name it
        /// wspaceID. Binding matches parameters only by position and type, so the names do not
        /// affect the call.
        /// </summary>
        public static CreateVarMapFileDelegate CreateVarMapFile = null;
        public static SetVarsToWatchDelegate SetVarsToWatch = null;
        /// <summary>
        /// Receives an instanceID rather than a wspaceID and returns the native int.
        /// </summary>
        public static DeleteInstanceDelegate DeleteInstance = null;

        /// <summary>
        /// Takes a wspaceID and an ANSI header file name, returning the native int.
        /// </summary>
        public static CreateAlgorithmCppHeaderFileDelegate CreateAlgorithmCppHeaderFile = null;

        /// <summary>
        /// The IntegratorMethod value crosses the boundary as a 32-bit integer because the extern
        /// stubs mark it I4. The five doubles follow in the order relTol, absTol, hmax,
        /// outputInterval, tEnd, and are matched purely by position.
        /// </summary>
        public static SetSimOptionsDelegate SetSimOptions = null;
        /// <summary>
        /// Returns raw native addresses and sizes through out parameters. This class neither reads
        /// nor frees the memory behind them.
        /// </summary>
        public static InitOutputDelegate InitOutput = null;
        /// <summary>
        /// numOfOutputs is passed by ref, so the native side can both read the caller's value and
        /// overwrite it. tOut and eventOccurred come back as out values.
        /// </summary>
        public static ReadResultsDelegate ReadResults = null;
        /// <summary>
        /// Takes an ANSI file name and a double maxLogTime along with the instanceID.
        /// </summary>
        public static WriteResultsAfterSimulationEndDelegate WriteResultsAfterSimulationEnd = null;
        /// <summary>
        /// Start, stop and pause each take only an instanceID and return the native int.
        /// </summary>
        public static StartSimulationDelegate StartSimulation = null;
        public static StopSimulationDelegate StopSimulation = null;
        public static PauseSimulationDelegate PauseSimulation = null;

        /// <summary>
        /// Takes a ref time and two id/value array pairs with explicit counts.
        /// </summary>
        public static ChangeValuesDelegate ChangeValues = null;

        /// <summary>
        /// Fields for the motor calculation exports. They take handles, doubles and ints by value
        /// and return their results through out doubles.
        /// </summary>
        public static GetASIM3PhaseValuesDelegate GetASIM3PhaseValues = null;
        public static SimASIM3PhaseDelegate SimASIM3Phase = null;
        public static GetSM3PhaseValuesDelegate GetSM3PhaseValues = null;
        public static SimSM3PhaseDelegate SimSM3Phase = null;
        public static SimCapacitorMotorDelegate SimCapacitorMotor = null;
        public static GetParameterOf_DC_Motor_PermanentMagnetDelegate GetParameterOf_DC_Motor_PermanentMagnet = null;
        public static GetParameterOf_DC_ShuntMotorDelegate GetParameterOf_DC_ShuntMotor = null;
        public static GetParameterOf_DC_SeriesMotorDelegate GetParameterOf_DC_SeriesMotor = null;
        public static GetParameterOf_UniversalMotorDelegate GetParameterOf_UniversalMotor = null;

        /// <summary>
        /// ParseGrafcetVariable and ParseGrafcetForcingControl are public delegates called without
        /// the lock. ParseGrafcetRelation2 is wrapped by the locking method below.
        /// </summary>
        public static ParseGrafcetVariableDelegate ParseGrafcetVariable = null;
        public static ParseGrafcetRelationDelegate ParseGrafcetRelation2 = null;
        public static ParseGrafcetForcingControltDelegate ParseGrafcetForcingControl = null;
        /// <summary>
        /// Serializes calls through _locker and converts the native out pointer into a trimmed
        /// managed string. The int flag from the native parser is returned unchanged.
        /// </summary>
        public static int ParseGrafcetRelation(string buffer, out string parsedVariables)
        {
            lock (_locker)
            {
                IntPtr parsedVariablesPntr;
                // If binding never happened, ParseGrafcetRelation2 is null and this line throws
                // inside the lock. The lock statement still releases _locker when the exception
                // leaves the block.
                int flag = ParseGrafcetRelation2(buffer, out parsedVariablesPntr);
                // Assigned before the pointer check, so the out parameter has a value on every
                // path, including when the native side returns a zero pointer.
                parsedVariables = "";
                if (parsedVariablesPntr != IntPtr.Zero)
                {
                    // Trim strips leading and trailing white space. For example, a native result
                    // of "  a b " reaches the caller as "a b", with the inner space kept.
                    parsedVariables = (Marshal.PtrToStringAnsi(parsedVariablesPntr)).Trim();
                }
                // The flag is returned whether or not a string came back, so callers get both the
                // status and possibly empty text.
                return flag;
            }
        }

        /// <summary>
        /// InitMeasuringInstrument sets up an instrument by instanceID and instrumentId;
        /// GetMeasuringInstrumentValue reads it back as a double.
        /// </summary>
        public static InitMeasuringInstrumentDelegate InitMeasuringInstrument = null;
        public static GetMeasuringInstrumentValueDelegate GetMeasuringInstrumentValue = null;

        /// <summary>
        /// Public delegate over the test export; it takes and returns an int.
        /// </summary>
        public static TestDelegate test = null;

        /// <summary>
        /// Private because it returns a raw native pointer; only GetElementValue calls it.
        /// </summary>
        static GetElementValueDelegate GetElementValue2 = null;

        /// <summary>
        /// Private pointer-returning delegate used only by GetAttributeValue.
        /// </summary>
        static GetAttributeValueDelegate GetAttributeValue2 = null;

        /// <summary>
        /// Private pointer-returning delegate used only by GetErrorString, which maps a zero result
        /// to an empty string.
        /// </summary>
        static GetErrorStringDelegate GetErrorString2 = null;

        /// <summary>
        /// Private pointer-returning delegate used only by GetMoPrecompiledDllGuid.
        /// </summary>
        static GetMoPrecompiledDllGuidDelegate GetMoPrecompiledDllGuid2 = null;

        /// <summary>
        /// Private pointer-returning delegate used only by GetDllPrecompiledDllGuid; it takes no
        /// arguments.
        /// </summary>
        static GetDllPrecompiledDllGuidDelegate GetDllPrecompiledDllGuid2 = null;

        //Check whether this is the right dll
        [DllImport("privilor32.dll", EntryPoint = "checkPrivilorDll",
                 CallingConvention = CallingConvention.Cdecl)]
        static extern int CheckPrivilorDll_32();

        /// <summary>
        /// Called only from the static constructor, in a 64-bit process. Its int result decides
        /// whether any delegate gets bound.
        /// </summary>
        [DllImport("privilor64.dll", EntryPoint = "checkPrivilorDll",
          CallingConvention = CallingConvention.Cdecl)]
        static extern int CheckPrivilorDll_64();

        /// <summary>
        /// Each export is declared twice, once per library file, with the same EntryPoint and
        /// parameter list. That lets the static constructor pick one set by bitness. Cdecl makes
        /// the caller pop the arguments, and it has to match how the native exports are built.
        /// LPStr sends the string as a zero-terminated ANSI char pointer.
        /// </summary>
        [DllImport("privilor32.dll", EntryPoint = "loadXmlFile",
                 CallingConvention = CallingConvention.Cdecl)]
        static extern int LoadXmlFile_32([MarshalAs(UnmanagedType.LPStr)] string xmlfile);

        [DllImport("privilor64.dll", EntryPoint = "loadXmlFile",
                 CallingConvention = CallingConvention.Cdecl)]
        static extern int LoadXmlFile_64([MarshalAs(UnmanagedType.LPStr)] string xmlfile);

        /// <summary>
        /// Declaring the return as IntPtr instead of string keeps the marshaler from copying the
        /// result and then freeing it with CoTaskMemFree. The managed wrappers make the copy
        /// themselves with PtrToStringAnsi.
        /// </summary>
        [DllImport("privilor32.dll", EntryPoint = "getElementValue",
                 CallingConvention = CallingConvention.Cdecl)]
        static extern IntPtr GetElementValue_32(int xmlID, [MarshalAs(UnmanagedType.LPStr)] string elementname, int elementNo);

        [DllImport("privilor64.dll", EntryPoint = "getElementValue",
                 CallingConvention = CallingConvention.Cdecl)]
        static extern IntPtr GetElementValue_64(int xmlID, [MarshalAs(UnmanagedType.LPStr)] string elementname, int elementNo);

        /// <summary>
        /// Two ANSI strings and two ints go in, and a raw string pointer comes back. The argument
        /// order is xmlID, element name, element number, then attribute name.
        /// </summary>
        [DllImport("privilor32.dll", EntryPoint = "getAttributeValue",
                 CallingConvention = CallingConvention.Cdecl)]
        static extern IntPtr GetAttributeValue_32(int xmlID,
         [MarshalAs(UnmanagedType.LPStr)] string elementname,
          int elementNo, [MarshalAs(UnmanagedType.LPStr)] string attributename);

        [DllImport("privilor64.dll", EntryPoint = "getAttributeValue",
                 CallingConvention = CallingConvention.Cdecl)]
        static extern IntPtr GetAttributeValue_64(int xmlID,
         [MarshalAs(UnmanagedType.LPStr)] string elementname,
          int elementNo, [MarshalAs(UnmanagedType.LPStr)] string attributename);

        /// <summary>
        /// Takes only the xmlID and returns the native int.
        /// </summary>
        [DllImport("privilor32.dll", EntryPoint = "deleteXml",
                CallingConvention = CallingConvention.Cdecl)]
        static extern int DeleteXml_32(int xmlID);

        [DllImport("privilor64.dll", EntryPoint = "deleteXml",
                CallingConvention = CallingConvention.Cdecl)]
        static extern int DeleteXml_64(int xmlID);

        /// <summary>
        /// Has no parameters; it is the one workspace export that needs no existing handle.
        /// </summary>
        [DllImport("privilor32.dll", EntryPoint = "createNewWorkspace",
         CallingConvention = CallingConvention.Cdecl)]
        static extern int CreateNewWorkspace_32();

        [DllImport("privilor64.dll", EntryPoint = "createNewWorkspace",
         CallingConvention = CallingConvention.Cdecl)]
        static extern int CreateNewWorkspace_64();

        /// <summary>
        /// The path string is marshaled as ANSI, so characters outside the current code page cannot
        /// pass through unchanged.
        /// </summary>
        [DllImport("privilor32.dll", EntryPoint = "addModelicaPath",
         CallingConvention = CallingConvention.Cdecl)]
        static extern int AddModelicaPath_32(int wspaceID, [MarshalAs(UnmanagedType.LPStr)] string path);

        [DllImport("privilor64.dll", EntryPoint = "addModelicaPath",
         CallingConvention = CallingConvention.Cdecl)]
        static extern int AddModelicaPath_64(int wspaceID, [MarshalAs(UnmanagedType.LPStr)] string path);

        /// <summary>
        /// Sends the version as an ANSI string along with the wspaceID.
        /// </summary>
        [DllImport("privilor32.dll", EntryPoint = "setModelicaDefaultLibraryVersion",
        CallingConvention = CallingConvention.Cdecl)]
        static extern int SetModelicaDefaultLibraryVersion_32(int wspaceID, [MarshalAs(UnmanagedType.LPStr)] string version);

        [DllImport("privilor64.dll", EntryPoint = "setModelicaDefaultLibraryVersion",
        CallingConvention = CallingConvention.Cdecl)]
        static extern int SetModelicaDefaultLibraryVersion_64(int wspaceID, [MarshalAs(UnmanagedType.LPStr)] string version);

        /// <summary>
        /// Returns a raw pointer; GetErrorString turns a zero pointer into an empty string.
        /// </summary>
        [DllImport("privilor32.dll", EntryPoint = "getErrorString",
         CallingConvention = CallingConvention.Cdecl)]
        static extern IntPtr GetErrorString_32(int wspaceID);

        [DllImport("privilor64.dll", EntryPoint = "getErrorString",
         CallingConvention = CallingConvention.Cdecl)]
        static extern IntPtr GetErrorString_64(int wspaceID);

        /// <summary>
        /// Takes a wspaceID and returns the native int.
        /// </summary>
        [DllImport("privilor32.dll", EntryPoint = "deleteWorkspace",
                 CallingConvention = CallingConvention.Cdecl)]
        static extern int DeleteWorkspace_32(int wspaceID);

        [DllImport("privilor64.dll", EntryPoint = "deleteWorkspace",
                 CallingConvention = CallingConvention.Cdecl)]
        static extern int DeleteWorkspace_64(int wspaceID);

        /// <summary>
        /// 32-bit stub for the same export that GetMoPrecompiledDllGuide_64 reaches in the 64-bit
        /// library.
        /// </summary>
        [DllImport("privilor32.dll", EntryPoint = "getMoPrecompiledDllGuid",
                 CallingConvention = CallingConvention.Cdecl)]
        static extern IntPtr GetMoPrecompiledDllGuid_32(int wspaceID);

        /// <summary>
        /// The managed name here differs from its 32-bit twin, but the loader resolves the call by
        /// the EntryPoint string, which is identical in both declarations.
        /// </summary>
        [DllImport("privilor64.dll", EntryPoint = "getMoPrecompiledDllGuid",
                 CallingConvention = CallingConvention.Cdecl)]
        static extern IntPtr GetMoPrecompiledDllGuide_64(int wspaceID);

        /// <summary>
        /// Takes no arguments and returns a raw string pointer.
        /// </summary>
        [DllImport("privilor32.dll", EntryPoint = "getDllPrecompiledDllGuid",
                 CallingConvention = CallingConvention.Cdecl)]
        static extern IntPtr GetDllPrecompiledDllGuid_32();

        [DllImport("privilor64.dll", EntryPoint = "getDllPrecompiledDllGuid",
                 CallingConvention = CallingConvention.Cdecl)]
        static extern IntPtr GetDllPrecompiledDllGuid_64();

        /// <summary>
        /// The string and the int isFilename flag are passed by position after the wspaceID.
        /// </summary>
        [DllImport("privilor32.dll", EntryPoint = "loadFile",
         CallingConvention = CallingConvention.Cdecl)]
        static extern int LoadFile_32(int wspaceID,
         [MarshalAs(UnmanagedType.LPStr)] string stringOrFilename, int isFilename);

        [DllImport("privilor64.dll", EntryPoint = "loadFile",
         CallingConvention = CallingConvention.Cdecl)]
        static extern int LoadFile_64(int wspaceID,
         [MarshalAs(UnmanagedType.LPStr)] string stringOrFilename, int isFilename);

        /// <summary>
        /// Passes a wspaceID and an ANSI class name.
        /// </summary>
        [DllImport("privilor32.dll", EntryPoint = "deleteClass",
         CallingConvention = CallingConvention.Cdecl)]
        static extern int DeleteClass_32(int wspaceID,
         [MarshalAs(UnmanagedType.LPStr)] string classname);

        [DllImport("privilor64.dll", EntryPoint = "deleteClass",
         CallingConvention = CallingConvention.Cdecl)]
        static extern int DeleteClass_64(int wspaceID,
         [MarshalAs(UnmanagedType.LPStr)] string classname);

        /// <summary>
        /// Same parameter shape as DeleteClass: a wspaceID and an ANSI class name.
        /// </summary>
        [DllImport("privilor32.dll", EntryPoint = "instantiateModel",
         CallingConvention = CallingConvention.Cdecl)]
        static extern int InstantiateModel_32(int wspaceID,
         [MarshalAs(UnmanagedType.LPStr)] string classname);

        [DllImport("privilor64.dll", EntryPoint = "instantiateModel",
         CallingConvention = CallingConvention.Cdecl)]
        static extern int InstantiateModel_64(int wspaceID,
         [MarshalAs(UnmanagedType.LPStr)] string classname);

        /// <summary>
        /// Sends an ANSI file name after the handle.
        /// </summary>
        [DllImport("privilor32.dll", EntryPoint = "createVarMapFile",
         CallingConvention = CallingConvention.Cdecl)]
        static extern int CreateVarMapFile_32(int wspaceID,
         [MarshalAs(UnmanagedType.LPStr)] string filename);

        [DllImport("privilor64.dll", EntryPoint = "createVarMapFile",
         CallingConvention = CallingConvention.Cdecl)]
        static extern int CreateVarMapFile_64(int wspaceID,
         [MarshalAs(UnmanagedType.LPStr)] string filename);

        /// <summary>
        /// The list of variables is sent as a single ANSI string, so any separator inside it is
        /// whatever the native parser accepts.
        /// </summary>
        [DllImport("privilor32.dll", EntryPoint = "setVarsToWatch",
         CallingConvention = CallingConvention.Cdecl)]
        static extern int SetVarsToWatch_32(int wspaceID,
         [MarshalAs(UnmanagedType.LPStr)] string varsToWatch);

        [DllImport("privilor64.dll", EntryPoint = "setVarsToWatch",
         CallingConvention = CallingConvention.Cdecl)]
        static extern int SetVarsToWatch_64(int wspaceID,
         [MarshalAs(UnmanagedType.LPStr)] string varsToWatch);

        /// <summary>
        /// Takes an instanceID, not a wspaceID.
        /// </summary>
        [DllImport("privilor32.dll", EntryPoint = "deleteInstance",
         CallingConvention = CallingConvention.Cdecl)]
        static extern int DeleteInstance_32(int instanceID);

        [DllImport("privilor64.dll", EntryPoint = "deleteInstance",
         CallingConvention = CallingConvention.Cdecl)]
        static extern int DeleteInstance_64(int instanceID);

        /// <summary>
        /// The I4 marshaling sends the IntegratorMethod value as a 32-bit integer whatever the
        /// enum's declared underlying type.
        /// </summary>
        [DllImport("privilor32.dll", EntryPoint = "setSimOptions",
         CallingConvention = CallingConvention.Cdecl)]
        static extern int SetSimOptions_32(int instanceID,
        [MarshalAs(UnmanagedType.I4)] IntegratorMethod method, double relTol, double absTol,
         double hmax, double outputInterval, double tEnd);

        [DllImport("privilor64.dll", EntryPoint = "setSimOptions",
         CallingConvention = CallingConvention.Cdecl)]
        static extern int SetSimOptions_64(int instanceID,
        [MarshalAs(UnmanagedType.I4)] IntegratorMethod method, double relTol, double absTol,
         double hmax, double outputInterval, double tEnd);

        /// <summary>
        /// Besides the inputs, seven out values come back: an int offset and three pointer/size
        /// pairs. varMap is ANSI, and isFilename is passed through untouched.
        /// </summary>
        [DllImport("privilor32.dll", EntryPoint = "initOutput",
         CallingConvention = CallingConvention.Cdecl)]
        static extern int InitOutput_32(int instanceID, int maxNumOfStoredResults,
         int maxNumOfOutputs, [MarshalAs(UnmanagedType.LPStr)] string varMap, int isFilename,
          out int intOffset, out IntPtr infoArray, out int infoArraySize,
          out IntPtr realArray, out int realArraySize, out IntPtr intArray, out int intArraySize);

        [DllImport("privilor64.dll", EntryPoint = "initOutput",
         CallingConvention = CallingConvention.Cdecl)]
        static extern int InitOutput_64(int instanceID, int maxNumOfStoredResults,
         int maxNumOfOutputs, [MarshalAs(UnmanagedType.LPStr)] string varMap, int isFilename,
          out int intOffset, out IntPtr infoArray, out int infoArraySize,
          out IntPtr realArray, out int realArraySize, out IntPtr intArray, out int intArraySize);

        /// <summary>
        /// tIn and timeout go in by value. numOfOutputs is both read and written through its
        /// reference, while tOut and eventOccurred are only written.
        /// </summary>
        [DllImport("privilor32.dll", EntryPoint = "readResults",
         CallingConvention = CallingConvention.Cdecl)]
        static extern int ReadResults_32(int instanceID, double tIn, double timeout, ref int numOfOutputs,
         out double tOut, out int eventOccurred);

        [DllImport("privilor64.dll", EntryPoint = "readResults",
         CallingConvention = CallingConvention.Cdecl)]
        static extern int ReadResults_64(int instanceID, double tIn, double timeout, ref int numOfOutputs,
         out double tOut, out int eventOccurred);

        /// <summary>
        /// Takes an ANSI file name and a double maxLogTime.
        /// </summary>
        [DllImport("privilor32.dll", EntryPoint = "writeResultsAfterSimulationEnd",
         CallingConvention = CallingConvention.Cdecl)]
        static extern int WriteResultsAfterSimulationEnd_32(int instanceID,
        [MarshalAs(UnmanagedType.LPStr)] string filename, double maxLogTime);

        [DllImport("privilor64.dll", EntryPoint = "writeResultsAfterSimulationEnd",
         CallingConvention = CallingConvention.Cdecl)]
        static extern int WriteResultsAfterSimulationEnd_64(int instanceID,
        [MarshalAs(UnmanagedType.LPStr)] string filename, double maxLogTime);

        /// <summary>
        /// Takes only an instanceID.
        /// </summary>
        [DllImport("privilor32.dll", EntryPoint = "startSimulation",
         CallingConvention = CallingConvention.Cdecl)]
        static extern int StartSimulation_32(int instanceID);

        [DllImport("privilor64.dll", EntryPoint = "startSimulation",
         CallingConvention = CallingConvention.Cdecl)]
        static extern int StartSimulation_64(int instanceID);

        /// <summary>
        /// Takes only an instanceID; the same shape as start and pause.
        /// </summary>
        [DllImport("privilor32.dll", EntryPoint = "stopSimulation",
         CallingConvention = CallingConvention.Cdecl)]
        static extern int StopSimulation_32(int instanceID);

        [DllImport("privilor64.dll", EntryPoint = "stopSimulation",
         CallingConvention = CallingConvention.Cdecl)]
        static extern int StopSimulation_64(int instanceID);

        /// <summary>
        /// Takes only an instanceID.
        /// </summary>
        [DllImport("privilor32.dll", EntryPoint = "pauseSimulation",
         CallingConvention = CallingConvention.Cdecl)]
        static extern int PauseSimulation_32(int instanceID);

        [DllImport("privilor64.dll", EntryPoint = "pauseSimulation",
         CallingConvention = CallingConvention.Cdecl)]
        static extern int PauseSimulation_64(int instanceID);

        /// <summary>
        /// The int and double arrays are blittable, so the marshaler passes pointers to their
        /// elements and does not pass their lengths. The separate counts tell the native side how
        /// many entries to read. For example, realIds of length 3 with numOfReals 2 sends only the
        /// first two pairs.
        /// </summary>
        [DllImport("privilor32.dll", EntryPoint = "changeValues",
         CallingConvention = CallingConvention.Cdecl)]
        static extern int ChangeValues_32(int instanceID, ref double time,
        int[] realIds, double[] realValues, int numOfReals,
        int[] intIds, int[] intValues, int numOfInts);

        [DllImport("privilor64.dll", EntryPoint = "changeValues",
         CallingConvention = CallingConvention.Cdecl)]
        static extern int ChangeValues_64(int instanceID, ref double time,
        int[] realIds, double[] realValues, int numOfReals,
        int[] intIds, int[] intValues, int numOfInts);

        /// <summary>
        /// Here P is an int and the inductances come in the order L_ms, L_ls, L_lr, while
        /// SimASIM3Phase takes a double P and the order L_ls, L_lr, L_ms. Arguments are matched
        /// only by position, so a name mix-up at a call site is not caught at compile time.
        /// </summary>
        [DllImport("privilor32.dll", EntryPoint = "getASIM3PhaseValues",
         CallingConvention = CallingConvention.Cdecl)]
        static extern int GetASIM3PhaseValues_32(int connType, int P, double U_ref, double freq, double B_m, double C_m,
        double R_s, double R_r, double L_ms, double L_ls, double L_lr, double rpm,
         out double T, out double I_rms, out double cos_phi, out double S);

        [DllImport("privilor64.dll", EntryPoint = "getASIM3PhaseValues",
         CallingConvention = CallingConvention.Cdecl)]
        static extern int GetASIM3PhaseValues_64(int connType, int P, double U_ref, double freq, double B_m, double C_m,
        double R_s, double R_r, double L_ms, double L_ls, double L_lr, double rpm,
         out double T, out double I_rms, out double cos_phi, out double S);

        /// <summary>
        /// Two ints, handle and job, come first, then fourteen doubles, and seven doubles come back
        /// through out parameters.
        /// </summary>
        [DllImport("privilor32.dll", EntryPoint = "simASIM3Phase",
         CallingConvention = CallingConvention.Cdecl)]
        static extern int SimASIM3Phase_32(int handle, int job, int connType, double P, double U_ref, double freq, 
        double B_m, double C_m, double R_s, double R_r, double L_ls, double L_lr, double L_ms, double J, double T_load,
         out double time, out double rpm, out double rmp_max, out double rmp_min,
         out double I_rms, out double S, out double cos_phi);

        [DllImport("privilor64.dll", EntryPoint = "simASIM3Phase",
         CallingConvention = CallingConvention.Cdecl)]
        static extern int SimASIM3Phase_64(int handle, int job, int connType, double P, double U_ref, double freq, double B_m, double C_m,
        double R_s, double R_r, double L_ls, double L_lr, double L_ms, double J, double T_load,
         out double time, out double rpm, out double rmp_max, out double rmp_min,
         out double I_rms, out double S, out double cos_phi);

        /// <summary>
        /// Unlike SimSM3Phase, P is an out value here, returned together with I_rms, cos_phi and S.
        /// </summary>
        [DllImport("privilor32.dll", EntryPoint = "getSM3PhaseValues",
         CallingConvention = CallingConvention.Cdecl)]
        static extern int GetSM3PhaseValues_32(int connType,
         double U_a_ref, double freq, double U_f_max, double i_f_max, double IfN_Ifmax, double rpm_ref,
         double i_f, double T_load, double B_m, double C_m, double R_s, double L_ls, double L_mq, double L_md,
         out double P, out double I_rms, out double cos_phi, out double S);

        [DllImport("privilor64.dll", EntryPoint = "getSM3PhaseValues",
         CallingConvention = CallingConvention.Cdecl)]
        static extern int GetSM3PhaseValues_64(int connType,
         double U_a_ref, double freq, double U_f_max, double i_f_max, double IfN_Ifmax, double rpm_ref,
         double i_f, double T_load, double B_m, double C_m, double R_s, double L_ls, double L_mq, double L_md,
         out double P, out double I_rms, out double cos_phi, out double S);

        /// <summary>
        /// This export takes the longest argument list in the class. With twenty-five inputs after
        /// handle, job and connType, the order must line up exactly with the native definition.
        /// </summary>
        [DllImport("privilor32.dll", EntryPoint = "simSM3Phase",
         CallingConvention = CallingConvention.Cdecl)]
        static extern int SimSM3Phase_32(int handle, int job, int connType,
          double U_a_ref, double freq, double U_f_max, double i_f_max, double IfN_Ifmax,
          double v_fd, double T_load, double P, double B_m, double C_m, double J,
          double R_s, double L_ls, double L_lfd, double R_kd, double L_lkd, double R_kq1, double L_lkq1, double R_kq2, double L_lkq2,
          double L_mq, double L_md,
         out double time, out double rpm, out double rmp_max, out double rmp_min,
         out double I_rms, out double S, out double cos_phi);

        [DllImport("privilor64.dll", EntryPoint = "simSM3Phase",
         CallingConvention = CallingConvention.Cdecl)]
        static extern int SimSM3Phase_64(int handle, int job, int connType,
          double U_a_ref, double freq, double U_f_max, double i_f_max, double IfN_Ifmax,
          double v_fd, double T_load, double P, double B_m, double C_m, double J,
          double R_s, double L_ls, double L_lfd, double R_kd, double L_lkd, double R_kq1, double L_lkq1, double R_kq2, double L_lkq2,
          double L_mq, double L_md,
         out double time, out double rpm, out double rmp_max, out double rmp_min,
         out double I_rms, out double S, out double cos_phi);

        /// <summary>
        /// Unlike the two three-phase simulations, there is no connType parameter; the doubles
        /// start directly after handle and job.
        /// </summary>
        [DllImport("privilor32.dll", EntryPoint = "simCapacitorMotor",
         CallingConvention = CallingConvention.Cdecl)]
        static extern int SimCapacitorMotor_32(int handle, int job, double U_ref, double freq,
         double T_load, double P, double B_m, double C_m, double J, double N_r, double C_B,
         double R_s, double L_ls, double R_r, double L_lr, double L_ms,
         out double time, out double rpm, out double rmp_max, out double rmp_min,
         out double I_rms, out double S, out double cos_phi);

        [DllImport("privilor64.dll", EntryPoint = "simCapacitorMotor",
         CallingConvention = CallingConvention.Cdecl)]
        static extern int SimCapacitorMotor_64(int handle, int job, double U_ref, double freq,
         double T_load, double P, double B_m, double C_m, double J, double N_r, double C_B,
         double R_s, double L_ls, double R_r, double L_lr, double L_ms,
         out double time, out double rpm, out double rmp_max, out double rmp_min,
         out double I_rms, out double S, out double cos_phi);

        /// <summary>
        /// Six doubles go in; R_a, k and B_m come back through out parameters.
        /// </summary>
        [DllImport("privilor32.dll", EntryPoint = "getParameterOf_DC_Motor_PermanentMagnet",
         CallingConvention = CallingConvention.Cdecl)]
        static extern int GetParameterOf_DC_Motor_PermanentMagnet_32(double P_out_ref, double rpm_ref, double n0_nN,
         double U_ref, double i_ref, double C_m,
         out double R_a, out double k, out double B_m);

        [DllImport("privilor64.dll", EntryPoint = "getParameterOf_DC_Motor_PermanentMagnet",
         CallingConvention = CallingConvention.Cdecl)]
        static extern int GetParameterOf_DC_Motor_PermanentMagnet_64(double P_out_ref, double rpm_ref, double n0_nN,
         double U_ref, double i_ref, double C_m,
         out double R_a, out double k, out double B_m);

        /// <summary>
        /// Compared with the series version below, it takes two extra inputs, U_f_ref and i_f_ref,
        /// and returns the same four outputs.
        /// </summary>
        [DllImport("privilor32.dll", EntryPoint = "getParameterOf_DC_ShuntMotor",
         CallingConvention = CallingConvention.Cdecl)]
        static extern int GetParameterOf_DC_ShuntMotor_32(double P_out_ref, double rpm_ref, double n0_nN,
         double U_a_ref, double i_a_ref, double U_f_ref, double i_f_ref, double C_m,
         out double R_f, out double R_a, out double L_af, out double B_m);

        [DllImport("privilor64.dll", EntryPoint = "getParameterOf_DC_ShuntMotor",
         CallingConvention = CallingConvention.Cdecl)]
        static extern int GetParameterOf_DC_ShuntMotor_64(double P_out_ref, double rpm_ref, double n0_nN,
         double U_a_ref, double i_a_ref, double U_f_ref, double i_f_ref, double C_m,
         out double R_f, out double R_a, out double L_af, out double B_m);

        /// <summary>
        /// Takes six doubles and returns R_f, R_a, L_af and B_m.
        /// </summary>
        [DllImport("privilor32.dll", EntryPoint = "getParameterOf_DC_SeriesMotor",
         CallingConvention = CallingConvention.Cdecl)]
        static extern int GetParameterOf_DC_SeriesMotor_32(double P_out_ref, double rpm_ref, double n0_nN,
         double U_a_ref, double i_a_ref, double C_m,
         out double R_f, out double R_a, out double L_af, out double B_m);

        [DllImport("privilor64.dll", EntryPoint = "getParameterOf_DC_SeriesMotor",
         CallingConvention = CallingConvention.Cdecl)]
        static extern int GetParameterOf_DC_SeriesMotor_64(double P_out_ref, double rpm_ref, double n0_nN,
         double U_a_ref, double i_a_ref, double C_m,
         out double R_f, out double R_a, out double L_af, out double B_m);

        /// <summary>
        /// The leading int voltageType comes before the doubles; R, L_af, L and B_m come back
        /// through out parameters.
        /// </summary>
        [DllImport("privilor32.dll", EntryPoint = "getParameterOf_UniversalMotor",
         CallingConvention = CallingConvention.Cdecl)]
        static extern int GetParameterOf_UniversalMotor_32(int voltageType, double P_out_ref, double rpm_ref, double n0_nN,
         double U_ref, double i_ref, double freq, double UAC_UDC, double C_m,
         out double R, out double L_af, out double L, out double B_m);

        [DllImport("privilor64.dll", EntryPoint = "getParameterOf_UniversalMotor",
         CallingConvention = CallingConvention.Cdecl)]
        static extern int GetParameterOf_UniversalMotor_64(int voltageType, double P_out_ref, double rpm_ref, double n0_nN,
         double U_ref, double i_ref, double freq, double UAC_UDC, double C_m,
         out double R, out double L_af, out double L, out double B_m);

        /// <summary>
        /// Takes one ANSI buffer and returns an int; no text comes back.
        /// </summary>
        [DllImport("privilor32.dll", EntryPoint = "parseGrafcetVariable",
         CallingConvention = CallingConvention.Cdecl)]
        static extern int ParseGrafcetVariable_32([MarshalAs(UnmanagedType.LPStr)] string buffer);

        [DllImport("privilor64.dll", EntryPoint = "parseGrafcetVariable",
         CallingConvention = CallingConvention.Cdecl)]
        static extern int ParseGrafcetVariable_64([MarshalAs(UnmanagedType.LPStr)] string buffer);

        /// <summary>
        /// The out IntPtr receives a native string address, which the locking wrapper turns into a
        /// trimmed managed string.
        /// </summary>
        [DllImport("privilor32.dll", EntryPoint = "parseGrafcetRelation",
         CallingConvention = CallingConvention.Cdecl)]
        static extern int ParseGrafcetRelation_32([MarshalAs(UnmanagedType.LPStr)] string buffer, out IntPtr parsedVariables);

        [DllImport("privilor64.dll", EntryPoint = "parseGrafcetRelation",
         CallingConvention = CallingConvention.Cdecl)]
        static extern int ParseGrafcetRelation_64([MarshalAs(UnmanagedType.LPStr)] string buffer, out IntPtr parsedVariables);

        /// <summary>
        /// Same shape as ParseGrafcetVariable: one ANSI buffer in, an int out.
        /// </summary>
        [DllImport("privilor32.dll", EntryPoint = "parseGrafcetForcingControl",
         CallingConvention = CallingConvention.Cdecl)]
        static extern int ParseGrafcetForcingControl_32([MarshalAs(UnmanagedType.LPStr)] string buffer);

        [DllImport("privilor64.dll", EntryPoint = "parseGrafcetForcingControl",
         CallingConvention = CallingConvention.Cdecl)]
        static extern int ParseGrafcetForcingControl_64([MarshalAs(UnmanagedType.LPStr)] string buffer);

        /// <summary>
        /// After the ids, type and time interval come three int pot/flow pairs, passed in the order
        /// pot1, flow1, pot2, flow2, pot3, flow3.
        /// </summary>
        [DllImport("privilor32.dll", EntryPoint = "initMeasuringInstrument",
         CallingConvention = CallingConvention.Cdecl)]
        static extern int InitMeasuringInstrument_32(int instanceID, int instrumentId, int measuringType, double timeInterval,
        int pot1, int flow1, int pot2, int flow2, int pot3, int flow3);

        [DllImport("privilor64.dll", EntryPoint = "initMeasuringInstrument",
         CallingConvention = CallingConvention.Cdecl)]
        static extern int InitMeasuringInstrument_64(int instanceID, int instrumentId, int measuringType, double timeInterval,
        int pot1, int flow1, int pot2, int flow2, int pot3, int flow3);

        /// <summary>
        /// The measured value is the return value itself, so failure can only be signalled through
        /// the failed out int.
        /// </summary>
        [DllImport("privilor32.dll", EntryPoint = "getMeasuringInstrumentValue",
        CallingConvention = CallingConvention.Cdecl)]
        static extern double GetMeasuringInstrumentValue_32(int instanceID, int instrumentId, out int failed);

        [DllImport("privilor64.dll", EntryPoint = "getMeasuringInstrumentValue",
        CallingConvention = CallingConvention.Cdecl)]
        static extern double GetMeasuringInstrumentValue_64(int instanceID, int instrumentId, out int failed);

        /// <summary>
        /// Takes a wspaceID and an ANSI header file name.
        /// </summary>
        [DllImport("privilor32.dll", EntryPoint = "createAlgorithmCppHeaderFile",
        CallingConvention = CallingConvention.Cdecl)]
        static extern int CreateAlgorithmCppHeaderFile_32(int wspaceID, [MarshalAs(UnmanagedType.LPStr)] string headerFilename);

        [DllImport("privilor64.dll", EntryPoint = "createAlgorithmCppHeaderFile",
        CallingConvention = CallingConvention.Cdecl)]
        static extern int CreateAlgorithmCppHeaderFile_64(int wspaceID, [MarshalAs(UnmanagedType.LPStr)] string headerFilename);

        /// <summary>
        /// Passes one int and returns one int.
        /// </summary>
        [DllImport("privilor32.dll", EntryPoint = "test",
        CallingConvention = CallingConvention.Cdecl)]
        static extern int Test_32(int i);

        [DllImport("privilor64.dll", EntryPoint = "test",
        CallingConvention = CallingConvention.Cdecl)]
        static extern int Test_64(int i);


        /// <summary>
        /// Runs once, before any member of this class is first used. It binds every public delegate
        /// to the library that matches the process bitness. The DllImport entry points resolve
        /// lazily on first call, so only privilor64.dll or only privilor32.dll is ever loaded, never
        /// both. If the check fails or the library cannot be found, the constructor returns early
        /// and every delegate keeps its null value. Callers must test Valid before invoking any
        /// delegate, or they will get a NullReferenceException.
        /// </summary>
        static CppInterface()
        {
                     
            // Starting from false means the returns inside both check blocks leave Valid false,
            // because valid is only raised after the check value equals 1.
            valid = false;

            // The outer catch swallows any exception from the binding steps instead of letting it
            // escape. An exception escaping a static constructor would surface as
            // TypeInitializationException and make every later use of the class fail.
            try
            {
                // Is64BitProcess describes the running process, not the operating system, so a
                // 32-bit process on 64-bit Windows takes the privilor32.dll branch.
                if (Environment.Is64BitProcess)
                {
                    //Check whether this is the correct dll.
                    try
                    {
                        // This is the first call into privilor64.dll, so a missing library or a
                        // missing entry point surfaces here as an exception. The catch below turns
                        // that exception into Valid staying false. Any return value other than 1
                        // means the loaded library is not the expected engine, and binding stops.
                        int a = CheckPrivilorDll_64();
                        // For example, a return of 0 leaves valid false, and every delegate field
                        // is still null because none has been assigned yet.
                        if (a != 1)
                            return;
                        else
                            valid = true;
                    }
                    catch
                    {
                        // A missing library, a missing export or a library of the wrong bitness
                        // shows up here as DllNotFoundException, EntryPointNotFoundException or
                        // BadImageFormatException, and binding stops with Valid false.
                        return;
                    }

                    // These assignments only wrap the _64 stubs in delegates and invoke none of
                    // them. The order among them does not matter to the native side.
                    LoadXmlFile = new LoadXmlFileDelegate(LoadXmlFile_64);
                    GetElementValue2 = new GetElementValueDelegate(GetElementValue_64);
                    GetAttributeValue2 = new GetAttributeValueDelegate(GetAttributeValue_64);
                    DeleteXml = new DeleteXmlDelegate(DeleteXml_64);
                    CreateNewWorkspace = new CreateNewWorkspaceDelegate(CreateNewWorkspace_64);
                    AddModelicaPath = new AddModelicaPathDelegate(AddModelicaPath_64);
                    SetModelicaDefaultLibraryVersion = new SetModelicaDefaultLibraryVersionDelegate(SetModelicaDefaultLibraryVersion_64);
                    GetErrorString2 = new GetErrorStringDelegate(GetErrorString_64);
                    DeleteWorkspace = new DeleteWorkspaceDelegate(DeleteWorkspace_64);
                    // The 64-bit stub carries the name GetMoPrecompiledDllGuide_64; the field it
                    // fills is the same one the 32-bit branch fills.
                    GetMoPrecompiledDllGuid2 = new GetMoPrecompiledDllGuidDelegate(GetMoPrecompiledDllGuide_64);
                    GetDllPrecompiledDllGuid2 = new GetDllPrecompiledDllGuidDelegate(GetDllPrecompiledDllGuid_64);
                    LoadFile = new LoadFileDelegate(LoadFile_64);
                    DeleteClass = new DeleteClassDelegate(DeleteClass_64);
                    InstantiateModel = new InstantiateModelDelegate(InstantiateModel_64);
                    CreateVarMapFile = new CreateVarMapFileDelegate(CreateVarMapFile_64);
                    SetVarsToWatch = new SetVarsToWatchDelegate(SetVarsToWatch_64);
                    DeleteInstance = new DeleteInstanceDelegate(DeleteInstance_64);
                    SetSimOptions = new SetSimOptionsDelegate(SetSimOptions_64);
                    InitOutput = new InitOutputDelegate(InitOutput_64);
                    ReadResults = new ReadResultsDelegate(ReadResults_64);
                    WriteResultsAfterSimulationEnd = new WriteResultsAfterSimulationEndDelegate(WriteResultsAfterSimulationEnd_64);
                    StartSimulation = new StartSimulationDelegate(StartSimulation_64);
                    StopSimulation = new StopSimulationDelegate(StopSimulation_64);
                    PauseSimulation = new PauseSimulationDelegate(PauseSimulation_64);
                    ChangeValues = new ChangeValuesDelegate(ChangeValues_64);
                    GetASIM3PhaseValues = new GetASIM3PhaseValuesDelegate(GetASIM3PhaseValues_64);
                    SimASIM3Phase = new SimASIM3PhaseDelegate(SimASIM3Phase_64);
                    GetSM3PhaseValues = new GetSM3PhaseValuesDelegate(GetSM3PhaseValues_64);
                    SimSM3Phase = new SimSM3PhaseDelegate(SimSM3Phase_64);
                    SimCapacitorMotor = new SimCapacitorMotorDelegate(SimCapacitorMotor_64);
                    GetParameterOf_DC_Motor_PermanentMagnet = new GetParameterOf_DC_Motor_PermanentMagnetDelegate(GetParameterOf_DC_Motor_PermanentMagnet_64);
                    GetParameterOf_DC_ShuntMotor = new GetParameterOf_DC_ShuntMotorDelegate(GetParameterOf_DC_ShuntMotor_64);
                    GetParameterOf_DC_SeriesMotor = new GetParameterOf_DC_SeriesMotorDelegate(GetParameterOf_DC_SeriesMotor_64);
                    GetParameterOf_UniversalMotor = new GetParameterOf_UniversalMotorDelegate(GetParameterOf_UniversalMotor_64);
                    ParseGrafcetVariable = new ParseGrafcetVariableDelegate(ParseGrafcetVariable_64);
                    ParseGrafcetRelation2 = new ParseGrafcetRelationDelegate(ParseGrafcetRelation_64);
                    ParseGrafcetForcingControl = new ParseGrafcetForcingControltDelegate(ParseGrafcetForcingControl_64);
                    InitMeasuringInstrument = new InitMeasuringInstrumentDelegate(InitMeasuringInstrument_64);
                    GetMeasuringInstrumentValue = new GetMeasuringInstrumentValueDelegate(GetMeasuringInstrumentValue_64);
                    CreateAlgorithmCppHeaderFile = new CreateAlgorithmCppHeaderFileDelegate(CreateAlgorithmCppHeaderFile_64);
                    // This is the last binding in the 64-bit branch; the 32-bit branch below fills
                    // the same fields with the _32 stubs.
                    test = new TestDelegate(Test_64);

                }
                else
                {
                    //Check whether this is the correct dll.
                    try
                    {
                        // This is the 32-bit counterpart of the check above. The first call into
                        // privilor32.dll surfaces a missing library as an exception, and only a
                        // return value of 1 lets binding continue.
                        int a = CheckPrivilorDll_32();
                        if (a != 1)
                            return;
                        else
                            valid = true;
                    }
                    catch
                    {
                        return;
                    }

                    // Mirrors the 64-bit list field for field. A field added to one branch has to
                    // be added to the other, or it stays null under that bitness.
                    LoadXmlFile = new LoadXmlFileDelegate(LoadXmlFile_32);
                    GetElementValue2 = new GetElementValueDelegate(GetElementValue_32);
                    GetAttributeValue2 = new GetAttributeValueDelegate(GetAttributeValue_32);
                    DeleteXml = new DeleteXmlDelegate(DeleteXml_32);
                    CreateNewWorkspace = new CreateNewWorkspaceDelegate(CreateNewWorkspace_32);
                    AddModelicaPath = new AddModelicaPathDelegate(AddModelicaPath_32);
                    SetModelicaDefaultLibraryVersion = new SetModelicaDefaultLibraryVersionDelegate(SetModelicaDefaultLibraryVersion_32);
                    GetErrorString2 = new GetErrorStringDelegate(GetErrorString_32);
                    DeleteWorkspace = new DeleteWorkspaceDelegate(DeleteWorkspace_32);
                    // The 32-bit stub here is GetMoPrecompiledDllGuid_32, paired with
                    // GetMoPrecompiledDllGuide_64 in the other branch.
                    GetMoPrecompiledDllGuid2 = new GetMoPrecompiledDllGuidDelegate(GetMoPrecompiledDllGuid_32);
                    GetDllPrecompiledDllGuid2 = new GetDllPrecompiledDllGuidDelegate(GetDllPrecompiledDllGuid_32);
                    LoadFile = new LoadFileDelegate(LoadFile_32);
                    DeleteClass = new DeleteClassDelegate(DeleteClass_32);
                    InstantiateModel = new InstantiateModelDelegate(InstantiateModel_32);
                    CreateVarMapFile = new CreateVarMapFileDelegate(CreateVarMapFile_32);
                    SetVarsToWatch = new SetVarsToWatchDelegate(SetVarsToWatch_32);
                    DeleteInstance = new DeleteInstanceDelegate(DeleteInstance_32);
                    SetSimOptions = new SetSimOptionsDelegate(SetSimOptions_32);
                    InitOutput = new InitOutputDelegate(InitOutput_32);
                    ReadResults = new ReadResultsDelegate(ReadResults_32);
                    WriteResultsAfterSimulationEnd = new WriteResultsAfterSimulationEndDelegate(WriteResultsAfterSimulationEnd_32);
                    StartSimulation = new StartSimulationDelegate(StartSimulation_32);
                    StopSimulation = new StopSimulationDelegate(StopSimulation_32);
                    PauseSimulation = new PauseSimulationDelegate(PauseSimulation_32);
                    ChangeValues = new ChangeValuesDelegate(ChangeValues_32);
                    GetASIM3PhaseValues = new GetASIM3PhaseValuesDelegate(GetASIM3PhaseValues_32);
                    SimASIM3Phase = new SimASIM3PhaseDelegate(SimASIM3Phase_32);
                    GetSM3PhaseValues = new GetSM3PhaseValuesDelegate(GetSM3PhaseValues_32);
                    SimSM3Phase = new SimSM3PhaseDelegate(SimSM3Phase_32);
                    SimCapacitorMotor = new SimCapacitorMotorDelegate(SimCapacitorMotor_32);
                    GetParameterOf_DC_Motor_PermanentMagnet = new GetParameterOf_DC_Motor_PermanentMagnetDelegate(GetParameterOf_DC_Motor_PermanentMagnet_32);
                    GetParameterOf_DC_ShuntMotor = new GetParameterOf_DC_ShuntMotorDelegate(GetParameterOf_DC_ShuntMotor_32);
                    GetParameterOf_DC_SeriesMotor = new GetParameterOf_DC_SeriesMotorDelegate(GetParameterOf_DC_SeriesMotor_32);
                    GetParameterOf_UniversalMotor = new GetParameterOf_UniversalMotorDelegate(GetParameterOf_UniversalMotor_32);
                    ParseGrafcetVariable = new ParseGrafcetVariableDelegate(ParseGrafcetVariable_32);
                    ParseGrafcetRelation2 = new ParseGrafcetRelationDelegate(ParseGrafcetRelation_32);
                    ParseGrafcetForcingControl = new ParseGrafcetForcingControltDelegate(ParseGrafcetForcingControl_32);
                    InitMeasuringInstrument = new InitMeasuringInstrumentDelegate(InitMeasuringInstrument_32);
                    GetMeasuringInstrumentValue = new GetMeasuringInstrumentValueDelegate(GetMeasuringInstrumentValue_32);
                    CreateAlgorithmCppHeaderFile = new CreateAlgorithmCppHeaderFileDelegate(CreateAlgorithmCppHeaderFile_32);
                    // This is the last binding in the 32-bit branch.
                    test = new TestDelegate(Test_32);
                }

            }
            catch
            {
                // Returns silently. Any delegate field not reached before the exception keeps its
                // null value.
                return;
            }
        }


        /// <summary>
        /// Public delegate types mirror the extern signatures, so either the _32 or the _64 stub
        /// fits the same field type.
        /// </summary>
        public delegate int LoadXmlFileDelegate(string xmlfile);

        /// <summary>
        /// Private delegate types here each return IntPtr and are reachable only through the string
        /// wrapper methods.
        /// </summary>
        delegate IntPtr GetElementValueDelegate(int xmlID, string elementname, int elementNo);

        /// <summary>
        /// Takes the attribute name last, matching the extern stubs' order.
        /// </summary>
        delegate IntPtr GetAttributeValueDelegate(int xmlID, string elementname,
            int elementNo, string attributename);

        /// <summary>
        /// Takes an xmlID and returns an int.
        /// </summary>
        public delegate int DeleteXmlDelegate(int xmlID);

        /// <summary>
        /// Parameterless delegate matching the createNewWorkspace stubs.
        /// </summary>
        public delegate int CreateNewWorkspaceDelegate();

        /// <summary>
        /// A wspaceID and a path string.
        /// </summary>
        public delegate int AddModelicaPathDelegate(int wspaceID, string path);

        /// <summary>
        /// A wspaceID and a version string.
        /// </summary>
        public delegate int SetModelicaDefaultLibraryVersionDelegate(int wspaceID, string version);

        /// <summary>
        /// Returns a raw pointer that GetErrorString converts.
        /// </summary>
        delegate IntPtr GetErrorStringDelegate(int wspaceID);

        /// <summary>
        /// Takes a wspaceID.
        /// </summary>
        public delegate int DeleteWorkspaceDelegate(int wspaceID);

        /// <summary>
        /// Pointer-returning delegate bound to differently named stubs in the two branches.
        /// </summary>
        delegate IntPtr GetMoPrecompiledDllGuidDelegate(int wspaceID);

        /// <summary>
        /// Parameterless and pointer-returning.
        /// </summary>
        delegate IntPtr GetDllPrecompiledDllGuidDelegate();

        /// <summary>
        /// Takes a wspaceID, a string and an int flag, in that order.
        /// </summary>
        public delegate int LoadFileDelegate(int wspaceID, string stringOrFilename, int isFilename);

        /// <summary>
        /// Takes a wspaceID and a class name.
        /// </summary>
        public delegate int DeleteClassDelegate(int wspaceID, string classname);

        /// <summary>
        /// Same signature as DeleteClassDelegate, kept as a separate type for the InstantiateModel
        /// field.
        /// </summary>
        public delegate int InstantiateModelDelegate(int wspaceID, string classname);

        /// <summary>
        /// Named instanceID here, but it is bound to stubs whose first parameter is named wspaceID.
        /// </summary>
        public delegate int CreateVarMapFileDelegate(int instanceID, string filename);

        /// <summary>
        /// Same note on the first parameter's name as CreateVarMapFileDelegate.
        /// </summary>
        public delegate int SetVarsToWatchDelegate(int instanceID, string varsToWatch);

        /// <summary>
        /// Takes only an instanceID.
        /// </summary>
        public delegate int DeleteInstanceDelegate(int instanceID);

        /// <summary>
        /// Carries IntegratorMethod as the enum type; the I4 marshaling declared on the bound stub
        /// decides its native width.
        /// </summary>
        public delegate int SetSimOptionsDelegate(int instanceID,
        IntegratorMethod method, double relTol, double absTol, double hmax, double outputInterval, double tEnd);

        /// <summary>
        /// The three IntPtr outs are handed back raw along with their sizes, and nothing in this
        /// class dereferences them.
        /// </summary>
        public delegate int InitOutputDelegate(int instanceID, int maxNumOfStoredResults,
         int maxNumOfOutputs, string varMap, int isFilename,
          out int intOffset, out IntPtr infoArray, out int infoArraySize, out IntPtr realArray, out int realArraySize, out IntPtr intArray, out int intArraySize);

        /// <summary>
        /// numOfOutputs is ref, so the caller must initialize it before the call, as C# requires
        /// for ref arguments.
        /// </summary>
        public delegate int ReadResultsDelegate(int instanceID, double tIn, double timeout, ref int numOfOutputs, out double tOut, out int eventOccurred);

        /// <summary>
        /// Takes an instanceID, a file name and a double maxLogTime.
        /// </summary>
        public delegate int WriteResultsAfterSimulationEndDelegate(int instanceID, string filename, double maxLogTime);

        /// <summary>
        /// Takes only an instanceID.
        /// </summary>
        public delegate int StartSimulationDelegate(int instanceID);

        /// <summary>
        /// Takes only an instanceID.
        /// </summary>
        public delegate int StopSimulationDelegate(int instanceID);

        /// <summary>
        /// Takes only an instanceID.
        /// </summary>
        public delegate int PauseSimulationDelegate(int instanceID);

        /// <summary>
        /// time is passed by ref, so the native call can change it and the caller sees the new
        /// value after the call returns.
        /// </summary>
        public delegate int ChangeValuesDelegate(int instanceID, ref double time,
        int[] realIds, double[] realValues, int numOfReals,
        int[] intIds, int[] intValues, int numOfInts);

        /// <summary>
        /// Here P is an int, unlike the double P of SimASIM3PhaseDelegate.
        /// </summary>
        public delegate int GetASIM3PhaseValuesDelegate(int connType, int P, double U_ref, double freq, double B_m, double C_m,
        double R_s, double R_r, double L_ms, double L_ls, double L_lr, double rpm, 
         out double T, out double I_rms, out double cos_phi, out double S);

        /// <summary>
        /// Takes handle and job ints, then the doubles; seven out doubles return the results.
        /// </summary>
        public delegate int SimASIM3PhaseDelegate(int handle, int job, int connType, double P, double U_ref, double freq, double B_m, double C_m,
        double R_s, double R_r, double L_ls, double L_lr, double L_ms, double J, double T_load,
         out double time, out double rpm, out double rmp_max, out double rmp_min,
         out double I_rms, out double S, out double cos_phi);

        /// <summary>
        /// P is an out parameter here rather than an input.
        /// </summary>
        public delegate int GetSM3PhaseValuesDelegate(int connType, 
        double U_a_ref, double freq, double U_f_max, double i_f_max, double IfN_Ifmax, double rpm_ref,
        double i_f, double T_load, double B_m, double C_m, double R_s, double L_ls, double L_mq, double L_md,
        out double P, out double I_rms, out double cos_phi, out double S);

        /// <summary>
        /// Its parameter list mirrors the SimSM3Phase stubs position for position.
        /// </summary>
        public delegate int SimSM3PhaseDelegate(int handle, int job, int connType,
          double U_a_ref, double freq, double U_f_max, double i_f_max, double IfN_Ifmax,
          double v_fd, double T_load, double P, double B_m, double C_m, double J,
          double R_s, double L_ls, double L_lfd, double R_kd, double L_lkd, double R_kq1, double L_lkq1, double R_kq2, double L_lkq2,
          double L_mq, double L_md,
         out double time, out double rpm, out double rmp_max, out double rmp_min,
         out double I_rms, out double S, out double cos_phi);

        /// <summary>
        /// Has no connType parameter, unlike the three-phase simulation delegates.
        /// </summary>
        public delegate int SimCapacitorMotorDelegate(int handle, int job, double U_ref, double freq,
         double T_load, double P, double B_m, double C_m, double J, double N_r, double C_B,
         double R_s, double L_ls, double R_r, double L_lr, double L_ms,
         out double time, out double rpm, out double rmp_max, out double rmp_min,
         out double I_rms, out double S, out double cos_phi);

        /// <summary>
        /// Three out doubles: R_a, k and B_m.
        /// </summary>
        public delegate int GetParameterOf_DC_Motor_PermanentMagnetDelegate(double P_out_ref, double rpm_ref, double n0_nN,
         double U_ref, double i_ref, double C_m,
         out double R_a, out double k, out double B_m);

        /// <summary>
        /// Four out doubles: R_f, R_a, L_af and B_m.
        /// </summary>
        public delegate int GetParameterOf_DC_ShuntMotorDelegate(double P_out_ref, double rpm_ref, double n0_nN,
         double U_a_ref, double i_a_ref, double U_f_ref, double i_f_ref, double C_m,
         out double R_f, out double R_a, out double L_af, out double B_m);

        /// <summary>
        /// Same outputs as the shunt delegate, with two fewer inputs.
        /// </summary>
        public delegate int GetParameterOf_DC_SeriesMotorDelegate(double P_out_ref, double rpm_ref, double n0_nN,
         double U_a_ref, double i_a_ref, double C_m,
         out double R_f, out double R_a, out double L_af, out double B_m);

        /// <summary>
        /// voltageType is the only int and comes first.
        /// </summary>
        public delegate int GetParameterOf_UniversalMotorDelegate(int voltageType, double P_out_ref, double rpm_ref, double n0_nN,
         double U_ref, double i_ref, double freq, double UAC_UDC, double C_m,
         out double R, out double L_af, out double L, out double B_m);

        /// <summary>
        /// Returns the native int for one ANSI buffer and gives back no text.
        /// </summary>
        public delegate int ParseGrafcetVariableDelegate([MarshalAs(UnmanagedType.LPStr)] string buffer);

        /// <summary>
        /// The out IntPtr is turned into text only by the ParseGrafcetRelation wrapper.
        /// </summary>
        public delegate int ParseGrafcetRelationDelegate([MarshalAs(UnmanagedType.LPStr)] string buffer, out IntPtr parsedVariables);

        /// <summary>
        /// Same shape as ParseGrafcetVariableDelegate.
        /// </summary>
        public delegate int ParseGrafcetForcingControltDelegate([MarshalAs(UnmanagedType.LPStr)] string buffer);

        /// <summary>
        /// The three pot/flow int pairs follow the double timeInterval.
        /// </summary>
        public delegate int InitMeasuringInstrumentDelegate(int instanceID, int instrumentId, int measuringType, double timeInterval,
        int pot1, int flow1, int pot2, int flow2, int pot3, int flow3);

        /// <summary>
        /// The double result alone cannot signal failure, so callers need the failed out value to
        /// tell a failed read from a real measurement.
        /// </summary>
        public delegate double GetMeasuringInstrumentValueDelegate(int instanceID, int instrumentId, out int failed);

        /// <summary>
        /// Takes a wspaceID and a header file name.
        /// </summary>
        public delegate int CreateAlgorithmCppHeaderFileDelegate(int wspaceID, string headerFilename);

        /// <summary>
        /// Takes and returns one int.
        /// </summary>
        public delegate int TestDelegate(int i);
    }
}
