/*
 * Wraps one item on an OPC DA server and lets callers read and write it as strings. The first
 * instance for a given server URL, item name and sync/async mode builds the session, the
 * subscription and the item, and registers itself in static tables. Later instances with the same
 * key reuse those objects and raise a use counter, and the Dispose that brings the counter to zero
 * tears the connection down. Reads and writes are either active (done on the calling thread, with
 * quality polling and retries) or passive (a background worker repeats them and caches results
 * under locks). Errors and log lines go to events, or are buffered until a handler is attached,
 * and an optional timer keeps a time-sorted history of distinct values.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Timers;
using System.Threading;
using System.ComponentModel;

using System.Collections;
using System.IO;


using Softing.OPCToolbox;


using Softing.OPCToolbox.Client;


/// <summary>
/// Holds one connection per key through the static tables below; the finalizer only marks the
/// instance disposed, so teardown of the shared connection happens only through Dispose().
/// </summary>
public class cOPCDAReadWrite:IDisposable
{
    //############### DEFINITON #############################################
    #region DEFINITON
    public string AccessError;
    /// <summary>
    /// Stays -1 until Connect returns; Initialisation treats only 0 as a successful connection.
    /// </summary>
    private int connectResult = -1;
    /// <summary>
    /// Upper bound on polling passes in ReadValueAsItem and SetValueActive; SetValueActive tests
    /// with &lt;=, so it can make maxRetryCount + 1 passes.
    /// </summary>
    private int maxRetryCount = 20;
    /// <summary>
    /// SetValueActive sends a write only on every this-many-th pass; with 10 and maxRetryCount 20,
    /// passes 1, 11 and 21 send writes and the others only poll.
    /// </summary>
    private int maxSetValueReTrys = 10;
    /// <summary>
    /// Milliseconds slept after a failed poll, and only when DoAccessError is true.
    /// </summary>
    private int dxRetryDelay = 1;
    /// <summary>
    /// Used when the timer is first created; the ReadPufferInterval setter also pushes a new value
    /// into a timer that already exists.
    /// </summary>
    private uint readPufferInterval = 1000;   //Interval zum holen der Werte
    /// <summary>
    /// Read only inside Connect, which runs during construction, so setting UpdateRate afterwards
    /// does not change the subscription that was already built.
    /// </summary>
    private uint updateRate = 1;
    /// <summary>
    /// Timeout passed to subscriptionObj.Read in GetValueAsync.
    /// </summary>
    private uint readTimeout = 10;
    /// <summary>
    /// When true and no handler is attached, ERROR and WriteLog keep messages in lists instead of
    /// dropping them, and flush them to the next handler.
    /// </summary>
    private bool m_loggingError = false; //ASYNC
    private bool m_loggingWarning = false; //ASYNC
    private bool m_loggingEvent = false; //ASYNC
    /// <summary>
    /// Master switch for WriteLog: when false nothing is written to the file and WriteLog returns
    /// immediately.
    /// </summary>
    private bool m_loggingActions = false; //ASYNC

    private bool readPufferActive = false;
    private bool isConnected = false;
    /// <summary>
    /// Set by Dispose(true) before it cancels workers; the worker completion handlers check it and
    /// call Dispose(true) again once no worker is left.
    /// </summary>
    private bool disposeRequested = false;
    private bool disposed = false;

    /// <summary>
    /// Capacity of the distinct-value history in ReadValueAsItem; 0 disables it, and only the
    /// private GetValue(int) sets it.
    /// </summary>
    private int readingPufferSize;
    /// <summary>
    /// Counts started background workers; each Start method adds one, each completion handler
    /// subtracts one.
    /// </summary>
    private int runningWorkers;

    /// <summary>
    /// The latest value requested through passive SetValue; the writer worker reads it under
    /// lockSetValue and keeps writing it.
    /// </summary>
    private string desiredValue = null;
    /// <summary>
    /// Relative path, so the log file is resolved against the process working directory.
    /// </summary>
    private string logFilePath = "opcrw.log";


    /// <summary>
    /// When true, failed polls in reads and writes sleep dxRetryDelay ms; when false the retry
    /// loops poll without that pause.
    /// </summary>
    public bool DoAccessError { get; set; }

    public bool LogAllMessages { get; set; }

    /// <summary>
    /// NOTHING means values are converted by the item's native type name; any other member's name
    /// is passed to GetTypedObject instead.
    /// </summary>
    public DataType ValueDataType { get; set; }

    private string urlServer;
    private string itemName;
    private bool asynchronous = false;

    /// <summary>
    /// Guards itemPassive, the itemActual copy, m_listReadingPuffer and readPuffer, which are
    /// touched by the caller, the reader worker and the timer thread.
    /// </summary>
    private Object lockGetValue; //eindeutige ID für Lock
    /// <summary>
    /// Guards only desiredValue between SetValue and the writer worker.
    /// </summary>
    private Object lockSetValue; //eindeutige ID für Lock
    private System.Timers.Timer timerReadPuffer;

    /// <summary>
    /// Most recent distinct read values, oldest first, capped at readingPufferSize.
    /// </summary>
    private List<string> m_listReadingPuffer;
    /// <summary>
    /// Log lines waiting for an EventWriteLog handler; filled only while m_loggingError is true.
    /// </summary>
    private List<string> loggingInfos;
    /// <summary>
    /// Errors waiting for an EventError handler; filled only while m_loggingError is true.
    /// </summary>
    private List<EventArgsError> loggingErrors;
    /// <summary>
    /// History filled by timerReadPuffer_Elapsed, sorted by TimeStamp and capped at 1000 entries.
    /// </summary>
    private List<OpcItem> readPuffer;

    /// <summary>
    /// Static map from connection key to the instance that created the connection; every instance
    /// in the process shares it, and later instances copy their toolbox objects from the entry.
    /// </summary>
    private static Hashtable existingOPCClient;

    /// <summary>
    /// Static map from connection key to how many live instances use that connection; Dispose
    /// removes the connection when it reaches zero.
    /// </summary>
    private static Hashtable useCounter;


    private DaSession clientObj;
    private DaSubscription subscriptionObj;
    private DaItem[] daItem;
    private ExecutionOptions execOptions;

    /// <summary>
    /// The item objects below are reused and overwritten in place by CopyItem, so a caller that
    /// keeps a returned reference sees it change on the next read or callback.
    /// </summary>
    private OpcItem itemActual;
    private OpcItem itemWritten;
    private OpcItem itemValueChanged;
    private OpcItem itemDataChanged;
    private OpcItem itemPassive;

    public event EventHandler<EventArgsError> EventError;
    public event EventHandler<EventArgsWriteLog> EventWriteLog;
    public event EventHandler<EventArgsReadCompleted> EventReadCompleted;   //GetValueAsync
    /// <summary>
    /// Raised from the write callback but carries the read-completed argument type.
    /// </summary>
    public event EventHandler<EventArgsReadCompleted> EventWriteCompleted;    //SetValueAsync
    public event EventHandler<EventArgsDataChanged> EventDataChanged;
    public event EventHandler<EventArgsValueChanged> EventValueChanged;

    private BackgroundWorker m_bkWorkerGet;
    private BackgroundWorker m_bkWorkerSet;
    /// <summary>
    /// Set while the reader worker runs, so ReadValueAsItem can tell whether it runs on that worker
    /// and only then stops its retry loop on cancellation.
    /// </summary>
    private Thread readWorkerThread;
    #endregion

    //############### PROPERTIES ###########################
    #region PROPERTIES
    public int ReadDelay { get; set; }

    public int WriteDelay { get; set; }

    public bool RetryReadingIfFailed { get; set; }

    public bool RetryWritingIfFailed { get; set; }



    /// <summary>
    /// Returns the internal array itself, shared with every instance on the same key.
    /// </summary>
    public Softing.OPCToolbox.Client.DaItem[] ArrayDaItem
    {
        get { return daItem; }
    }

    /// <summary>
    /// Null until the first instance has been constructed.
    /// </summary>
    static public Hashtable ConnectionList
    {
        get { return existingOPCClient; }
    }

    public int MaxRetryCount
    {
        get { return maxRetryCount; }
        set { maxRetryCount = value; }
    }

    public uint UpdateRate
    {
        get { return updateRate; }
        set { updateRate = value; }
    }

    public uint ReadTimeout
    {
        get { return readTimeout; }
        set { readTimeout = value; }
    }

    /// <summary>
    /// Returns a snapshot taken under lockGetValue, or null before the timer has stored any item.
    /// </summary>
    public OpcItem[] ReadPuffer
    {
        get
        {
            lock (lockGetValue)
            {
                if (readPuffer != null)
                    return readPuffer.ToArray();     
                else
                    return null;
            }
        }
    }

    /// <summary>
    /// Checked first by ReadValueAsItem and GetValueAsync; setting it false blocks those reads
    /// without disconnecting anything.
    /// </summary>
    public bool IsConnected
    {
        set { isConnected = value; }
        get { return isConnected; }
    }

    /// <summary>
    /// Milliseconds between history reads; takes effect on the running timer immediately.
    /// </summary>
    public uint ReadPufferInterval
    {
        get { return readPufferInterval; }
        set
        {
            readPufferInterval = value;
            if (timerReadPuffer != null)
                timerReadPuffer.Interval = readPufferInterval;
        }
    }

    /// <summary>
    /// The timer is created on the first true and only stopped on false, so setting true again
    /// restarts the same timer; its Elapsed handler runs on a thread-pool thread.
    /// </summary>
    public bool ReadPufferActive
    {
        get { return readPufferActive; }
        set
        {
            readPufferActive = value;
            if (value)
            {
                if (timerReadPuffer == null)
                {
                    timerReadPuffer = new System.Timers.Timer(readPufferInterval);
                    timerReadPuffer.Elapsed += new ElapsedEventHandler(timerReadPuffer_Elapsed);
                }
                timerReadPuffer.Start();
            }
            else if (timerReadPuffer != null)
                timerReadPuffer.Stop();
        }
    }

    public string LogFilePath
    {
        get { return logFilePath; }
        set { logFilePath = value; }
    }

    public bool LoggingActions
    {
        set { m_loggingActions = value; }
        get { return m_loggingActions; }
    }




    /// <summary>
    /// Exposed so a second instance with the same key can copy the first instance's session,
    /// subscription, items and options in Initialisation.
    /// </summary>
    public Softing.OPCToolbox.Client.DaSession ClientObj { get { return clientObj; } }
    public Softing.OPCToolbox.Client.DaSubscription SubscriptionObj { get { return subscriptionObj; } }
    public Softing.OPCToolbox.Client.DaItem[] ArrayDaItemO { get { return daItem; } }
    public Softing.OPCToolbox.Client.ExecutionOptions ExecutionOptions { get { return execOptions; } }


    #endregion


    //############### CONSTRUCTOR ###########################
    #region CONSTRUCTOR
    private NumberFormatInfo numberFormat = new CultureInfo("en-US", false).NumberFormat;


    /// <summary>
    /// Connects deep and active in asynchronous mode, without buffering messages.
    /// </summary>
    public cOPCDAReadWrite(String urlServer, String itemName)
    {
        Initialisation(urlServer, itemName, true, true, true);
    }


    public cOPCDAReadWrite(String urlServer, String itemName, bool asynchronous)
    {
        Initialisation(urlServer, itemName, true, true, asynchronous);
    }

    /// <summary>
    /// The buffering flag also turns on file logging, and both are set before Initialisation so the
    /// connect messages are already captured.
    /// </summary>
    public cOPCDAReadWrite(String urlServer, String itemName, bool deepConnection, bool activeConnection, bool asynchronous, bool pufferingOfLogMsgAndErrors)
    {
        m_loggingError = pufferingOfLogMsgAndErrors;
        m_loggingActions = pufferingOfLogMsgAndErrors;
        Initialisation(urlServer, itemName, deepConnection, activeConnection, asynchronous);
    }



    /// <summary>
    /// Sets defaults, builds the key, then either attaches to the registered connection for that
    /// key or opens a new one and registers this instance as its owner. Any exception is reported
    /// through ERROR, leaving the instance unconnected.
    /// </summary>
    private void Initialisation(String urlServer, String itemName, bool deepConnection, bool activeConnection, bool asynchronous)
    {
        try
        {
            //############### DEFAULT VALUE #############################################
            #region DEFAULT VALUE
            DoAccessError = true;
            ValueDataType = DataType.NOTHING;
            ReadDelay = 25;
            WriteDelay = 25;
            RetryReadingIfFailed = true;
            RetryWritingIfFailed = true;
            this.urlServer = NormalizeUrl(urlServer, true);
            this.itemName = itemName;
            this.asynchronous = asynchronous;
            #endregion

            //############### DEFAULT VALUE #############################################
            lockGetValue = new Object(); //eindeutige ID für lock
            lockSetValue = new Object(); //eindeutige ID für lock

            string key = CreateKey(this.urlServer, this.itemName, asynchronous);

            // The static tables are created by the first instance constructed in the process.
            if (useCounter == null)
            {
                useCounter = new Hashtable();
            }

            if (existingOPCClient == null)
            {
                existingOPCClient = new Hashtable();

                // The toolbox core is initialised only once, together with the creation of the
                // connection table; a failure is only logged and construction continues.
                if (ResultCode.FAILED(Application.Instance.Initialize()))
                    WriteLog("Failed core-initialisation of OPC: " + key);

            }

            // Reusing copies references only; the toolbox callbacks stay bound to the creating
            // instance's handlers, so they raise that instance's events.
            if (existingOPCClient.ContainsKey(key))
            {
                cOPCDAReadWrite opcClientExisting = (cOPCDAReadWrite)existingOPCClient[key];

                clientObj = opcClientExisting.ClientObj;
                subscriptionObj = opcClientExisting.SubscriptionObj;
                daItem = opcClientExisting.ArrayDaItemO;
                execOptions = opcClientExisting.ExecutionOptions;

                // Copies the owner's state at this moment; later changes on the owner are not
                // mirrored.
                IsConnected = opcClientExisting.IsConnected;

                // The counter is raised only if the key is present; the owner entered it with 1
                // when it connected.
                if (useCounter.ContainsKey(key))
                {
                    int counter = (int)useCounter[key];
                    useCounter[key] = ++counter;
                }

                WriteLog("Using existing connection: " + key);
            }
            else
            {
                // Only the 0 result from Connect counts as success; anything else leaves the
                // instance unconnected and unregistered.
                connectResult = Connect(this.urlServer, this.itemName, deepConnection, activeConnection, asynchronous);
                if (connectResult == 0)
                {
                    IsConnected = true;
                    // Registers only if no entry exists for the key, and starts its use count at
                    // 1.
                    if (existingOPCClient != null && !existingOPCClient.ContainsKey(key))
                    {
                        existingOPCClient.Add(key, this);
                        useCounter.Add(key, 1);
                        WriteLog("Created new connection: " + key);
                    }
                }
                else
                {
                    IsConnected = false;
                    ERROR("Failed creating connection: " + key, "cOPCDAReadWrite");
                }
            }
        }
        catch (Exception ex)
        {
            ERROR(ex, "Initialisation");
        }
    }


    /// <summary>
    /// Builds options, session, subscription and a single item, hooks item events, connects the
    /// subscription and then the session, and on success hooks subscription events and connects
    /// each item. Returns the session's connect result, or -1 if an exception occurs first.
    /// </summary>
    private int Connect(string urlServer, string itemName, bool deepConnection, bool activeConnection, bool asynchronous)
    {
        int hr = -1;
        try
        {
            //Client
            execOptions = new ExecutionOptions();

            // The mode chosen here also decides in Connect whether ReadCompleted and
            // WriteCompleted handlers are attached.
            execOptions.ExecutionType = asynchronous ? EnumExecutionType.ASYNCHRONOUS : EnumExecutionType.SYNCHRONOUS;


            execOptions.ExecutionContext = 0;	//executionContext - correlation information

            clientObj = new DaSession(urlServer);
            // The subscription is created on the session with the current UpdateRate.
            subscriptionObj = new DaSubscription(UpdateRate, clientObj);

            // Exactly one item; all read, write and copy methods work on daItem[0].
            daItem = new Softing.OPCToolbox.Client.DaItem[1];
            daItem[0] = new Softing.OPCToolbox.Client.DaItem(itemName, subscriptionObj);

            daItem[0].ValueChanged += new ValueChangedEventHandler(DaItem_ValueChanged);
            daItem[0].ValueQTChanged += new EventHandler(DaItem_ValueQTChanged);

            // The subscription's result is overwritten by the session's, so only the session
            // connect decides success.
            hr = subscriptionObj.Connect(deepConnection, activeConnection, execOptions);
            hr = clientObj.Connect(deepConnection, activeConnection, execOptions);

            if (hr != (int)EnumResultCode.S_OK)
                WriteLog("Failed create connection for: " + CreateKey(urlServer, itemName, asynchronous));
            else
            {
                // DataChanged is hooked only after a successful connect; the completion callbacks
                // only in asynchronous mode, since only then are results delivered that way.
                subscriptionObj.DataChanged += new DataChangedEventHandler(m_daSubscription_DataChanged);
                if (asynchronous)
                {
                    subscriptionObj.ReadCompleted += new SubscriptionReadEventHandler(m_daSubscription_ReadCompleted);
                    subscriptionObj.WriteCompleted += new SubscriptionWriteEventHandler(m_daSubscription_WriteCompleted);
                }
                // Each item in the subscription is connected with the same flags; exceptions here
                // are ignored and do not change hr.
                try { foreach (DaItem i in subscriptionObj.ItemList) { i.Connect(deepConnection, activeConnection, execOptions); } }
                catch { }

            }
        }
        catch (Exception ex)
        {
            ERROR(ex, "Connect");
        }

        return hr;
    }

    #endregion

    private void DaItem_ValueQTChanged(object sender, EventArgs e)
    {
    }

    /// <summary>
    /// Runs only when someone handles EventValueChanged: snapshots the item into itemValueChanged,
    /// adds the callback's value text and quality, and raises the event with that shared object.
    /// </summary>
    private void DaItem_ValueChanged(DaItem aDaItem, ValueQT aValue)
    {
        try
        {
            if (EventValueChanged != null)
            {
                CopyItem(aDaItem, ref itemValueChanged);

                // Add special
                if (aValue != null && aValue.Data != null && itemValueChanged != null)
                {
                    itemValueChanged.CallbackValue = aValue.Data.ToString();
                    itemValueChanged.CallbackQuality = aValue.Quality;
                }
                EventValueChanged(this, new EventArgsValueChanged(itemValueChanged));
            }
        }
        catch (Exception ex)
        {
            ERROR(ex, "ValueChanged");
        }
    }

    /// <summary>
    /// Only the first changed item is copied; if the array is empty or null, the previous
    /// itemDataChanged (possibly null) is passed on unchanged.
    /// </summary>
    private void m_daSubscription_DataChanged(Softing.OPCToolbox.Client.DaSubscription aDaSubscription, Softing.OPCToolbox.Client.DaItem[] items, Softing.OPCToolbox.ValueQT[] values, int[] results)
    {
        try
        {

            if (EventDataChanged != null)
            {
                if (items != null && items.Length > 0)
                {
                    CopyItem(items[0], ref itemDataChanged);
                }

                EventDataChanged(this, new EventArgsDataChanged(itemDataChanged));
            }
        }
        catch (Exception ex)
        {
            ERROR(ex, "m_daSubscription_DataChanged");
        }
    }

    /// <summary>
    /// Copies the first written item into itemWritten and adds the callback's quality and value
    /// text; with no items the event still fires with the previous itemWritten.
    /// </summary>
    private void m_daSubscription_WriteCompleted(Softing.OPCToolbox.Client.DaSubscription aDaSubscription, uint executionContext, Softing.OPCToolbox.Client.DaItem[] items, Softing.OPCToolbox.ValueQT[] values, int[] errors, int result)
    {
        try
        {
            if (EventWriteCompleted != null)
            {
                if (items != null && items.Length > 0 && items[0] != null)
                {
                    CopyItem(items[0], ref itemWritten);

                    if (values != null && values.Length > 0 && values[0] != null && itemWritten != null)
                    {
                        itemWritten.CallbackQuality = values[0].Quality;
                        itemWritten.CallbackValue = (values[0].Data != null ? values[0].Data.ToString() : null);
                    }
                }

                EventWriteCompleted(this, new EventArgsReadCompleted(itemWritten));
            }
        }
        catch (Exception ex)
        {
            ERROR(ex, "m_daSubscription_WriteCompleted");
        }
    }

    /// <summary>
    /// Snapshots daItem[0] rather than items[0], adds the callback's quality and value, and
    /// refreshes itemPassive when the item's own cached quality is GOOD. EventReadCompleted fires
    /// whether or not the read succeeded.
    /// </summary>
    private void m_daSubscription_ReadCompleted(Softing.OPCToolbox.Client.DaSubscription aDaSubscription, uint executionContext, Softing.OPCToolbox.Client.DaItem[] items, Softing.OPCToolbox.ValueQT[] values, int[] errors, int result)
    {
        try
        {
            if (items != null && items.Length > 0 && items[0] != null)
            {
                CopyItem(daItem[0], ref itemActual);

                if (values != null && values.Length > 0 && values[0] != null && itemActual != null)
                {
                    itemActual.CallbackQuality = values[0].Quality;
                    itemActual.CallbackValue = (values[0].Data != null ? values[0].Data.ToString() : null);
                }
            }

            // Success is judged by the item's cached ValueQT quality copied above, not by
            // CallbackQuality from the callback.
            if (itemActual != null && itemActual.Quality == EnumQuality.GOOD)
            {
                WriteLog("GetValueAsyncCallback: Successful read value!");
                {
                    lock (lockGetValue)
                        CopyItem(daItem[0], ref itemPassive);
                }

            }
            else
                ERROR("Failed reading value: " + itemName, "GetValueAsyncCallback");


            if (EventReadCompleted != null)
                EventReadCompleted(this, new EventArgsReadCompleted(itemActual));
        }
        catch (Exception ex)
        {
            ERROR(ex, "m_daSubscription_ReadCompleted");
        }
    }

    /// <summary>
    /// Converts a string into the CLR type named by an OPC type code or a .NET type name, parsing
    /// numbers with en-US rules after turning commas into dots. Example: "3,5" with "R8" becomes
    /// the double 3.5, while "3,5" with "I4" becomes "3.5", fails to parse, is reported through
    /// ERROR and yields null. Null input or a parse failure returns null; unknown type names return
    /// the string unchanged.
    /// </summary>
    private object GetTypedObject(string value, string nativeDatatypeName)
    {
        try
        {
            if (value != null)
            {
                switch (nativeDatatypeName)
                {
                    case "I1":
                    case "SByte":
                        return SByte.Parse(value.Replace(',', '.'), numberFormat);
                    case "I2":
                    case "Int16":
                        return Int16.Parse(value.Replace(',', '.'), numberFormat);
                    case "I4":
                    case "Int32":
                        return Int32.Parse(value.Replace(',', '.'), numberFormat);
                    case "I8":
                    case "Int64":
                        return Int64.Parse(value.Replace(',', '.'), numberFormat);
                    case "UI1":
                    case "Byte":
                        return Byte.Parse(value.Replace(',', '.'), numberFormat);
                    case "UI2":
                    case "UInt16":
                        return UInt16.Parse(value.Replace(',', '.'), numberFormat);
                    case "UI4":
                    case "UInt32":
                        return UInt32.Parse(value.Replace(',', '.'), numberFormat);
                    case "UI8":
                    case "UInt64":
                        return UInt64.Parse(value.Replace(',', '.'), numberFormat);
                    case "R4":
                    case "Single":
                        return Single.Parse(value.Replace(',', '.'), numberFormat);
                    case "R8":
                    case "CY":
                    case "Double":
                        return Double.Parse(value.Replace(',', '.'), numberFormat);
                    case "BSTR":
                    case "String":
                        return value;
                    case "BOOL":
                    case "Bool":
                    case "Boolean":
                        // Boolean.Parse accepts only "True" or "False" in any letter case, so "1"
                        // or "0" fail and give null.
                        return Boolean.Parse(value);
                    case "DATE":
                    case "DateTime":
                        return DateTime.Parse(value, numberFormat);
                    case "DECIMAL":
                    case "Decimal":
                        return Decimal.Parse(value.Replace(',', '.'), numberFormat);
                    default:
                        return value;
                }
            }
        }
        catch (Exception ex)
        {
            ERROR(ex, "GetTypedObject");
        }

        return null;
    }



    public static string NormalizeUrl(string url, bool plusUrlStart)
    {
        string result = url;
        if (!string.IsNullOrEmpty(url))
        {
            result = System.Text.RegularExpressions.Regex.Replace(url, @"\/\{.+\}", "");
            if (plusUrlStart)
            {
                if (!System.Text.RegularExpressions.Regex.IsMatch(result, @"opcda:\/\/\/"))
                    result = "opcda:///" + result;
            }
            else result = System.Text.RegularExpressions.Regex.Replace(result, @"opcda:\/\/\/", "");
        }
        return result;
    }


    /// <summary>
    /// Returns the first item's native CLR type, or null when there is no item or the lookup
    /// throws.
    /// </summary>
    public System.Type GetValueType()
    {
        System.Type retVal = null;
        try
        {
            if (daItem != null && daItem.Length > 0)
                retVal = daItem[0].NativeDatatype;
        }
        catch (Exception ex)
        {
            ERROR(ex, "GetValueType");
        }
        return retVal;
    }



    /// <summary>
    /// Overwrites targetItem in place, creating it only when null, so every holder of that
    /// reference sees the new data. A null source leaves a cleared item; any exception is swallowed
    /// and may leave the target partly filled, for example with TimeStamp and Quality set but Value
    /// still null.
    /// </summary>
    public static void CopyItem(Softing.OPCToolbox.Client.DaItem sourceItem, ref OpcItem targetItem)
    {
        try
        {
            if (targetItem == null)
                targetItem = new OpcItem();
            else
                targetItem.Clear();

            if (sourceItem == null)
                return;

            targetItem.Id = sourceItem.Id;
            targetItem.DataType = sourceItem.NativeDatatype;
            targetItem.CallbackValue = null;
            targetItem.CallbackQuality = EnumQuality.QUALITY_NOT_SET;

            if (sourceItem.ValueQT != null)
            {
                targetItem.TimeStamp = sourceItem.ValueQT.TimeStamp;
                targetItem.Quality = sourceItem.ValueQT.Quality;
                // Throws when Data is null while ValueQT exists; the catch below then ends the
                // copy.
                targetItem.Value = sourceItem.ValueQT.Data.ToString();
            }
            else
            {
                targetItem.TimeStamp = DateTime.Now;
                targetItem.Quality = EnumQuality.QUALITY_NOT_SET;
                targetItem.Value = null;
            }
        }
        catch { }

    }


    /// <summary>
    /// Same mapping as the ref overload but always into a new object; a null source gives null.
    /// </summary>
    public static OpcItem CopyItem(Softing.OPCToolbox.Client.DaItem sourceItem)
    {
        if (sourceItem == null)
            return null;

        OpcItem ret = new OpcItem();
        try
        {
            ret.Id = sourceItem.Id;
            ret.DataType = sourceItem.NativeDatatype;
            ret.CallbackValue = null;
            ret.CallbackQuality = EnumQuality.QUALITY_NOT_SET;

            if (sourceItem.ValueQT != null)
            {
                ret.TimeStamp = sourceItem.ValueQT.TimeStamp;
                ret.Quality = sourceItem.ValueQT.Quality;
                ret.Value = sourceItem.ValueQT.Data.ToString();
            }
            else
            {
                ret.TimeStamp = DateTime.Now;
                ret.Quality = EnumQuality.QUALITY_NOT_SET;
                ret.Value = null;
            }
        }
        catch { }
        return ret;
    }


    /// <summary>
    /// Joins URL, item name and "AC" or "SC" with "|", so the same item opened in synchronous and
    /// asynchronous mode gets two separate connections.
    /// </summary>
    private string CreateKey(string urlServer, string itemName, bool asynchronous)
    {
        string key = itemName;
        string connectionWay = asynchronous ? "AC" : "SC";

        try
        {
            key = urlServer + "|" + itemName + "|" + connectionWay;
        }
        catch { }

        return key;
    }


    /// <summary>
    /// Appends a timestamped line to logFilePath, opening and closing the file on every call. If an
    /// EventWriteLog handler exists, buffered lines are raised first and then the new one;
    /// otherwise the line is buffered when m_loggingError is true. Nothing at all happens while
    /// m_loggingActions is false.
    /// </summary>
    private void WriteLog(string logText)
    {
        try
        {
            if (!m_loggingActions || string.IsNullOrEmpty(logFilePath))
                return;

            // FileMode.Append creates the file if it does not exist and positions writes at its
            // end.
            using (FileStream fs = new FileStream(logFilePath, FileMode.Append))
            {
                using (StreamWriter w = new StreamWriter(fs))
                {
                    DateTime curTime = DateTime.Now;
                    // Produces "[date][time:ss,fff] text" with the current culture's short date
                    // and time formats, e.g. seconds 5 and 7 ms give ":05,007".
                    string logString = "[" + curTime.Date.ToShortDateString() + "][" + curTime.ToShortTimeString() + ":" + curTime.Second.ToString("00") + "," + curTime.Millisecond.ToString("000") + "]" + " " + logText;

                    w.WriteLine(logString);

                    // Liste bereinigen
                    if (EventWriteLog != null)
                    {
                        // alles bisher gesammelte Loggen
                        if (loggingInfos != null && loggingInfos.Count > 0)
                        {
                            foreach (string pufferText in loggingInfos)
                                EventWriteLog(this, new EventArgsWriteLog(pufferText));

                            loggingInfos.Clear();
                        }

                        EventWriteLog(this, new EventArgsWriteLog(logString));
                    }
                    else if (m_loggingError)
                    {
                        if (loggingInfos == null)
                            loggingInfos = new List<string>();

                        loggingInfos.Add(logString);
                    }
                }
            }
        }
        catch (Exception ex)
        {
            // ERROR skips WriteLog when the function name is "WriteLog", so a failing log write
            // cannot recurse.
            ERROR(ex, "WriteLog");
        }
    }

    //*************** CLEANUP ***************
    public void Dispose()
    {
        // GC.SuppressFinalize runs even when Dispose(true) returned early because workers were
        // still busy; the completion handlers then finish disposal.
        try
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
        catch (Exception ex)
        {
            ERROR(ex, "Dispose");
        }
    }

    /// <summary>
    /// Stops the history timer, cancels busy workers, and if any was busy returns without marking
    /// disposed so a worker completion handler can call back later. Then decrements the key's use
    /// count and, when it reaches zero, disconnects and removes items, subscription and session and
    /// drops the key from both static tables.
    /// </summary>
    private void Dispose(bool disposing)
    {
        try
        {

            // Check to see if Dispose has already been called.
            if (disposed == false)
            {
                // If disposing equals true, dispose all managed 
                // and unmanaged resources.
                if (disposing)
                {
                    //stop before dispose 
                    disposeRequested = true;

                    if (timerReadPuffer != null)
                    {
                        timerReadPuffer.Stop();
                        timerReadPuffer.Dispose();
                        timerReadPuffer = null;
                    }

                    {
                        // Returning early keeps disposed false; BW_*_RunWorkerCompleted sees
                        // disposeRequested and calls Dispose(true) again once runningWorkers is
                        // below 1.
                        bool workersWorking = false;
                        try
                        {
                            if (m_bkWorkerGet != null && m_bkWorkerGet.IsBusy)
                            {
                                m_bkWorkerGet.CancelAsync();
                                workersWorking = true;
                            }
                            if (m_bkWorkerSet != null && m_bkWorkerSet.IsBusy)
                            {
                                m_bkWorkerSet.CancelAsync();
                                workersWorking = true;
                            }
                            // if worker still running, come back and try it again
                            if (workersWorking)
                                return;
                        }
                        catch (Exception ex)
                        { ERROR(ex, "Dispose_BackgroundWorkerCancelAsync"); }
                    }





                    // Rebuilt from the stored normalised URL, so it matches the key used at
                    // registration.
                    string key = CreateKey(urlServer, itemName, asynchronous);

                    if (existingOPCClient != null && existingOPCClient.ContainsKey(key))
                    {
                        cOPCDAReadWrite opcClientExisting = (cOPCDAReadWrite)existingOPCClient[key];


                        // If the key has no count entry, counter stays 0 and the connection is
                        // torn down immediately.
                        int counter = 0;
                        if (useCounter != null && useCounter.ContainsKey(key))
                        {
                            counter = (int)useCounter[key];
                            useCounter[key] = --counter;
                        }

                        //disconenct subscription and remove
                        if (counter == 0)
                        {
                            // Order matters: the subscription is disconnected and emptied before
                            // it is removed from the session, and the session is disconnected
                            // before it is removed from the application.
                            if (subscriptionObj.CurrentState != EnumObjectState.DISCONNECTED)
                                subscriptionObj.Disconnect(new ExecutionOptions());
                            if (daItem != null && daItem.Length > 0)
                            {
                                for (int i = 0; i < daItem.Length; i++)
                                {
                                    DaItem iTmp = daItem[i];
                                    try
                                    {
                                        // Removal failures are ignored so the remaining items and
                                        // the session are still released.
                                        subscriptionObj.RemoveDaItem(iTmp);
                                    }
                                    catch { }
                                    iTmp = null;
                                }
                            }

                            try
                            {
                                clientObj.RemoveDaSubscription(subscriptionObj);
                            }
                            catch { }
                            subscriptionObj = null;

                            //disconnect session and remove
                            if (clientObj.CurrentState != EnumObjectState.DISCONNECTED)
                                clientObj.Disconnect(new ExecutionOptions());
                            try
                            {
                                Application.Instance.RemoveDaSession(clientObj);
                            }
                            catch { }
                            clientObj = null;
                            execOptions = null;

                            // Dropping the key lets the next instance with this key open a fresh
                            // connection instead of copying references to the released objects.
                            existingOPCClient.Remove(key);
                            useCounter.Remove(key);
                        }
                    }

                    if (existingOPCClient != null)
                        existingOPCClient.Count.ToString();
                }

                // Set on both paths; from the finalizer nothing else is done, so an instance that
                // is only finalized never lowers the shared use count.
                disposed = true;
            }
        }
        catch (Exception ex)
        {
            ERROR(ex, "Dispose(bool)");
        }
    }


    //destructor
    ~cOPCDAReadWrite()
    {
        // Passes false, so only the disposed flag is set; shared toolbox objects are left alone.
        Dispose(false);
    }
    //*************** CLEANUP ***************


    //------------------------------ Log ERROR Call -------------------------------------
    private void ERROR(string errorText, string functionName)
    {
		// Wraps the text in an Exception so both overloads share one reporting path.
		try
		{
			ERROR(new Exception(errorText), functionName);
		}
		catch { }
    }

    /// <summary>
    /// Raises EventError after flushing any buffered errors, or buffers the error when no handler
    /// exists and m_loggingError is true. With file logging on, the message is also written to the
    /// log, except for errors raised by WriteLog itself.
    /// </summary>
    private void ERROR(Exception ex, string functionName)
    {
        try
        {
            if (EventError != null)
            {
                // alles bisher gesammelte Loggen
                if (loggingErrors != null && loggingErrors.Count > 0)
                {
                    foreach (EventArgsError pufferText in loggingErrors)
                        EventError(this, pufferText);

                    loggingErrors.Clear();
                }

                EventError(this, new EventArgsError(ex, functionName));
            }
            else if (m_loggingError)
            {
                if (loggingErrors == null)
                    loggingErrors = new List<EventArgsError>();

                loggingErrors.Add(new EventArgsError(ex, functionName));
            }

            if (m_loggingActions && ex != null && functionName != "WriteLog")
                WriteLog("Error: " + ex.Message + " Function: " + functionName);
        }
        catch { }
    }



    //############### READING ###########################
    #region READ

    private void BW_GetValueAsItem_DoWork(object sender, DoWorkEventArgs e)
    {
        // Records its thread so ReadValueAsItem knows when a cancellation applies to it, then
        // reads and sleeps ReadDelay ms (25 by default) until cancelled.
        readWorkerThread = Thread.CurrentThread;
        while (!m_bkWorkerGet.CancellationPending)
        {
            ReadValueAsItem(RetryReadingIfFailed);
            Thread.Sleep(ReadDelay);
        }
        readWorkerThread = null;
    }

    /// <summary>
    /// Starts the reader only if none exists; it is called on every passive read, so later calls
    /// are no-ops while the worker is alive.
    /// </summary>
    private void StartAutoReading()
    {
        try
        {
            if (m_bkWorkerGet == null)
            {
                m_bkWorkerGet = new BackgroundWorker();
                m_bkWorkerGet.WorkerSupportsCancellation = true;
                m_bkWorkerGet.DoWork += new DoWorkEventHandler(BW_GetValueAsItem_DoWork);
                m_bkWorkerGet.RunWorkerCompleted += new RunWorkerCompletedEventHandler(BW_GetValueAsItem_RunWorkerCompleted);
                m_bkWorkerGet.RunWorkerAsync();

                runningWorkers++;
            }
        }
        catch (Exception ex)
        {
            ERROR(ex, "StartAutoReading");
        }
    }


    /// <summary>
    /// Clears the reference so the next passive read starts a new worker, and finishes a deferred
    /// Dispose once no worker is counted as running.
    /// </summary>
    private void BW_GetValueAsItem_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
    {
        try
        {
            m_bkWorkerGet = null;

            runningWorkers--;
            if (runningWorkers < 1 && disposeRequested)
                Dispose(true);
        }
        catch { }
    }

    /// <summary>
    /// Only requests cancellation; the worker ends after its current read and sleep, and its
    /// completion handler clears m_bkWorkerGet.
    /// </summary>
    private void StopAutoReading()
    {
        try
        {
            if (m_bkWorkerGet != null && m_bkWorkerGet.IsBusy)
            {
                m_bkWorkerGet.CancelAsync();
            }
        }
        catch (Exception ex)
        {
            ERROR(ex, "StopAutoReading");
        }
    }

    /// <summary>
    /// Sets the history size, makes sure the reader worker runs, and returns a snapshot of the
    /// distinct values it has collected so far, or null before the first good read.
    /// </summary>
    private string[] GetValue(int pufferSize)
    {
        try
        {
            readingPufferSize = pufferSize;
            GetValue(true);
        }
        catch (Exception ex)
        {
            ERROR(ex, "GetValue");
        }

        if (m_listReadingPuffer != null)
            lock (lockGetValue)
            {
                return m_listReadingPuffer.ToArray();
            }
        return null;
    }

    /// <summary>
    /// Clears the history list under the same lock that guards its filling.
    /// </summary>
    private void ClearReadingPuffer()
    {
        lock (lockGetValue)
            if (m_listReadingPuffer != null)
                m_listReadingPuffer.Clear();
    }

    /// <summary>
    /// Active mode stops the reader worker and reads now into itemActual. Passive mode makes sure
    /// the reader runs and returns its last cached value, which is null until the worker's first
    /// good read.
    /// </summary>
    public string GetValue(bool usePassiveReading)
    {
        string retValue = null;
        try
        {
            if (!usePassiveReading)
            {
                if (m_bkWorkerGet != null && m_bkWorkerGet.IsBusy)
                    StopAutoReading();

                itemActual = ReadValueAsItem(RetryReadingIfFailed);
                if (itemActual != null)
                    retValue = itemActual.Value;
            }
            else
            {
                StartAutoReading();
                {
                    lock (lockGetValue)
                    {
                        if (itemPassive != null)
                            retValue = itemPassive.Value;
                    }
                }
            }
        }
        catch (Exception ex)
        {
            ERROR(ex, "GetValue");
        }
        return retValue;
    }

    /// <summary>
    /// Same split as GetValue(bool), but returns the whole item: the shared itemActual in active
    /// mode, a clone of itemPassive in passive mode.
    /// </summary>
    public OpcItem GetValueAsItem(bool usePassiveReading)
    {
        try
        {
            if (!usePassiveReading)
            {
                if (m_bkWorkerGet != null && m_bkWorkerGet.IsBusy)
                    StopAutoReading();

                return ReadValueAsItem(RetryReadingIfFailed);
            }
            else
            {
                StartAutoReading();
                {
                    lock (lockGetValue)    //always lock, because of glichtes while updates doing
                    {
                        // Cloned so the caller's copy is not overwritten by the worker's next
                        // CopyItem.
                        if (itemPassive != null)
                            return itemPassive.Clone();
                        else
                            return null;
                    }
                }
            }
        }
        catch (Exception ex)
        {
            ERROR(ex, "GetValueItem");
        }
        return null;
    }

    /// <summary>
    /// Checks connection, item, read rights and session state, then polls the quality of
    /// daItem[0].ValueQT without sending any read request. On GOOD it refreshes itemActual,
    /// itemPassive and the optional history and returns itemActual; otherwise it reports through
    /// ERROR and returns null.
    /// </summary>
    private OpcItem ReadValueAsItem(bool retryReadingIfFailed)
    {
        try
        {
            if (!IsConnected)
            {
                ERROR("Trying reading with closed connection.", "GetValue");
                return null;
            }

            if (daItem == null || daItem.Length < 1 || daItem[0] == null)
            {
                ERROR("Missing defined DAItem.", "GetValue");
                return null;
            }

            // Rights must be exactly READABLE or READWRITEABLE; any other value is refused.
            if (daItem[0].AccessRights != EnumAccessRights.READABLE && daItem[0].AccessRights != EnumAccessRights.READWRITEABLE)
            {
                ERROR("Item is not readable.", "GetValue");
                return null;
            }

            if (clientObj == null || clientObj.CurrentState == EnumObjectState.DISCONNECTED)
            {
                ERROR("Trying reading item while closed connection.", "GetValue");
                return null;
            }

            EnumQuality errorLastRead = EnumQuality.QUALITY_NOT_SET;

            int retryCount = 0;
            // Because of the post-increment, a first-check success leaves retryCount at 1. An
            // exhausted loop leaves it at maxRetryCount + 1. Cancelling the reader worker also
            // ends the loop inside that worker, which then reports a failed read.
            while (errorLastRead != EnumQuality.GOOD && retryCount++ < maxRetryCount && (m_bkWorkerGet == null || !m_bkWorkerGet.CancellationPending || Thread.CurrentThread != readWorkerThread))
            {
                errorLastRead = daItem[0].ValueQT.Quality;

                // Without retries the quality is checked exactly once.
                if (!retryReadingIfFailed)
                {
                    break;
                }

                if (DoAccessError && errorLastRead != EnumQuality.GOOD)
                    Thread.Sleep(dxRetryDelay);
            }

            if (errorLastRead == EnumQuality.GOOD)
            {
                // The log text starts a parenthesis before the value and does not close it.
                WriteLog("GetValue: Successful read value! (" + daItem[0].ValueQT.Data.ToString());

                lock (lockGetValue)
                {
                    CopyItem(daItem[0], ref itemActual);
                    if (itemActual != null)
                        itemActual.RetryCount = retryCount;
                }

                // Refreshes the passive cache too, so passive readers see values from active reads
                // and timer reads as well.
                try
                {
                    lock (lockGetValue)
                        CopyItem(daItem[0], ref itemPassive);
                }
                catch { }


                // Keeps only changes and drops the oldest entries when full. Example: size 3 with
                // [a,b,c] and new value d removes 3 - 3 + 1 = 1 entry and gives [b,c,d]; a new
                // value equal to c is skipped.
                try
                {
                    if (readingPufferSize > 0)
                    {
                        lock (lockGetValue)
                        {
                            if (m_listReadingPuffer == null)
                                m_listReadingPuffer = new List<string>(readingPufferSize);

                            object data = daItem[0].ValueQT.Data;
                            if (data != null)
                                if (m_listReadingPuffer.Count < 1 || data.ToString() != m_listReadingPuffer[m_listReadingPuffer.Count - 1])
                                {
                                    if (m_listReadingPuffer.Count >= readingPufferSize)
                                        m_listReadingPuffer.RemoveRange(0, Math.Max(0, m_listReadingPuffer.Count - readingPufferSize + 1));

                                    m_listReadingPuffer.Add(data.ToString());
                                }
                        }
                    }
                }
                catch (Exception ex)
                { ERROR(ex, "GetValueAsItem_ReadingPuffer"); }


                // This is the shared itemActual, overwritten by the next read.
                return itemActual;
            }
            else
            {
                ERROR("Failed reading value: " + itemName, "GetValue");
            }
        }
        catch (Exception ex)
        {
            ERROR(ex, "GetValue");
        }
        return null;
    }

    /// <summary>
    /// Sends one read request without waiting for the value; the values and errors returned here
    /// are not used. In asynchronous mode the result arrives through
    /// m_daSubscription_ReadCompleted, which raises EventReadCompleted.
    /// </summary>
    public void GetValueAsync()
    {
        try
        {
            if (!IsConnected)
            {
                ERROR("Trying reading with closed connection.", "GetValueAsync");
                return;
            }

            if (daItem == null || daItem.Length < 1 || daItem[0] == null)
            {
                ERROR("Missing defined DAItem.", "GetValueAsync");
                return;
            }

            if (daItem[0].AccessRights != EnumAccessRights.READABLE && daItem[0].AccessRights != EnumAccessRights.READWRITEABLE)
            {
                ERROR("Item is not readable.", "GetValue");
                return;
            }

            if (clientObj == null || clientObj.CurrentState == EnumObjectState.DISCONNECTED)
            {
                ERROR("Trying reading item while closed connection.", "GetValueAsync");
                return;
            }

            // The passive reader is stopped so it does not keep overwriting itemPassive alongside
            // the requested read.
            if (m_bkWorkerGet != null && m_bkWorkerGet.IsBusy)
                StopAutoReading();

            ValueQT[] values = null;
            int[] errors = null;

            int resultCode = subscriptionObj.Read(readTimeout, daItem, out values, out errors, execOptions);
            // Incremented after every request so consecutive requests carry different context
            // values.
            execOptions.ExecutionContext++;


            if (resultCode == (int)EnumResultCode.S_OK)
            {
                WriteLog("GetValueAsync: Successful read value.");
            }
            else
                ERROR("Failed reading value.", "GetValueAsync");
        }
        catch (Exception ex)
        {
            ERROR(ex, "GetValueAsync");
        }
    }

    #endregion





    //############### WRITING ###########################
    #region SET
    private void BW_SetValue_DoWork(object sender, DoWorkEventArgs e)
    {
        // Loops until cancelled, writing desiredValue through SetValueActive whenever it differs
        // from the last value written with GOOD quality, and re-writing an unchanged value
        // periodically.
        string lastWrittenValue = "";
        int equalWrittenValuesCount = 0;
        BackgroundWorker worker = (BackgroundWorker)sender;
        while (!worker.CancellationPending)
        {
            try
            {
                string valueToWrite = null;
                lock (lockSetValue) { valueToWrite = desiredValue; }

                // The counter grows only while the value is unchanged, because of the
                // short-circuit. After a good write it starts at 0, passes see 0 through 10 and
                // skip, and the 12th pass writes again, about every 12 × WriteDelay ms plus write
                // time. While desiredValue is still null, null differs from "" and is passed to
                // SetValueActive, which rejects it.
                if (valueToWrite != lastWrittenValue ||                                        //alten oder falschen Wert schreiben abfangen
                    equalWrittenValuesCount++ > 10)                                          // nach 10 mal mit dem letzten Wert irgendwieder diesen noch schreiben falls Wert falsch
                {
                    OpcItem writtenItem = SetValueActive(valueToWrite, RetryWritingIfFailed);

                    if (writtenItem != null && writtenItem.Quality == EnumQuality.GOOD)
                    {
                        // SetValueActive returns an item only when the item's text equals the
                        // requested string, so this equals valueToWrite.
                        lastWrittenValue = writtenItem.Value.ToString();
                        equalWrittenValuesCount = 0;
                    }
                    else
                    {
                        // Resetting to "" makes the next pass try the write again.
                        lastWrittenValue = "";
                    }
                }
            }
            catch { }

            Thread.Sleep(WriteDelay);
        }
    }

    /// <summary>
    /// Starts the writer only if none exists; runningWorkers is raised so a pending Dispose waits
    /// for it.
    /// </summary>
    private void StartAutoWriting()
    {
        try
        {
            if (m_bkWorkerSet == null)
            {
                m_bkWorkerSet = new BackgroundWorker();
                m_bkWorkerSet.WorkerSupportsCancellation = true;
                m_bkWorkerSet.DoWork += new DoWorkEventHandler(BW_SetValue_DoWork);
                m_bkWorkerSet.RunWorkerCompleted += new RunWorkerCompletedEventHandler(BW_SetValue_RunWorkerCompleted);
                m_bkWorkerSet.RunWorkerAsync();

                runningWorkers++;
            }
        }
        catch (Exception ex)
        {
            ERROR(ex, "StartAutoWriting");
        }
    }

    /// <summary>
    /// Clears the field only if it still refers to this worker, because StopAutoWriting nulls it
    /// immediately and a newer worker may already be stored there.
    /// </summary>
    private void BW_SetValue_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
    {
        try
        {
            if (m_bkWorkerSet == sender)
                m_bkWorkerSet = null;

            runningWorkers--;
            if (runningWorkers < 1 && disposeRequested)
                Dispose(true);
        }
        catch { }
    }

    /// <summary>
    /// Cancels, disposes and drops the writer at once; the old loop ends at its next cancellation
    /// check, and its completion handler still lowers runningWorkers.
    /// </summary>
    private void StopAutoWriting()
    {
        try
        {
            if (m_bkWorkerSet != null && m_bkWorkerSet.IsBusy)
            {
                m_bkWorkerSet.CancelAsync();
                m_bkWorkerSet.Dispose();
                m_bkWorkerSet = null;
            }

        }
        catch (Exception ex)
        {
            ERROR(ex, "StopAutoReading");
        }
    }


    /// <summary>
    /// Active mode stops the writer and writes now, with the result not returned. Passive mode
    /// makes sure the writer runs and hands it the new target value.
    /// </summary>
    public void SetValue(string value, bool usePassiveWriting)
    {
        try
        {
            if (!usePassiveWriting)
            {
                if (m_bkWorkerSet != null && m_bkWorkerSet.IsBusy)
                    StopAutoWriting();

                SetValueActive(value, RetryWritingIfFailed);
            }
            else
            {
                StartAutoWriting();
                {
                    lock (lockSetValue)
                        desiredValue = value;
                }
            }
        }
        catch (Exception ex)
        { ERROR(ex, "SetValue"); }
    }

    /// <summary>
    /// Writes now and reports true only when SetValueActive returned an item with GOOD quality.
    /// </summary>
    private bool SetValue(string value)
    {
        bool isSuccessful = false;

        OpcItem writtenItem = SetValueActive(value, RetryWritingIfFailed);
        if (writtenItem != null)
            if (writtenItem.Quality == EnumQuality.GOOD)
                isSuccessful = true;

        return isSuccessful;
    }

    /// <summary>
    /// Converts the string to the item's type, then loops: sends a write every maxSetValueReTrys
    /// passes and polls until daItem[0]'s value text equals the string. Returns the shared
    /// itemWritten on success with GOOD quality, otherwise reports and returns null.
    /// </summary>
    public OpcItem SetValueActive(string value, bool retryWritingIfFailed)
    {
        try
        {
            if (daItem == null || daItem.Length < 1 || daItem[0] == null)
            {
                ERROR("Missing defined DAItem.", "SetValueActive");
                return null;
            }

            if (daItem[0].AccessRights != EnumAccessRights.WRITEABLE && daItem[0].AccessRights != EnumAccessRights.READWRITEABLE)
            {
                ERROR("Item is not writable.", "SetValueActive");
                return null;
            }

            if (clientObj.CurrentState == EnumObjectState.DISCONNECTED)
            {
                ERROR("Trying setting item while closed connection.", "SetValueActive");
                return null;
            }

            // A type such as System.Int32 has the name "Int32", which matches a case label in
            // GetTypedObject.
            string typeName = daItem[0].NativeDatatype.Name;
            if (ValueDataType != DataType.NOTHING)
                typeName = ValueDataType.ToString();

            object typedValue = GetTypedObject(value, typeName);
            if (typedValue == null)
            {
                ERROR("Value is not valide! Won't write value!", "SetValueActive");
                return null;
            }

            ValueQT[] valueQT = new ValueQT[1];
            // Sent with unset quality and a default DateTime timestamp.
            valueQT[0] = new ValueQT(typedValue, EnumQuality.QUALITY_NOT_SET, new DateTime());


            EnumResultCode writeResult = EnumResultCode.S_OK;
            int[] errors = null;

            int iRetryCounter = 0;

            // The comparison is textual against Data.ToString(), so the requested string must
            // equal the item's own text form; if the item already shows that text, no write is
            // sent at all and only the GOOD check below remains.
            while ((daItem[0].ValueQT.Data == null || daItem[0].ValueQT.Data.ToString() != value) && iRetryCounter++ <= maxRetryCount) //so oft versuchen bis die Schreibung klappt
            {
                // Pass 1 always writes, since (1 - 1) % n is 0; see maxSetValueReTrys for the full
                // pattern.
                if ((iRetryCounter - 1) % maxSetValueReTrys == 0)
                {
                    // Once the writer worker is cancelled, remaining passes only poll and send
                    // nothing.
                    if (m_bkWorkerSet == null || !m_bkWorkerSet.CancellationPending)
                    {
                        writeResult = (EnumResultCode)subscriptionObj.Write(daItem, valueQT, out errors, execOptions);
                        execOptions.ExecutionContext++;
                    }
                }

                // Without retries, a single write is sent and the value is checked once below.
                if (!retryWritingIfFailed)
                {
                    break;
                }

                // A short pause on every pass gives the subscription time to deliver the written
                // value before the next comparison.
                Thread.Sleep(1);

                if (DoAccessError)
                    if (writeResult != EnumResultCode.S_OK || daItem[0].ValueQT.Quality != EnumQuality.GOOD)
                        Thread.Sleep(dxRetryDelay);
            }


            if (daItem[0].ValueQT.Data != null && daItem[0].ValueQT.Data.ToString() == value && daItem[0].ValueQT.Quality == EnumQuality.GOOD)
            {
                if (itemWritten == null)
                    itemWritten = new OpcItem();
                else
                    itemWritten.Clear();

                itemWritten.TimeStamp = daItem[0].ValueQT.TimeStamp;
                itemWritten.Value = daItem[0].ValueQT.Data.ToString();
                itemWritten.Id = daItem[0].Id;
                itemWritten.Quality = daItem[0].ValueQT.Quality;
                // Number of passes used, counted the same way as in the loop condition.
                itemWritten.RetryCount = iRetryCounter;

                WriteLog("Successful wrote value: " + itemName + " > " + value);

                return itemWritten;
            }
            else
            {
                ERROR("Failed writing value: " + itemName + " > " + value + " | ConnectionState=" + (clientObj == null ? "Null" : clientObj.CurrentState.ToString()) + " | SubscriptionState=" + (subscriptionObj == null ? "Null" : subscriptionObj.CurrentState.ToString()), "SetValueActive");
            }
        }
        catch (Exception ex)
        {
            ERROR(ex, "SetValueActive");
        }
        return null;
    }

    /// <summary>
    /// Validates and converts the value like SetValueActive, stops the passive writer, and sends
    /// one write without waiting or checking the result. In asynchronous mode the outcome arrives
    /// through m_daSubscription_WriteCompleted.
    /// </summary>
    public void SetValueAsync(string value)
    {
        try
        {
            if (daItem == null || daItem.Length < 1 || daItem[0] == null)
            { ERROR("Missing defined DAItem.", "SetValueAsync"); return; }

            if (daItem[0].AccessRights != EnumAccessRights.WRITEABLE && daItem[0].AccessRights != EnumAccessRights.READWRITEABLE)
            { ERROR("Item is not writable.", "SetValue"); return; }

            if (clientObj.CurrentState == EnumObjectState.DISCONNECTED)
            {
                ERROR("Trying setting item while closed connection.", "SetValueAsync");
                return;
            }

            string typeName = daItem[0].NativeDatatype.Name;
            if (ValueDataType != DataType.NOTHING)
                typeName = ValueDataType.ToString();

            object typedValue = GetTypedObject(value, typeName);
            if (typedValue == null)
            {
                ERROR("Value if not valide! Won't write value!", "SetValueAsync");
                return;
            }

            if (m_bkWorkerSet != null && m_bkWorkerSet.IsBusy)
                StopAutoWriting();

            ValueQT[] valuesToWrite = new ValueQT[1];
            valuesToWrite[0] = new ValueQT(typedValue, EnumQuality.QUALITY_NOT_SET, new DateTime());

            int[] errors = null;
            subscriptionObj.Write(daItem, valuesToWrite, out errors, execOptions);

            execOptions.ExecutionContext++;
        }
        catch (Exception ex)
        {
            ERROR(ex, "SetValueAsync");
        }
    }
    #endregion


    //############### Read_WritePufferValues ###########################
    #region Read_WritePufferValues
    private void timerReadPuffer_Elapsed(object sender, ElapsedEventArgs e)
    {
        try
        {
            // Uses the same polling read as the active path, so each tick also refreshes
            // itemActual and itemPassive.
            OpcItem item = ReadValueAsItem(RetryReadingIfFailed);
            if (item == null)
                return;
            lock (lockGetValue)
            {
                // Cloned because the returned object is the shared itemActual, which the next read
                // overwrites.
                item = item.Clone();
                if (readPuffer == null)
                    readPuffer = new List<OpcItem>();

                bool isNew = true;
                // Only compares with the last entry, so a value that returns after a change is
                // stored again.
                if (readPuffer.Count > 0 && readPuffer[readPuffer.Count - 1].Value == item.Value)
                    isNew = false;

                if (isNew)
                {
                    readPuffer.Add(item);
                    // Resorted by TimeStamp after each insert so entries stay in time order even
                    // if timestamps arrive out of order.
                    readPuffer.Sort(new ItemTimeComparer());
                }

                // Removes one entry, at most, per tick; after sorting, index 0 holds the oldest
                // timestamp.
                if (readPuffer != null && readPuffer.Count > 1000)
                    readPuffer.RemoveAt(0);
            }
        }
        catch (Exception ex)
        {
            ERROR(ex, "timerReadPuffer_Elapsed");
        }
    }

    /// <summary>
    /// Empties the timer history; a running timer keeps adding new entries.
    /// </summary>
    public void ClearReadPuffer()
    {
        if (readPuffer != null)
            readPuffer.Clear();
    }
    #endregion

    //############### Server List ###########################
    #region Server List

    /// <summary>
    /// Gets a list of OPC Servers Available on the Local Machine
    /// </summary>
    /// <returns>a list of Servers available</returns>
    public static string[] ListOPCServer()
    {
        // Browses the local machine for DA 3.0 servers and returns their ProgIDs; a failed browse
        // or no data returns an empty array, not null.
        ServerBrowser server = new ServerBrowser("localhost");
        ExecutionOptions eOptions = new ExecutionOptions();


        ServerBrowserData[] data;
        int browseResult = server.Browse(EnumOPCSpecification.DA30, EnumServerBrowserData.PROGID, out data, eOptions);

        if (ResultCode.FAILED(browseResult) || data == null)
            return new string[0];

        string[] retArray = new string[data.Length];
        for (int i = 0; i < data.Length; i++)
            retArray[i] = data[i].ProgId;

        return retArray;
    }
    #endregion



    #region class OpcItem
    /// <summary>
    /// Plain value holder: Value is the item's value text when copied, CallbackValue and
    /// CallbackQuality hold what a toolbox callback reported.
    /// </summary>
    public class OpcItem
    {
        public string Value;
        public string CallbackValue;
        public string Id;
        public System.Type DataType;
        public bool Marked;
        public uint ExecutionContext;
        public int RetryCount;

        public DateTime TimeStamp = DateTime.MinValue;
        public EnumQuality Quality = EnumQuality.QUALITY_NOT_SET;
        public EnumQuality CallbackQuality = EnumQuality.QUALITY_NOT_SET; //aus dem OPC Write komm. Quali

        public OpcItem()
        { }

        public void Clear()
        {
            TimeStamp = DateTime.MinValue;
            Value = null;
            CallbackValue = null;
            Id = null;
            Quality = EnumQuality.QUALITY_NOT_SET;
            CallbackQuality = EnumQuality.QUALITY_NOT_SET;
            DataType = null;
            Marked = false;
            ExecutionContext = 0;
            RetryCount = 0;
        }

        public OpcItem(DateTime _datetime, string _value, string _id)
        {
            TimeStamp = _datetime;
            Value = _value;
            Id = _id;
        }

        public OpcItem(DateTime _datetime, string _value, string _id, EnumQuality _quality)
        {
            TimeStamp = _datetime;
            Value = _value;
            Id = _id;
            Quality = _quality;
        }

        /// <summary>
        /// All fields are strings, value types or a Type reference, so the copy does not change
        /// when the original is later overwritten by CopyItem.
        /// </summary>
        public OpcItem Clone() //must be clone because of vars
        {
            return (OpcItem)this.MemberwiseClone();
        }

        /// <summary>
        /// Seconds and milliseconds are written without a separator, and the value follows
        /// directly, e.g. 5 s and 7 ms then "42" end in ":05007" + "42".
        /// </summary>
        public override string ToString()
        {
            return TimeStamp.ToShortDateString() + "|" +
                   TimeStamp.ToShortTimeString() + ":" +
                   TimeStamp.Second.ToString("00") +
                   TimeStamp.Millisecond.ToString("000") +

                   (Value != null ? Value : "");
        }
    }

    /// <summary>
    /// Orders items by TimeStamp for the read history.
    /// </summary>
    public class ItemTimeComparer : IComparer<OpcItem>
    {
        public int Compare(OpcItem first, OpcItem second)
        {
            // Null sorts before any item; two nulls also give -1 rather than 0.
            if (first == null) return -1;
            if (second == null) return 1;

            return DateTime.Compare(first.TimeStamp, second.TimeStamp);
        }
    }
    #endregion


    #region eventargs_____
    #region class EventArgsError
    //Class EventArgsError
    public class EventArgsError : EventArgs
    {
        public Exception Error;
        public string FunctionName;

        public EventArgsError(Exception _error, string _functionName)
        {
            Error = _error;
            FunctionName = _functionName;
        }
    }
    #endregion

    #region class EventArgsDataChanged
    /// <summary>
    /// Value is copied from the item at construction, so it keeps that text even if the shared item
    /// is overwritten later.
    /// </summary>
    public class EventArgsDataChanged : EventArgs
    {
        public OpcItem Item;
        public string Value;

        public EventArgsDataChanged(OpcItem _referenceItem)
        {
            Item = _referenceItem;
            if (Item != null)
                Value = Item.Value;
        }
    }
    #endregion

    #region class EventArgsValueChanged
    public class EventArgsValueChanged : EventArgs
    {
        public OpcItem Item;

        public EventArgsValueChanged(OpcItem _referenceItem)
        {
            Item = _referenceItem;
        }
    }
    #endregion

    #region class EventArgsReadCompleted
    public class EventArgsReadCompleted : EventArgs
    {
        public OpcItem Item;

        public EventArgsReadCompleted(OpcItem _referenceItem)
        {
            Item = _referenceItem;
        }
    }
    #endregion


    #region class EventArgsWriteLog
    public class EventArgsWriteLog : EventArgs
    {
        public string LogText;

        public EventArgsWriteLog(string _logText)
        {
            LogText = _logText;
        }
    }
    #endregion
    #endregion


    /// <summary>
    /// Negative codes are failures and non-negative ones success, following the COM HRESULT sign
    /// convention.
    /// </summary>
    public enum OpcResultCode
    {
        E_NOTIMPL = -2147467263,

        E_NOINTERFACE = -2147467262,

        E_FAIL = -2147467259,

        E_UNEXPECTED = -2147418113,

        DISP_E_TYPEMISMATCH = -2147352571,

        DISP_E_OVERFLOW = -2147352566,

        CONNECT_E_NOCONNECTION = -2147220992,

        CONNECT_E_ADVISELIMIT = -2147220991,

        E_ACCESSDENIED = -2147024891,

        E_OUTOFMEMORY = -2147024882,

        E_INVALIDARG = -2147024809,

        E_INVALIDHANDLE = -1073479679,
        /// <remarks/>
        E_BADTYPE = -1073479676,
        /// <remarks/>
        E_PUBLIC = -1073479675,
        /// <remarks/>
        E_BADRIGHTS = -1073479674,
        /// <remarks/>
        E_UNKNOWNITEMID = -1073479673,
        /// <remarks/>
        E_INVALIDITEMID = -1073479672,
        /// <remarks/>
        E_INVALIDFILTER = -1073479671,
        /// <remarks/>
        E_UNKNOWNPATH = -1073479670,
        /// <remarks/>
        E_RANGE = -1073479669,

        E_DUPLICATENAME = -1073479668,

        E_INVALIDCONFIGFILE = -1073479664,

        E_NOTFOUND = -1073479663,

        E_INVALID_PID = -1073479165,

        E_DEADBANDNOTSET = -1073478656,

        E_DEADBANDNOTSUPPORTED = -1073478655,

        E_NOBUFFERING = -1073478654,

        E_INVALIDCONTINUATIONPOINT = -1073478653,

        E_RATENOTSET = -1073478651,

        E_NOTSUPPORTED = -1073478650,

        S_OK = 0,

        S_FALSE = 1,

        S_UNSUPPORTEDRATE = 262157,

        S_CLAMP = 262158,

        S_INUSE = 262159,

        S_DATAQUEUEOVERFLOW = 263172,


    }

    #region class enum_Data_Type
    //Declaration of enum DataType
    public enum DataType
    {
        /// <summary>
        /// Each member's name matches a case label in GetTypedObject, so ValueDataType.ToString()
        /// picks the conversion; NOTHING keeps the item's native type.
        /// </summary>
        NOTHING,
        SByte,
        Int16,
        Int32,
        Int64,
        Byte,
        UInt16,
        UInt32,
        UInt64,
        Single,
        Double,
        String,
        Bool, //Boolean -> Bool
        DateTime,   //Date -> DateTime
        Decimal,
    }
    #endregion
}
