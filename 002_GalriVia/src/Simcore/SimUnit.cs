/*
 * Wraps one native simulation instance, addressed by an integer id, behind a managed object. Each
 * method passes that id and its arguments to a static CppInterface call, then turns the native
 * integer result into a bool, a ReturnCode or a raw int. The id is the only state these calls
 * share. A negative id makes each method return its failure value without calling native code, and
 * Dispose sets the id to -1 once the instance is released. Two static helpers map integrator
 * methods to and from their names.
 */
using System;


namespace Simcore
{
    public class SimUnit : IDisposable
    {
        private string classname;
        // test case counter
        public static int testCaseCounter = 0;

        private SimUnit() { }
        // Constructor to load class from C++ DLL at top level
        // ATTENTION: deleted with Dispose() !
        public SimUnit(int workspaceId, int instanceID, string classname, bool deleteClassWhenDisposed)
        {
            // Construction fails with a general exception when CppInterface.Valid is false, before
            // any field is assigned.
            if (!CppInterface.Valid) throw new System.Exception();
            // The ids are stored unchecked; a negative instanceID makes every later call return
            // its failure value without calling native code.
            this.workspaceId = workspaceId;
            this.instanceID = instanceID;
            this.classname = classname;
            this.deleteClassWhenDisposed = deleteClassWhenDisposed;
        }

        public string InternalErrorMessage { get { return internalErrorMessage; } }
        public string ErrorTildeText { get { return errorTildeText; } }
        //-----------------------------------------------------------
        // Initialization and basic functions 
        public bool SetSimOptions(IntegratorMethod method, double relTol, double absTol, double hmax, double outputInterval, double tEnd)
        {
            // Here any non-negative native result counts as success, while CreateVarMapFile,
            // WriteResultsAfterSimulationEnd and ReadResults accept only exactly 0.
            if (instanceID < 0) return false;
            return CppInterface.SetSimOptions(instanceID, method, relTol, absTol, hmax, outputInterval, tEnd) >= 0;
        }

        public bool SetSimStartTime(double tStart)
        {
            if (instanceID < 0) return false;
            // Only this method catches exceptions from its native call, and it turns any such
            // exception into false rather than passing it to the caller.
            try
            {
                return CppInterface.SetSimStartTime(instanceID, tStart) >= 0;
            }
            catch (Exception e)
            {
                return false;
            }
        }

        // before InitOutput()!
        public bool CreateVarMapFile(string filename)
        {
            if (instanceID < 0) return false;
            return CppInterface.CreateVarMapFile(instanceID, filename) == 0;
        }
        public bool WriteResultsAfterSimulationEnd(string filename, double maxLogTime)
        {
            if (instanceID < 0) return false;
            return CppInterface.WriteResultsAfterSimulationEnd(instanceID, filename, maxLogTime) == 0;
        }
        public ReturnCode InitOutput(int maxNumOfStoredResults, int maxNumOfOutputs, string varMap, bool isFilename,
            out int intOffset,
            out IntPtr infoArray, out int infoArraySize,
            out IntPtr realArray, out int realArraySize,
            out IntPtr intArray, out int intArraySize)
        {
            // The out parameters are cleared first because C# requires every out parameter to be
            // assigned, so they hold 0 and IntPtr.Zero when the guard below returns early.
            intOffset = 0;
            infoArray = IntPtr.Zero; infoArraySize = 0;
            realArray = IntPtr.Zero; realArraySize = 0;
            intArray = IntPtr.Zero; intArraySize = 0;

            if (instanceID < 0) return ReturnCode.ERROR;
            // The bool is sent as 1 or 0, and the native integer is cast straight to ReturnCode,
            // so a value with no matching member still comes back as that number. The returned
            // pointers are handed on as they are; this method neither copies nor frees what they
            // point to.
            return (ReturnCode)CppInterface.InitOutput(instanceID, maxNumOfStoredResults, maxNumOfOutputs, varMap, isFilename ? 1 : 0, out intOffset,
                out infoArray, out infoArraySize,
                out realArray, out realArraySize,
                out intArray, out intArraySize);
        }

        public ReturnCode SetVarsToWatch(string varsToWatch)
        {
            if (instanceID < 0) return ReturnCode.ERROR;
            return (ReturnCode)CppInterface.SetVarsToWatch(instanceID, varsToWatch);
        }

        public bool ReadResults(double tIn, double timeout, ref int numOfOutputs,
            out double tOut, out int eventOccurred)
        {
            // tOut and eventOccurred are zeroed first so they stay 0 on early return; numOfOutputs
            // is passed by reference, so the native call can overwrite the caller's count.
            tOut = 0; eventOccurred = 0;
            if (instanceID < 0) return false;
            return CppInterface.ReadResults(instanceID, tIn, timeout, ref numOfOutputs, out tOut, out eventOccurred) == 0;
        }

        bool deleteClassWhenDisposed; // true for top level classes, false for lower level ones
        private string internalErrorMessage;

        public bool StartSimulation()
        {
            if (instanceID < 0) return false;
            // Start, stop and pause all treat any non-negative native result as success and a
            // negative one as failure.
            if (CppInterface.StartSimulation(instanceID) < 0) return false;
            return true;
        }

        public bool StopSimulation()
        {
            if (instanceID < 0) return false;
            if (CppInterface.StopSimulation(instanceID) < 0) return false;
            return true;
        }

        public bool PauseSimulation()
        {
            if (instanceID < 0) return false;
            if (CppInterface.PauseSimulation(instanceID) < 0) return false;
            return true;
        }



        // change the variable values during the simulation.
        public bool ChangeValues(ref double time, int[] realIds, double[] realValues, int[] intIds, int[] intValues)
        {
            if (instanceID < 0) return false;
            // Sizes come only from the id arrays, and a null id array gives size 0. For example,
            // realIds {3, 7} with intIds null sends realSize 2 and intSize 0. Each value array
            // should therefore pair element by element with its id array. time is passed by
            // reference, so the native call can change the caller's value.
            int realSize = realIds != null ? realIds.Length : 0;
            int intSize = intIds != null ? intIds.Length : 0;
            if (CppInterface.ChangeValues(instanceID, ref time, realIds, realValues, realSize, intIds, intValues, intSize) < 0) return false;
            return true;
        }

        // -----------------------------
        // Measuring instruments (no plots)
        // -----------------------------
        public bool InitMeasuringInstrument(int instrumentId, int measuringType, double timeInterval, int pot1, int flow1, int pot2, int flow2, int pot3, int flow3)
        {
            if (instanceID < 0) return false;
            if (CppInterface.InitMeasuringInstrument(instanceID, instrumentId, measuringType, timeInterval, pot1, flow1, pot2, flow2, pot3, flow3) < 0) return false;
            return true;
        }
        public double GetMeasuringInstrumentValue(int instrumentId, out bool ok)
        {
            // A return of -1 with ok false marks a call made without a live instance. ok is true
            // only when the native code is exactly 0, and the value is returned either way, so
            // callers should test ok rather than the value.
            double value = -1;
            ok = false;
            if (instanceID < 0) return value;
            int rc;
            value = CppInterface.GetMeasuringInstrumentValue(instanceID, instrumentId, out rc);
            ok = rc == 0;
            return value;
        }

        // -----------------------------
        // Plots and oscilloscopes
        // -----------------------------
        public int InitPlotter(int variableId, int plotterId, int maxNumOfPoints, double widthCanvas, double heightCanvas,
            double scaleFactor, int viewportType, double x1_viewport, double x2_viewport, int autoscaleHeight,
            double y1_viewport, double y2_viewport, double eps, double y_scale, double y_offset, double epsCanvas, double minDeltaCanvas)
        {
            // -2 is the code every plotter method uses for a missing instance; any other result
            // comes straight from the native call.
            if (instanceID < 0) return -2;
            int rc = CppInterface.InitPlotter(instanceID, variableId, plotterId, maxNumOfPoints, widthCanvas, heightCanvas, scaleFactor,
                viewportType, x1_viewport, x2_viewport, autoscaleHeight, y1_viewport, y2_viewport, eps, y_scale, y_offset, epsCanvas, minDeltaCanvas);
            return rc;
        }
        public int SetPlotterOrOscilloscopeViewport(int plotterId, double widthCanvas, double heightCanvas, double scaleFactor,
            double x1, double y1, double x2, double y2, int viewportType, bool autoscaleHeight,
            int trigger_type, double trigger_level, double x_max, double y_amp, double x_offset, double y_offset)
        {
            if (instanceID < 0) return -2;

            // viewportType 3 takes the oscilloscope path, which uses the trigger, x_max, y_amp and
            // offset arguments and ignores x1, y1, x2, y2 and autoscaleHeight. Every other type
            // sets a plotter viewport and ignores those oscilloscope arguments. For example,
            // viewportType 1 with autoscaleHeight true sends 1 as the autoscale flag.
            int rc = 0;
            // oscilloscope
            if (viewportType == 3)
            {
                rc = CppInterface.SetOscilloscopeOptions(instanceID, plotterId, widthCanvas, heightCanvas, scaleFactor,
                    trigger_type, trigger_level, x_max, y_amp, x_offset, y_offset);
            }
            else
            {
                rc = CppInterface.SetPlotterViewport(instanceID, plotterId, widthCanvas, heightCanvas, scaleFactor,
                    x1, y1, x2, y2, viewportType, autoscaleHeight ? 1 : 0);
            }
            return rc;
        }

        public int SetPlotterScaleFactor(int[] plotterIds, double scaleFactor)
        {
            if (instanceID < 0) return -2;
            // The count sent to native code is the array length, so it always equals the number of
            // ids passed.
            int numOfPlotters = plotterIds.Length;

            int rc = CppInterface.SetPlotterScaleFactor(instanceID, numOfPlotters, plotterIds, scaleFactor);
            return rc;
        }

        public int GetPlotterPoints(int[] plotterIds, out int numOfPlotters,
            out int pointsArraySize, out IntPtr pointsArrayPtr, out IntPtr boxesArrayPtr)
        {
            numOfPlotters = pointsArraySize = 0;
            pointsArrayPtr = IntPtr.Zero;
            boxesArrayPtr = IntPtr.Zero;
            if (instanceID < 0) return -2;
            // -3 sets a null id array apart from a missing instance, which returns -2.
            if (plotterIds == null) return -3;

            // numOfPlotters starts as the array length and is passed by reference, so after the
            // call it holds whatever count the native side writes back. pointsArraySize and both
            // pointers are filled by the native call and handed back as they are.
            numOfPlotters = plotterIds.Length;

            int rc = CppInterface.GetPlotterPoints(instanceID,
            ref numOfPlotters, plotterIds, out pointsArraySize, out pointsArrayPtr, out boxesArrayPtr);

            return rc;
        }

        public int GetClosestPoint(int plotterId, double x_canvas, out double y_canvas, out double x, out double y)
        {
            // All three outputs stay 0 when the instance is missing; otherwise the native call
            // fills the canvas y and the data x and y for the given canvas x.
            y_canvas = 0; x = 0; y = 0;
            if (instanceID < 0) return -2;

            int rc = CppInterface.GetClosestPoint(instanceID, plotterId, x_canvas, out y_canvas, out x, out y);
            return rc;
        }

        public void CheckPlottersForSimplifications()
        {
            // There is no return value, so a call without an instance does nothing and says
            // nothing.
            if (instanceID < 0) return;
            CppInterface.CheckPlottersForSimplifications(instanceID);
        }


        // --- IDisposable Support ---
        public void Dispose()
        {
            // When the id is positive, Dispose deletes the instance and then sets the id to -1. A
            // repeated Dispose then skips the deletion, and every other method returns its failure
            // value.
            if (instanceID > 0)
            {
                CppInterface.DeleteInstance(instanceID);
                // The class is deleted after its instance, and only for objects built with
                // deleteClassWhenDisposed true.
                if (deleteClassWhenDisposed) CppInterface.DeleteClass(workspaceId, classname);
                instanceID = -1; // Indicate that instance has been deleted
            }
        }


        // ============================================================================

        private int workspaceId = -1; // for dispose purposes
        private int instanceID = -1;
        private string errorTildeText = "";

        public static string ToString(IntegratorMethod method)
        {
            // Each of the 14 named members maps to its own name. Any other value falls back to
            // "CVODE_BDF", the same default ToIntegratorMethod uses, so the two helpers round-trip
            // for these 14 names.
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
        public static IntegratorMethod ToIntegratorMethod(string method)
        {
            // Matching is exact and case-sensitive. Any other string, including null, gives
            // IntegratorMethod.CVODE_BDF, so "cvode_bdf" or a misspelled name quietly selects that
            // default instead of failing.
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
    }
}
