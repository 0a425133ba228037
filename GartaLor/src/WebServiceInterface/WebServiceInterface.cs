/*
 * Routes log, product, system and upgrade record operations to one of two web-service clients,
 * Calveren or Blackbird, according to a process-wide static selection. Each public method first
 * checks roles on AccessProtection, then validates its arguments, then calls the matching client
 * method inside a try block and returns the client's integer result or WS_ERROR. Instance builds a
 * new object on every read, and its constructor creates only the client for the backend selected
 * at that moment. In the record methods a caught exception is written to ExceptionLog, an error
 * text goes into szError, and Dispose drops both clients, so further routed calls on that object
 * fail. Adding, editing and deleting log records always use the Calveren client, while reading
 * them follows the selection.
 */
namespace GartaLor.WebServiceInterface
{
    using GartaLor.AccessProtection;
    using GartaLor.BlackbirdWebService;
    using GartaLor.ExceptionLog;
    using GartaLor.CalverenWebService;

    using System;
    using System.Data;
    using System.Net;
    using System.Windows.Forms;
    using System.Runtime.InteropServices;

    public partial class WebServiceInterface : IDisposable
    {
        #region Fields

        /// <summary>
        /// Returned by every int-returning method when a role check fails, an argument is rejected
        /// or an exception is caught. Any other return value is either the client's own result or
        /// the initial 0.
        /// </summary>
        public const int WS_ERROR = -1;

        /// <summary>
        /// Static, so the lock in AddLogRecord serialises that method across all objects, not just
        /// within one.
        /// </summary>
        private static readonly object objectLock = new object();

        /// <summary>
        /// Each read of Instance sets this to the object it just built. Dispose on any object sets
        /// it to null, even when a later Instance read has already replaced it.
        /// </summary>
        private static WebServiceInterface piuicWebServiceInterface;

        /// <summary>
        /// Process-wide choice of backend, shared by every instance and read on each call. Defaults
        /// to Calveren.
        /// </summary>
        private static WebServiceInterface.WebServiceConnectedEnum webServiceConnectedEnum = WebServiceConnectedEnum.Calveren;

        /// <summary>
        /// Created by Instantiate only when Calveren is selected at construction time, or for the
        /// length of one call by AddLogRecord. Dispose sets it to null.
        /// </summary>
        private CalverenWebService calverenWebService;

        /// <summary>
        /// Created by Instantiate only when Blackbird is selected at construction time. No other
        /// method creates it, so once Dispose clears it, it stays null for the life of the object.
        /// </summary>
        private BlackbirdWebService blackbirdWebService;

        #endregion

        #region Enums

        /// <summary>
        /// Values for the static selection. Calveren is declared first, so its underlying value is
        /// 0 and it matches the field's default.
        /// </summary>
        public enum WebServiceConnectedEnum
        {
            Calveren,
            Blackbird
        }

        /// <summary>
        /// Bit values that WinINet's InternetGetConnectedState writes into its flags argument.
        /// Several can be set at once; for example, Lan | Proxy gives 0x06.
        /// </summary>
        [Flags]
        public enum InterNetConnectionState : int
        {
            Modem = 0x01,

            Lan = 0x02,

            Proxy = 0x04,

            RASInstalled = 0x10,

            Offline = 0x20,

            Configured = 0x40
        }

        #endregion

        #region Dll Import

        [DllImport("wininet.dll", EntryPoint = "InternetGetConnectedState", CharSet = CharSet.Auto)]
#pragma warning disable SYSLIB1054
        private static extern bool InternetGetConnectedState(ref InterNetConnectionState flags, int dwReserved);
#pragma warning restore SYSLIB1054

        #endregion

        #region CTor

        /// <summary>
        /// Private, so objects come only from Instance. Instantiate runs here and reads the static
        /// selection once, which fixes which client this object holds.
        /// </summary>
        private WebServiceInterface()
        {
            this.Instantiate();
        }

        #endregion

        #region Properties

        /// <summary>
        /// A change reroutes calls on existing objects at once, but it does not create the client
        /// for the new backend on them. A routed call then meets a null client, throws inside its
        /// try and returns WS_ERROR (Ping returns false). An object read from Instance after the
        /// change gets the matching client.
        /// </summary>
        public static WebServiceConnectedEnum WebServiceConnected
        {
            get
            {
                return webServiceConnectedEnum;
            }

            set
            {
                webServiceConnectedEnum = value;
            }
        }

        /// <summary>
        /// Not cached: every read constructs a new object with a new client and overwrites the
        /// static field. Two reads give two independent objects, so reading Instance once per call
        /// creates a fresh client each time.
        /// </summary>
        public static WebServiceInterface Instance
        {
            get
            {
                piuicWebServiceInterface = new WebServiceInterface();

                return piuicWebServiceInterface;
            }
        }

        #endregion

        #region IDisposable Implementation

        /// <summary>
        /// Releases whichever clients exist and nulls them, so a second call skips both releases.
        /// After this, routed calls on the object find null clients. It also clears the shared
        /// static field and calls GC.Collect, which blocks the calling thread while a full
        /// collection runs.
        /// </summary>
        public void Dispose()
        {
            if (this.calverenWebService != null)
            {
                this.calverenWebService.Dispose();
                this.calverenWebService = null;
            }

            if (this.blackbirdWebService != null)
            {
                this.blackbirdWebService.Dispose();
                this.blackbirdWebService = null;
            }

            piuicWebServiceInterface = null;

            GC.Collect();
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// Requires the Calveren manager role or the database administrator role. It checks only
        /// local connectivity through WinINet and never contacts either web service.
        /// </summary>
        public bool TestInternetConnection(ref string szError)
        {
            try
            {
                // Access passes if either CALVERENManager or MRXDBAdmistrator is true. The denial
                // text is returned only when both are false.
                if (false == AccessProtection.Instance.CALVERENManager)
                {
                    if (false == AccessProtection.Instance.MRXDBAdmistrator)
                    {
                        szError = A.cb762bebe72e4fc8ef1840ecb0f3cf9d8.cf010d44ab0c4053504b27eaf10068678(26827);

                        return false;
                    }
                }

                // Starts with no bits set. The bits written back are never inspected afterwards;
                // only the boolean result decides the outcome.
                InterNetConnectionState flags = 0;

                bool retValue = InternetGetConnectedState(ref flags, 0);

                // A false result from WinINet is reported as failure with its own error text. On
                // success szError is left as the caller passed it.
                if (false == retValue)
                {
                    szError = A.cb762bebe72e4fc8ef1840ecb0f3cf9d8.cf010d44ab0c4053504b27eaf10068678(26856);

                    return false;
                }
            }
            catch (WebException ex)
            {
                // Only WebException is caught here. Other exception types thrown by the role
                // checks or the native call reach the caller.
                ExceptionLog.Instance.Write(A.cb762bebe72e4fc8ef1840ecb0f3cf9d8.cf010d44ab0c4053504b27eaf10068678(26955), ex);

                szError = A.cb762bebe72e4fc8ef1840ecb0f3cf9d8.cf010d44ab0c4053504b27eaf10068678(27042);

                return false;
            }

            return true;
        }

        public bool Ping(ref DateTime dateTimeStamp, ref string szError)
        {
            // Any one of CALVERENManager, LorraBex or MRXDBAdmistrator grants access. This is a
            // wider set than the record-editing methods use, since they require MRXDBAdmistrator
            // alone.
            if (false == AccessProtection.Instance.CALVERENManager)
            {
                if (false == AccessProtection.Instance.LorraBex)
                {
                    if (false == AccessProtection.Instance.MRXDBAdmistrator)
                    {
                        szError = A.cb762bebe72e4fc8ef1840ecb0f3cf9d8.cf010d44ab0c4053504b27eaf10068678(26827);

                        return false;
                    }
                }
            }
            try
            {
                int retValue = 0;

                // Routed by the selection at call time, not the one used at construction. The
                // chosen client fills dateTimeStamp through its ref argument.
                if (webServiceConnectedEnum == WebServiceConnectedEnum.Calveren)
                {
                    retValue = this.calverenWebService.Ping(ref dateTimeStamp);
                }
                else
                {
                    retValue = this.blackbirdWebService.Ping(ref dateTimeStamp);
                }

                // Only a client result of exactly 1 counts as success. Any other value, for
                // example 0, disposes both clients and returns false without setting szError, so
                // szError keeps whatever the caller passed in.
                if (retValue == 1)
                {
                    return true;
                }
                else
                {
                    this.Dispose();

                    return false;
                }
            }
            catch (Exception ex)
            {
                // Unlike the record methods, this catch does not call Dispose, so the clients
                // survive an exception here.
                ExceptionLog.Instance.Write(A.cb762bebe72e4fc8ef1840ecb0f3cf9d8.cf010d44ab0c4053504b27eaf10068678(27256), ex);

                szError = A.cb762bebe72e4fc8ef1840ecb0f3cf9d8.cf010d44ab0c4053504b27eaf10068678(27305);

                return false;
            }
        }

        /// <summary>
        /// Always writes to the Calveren service, whatever backend is selected. This is the only
        /// method that runs under objectLock.
        /// </summary>
        public int AddLogRecord(string szDescription, ref string szError)
        {
            lock (objectLock)
            {
                // The role and argument checks run inside the lock, so even a denied or rejected
                // call waits for any AddLogRecord already running.
                if (false == AccessProtection.Instance.CALVERENManager)
                {
                    if (false == AccessProtection.Instance.MRXDBAdmistrator)
                    {
                        szError = A.cb762bebe72e4fc8ef1840ecb0f3cf9d8.cf010d44ab0c4053504b27eaf10068678(26827);

                        return WebServiceInterface.WS_ERROR;
                    }
                }
                // Null and empty descriptions are rejected. Whitespace-only text passes.
                if (String.IsNullOrEmpty(szDescription))
                {
                    szError = A.cb762bebe72e4fc8ef1840ecb0f3cf9d8.cf010d44ab0c4053504b27eaf10068678(27404);

                    return WebServiceInterface.WS_ERROR;
                }

                int retValue = 0;

                try
                {
                    // Records whether the Calveren client had to be created for this call. On an
                    // object built while Blackbird was selected, the field is null here, so a
                    // temporary client is made and released below.
                    bool bDoDispose = this.calverenWebService == null ? true : false;

                    if (bDoDispose)
                    {
                        this.calverenWebService = new CalverenWebService();
                    }

                    // The client's result is returned unchanged; this method does not interpret
                    // it.
                    retValue = this.calverenWebService.AddLogRecord(szDescription);

                    // Restores the instance to its earlier state, with no Calveren client, when it
                    // had none on entry.
                    if (bDoDispose)
                    {
                        this.calverenWebService.Dispose();
                        this.calverenWebService = null;
                    }
                }
                catch (Exception ex)
                {
                    // If the temporary client was created and the call threw, the release at the
                    // end of the try is skipped. The Dispose in this catch releases it instead,
                    // together with any Blackbird client.
                    ExceptionLog.Instance.Write(A.cb762bebe72e4fc8ef1840ecb0f3cf9d8.cf010d44ab0c4053504b27eaf10068678(27441), ex);

                    szError = A.cb762bebe72e4fc8ef1840ecb0f3cf9d8.cf010d44ab0c4053504b27eaf10068678(27305);

                    this.Dispose();

                    return WebServiceInterface.WS_ERROR;
                }

                return retValue;
            }
        }

        /// <summary>
        /// Log deletes always go to the Calveren service. When Blackbird is selected, the global
        /// selection is switched to Calveren for the call and then switched back.
        /// </summary>
        public int DeleteLogRecord(int nID, string szDescription, ref string szError)
        {
            // Only MRXDBAdmistrator grants access here, unlike AddLogRecord, which also accepts
            // CALVERENManager.
            if (false == AccessProtection.Instance.MRXDBAdmistrator)
            {
                szError = A.cb762bebe72e4fc8ef1840ecb0f3cf9d8.cf010d44ab0c4053504b27eaf10068678(26827);

                return WebServiceInterface.WS_ERROR;
            }

            // nID must be 0 or greater, so 0 passes and -1 is rejected. The description must be
            // non-null and non-empty.
            if (nID < 0 || String.IsNullOrEmpty(szDescription))
            {
                szError = A.cb762bebe72e4fc8ef1840ecb0f3cf9d8.cf010d44ab0c4053504b27eaf10068678(27404);

                return WebServiceInterface.WS_ERROR;
            }

            int retValue = 0;

            try
            {
                if (webServiceConnectedEnum == WebServiceConnectedEnum.Calveren)
                {
                    // With no Calveren client on this instance no call is made, and 0 is returned
                    // instead of WS_ERROR.
                    if (this.calverenWebService != null)
                    {
                        retValue = this.calverenWebService.DeleteLogRecord(nID, szDescription);
                    }
                }
                else
                {
                    // The global selection is changed for the whole process while the call runs,
                    // and it is set back to Blackbird only after the call returns. If the call
                    // throws, the selection stays Calveren.
                    WebServiceConnected = WebServiceConnectedEnum.Calveren;

                    // An object built while Blackbird was selected holds no Calveren client
                    // outside AddLogRecord, so on such an object this branch skips the call and
                    // returns 0.
                    if (this.calverenWebService != null)
                    {
                        retValue = this.calverenWebService.DeleteLogRecord(nID, szDescription);
                    }

                    WebServiceConnected = WebServiceConnectedEnum.Blackbird;
                }
            }
            catch (Exception ex)
            {
                // Dispose drops both clients, so every later routed call on this object returns
                // WS_ERROR.
                ExceptionLog.Instance.Write(A.cb762bebe72e4fc8ef1840ecb0f3cf9d8.cf010d44ab0c4053504b27eaf10068678(27506), ex);

                szError = A.cb762bebe72e4fc8ef1840ecb0f3cf9d8.cf010d44ab0c4053504b27eaf10068678(27305);

                this.Dispose();

                return WebServiceInterface.WS_ERROR;

            }

            return retValue;
        }

        /// <summary>
        /// Same routing as DeleteLogRecord: always Calveren, with the global selection switched
        /// temporarily when Blackbird is active.
        /// </summary>
        public int EditLogRecord(int nID, string szDescription, ref string szError)
        {
            // Only MRXDBAdmistrator grants access.
            if (false == AccessProtection.Instance.MRXDBAdmistrator)
            {
                szError = A.cb762bebe72e4fc8ef1840ecb0f3cf9d8.cf010d44ab0c4053504b27eaf10068678(26827);

                return WebServiceInterface.WS_ERROR;
            }

            // Same rule as DeleteLogRecord: a non-negative ID and a non-empty description.
            if (nID < 0 || String.IsNullOrEmpty(szDescription))
            {
                szError = A.cb762bebe72e4fc8ef1840ecb0f3cf9d8.cf010d44ab0c4053504b27eaf10068678(27404);

                return WebServiceInterface.WS_ERROR;
            }

            int retValue = 0;

            try
            {
                if (webServiceConnectedEnum == WebServiceConnectedEnum.Calveren)
                {
                    // No Calveren client means no call, and 0 is returned.
                    if (this.calverenWebService != null)
                    {
                        retValue = this.calverenWebService.EditLogRecord(nID, szDescription);
                    }
                }
                else
                {
                    // Other threads that read the selection while this call runs see Calveren,
                    // including routed calls on other objects.
                    WebServiceConnected = WebServiceConnectedEnum.Calveren;

                    if (this.calverenWebService != null)
                    {
                        retValue = this.calverenWebService.EditLogRecord(nID, szDescription);
                    }

                    WebServiceConnected = WebServiceConnectedEnum.Blackbird;
                }
            }
            catch (Exception ex)
            {
                // Failure logging, the generic error text and Dispose follow the same pattern as
                // the other record methods.
                ExceptionLog.Instance.Write(A.cb762bebe72e4fc8ef1840ecb0f3cf9d8.cf010d44ab0c4053504b27eaf10068678(27577), ex);

                szError = A.cb762bebe72e4fc8ef1840ecb0f3cf9d8.cf010d44ab0c4053504b27eaf10068678(27305);

                this.Dispose();

                return WebServiceInterface.WS_ERROR;

            }

            return retValue;
        }

        public int GetAllLogRecords(ref DataTable dataTable, ref string szError)
        {
            // Only MRXDBAdmistrator grants access. dataTable is passed by ref to the client
            // without any check, so whether a null table is accepted depends on the client.
            if (false == AccessProtection.Instance.MRXDBAdmistrator)
            {
                szError = A.cb762bebe72e4fc8ef1840ecb0f3cf9d8.cf010d44ab0c4053504b27eaf10068678(26827);

                return WebServiceInterface.WS_ERROR;
            }

            int retValue = 0;

            try
            {
                // Unlike the other log methods, this read follows the current selection, so
                // records come from Blackbird when Blackbird is selected.
                if (webServiceConnectedEnum == WebServiceConnectedEnum.Calveren)
                {
                    retValue = this.calverenWebService.GetAllLogRecords(ref dataTable);
                }
                else
                {
                    retValue = this.blackbirdWebService.GetAllLogRecords(ref dataTable);
                }
            }
            catch (Exception ex)
            {
                // After a failure dataTable holds whatever the client left in it, because it is
                // not reset here.
                ExceptionLog.Instance.Write(A.cb762bebe72e4fc8ef1840ecb0f3cf9d8.cf010d44ab0c4053504b27eaf10068678(27644), ex);

                szError = A.cb762bebe72e4fc8ef1840ecb0f3cf9d8.cf010d44ab0c4053504b27eaf10068678(27305);

                this.Dispose();

                return WebServiceInterface.WS_ERROR;
            }

            return retValue;
        }

        public int AddProductRecord(string szName, ref string szError)
        {
            if (false == AccessProtection.Instance.MRXDBAdmistrator)
            {
                szError = A.cb762bebe72e4fc8ef1840ecb0f3cf9d8.cf010d44ab0c4053504b27eaf10068678(26827);

                return WebServiceInterface.WS_ERROR;
            }

            // The name must be non-null and non-empty. No length or content checks are made here.
            if (String.IsNullOrEmpty(szName))
            {
                szError = A.cb762bebe72e4fc8ef1840ecb0f3cf9d8.cf010d44ab0c4053504b27eaf10068678(27717);

                return WebServiceInterface.WS_ERROR;
            }

            int retValue = 0;

            try
            {
                // Routed by the current selection. The client's integer result is passed back
                // unchanged.
                if (webServiceConnectedEnum == WebServiceConnectedEnum.Calveren)
                {
                    retValue = this.calverenWebService.AddProductRecord(szName);
                }
                else
                {
                    retValue = this.blackbirdWebService.AddProductRecord(szName);
                }
            }
            catch (Exception ex)
            {
                // Dispose after logging leaves this object without clients for any later call.
                ExceptionLog.Instance.Write(A.cb762bebe72e4fc8ef1840ecb0f3cf9d8.cf010d44ab0c4053504b27eaf10068678(27762), ex);

                szError = A.cb762bebe72e4fc8ef1840ecb0f3cf9d8.cf010d44ab0c4053504b27eaf10068678(27305);

                this.Dispose();

                return WebServiceInterface.WS_ERROR;
            }

            return retValue;
        }

        public int DeleteProductRecord(int nID, string szName, ref string szError)
        {
            if (false == AccessProtection.Instance.MRXDBAdmistrator)
            {
                szError = A.cb762bebe72e4fc8ef1840ecb0f3cf9d8.cf010d44ab0c4053504b27eaf10068678(26827);

                return WebServiceInterface.WS_ERROR;
            }

            // nID 0 is accepted and negative IDs are rejected. The name is sent to the client
            // along with the ID.
            if (nID < 0 || String.IsNullOrEmpty(szName))
            {
                szError = A.cb762bebe72e4fc8ef1840ecb0f3cf9d8.cf010d44ab0c4053504b27eaf10068678(27717);

                return WebServiceInterface.WS_ERROR;
            }

            int retValue = 0;

            try
            {
                if (webServiceConnectedEnum == WebServiceConnectedEnum.Calveren)
                {
                    // Routed by the current selection at call time.
                    retValue = this.calverenWebService.DeleteProductRecord(nID, szName);
                }
                else
                {
                    retValue = this.blackbirdWebService.DeleteProductRecord(nID, szName);
                }
            }
            catch (Exception ex)
            {
                ExceptionLog.Instance.Write(A.cb762bebe72e4fc8ef1840ecb0f3cf9d8.cf010d44ab0c4053504b27eaf10068678(27835), ex);

                szError = A.cb762bebe72e4fc8ef1840ecb0f3cf9d8.cf010d44ab0c4053504b27eaf10068678(27305);

                // Releases both clients, so a retry needs a new object from Instance.
                this.Dispose();

                return WebServiceInterface.WS_ERROR;

            }

            return retValue;
        }

        public int EditProductRecord(int nID, string szName, ref string szError)
        {
            if (false == AccessProtection.Instance.MRXDBAdmistrator)
            {
                szError = A.cb762bebe72e4fc8ef1840ecb0f3cf9d8.cf010d44ab0c4053504b27eaf10068678(26827);

                return WebServiceInterface.WS_ERROR;
            }

            // Same checks as DeleteProductRecord: a non-negative ID and a non-empty name.
            if (nID < 0 || String.IsNullOrEmpty(szName))
            {
                szError = A.cb762bebe72e4fc8ef1840ecb0f3cf9d8.cf010d44ab0c4053504b27eaf10068678(27717);

                return WebServiceInterface.WS_ERROR;
            }

            int retValue = 0;

            try
            {
                // Both the ID and the new name are passed to the client, which returns its own
                // status.
                if (webServiceConnectedEnum == WebServiceConnectedEnum.Calveren)
                {
                    retValue = this.calverenWebService.EditProductRecord(nID, szName);
                }
                else
                {
                    retValue = this.blackbirdWebService.EditProductRecord(nID, szName);
                }
            }
            catch (Exception ex)
            {
                ExceptionLog.Instance.Write(A.cb762bebe72e4fc8ef1840ecb0f3cf9d8.cf010d44ab0c4053504b27eaf10068678(27914), ex);

                szError = A.cb762bebe72e4fc8ef1840ecb0f3cf9d8.cf010d44ab0c4053504b27eaf10068678(27305);

                // Releases both clients after logging, as in the other record methods.
                this.Dispose();

                return WebServiceInterface.WS_ERROR;

            }

            return retValue;
        }

        public int GetAllProductRecords(ref DataTable dataTable, ref string szError)
        {
            // Only MRXDBAdmistrator may list products, although ProductExists accepts three roles.
            if (false == AccessProtection.Instance.MRXDBAdmistrator)
            {
                szError = A.cb762bebe72e4fc8ef1840ecb0f3cf9d8.cf010d44ab0c4053504b27eaf10068678(26827);

                return WebServiceInterface.WS_ERROR;
            }

            int retValue = 0;

            try
            {
                // The client fills dataTable through its ref argument, and its count or status is
                // returned as is.
                if (webServiceConnectedEnum == WebServiceConnectedEnum.Calveren)
                {
                    retValue = this.calverenWebService.GetAllProductRecords(ref dataTable);
                }
                else
                {
                    retValue = this.blackbirdWebService.GetAllProductRecords(ref dataTable);
                }
            }
            catch (Exception ex)
            {
                ExceptionLog.Instance.Write(A.cb762bebe72e4fc8ef1840ecb0f3cf9d8.cf010d44ab0c4053504b27eaf10068678(27989), ex);

                szError = A.cb762bebe72e4fc8ef1840ecb0f3cf9d8.cf010d44ab0c4053504b27eaf10068678(27305);

                this.Dispose();

                return WebServiceInterface.WS_ERROR;
            }

            return retValue;
        }

        public int ProductExists(string szName, ref bool bExists, ref string szError)
        {
            // Same three roles as Ping; any one of them grants access.
            if (false == AccessProtection.Instance.CALVERENManager)
            {
                if (false == AccessProtection.Instance.LorraBex)
                {
                    if (false == AccessProtection.Instance.MRXDBAdmistrator)
                    {
                        szError = A.cb762bebe72e4fc8ef1840ecb0f3cf9d8.cf010d44ab0c4053504b27eaf10068678(26827);

                        return WebServiceInterface.WS_ERROR;
                    }
                }
            }

            // An empty name is rejected before any client call, and bExists is left as passed in.
            if (String.IsNullOrEmpty(szName))
            {
                szError = A.cb762bebe72e4fc8ef1840ecb0f3cf9d8.cf010d44ab0c4053504b27eaf10068678(27717);

                return WebServiceInterface.WS_ERROR;
            }

            int retValue = 0;

            try
            {
                if (webServiceConnectedEnum == WebServiceConnectedEnum.Calveren)
                {
                    // bExists is written by the client, and the integer result reports the call
                    // itself.
                    retValue = this.calverenWebService.ProductExists(szName, ref bExists);
                }
                else
                {
                    retValue = this.blackbirdWebService.ProductExists(szName, ref bExists);
                }
            }
            catch (Exception ex)
            {
                ExceptionLog.Instance.Write(A.cb762bebe72e4fc8ef1840ecb0f3cf9d8.cf010d44ab0c4053504b27eaf10068678(28070), ex);

                szError = A.cb762bebe72e4fc8ef1840ecb0f3cf9d8.cf010d44ab0c4053504b27eaf10068678(27305);

                this.Dispose();

                // Cleared on failure, so after WS_ERROR from this catch bExists is false. After an
                // early denial or rejection it is left unchanged.
                bExists = false;

                return WebServiceInterface.WS_ERROR;
            }

            return retValue;
        }

        public int AddSystemRecord(string szName, string szValue, ref string szError)
        {
            if (false == AccessProtection.Instance.MRXDBAdmistrator)
            {
                szError = A.cb762bebe72e4fc8ef1840ecb0f3cf9d8.cf010d44ab0c4053504b27eaf10068678(26827);

                return WebServiceInterface.WS_ERROR;
            }

            // Both name and value must be non-null and non-empty, so an empty value is rejected
            // just like an empty name.
            if (String.IsNullOrEmpty(szName) || String.IsNullOrEmpty(szValue))
            {
                szError = A.cb762bebe72e4fc8ef1840ecb0f3cf9d8.cf010d44ab0c4053504b27eaf10068678(28137);

                return WebServiceInterface.WS_ERROR;
            }

            int retValue = 0;

            try
            {
                if (webServiceConnectedEnum == WebServiceConnectedEnum.Calveren)
                {
                    // Routed by the current selection. Both strings go to the client unchanged.
                    retValue = this.calverenWebService.AddSystemRecord(szName, szValue);
                }
                else
                {
                    retValue = this.blackbirdWebService.AddSystemRecord(szName, szValue);
                }
            }
            catch (Exception ex)
            {
                ExceptionLog.Instance.Write(A.cb762bebe72e4fc8ef1840ecb0f3cf9d8.cf010d44ab0c4053504b27eaf10068678(28180), ex);

                szError = A.cb762bebe72e4fc8ef1840ecb0f3cf9d8.cf010d44ab0c4053504b27eaf10068678(27305);

                // Releases both clients after the failure is logged.
                this.Dispose();

                return WebServiceInterface.WS_ERROR;
            }

            return retValue;
        }

        public int DeleteSystemRecord(int nID, string szName, string szValue, ref string szError)
        {
            if (false == AccessProtection.Instance.MRXDBAdmistrator)
            {
                szError = A.cb762bebe72e4fc8ef1840ecb0f3cf9d8.cf010d44ab0c4053504b27eaf10068678(26827);

                return WebServiceInterface.WS_ERROR;
            }

            // nID must be non-negative and both strings must be non-empty. For example, nID 0 with
            // a name and a value set passes.
            if (nID < 0 || String.IsNullOrEmpty(szName) || String.IsNullOrEmpty(szValue))
            {
                szError = A.cb762bebe72e4fc8ef1840ecb0f3cf9d8.cf010d44ab0c4053504b27eaf10068678(28137);

                return WebServiceInterface.WS_ERROR;
            }

            int retValue = 0;

            try
            {
                if (webServiceConnectedEnum == WebServiceConnectedEnum.Calveren)
                {
                    // The ID, name and value are all sent to the client, which returns its own
                    // status.
                    retValue = this.calverenWebService.DeleteSystemRecord(nID, szName, szValue);
                }
                else
                {
                    retValue = this.blackbirdWebService.DeleteSystemRecord(nID, szName, szValue);
                }
            }
            catch (Exception ex)
            {
                ExceptionLog.Instance.Write(A.cb762bebe72e4fc8ef1840ecb0f3cf9d8.cf010d44ab0c4053504b27eaf10068678(28251), ex);

                szError = A.cb762bebe72e4fc8ef1840ecb0f3cf9d8.cf010d44ab0c4053504b27eaf10068678(27305);

                // Releases both clients, so routed calls on this object fail from now on.
                this.Dispose();

                return WebServiceInterface.WS_ERROR;

            }

            return retValue;
        }

        public int EditSystemRecord(int nID, string szName, string szValue, ref string szError)
        {
            if (false == AccessProtection.Instance.MRXDBAdmistrator)
            {
                szError = A.cb762bebe72e4fc8ef1840ecb0f3cf9d8.cf010d44ab0c4053504b27eaf10068678(26827);

                return WebServiceInterface.WS_ERROR;
            }

            // Same checks as DeleteSystemRecord: a non-negative ID plus a non-empty name and
            // value.
            if (nID < 0 || String.IsNullOrEmpty(szName) || String.IsNullOrEmpty(szValue))
            {
                szError = A.cb762bebe72e4fc8ef1840ecb0f3cf9d8.cf010d44ab0c4053504b27eaf10068678(28137);

                return WebServiceInterface.WS_ERROR;
            }

            int retValue = 0;

            try
            {
                if (webServiceConnectedEnum == WebServiceConnectedEnum.Calveren)
                {
                    // Routed by the current selection, and the result is returned unchanged.
                    retValue = this.calverenWebService.EditSystemRecord(nID, szName, szValue);
                }
                else
                {
                    retValue = this.blackbirdWebService.EditSystemRecord(nID, szName, szValue);
                }
            }
            catch (Exception ex)
            {
                ExceptionLog.Instance.Write(A.cb762bebe72e4fc8ef1840ecb0f3cf9d8.cf010d44ab0c4053504b27eaf10068678(28328), ex);

                szError = A.cb762bebe72e4fc8ef1840ecb0f3cf9d8.cf010d44ab0c4053504b27eaf10068678(27305);

                // Dispose follows the logging, as in every record method's catch.
                this.Dispose();

                return WebServiceInterface.WS_ERROR;

            }

            return retValue;
        }

        public int GetSystemRecord(string szName, ref string szValue, ref string szError)
        {
            // The same three roles as Ping are checked here in a different order. Any one of them
            // grants access.
            if (false == AccessProtection.Instance.CALVERENManager)
            {
                if (false == AccessProtection.Instance.MRXDBAdmistrator)
                {
                    if (false == AccessProtection.Instance.LorraBex)
                    {
                        szError = A.cb762bebe72e4fc8ef1840ecb0f3cf9d8.cf010d44ab0c4053504b27eaf10068678(26827);

                        return WebServiceInterface.WS_ERROR;
                    }
                }
            }

            // Only the name is validated; szValue is an output and may arrive empty.
            if (String.IsNullOrEmpty(szName))
            {
                szError = A.cb762bebe72e4fc8ef1840ecb0f3cf9d8.cf010d44ab0c4053504b27eaf10068678(28137);

                return WebServiceInterface.WS_ERROR;
            }

            int retValue = 0;

            try
            {
                if (webServiceConnectedEnum == WebServiceConnectedEnum.Calveren)
                {
                    // szValue is filled by the client through its ref argument.
                    retValue = this.calverenWebService.GetSystemRecord(szName, ref szValue);
                }
                else
                {
                    retValue = this.blackbirdWebService.GetSystemRecord(szName, ref szValue);
                }
            }
            catch (Exception ex)
            {
                ExceptionLog.Instance.Write(A.cb762bebe72e4fc8ef1840ecb0f3cf9d8.cf010d44ab0c4053504b27eaf10068678(28401), ex);

                szError = A.cb762bebe72e4fc8ef1840ecb0f3cf9d8.cf010d44ab0c4053504b27eaf10068678(27305);

                // Reset to String.Empty on failure, so the caller's earlier value is discarded. On
                // denial or an empty name it is left untouched.
                szValue = String.Empty;

                this.Dispose();

                return WebServiceInterface.WS_ERROR;
            }

            return retValue;
        }

        public int GetAllSystemRecords(ref DataTable dataTable, ref string szError)
        {
            // Only MRXDBAdmistrator may list all system records, while GetSystemRecord accepts
            // three roles.
            if (false == AccessProtection.Instance.MRXDBAdmistrator)
            {
                szError = A.cb762bebe72e4fc8ef1840ecb0f3cf9d8.cf010d44ab0c4053504b27eaf10068678(26827);

                return WebServiceInterface.WS_ERROR;
            }

            int retValue = 0;

            try
            {
                if (webServiceConnectedEnum == WebServiceConnectedEnum.Calveren)
                {
                    // The client fills dataTable through its ref argument.
                    retValue = this.calverenWebService.GetAllSystemRecords(ref dataTable);
                }
                else
                {
                    retValue = this.blackbirdWebService.GetAllSystemRecords(ref dataTable);
                }
            }
            catch (Exception ex)
            {
                ExceptionLog.Instance.Write(A.cb762bebe72e4fc8ef1840ecb0f3cf9d8.cf010d44ab0c4053504b27eaf10068678(28472), ex);

                szError = A.cb762bebe72e4fc8ef1840ecb0f3cf9d8.cf010d44ab0c4053504b27eaf10068678(27305);

                this.Dispose();

                return WebServiceInterface.WS_ERROR;
            }

            return retValue;
        }

        public int AddUpgradeRecord(string szSerialNumber, int nOldConfiguration, int nNewConfiguration, string szComment, ref string szError)
        {
            if (false == AccessProtection.Instance.MRXDBAdmistrator)
            {
                szError = A.cb762bebe72e4fc8ef1840ecb0f3cf9d8.cf010d44ab0c4053504b27eaf10068678(26827);

                return WebServiceInterface.WS_ERROR;
            }

            // Both configuration numbers must be positive, so 0 or -1 is rejected and 1 passes.
            // szComment is not checked and may be null or empty.
            if (String.IsNullOrEmpty(szSerialNumber) || nOldConfiguration <= 0 || nNewConfiguration <= 0)
            {
                szError = A.cb762bebe72e4fc8ef1840ecb0f3cf9d8.cf010d44ab0c4053504b27eaf10068678(28551);

                return WebServiceInterface.WS_ERROR;
            }

            int retValue = 0;

            try
            {
                if (webServiceConnectedEnum == WebServiceConnectedEnum.Calveren)
                {
                    // All four values go to the selected client, and its result is returned as is.
                    retValue = this.calverenWebService.AddUpgradeRecord(szSerialNumber, nOldConfiguration, nNewConfiguration, szComment);
                }
                else
                {
                    retValue = this.blackbirdWebService.AddUpgradeRecord(szSerialNumber, nOldConfiguration, nNewConfiguration, szComment);
                }
            }
            catch (Exception ex)
            {
                ExceptionLog.Instance.Write(A.cb762bebe72e4fc8ef1840ecb0f3cf9d8.cf010d44ab0c4053504b27eaf10068678(28596), ex);

                szError = A.cb762bebe72e4fc8ef1840ecb0f3cf9d8.cf010d44ab0c4053504b27eaf10068678(27305);

                this.Dispose();

                return WebServiceInterface.WS_ERROR;
            }

            return retValue;
        }

        public int DeleteUpgradeRecord(int nID, string szSerialNumber, int nOldConfiguration, int nNewConfiguration, string szComment, ref string szError)
        {
            if (false == AccessProtection.Instance.MRXDBAdmistrator)
            {
                szError = A.cb762bebe72e4fc8ef1840ecb0f3cf9d8.cf010d44ab0c4053504b27eaf10068678(26827);

                return WebServiceInterface.WS_ERROR;
            }

            // Adds nID >= 0 to the checks of AddUpgradeRecord. The comment is still unchecked.
            if (nID < 0 || String.IsNullOrEmpty(szSerialNumber) || nOldConfiguration <= 0 || nNewConfiguration <= 0)
            {
                szError = A.cb762bebe72e4fc8ef1840ecb0f3cf9d8.cf010d44ab0c4053504b27eaf10068678(28551);

                return WebServiceInterface.WS_ERROR;
            }

            int retValue = 0;

            try
            {
                if (webServiceConnectedEnum == WebServiceConnectedEnum.Calveren)
                {
                    // All five values are sent to the client, which uses its own matching rules.
                    retValue = this.calverenWebService.DeleteUpgradeRecord(nID, szSerialNumber, nOldConfiguration, nNewConfiguration, szComment);
                }
                else
                {
                    retValue = this.blackbirdWebService.DeleteUpgradeRecord(nID, szSerialNumber, nOldConfiguration, nNewConfiguration, szComment);
                }
            }
            catch (Exception ex)
            {
                ExceptionLog.Instance.Write(A.cb762bebe72e4fc8ef1840ecb0f3cf9d8.cf010d44ab0c4053504b27eaf10068678(28669), ex);

                szError = A.cb762bebe72e4fc8ef1840ecb0f3cf9d8.cf010d44ab0c4053504b27eaf10068678(27305);

                // Releases both clients after logging.
                this.Dispose();

                return WebServiceInterface.WS_ERROR;
            }

            return retValue;
        }

        public int EditUpgradeRecord(int nID, string szSerialNumber, int nOldConfiguration, int nNewConfiguration, string szComment, ref string szError)
        {
            if (false == AccessProtection.Instance.MRXDBAdmistrator)
            {
                szError = A.cb762bebe72e4fc8ef1840ecb0f3cf9d8.cf010d44ab0c4053504b27eaf10068678(26827);

                return WebServiceInterface.WS_ERROR;
            }

            // Same checks as DeleteUpgradeRecord: nID 0 or greater, a non-empty serial number and
            // both configurations above 0.
            if (nID < 0 || String.IsNullOrEmpty(szSerialNumber) || nOldConfiguration <= 0 || nNewConfiguration <= 0)
            {
                szError = A.cb762bebe72e4fc8ef1840ecb0f3cf9d8.cf010d44ab0c4053504b27eaf10068678(28551);

                return WebServiceInterface.WS_ERROR;
            }

            int retValue = 0;

            try
            {
                if (webServiceConnectedEnum == WebServiceConnectedEnum.Calveren)
                {
                    // Routed by the current selection, and the result is returned unchanged.
                    retValue = this.calverenWebService.EditUpgradeRecord(nID, szSerialNumber, nOldConfiguration, nNewConfiguration, szComment);
                }
                else
                {
                    retValue = this.blackbirdWebService.EditUpgradeRecord(nID, szSerialNumber, nOldConfiguration, nNewConfiguration, szComment);
                }
            }
            catch (Exception ex)
            {
                ExceptionLog.Instance.Write(A.cb762bebe72e4fc8ef1840ecb0f3cf9d8.cf010d44ab0c4053504b27eaf10068678(28748), ex);

                szError = A.cb762bebe72e4fc8ef1840ecb0f3cf9d8.cf010d44ab0c4053504b27eaf10068678(27305);

                // Releases both clients, so later routed calls on this object return WS_ERROR.
                this.Dispose();

                return WebServiceInterface.WS_ERROR;
            }

            return retValue;
        }

        #endregion

        #region Implementation

        /// <summary>
        /// Builds exactly one client, chosen by the selection read at this moment. The outer check
        /// tests only the Calveren field, which is null on a new object, so either branch can run.
        /// </summary>
        private void Instantiate()
        {
            try
            {
                if (this.calverenWebService == null)
                {
                    if (webServiceConnectedEnum == WebServiceConnectedEnum.Calveren)
                    {
                        this.calverenWebService = new CalverenWebService();
                    }
                    else
                    {
                        this.blackbirdWebService = new BlackbirdWebService();
                    }
                }
            }
            catch (Exception ex)
            {
                // A failure while constructing a client is logged and not rethrown, so both fields
                // stay null. Instance still returns the object, and its routed calls then fail
                // through their catch blocks.
                ExceptionLog.Instance.Write(A.cb762bebe72e4fc8ef1840ecb0f3cf9d8.cf010d44ab0c4053504b27eaf10068678(27169), ex);
            }
        }

        #endregion
    }
}
