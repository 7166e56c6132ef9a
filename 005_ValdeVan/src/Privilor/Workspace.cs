/*
 * Manages one native workspace: CreateWorkspace obtains its id, AddLibrary, AddModelicaPath and
 * CreateSimUnit load content into it, and Dispose deletes it. CreateSimUnit hands the workspace id
 * and a new instance id to a SimUnit, which then drives the simulation. Two static helpers prepare
 * input from a simulation XML file: CreateDataFromSimFile flattens its scheduled input changes
 * into a list of doubles, and GetChangeValuesData reads that list back one time step per call into
 * the arrays SimUnit.ChangeValues takes. Failed loads and instantiations return false or null and
 * keep the native error text in InternalErrorMessage.
 */
namespace Privilor
{
    using System;
    using System.Collections.Generic;
    using System.Text;
    using System.Runtime.InteropServices;
    using System.IO;
    using System.Xml.Linq;
    using System.Globalization;

    public class Workspace : IDisposable
    {
        #region private data
        private string internalErrorMessage = null;
        private string errorTildeText = "";
        private int workspaceId = -1;
        /// <summary>
        /// Remembers paths already sent by AddModelicaPath so each distinct string is passed to the
        /// native side once per workspace.
        /// </summary>
        private HashSet<string> modelicaPathes;
        #endregion

        #region public getters
        public string InternalErrorMessage { get { return internalErrorMessage; } }
        public string ErrorTildeText { get { return errorTildeText; } }
        #endregion

        private Workspace()
        {
            modelicaPathes = new HashSet<string>();
        }

        #region public (static) methods
        /// <summary>
        /// Create a new workspace
        /// </summary>
        /// <returns>Newly created workspace or null if creation failed</returns>
        public static Workspace CreateWorkspace()
        {
            if (!CppInterface.Valid)
                return null;

            int id = CppInterface.CreateNewWorkspace();
            if (id < 0)
            {
                return null;
            }
            
            // If building the managed object throws, the native workspace just created is deleted
            // so its id does not stay allocated.
            try
            {
                Workspace workspace = new Workspace();
                workspace.workspaceId = id;
                return workspace;
            }
            catch
            {
                CppInterface.DeleteWorkspace(id);
            }

            return null;
        }
#endregion

#region public (nonstatic methods)
        /// <summary>
        /// Free unmanaged data
        /// </summary>
        public void Dispose() 
        {
            // Reset to -1 after deletion, which also makes the other instance methods refuse work
            // on a disposed workspace.
            if (workspaceId >= 0)
            {
                // this logic must conform to CppCommon.InterfaceBlockFreeHandler()
                // and to CppCommon.InterfaceBlock::deleteWorkspace()
                CppInterface.DeleteWorkspace(workspaceId);
                workspaceId = -1;
            }
        }

        /// <summary>
        /// Loads the given library
        /// </summary>
        /// <param name="library">Content of the library as string or file name</param>
        /// <param name="isFilename">True if filename is given else false</param>
        /// <returns>True on success else false</returns>
        public bool AddLibrary(string library, bool isFilename)
        {
            // A blank library or missing workspace returns false without touching the error
            // properties; only a native load failure records the native error string.
            if (workspaceId>=0 && !string.IsNullOrWhiteSpace(library))
            {
                if (CppInterface.LoadFile(workspaceId, library, isFilename ? 1 : 0) < 0)
                {
                    internalErrorMessage = CppInterface.GetErrorString(workspaceId);
                    errorTildeText = "";
                    return false;
                }
                return true;
            }
            return false;
        }

        /// <summary>
        /// Create a new simulation unit
        /// </summary>
        /// <param name="classname">Name of the class to be instantiated</param>
        /// <param name="modelDefinition">Optional, definition of the model itself when given as content or path plus filename when given as filename</param>
        /// <param name="isModelDefinitionFilename">Optional, True when filename is given else content (default)</param>
        /// <returns></returns>
        public SimUnit CreateSimUnit(string classname, string modelDefinition = null, bool isModelDefinitionFilename = false)
        {
            if (!CppInterface.Valid)
                return null;

            if (workspaceId < 0 || string.IsNullOrWhiteSpace(classname))
            {
                return null;
            }

            // this model known to namespace ?
            if (!string.IsNullOrWhiteSpace(modelDefinition))
            {
                // load the model
                if (isModelDefinitionFilename)
                {
                    // load from file, load content and replace it by unique model name (union of classname and unique id)
                    modelDefinition = File.ReadAllText(modelDefinition);
                    // Example: classname Tank with the counter at 2 becomes Tank3, and the text
                    // "model Tank" and "end Tank" in the file become "model Tank3" and "end
                    // Tank3", so each load of a file gets a distinct class name; a missing file
                    // makes File.ReadAllText throw out of this method first.
                    SimUnit.testCaseCounter++;
                    string uniqueClassname = classname + SimUnit.testCaseCounter.ToString();
                    modelDefinition = modelDefinition.Replace("model " + classname, "model " + uniqueClassname);
                    modelDefinition = modelDefinition.Replace("end " + classname, "end " + uniqueClassname);
                    // rename classname
                    classname = uniqueClassname;
                    // The renamed content is now loaded as text, so the flag is cleared for the
                    // LoadFile call below.
                    isModelDefinitionFilename = false;
                }
                if (CppInterface.LoadFile(workspaceId, modelDefinition, isModelDefinitionFilename ? 1 : 0) < 0)
                {
                    internalErrorMessage = CppInterface.GetErrorString(workspaceId);
                    errorTildeText = "";
                    return null;
                }
            }

            int id = CppInterface.InstantiateModel(workspaceId, classname);
            if (id < 0)
            {
                internalErrorMessage = "";
                // The message is rebuilt from empty, with an error-code line prefixed only for
                // MODELGUIDS_NOT_IDENTICAL, before the native error string is appended.
                if( id==(int)ReturnCode.MODELGUIDS_NOT_IDENTICAL)
                {
                    internalErrorMessage += "Error code: " + ReturnCode.MODELGUIDS_NOT_IDENTICAL.ToString()+"\r\n";
                }
                // A class loaded from a model definition is deleted again when instantiation
                // fails, so the failed call does not leave it behind.
                if (modelDefinition != null)
                {
                    CppInterface.DeleteClass(workspaceId, classname);
                }
                internalErrorMessage += CppInterface.GetErrorString(workspaceId);
                errorTildeText = "";
                return null;
            }

            try
            {
                // The unit deletes its class on Dispose only when this call loaded a model
                // definition; a class loaded earlier through AddLibrary is left alone.
                SimUnit simUnit = new SimUnit(workspaceId, id, classname, modelDefinition != null ? true : false);
                return simUnit;
            }
            catch
            {
                // Reached when the SimUnit constructor throws, for example when CppInterface is
                // not valid; the loaded class is deleted as in the instantiation failure path.
                if (modelDefinition != null)
                {
                    CppInterface.DeleteClass(workspaceId, classname);
                }
            }

            return null;
        }

        /// <summary>
        /// Creates a C++ header file that contains all input/output definitions and some more info 
        /// </summary>
        /// <param name="headerFilename">Name of header file to be generated</param>
        /// <returns>True on success else false</returns>
        public bool CreateAlgorithmCppHeaderFile(string headerFilename)
        {
            if (!CppInterface.Valid)
                return false;
            if (workspaceId < 0)
            {
                return false;
            }
            if (CppInterface.CreateAlgorithmCppHeaderFile(workspaceId, headerFilename) != 0)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Sets the path for all Modelica classes. Expects that a package.mo file is placed within the given path.
        /// </summary>
        /// <param name="path">Path to Modelica classes (should contain package.mo)</param>
        public void AddModelicaPath(string path)
        {
            // HashSet comparison is exact and case-sensitive, so paths differing only in case or a
            // trailing separator are each sent.
            if(workspaceId>=0 && !modelicaPathes.Contains(path))
            {
                modelicaPathes.Add(path);
                CppInterface.AddModelicaPath(workspaceId, path);
            }
        }

        public static double RealValueOfAttribute(XElement node, string attributeName)
        {
            // Parses with the invariant culture and NumberStyles.Any, so "1e-3" gives 0.001 and
            // "1,000.5" gives 1000.5; a missing attribute throws a NullReferenceException, which
            // CreateDataFromSimFile catches.
            return Double.Parse(node.Attribute(attributeName).Value, NumberStyles.Any, CultureInfo.InvariantCulture);
        }

        public static bool CreateDataFromSimFile(string simFile, out string mapData, ref double simFileStopTime,
            ref List<double> inputChanges, ref string varsToWatch)
        {
            // Outputs are reset first, so a false return can still leave mapData, varsToWatch and
            // a partly filled inputChanges; inputChanges must not be null because Clear runs
            // outside the try.
            mapData = null;
            simFileStopTime = -1.0;
            inputChanges.Clear();
            varsToWatch = "";
            try
            {
                if(File.Exists(simFile))
                {
                    XElement doc = XElement.Load(simFile);
                    if (doc == null) return false;
                    XElement node = doc.Element("variable-mapping");
                    if (node == null) return false;
                    // mapData gets the name attribute of each child of variable-mapping, each name
                    // followed by a newline.
                    StringBuilder mapDataBuilder = new StringBuilder();
                    foreach (var subNode in node.Elements())
                    {
                        mapDataBuilder.Append(subNode.Attribute("name").Value);
                        mapDataBuilder.Append(Environment.NewLine);
                    }
                    mapData = mapDataBuilder.ToString();
                    // The watch section is optional; names are trimmed and joined by '|', the
                    // separator SetVarsToWatch expects, with the trailing pipe removed, so names a
                    // and b give "a|b".
                    node = doc.Element("watch");
                    if (node != null)
                    {
                        mapDataBuilder.Clear();
                        foreach (var subNode in node.Elements())
                        {
                            mapDataBuilder.Append(subNode.Attribute("name").Value.Trim());
                            mapDataBuilder.Append("|");
                        }
                        if (mapDataBuilder.Length > 0)
                        {
                            mapDataBuilder.Remove(mapDataBuilder.Length - 1, 1);
                            varsToWatch = mapDataBuilder.ToString();
                        }
                    }
                    // A schedule with a parsable stop-time is required; without it the method
                    // returns false even though mapData is already set.
                    node = doc.Element("schedule");
                    if (node == null) return false;
                    if (!Double.TryParse(node.Attribute("stop-time").Value, NumberStyles.Any, CultureInfo.InvariantCulture, out simFileStopTime))
                        return false;
                    // The foreach already holds the enumerator of the schedule's children, so
                    // reassigning node inside the loop does not change which time nodes are
                    // visited.
                    foreach (var timeNode in node.Elements())
                    {
                        inputChanges.Add(RealValueOfAttribute(timeNode, "time"));

                        // Each time node appends its time, the real count, real index and value
                        // pairs, the integer count and integer index and value pairs; a 0.0
                        // placeholder reserves each count slot until the inputs are counted.
                        // Example: time 0.5 with one real input at index 3 with value 2.0 and no
                        // integer inputs appends 0.5, 1, 3, 2.0, 0.
                        int numInputs = 0;
                        int numInputsOffset = inputChanges.Count;
                        inputChanges.Add(0.0); // dummy
                        node = timeNode.Element("real-inputs");
                        if (node != null)
                        {
                            foreach (var input in node.Elements())
                            {
                                numInputs++;
                                inputChanges.Add(RealValueOfAttribute(input, "index"));
                                inputChanges.Add(RealValueOfAttribute(input, "value"));
                            }
                        }
                        inputChanges[numInputsOffset] = numInputs;

                        numInputs = 0;
                        numInputsOffset = inputChanges.Count;
                        inputChanges.Add(0.0); // dummy
                        node = timeNode.Element("integer-inputs");
                        if (node != null)
                        {
                            foreach (var input in node.Elements())
                            {
                                numInputs++;
                                inputChanges.Add(RealValueOfAttribute(input, "index"));
                                inputChanges.Add(RealValueOfAttribute(input, "value"));
                            }
                        }
                        inputChanges[numInputsOffset] = numInputs;
                    }
                }
                else
                {
                    return false;
                }
            }
            catch
            {
                return false;
            }

            return true;
        }

        public static double GetChangeValuesData(List<double> inputChanges, ref int inputChangesIndex,
            ref int[] realIds, ref double[] realValues, ref int[] intIds, ref int[] intValues)
        {
            // Past the end of the list it returns 1e99 as the next time, leaving the index and
            // arrays untouched.
            if (inputChangesIndex >= inputChanges.Count) return 1e99;

            double time = inputChanges[inputChangesIndex++];
            int n = (int)inputChanges[inputChangesIndex++];
            // Arrays are replaced only when the count changes, so steps of equal size reuse them;
            // realIds and intIds must not be null since their Length is read.
            if (n != realIds.Length)
            {
                realIds = new int[n];
                realValues = new double[n];
            }
            // With the example list [0.5, 1, 3, 2.0, 0] and index 0, this returns 0.5 with realIds
            // {3}, realValues {2.0} and empty integer arrays, and moves the index to 5, the list's
            // end, so the next call returns 1e99.
            for (int i = 0; i < n; ++i)
            {
                realIds[i] = (int)inputChanges[inputChangesIndex++];
                realValues[i] = inputChanges[inputChangesIndex++];
            }

            n = (int)inputChanges[inputChangesIndex++];
            if (n != intIds.Length)
            {
                intIds = new int[n];
                intValues = new int[n];
            }
            for (int i = 0; i < n; ++i)
            {
                intIds[i] = (int)inputChanges[inputChangesIndex++];
                // Integer values are stored in the list as doubles and truncated by the cast.
                intValues[i] = (int)inputChanges[inputChangesIndex++];
            }

            return time;
        }
        #endregion
    }
}
