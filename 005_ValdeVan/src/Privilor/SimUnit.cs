/*
 * Wraps one model instance of a native simulation interface, identified by an instance id obtained
 * from Workspace.CreateSimUnit, and forwards configuration, running, input changes, output setup
 * and measuring-instrument calls to CppInterface with that id. Every forwarding method first
 * reports failure (false, ERROR or a failure flag) when the id is negative, then maps the native
 * result to a bool or ReturnCode. Dispose releases the native instance and, when asked, its class,
 * setting the id to -1 so later calls fail. Two static helpers convert IntegratorMethod values to
 * and from their names.
 */
namespace Privilor
{
    using System;

    /// <summary>
    /// Implements IDisposable because the native instance, and possibly its class, live outside the
    /// managed heap and are freed only by Dispose.
    /// </summary>
    public class SimUnit : IDisposable
    {
        #region private data
        private string classname;
        private bool deleteClassWhenDisposed;
        private int workspaceId = -1;
        /// <summary>
        /// Both ids start at -1, which every method treats as having no instance.
        /// </summary>
        private int instanceID = -1;
        private string internalErrorMessage = null;
        private string errorTildeText = "";
        /// <summary>
        /// Public and shared across all instances; Workspace.CreateSimUnit increments it to append
        /// a number to class names loaded from files, so it only grows within a process.
        /// </summary>
        public static int testCaseCounter = 0;
        #endregion 

        #region public getters
        public string InternalErrorMessage { get { return internalErrorMessage; } }
        public string ErrorTildeText { get { return errorTildeText; } }
        #endregion

        #region constructors
        /// <summary>
        /// You need instantiate this class via CreateSimUnit method of class Workspace
        /// </summary>
        private SimUnit()
        {
        }

        public SimUnit(int workspaceId, int instanceID, string classname, bool deleteClassWhenDisposed)
        {
            // Throws before storing any ids when the native interface is unusable;
            // Workspace.CreateSimUnit catches this and removes the class it loaded.
            if (!CppInterface.Valid)
                throw new Exception();

            this.workspaceId = workspaceId;
            this.instanceID = instanceID;
            this.classname = classname;
            this.deleteClassWhenDisposed = deleteClassWhenDisposed;
        }
        #endregion
        #region public methods

        /// <summary>
        /// Native results below zero count as failure here, while CreateVarMapFile,
        /// WriteResultsAfterSimulationEnd and ReadResults treat any nonzero result as failure.
        /// </summary>
        public bool SetSimOptions(IntegratorMethod method, double relTol, double absTol, double hmax, double outputInterval, double tEnd)
        {
            if (instanceID < 0)
            {
                return false;
            }
            if (CppInterface.SetSimOptions(instanceID, method, relTol, absTol, hmax, outputInterval, tEnd) < 0)
            {
                return false;
            }
            return true;
        }

        public bool CreateVarMapFile(string filename)
        {
            if (instanceID < 0)
            {
                return false;
            }
            if (CppInterface.CreateVarMapFile(instanceID, filename) != 0)
            {
                return false;
            }
            return true;
        }

        public bool WriteResultsAfterSimulationEnd(string filename, double maxLogTime)
        {
            if (instanceID < 0)
            {
                return false;
            }
            if (CppInterface.WriteResultsAfterSimulationEnd(instanceID, filename, maxLogTime) != 0)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Inits the Output so that it is prepared for use by ReadResults.
        /// </summary>
        /// <param name="maxNumOfStoredResults">Number of rows (same value as given for SetSimOptions)</param>
        /// <param name="maxNumOfOutputs">Number of columns</param>
        /// <param name="varMap">Filename to map file or map file content</param>
        /// <param name="isFilename">True when varMap is filename, false if varMap is content of map file</param>
        /// <param name="intOffset">Must be filled by calling function !!! (width of timer  + 1 for row 0)</param>
        /// <param name="infoArray">ERROR: NULL, otherwise pointer to array, holding simunit information stored in int32_t's: for each orig index 1 int32_t and for each in or out index 1 int32_t</param>
        /// <param name="infoArraySize">ERROR: 0, otherwise size of array (see infoArray)</param>
        /// <param name="realArray">ERROR: NULL, otherwise pointer to array, holding simunit results in double's</param>
        /// <param name="realArraySize">ERROR: 0, otherwise size of array (see realArray)</param>
        /// <param name="intArray">ERROR: NULL, otherwise pointer to array, holding simunit results in int32_t's</param>
        /// <param name="intArraySize">ERROR: 0, otherwise size of array (see intArray)</param>
        /// <returns></returns>
        public ReturnCode InitOutput(int maxNumOfStoredResults, int maxNumOfOutputs, string varMap, bool isFilename, out int intOffset, out IntPtr infoArray, out int infoArraySize,
            out IntPtr realArray, out int realArraySize, out IntPtr intArray, out int intArraySize)
        {
            // All outputs are zeroed before the id check, so an early ERROR leaves null pointers
            // and zero sizes rather than unassigned values.
            intOffset = 0;
            infoArray = IntPtr.Zero;
            infoArraySize = 0;
            realArray = IntPtr.Zero;
            realArraySize = 0;
            intArray = IntPtr.Zero;
            intArraySize = 0;
            if (instanceID < 0)
            {
                return ReturnCode.ERROR;
            }
            // The bool is passed as 1 or 0, and the native int result is cast to ReturnCode
            // unchanged.
            return (ReturnCode)CppInterface.InitOutput(instanceID, maxNumOfStoredResults, maxNumOfOutputs, varMap, isFilename ? 1 : 0, out intOffset, out infoArray, out infoArraySize,
                out realArray, out realArraySize, out intArray, out intArraySize);
        }

        /// <summary>
        /// Specify for which variables the results shall be written as debug output to the debug channel
        /// </summary>
        /// <param name="varsToWatch">Names of the variables separated by pipe '|'</param>
        /// <returns>ReturnCode</returns>
        public ReturnCode SetVarsToWatch(string varsToWatch)
        {
            // Unlike the bool methods, the native code is cast straight to ReturnCode, so whatever
            // code the native side returns reaches the caller.
            if (instanceID < 0)
            {
                return ReturnCode.ERROR;
            }
            return (ReturnCode)CppInterface.SetVarsToWatch(instanceID, varsToWatch);
        }

        public bool ReadResults(double tIn, double timeout, ref int numOfOutputs, out double tOut, out int eventOccurred)
        {
            // Outputs are set before the guard so a false return still gives tOut 0.0 and
            // eventOccurred 0.
            tOut = 0.0;
            eventOccurred = 0;
            if (instanceID < 0)
            {
                return false;
            }
            // Any nonzero native result, positive or negative, makes this return false.
            if (CppInterface.ReadResults(instanceID, tIn, timeout, ref numOfOutputs, out tOut, out eventOccurred) != 0)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Start, Stop and Pause differ only in the native call; each succeeds for a zero or
        /// positive native result.
        /// </summary>
        public bool StartSimulation()
        {
            if (instanceID < 0)
            {
                return false;
            }
            if (CppInterface.StartSimulation(instanceID) < 0)
            {
                return false;
            }
            return true;
        }

        public bool StopSimulation()
        {
            if (instanceID < 0)
            {
                return false;
            }
            if (CppInterface.StopSimulation(instanceID) < 0)
            {
                return false;
            }
            return true;
        }

        public bool PauseSimulation()
        {
            if (instanceID < 0)
            {
                return false;
            }
            if (CppInterface.PauseSimulation(instanceID) < 0)
            {
                return false;
            }
            return true;
        }

        public bool ChangeValues(ref double time, int[] realIds, double[] realValues, int[] intIds, int[] intValues)
        {
            if (instanceID < 0)
            {
                return false;
            }
            // One count per pair is taken from the id array and also governs its values array; a
            // null id array sends a count of 0.
            int realInputSize = realIds == null ? 0 : realIds.Length;
            int integerInputSize = intIds == null ? 0 : intIds.Length;
            if (CppInterface.ChangeValues(instanceID, ref time, realIds, realValues, realInputSize, intIds, intValues, integerInputSize) < 0)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// The three pot and flow pairs are passed through unchanged with the instrument id and
        /// interval; only a negative native result is reported as failure.
        /// </summary>
        public bool InitMeasuringInstrument(int instrumentId, int measuringType, double timeInterval, int pot1, int flow1, int pot2, int flow2, int pot3, int flow3)
        {
            if (instanceID < 0)
            {
                return false;
            }
            if (CppInterface.InitMeasuringInstrument(instanceID, instrumentId, measuringType, timeInterval, pot1, flow1, pot2, flow2, pot3, flow3) < 0)
            {
                return false;
            }
            return true;
        }

        public double GetMeasuringInstrumentValue(int instrumentId, out bool failed)
        {
            // Without an instance the result is -1.0 with failed true; otherwise failed is true
            // only for a negative native error code, and the value is passed through as is, so
            // callers should test failed rather than the value.
            double ret = -1.0;
            failed = true;
            if (instanceID < 0)
            {
                return ret;
            }
            int err;
            ret = CppInterface.GetMeasuringInstrumentValue(instanceID, instrumentId, out err);
            failed = err < 0;
            return ret;
        }

        public void Dispose()
        {
            // Only a positive id is released, and it is reset to -1 afterwards so a second Dispose
            // does nothing. The instance is deleted before its class, and the class only when
            // deleteClassWhenDisposed is set, which Workspace.CreateSimUnit does when it loaded a
            // model definition for this unit.
            if (instanceID > 0)
            {
                CppInterface.DeleteInstance(instanceID);
                if (deleteClassWhenDisposed)
                {
                    CppInterface.DeleteClass(workspaceId, classname);
                }
                instanceID = -1;
            }
        }

        /// <summary>
        /// Unlisted enum values fall back to the name CVODE_BDF, so every result parses back
        /// through ToIntegratorMethod.
        /// </summary>
        public static string ToString(IntegratorMethod method)
        {
            switch (method)
            {
                case IntegratorMethod.AUTO:
                    return "AUTO";
                case IntegratorMethod.FORWARD_EULER:
                    return "FORWARD_EULER";
                case IntegratorMethod.CVODE_BDF:
                    return "CVODE_BDF";
                case IntegratorMethod.RADAU5:
                    return "RADAU5";
                case IntegratorMethod.LSODE_BDF:
                    return "LSODE_BDF";
                case IntegratorMethod.LSODE_ADAMS:
                    return "LSODE_ADAMS";
                case IntegratorMethod.LSODA:
                    return "LSODA";
                case IntegratorMethod.DASPK:
                    return "DASPK";
                case IntegratorMethod.IDA:
                    return "IDA";
                case IntegratorMethod.DOPRI5:
                    return "DOPRI5";
                case IntegratorMethod.DOPRI853:
                    return "DOPRI853";
                case IntegratorMethod.CVODE_ADAMS:
                    return "CVODE_ADAMS";
                case IntegratorMethod.TRAP_INLINED:
                    return "TRAP_INLINED";
                case IntegratorMethod.EULER_INLINED:
                    return "EULER_INLINED";
                default:
                    return "CVODE_BDF";
            }
        }

        /// <summary>
        /// Matching is exact and case-sensitive, and null or unknown text falls to the default:
        /// "LSODA" gives LSODA, but "lsoda" gives CVODE_BDF.
        /// </summary>
        public static IntegratorMethod ToIntegratorMethod(string method)
        {
            switch (method)
            {
                case "AUTO":
                    return IntegratorMethod.AUTO;
                case "FORWARD_EULER":
                    return IntegratorMethod.FORWARD_EULER;
                case "CVODE_BDF":
                    return IntegratorMethod.CVODE_BDF;
                case "RADAU5":
                    return IntegratorMethod.RADAU5;
                case "LSODE_BDF":
                    return IntegratorMethod.LSODE_BDF;
                case "LSODE_ADAMS":
                    return IntegratorMethod.LSODE_ADAMS;
                case "LSODA":
                    return IntegratorMethod.LSODA;
                case "DASPK":
                    return IntegratorMethod.DASPK;
                case "IDA":
                    return IntegratorMethod.IDA;
                case "DOPRI5":
                    return IntegratorMethod.DOPRI5;
                case "DOPRI853":
                    return IntegratorMethod.DOPRI853;
                case "CVODE_ADAMS":
                    return IntegratorMethod.CVODE_ADAMS;
                case "TRAP_INLINED":
                    return IntegratorMethod.TRAP_INLINED;
                case "EULER_INLINED":
                    return IntegratorMethod.EULER_INLINED;
                default:
                    return IntegratorMethod.CVODE_BDF;
            }
        }
        #endregion
    }
}
