/*
 * Routes add, edit, delete, list and name-to-ID requests for several configuration tables
 * (gradient methods, antenna modes, power switches, depth switches and filter bandwidths) to one
 * of two web service proxies. Each method first tests roles on the AccessProtection singleton.
 * Add, edit and delete then check their arguments. A switch on WebServiceConnected then calls
 * either m_CalverenWebService or m_BlackbirdWebService; these three members are read here but
 * never assigned. A local failure returns -1 and writes szError, while a completed proxy call
 * passes its integer back unchanged. Any exception from a proxy is logged and replaced by
 * conMSG_WEBSERVICE_INTERFACE, and Dispose is called on this same instance before -1 is returned.
 */
using System;
using System.Web.Services.Protocols;
using System.Data;
using System.Windows.Forms;

using GartaLor.Config;
using GartaLor.ExceptionLog;
using GartaLor.CalverenWebService;
using GartaLor.BlackbirdWebService;
using GartaLor.AccessProtection;

namespace GartaLor.WebServiceInterface
{
    public partial class WebServiceInterface : IDisposable
    {
        /// <summary>
        /// Adds a gradient method record through the connected web service. Either CALVERENManager
        /// or MRXDBAdmistrator may add, while editing and deleting need MRXDBAdmistrator alone. On
        /// a failed role check, empty input or service failure this returns -1 and sets szError.
        /// Otherwise it returns the service's own result, and szError is left as the caller passed
        /// it.
        /// </summary>
        public int AddConfigGradientMethodRecord(string szMethod, int nValue, ref string szError)
        {
            // The role test runs before the argument test. A caller holding neither role who also
            // passes an empty szMethod therefore gets "Read-only access", not the parameters
            // message.
            if (!AccessProtection.AccessProtection.Instance.CALVERENManager && !AccessProtection.AccessProtection.Instance.MRXDBAdmistrator)
            {
                szError = "Read-only access";
                return -1;
            }

            // Both null and "" are rejected here. nValue is not checked at all, so 0 or a negative
            // number is forwarded to the service as given.
            if (string.IsNullOrEmpty(szMethod))
            {
                szError = "Internal Error - parameters";
                return -1;
            }

            int nResult = 0;

            // Only the proxy call sits inside the try. The role and argument failures above
            // therefore never reach the log and never trigger Dispose.
            try
            {
                // Only WS_CONNECTED_TO_CALVEREN routes to the Calveren service. Every other value of
                // WebServiceConnected, including any added later, falls through to the Blackbird
                // service.
                switch (WebServiceConnected)
                {
                    // The proxy's integer is returned untouched. What it means, including whether
                    // the service can itself return -1, is decided by the service and not by this
                    // class.
                    case WebServiceConnectedEnum.WS_CONNECTED_TO_CALVEREN: nResult = m_CalverenWebService.AddConfigGradientMethodRecord(szMethod, nValue); break;
                    default: nResult = m_BlackbirdWebService.AddConfigGradientMethodRecord(szMethod, nValue); break;
                }
            }
            catch (Exception exception)
            {
                // The fixed first argument names this method, so the log entry shows which call
                // failed; the exception object is passed as the second argument.
                ExceptionLog.ExceptionLog.Instance.Write("Web service connection AddConfigGradientMethodRecord", exception);
                // The caller receives the fixed conMSG_WEBSERVICE_INTERFACE text, not
                // exception.Message. The exception detail goes only to the Write call above.
                szError = conMSG_WEBSERVICE_INTERFACE;

                // Dispose is called on this interface object itself, not only on the proxy that
                // threw. Any later call on the same instance runs against whatever state Dispose
                // leaves behind.
                Dispose();

                return -1;
            }

            // szError is not touched on this path. A caller that reads it afterwards sees whatever
            // value it held before the call.
            return nResult;
        }

        /// <summary>
        /// Deletes the record nID and also sends its name and value to the service. Only
        /// MRXDBAdmistrator passes; a caller with CALVERENManager alone can add records but gets -1
        /// and "Read-only access" here.
        /// </summary>
        public int DeleteConfigGradientMethodRecord(int nID, string szMethod, int nValue, ref string szError)
        {
            if (!AccessProtection.AccessProtection.Instance.MRXDBAdmistrator)
            {
                szError = "Read-only access";
                return -1;
            }

            // Zero is a valid ID and only negatives fail. For example, nID = -1 with szMethod "A"
            // returns -1 with the parameters message, while nID = 0 reaches the service. nValue is
            // not checked.
            if (nID < 0 || string.IsNullOrEmpty(szMethod))
            {
                szError = "Internal Error - parameters";
                return -1;
            }

            int nResult = 0;

            try
            {
                // Routing matches the add method: WS_CONNECTED_TO_CALVEREN goes to Calveren, and
                // every other value goes to Blackbird.
                switch (WebServiceConnected)
                {
                    case WebServiceConnectedEnum.WS_CONNECTED_TO_CALVEREN: nResult = m_CalverenWebService.DeleteConfigGradientMethodRecord(nID, szMethod, nValue); break;
                    default: nResult = m_BlackbirdWebService.DeleteConfigGradientMethodRecord(nID, szMethod, nValue); break;
                }
            }
            catch (Exception exception)
            {
                ExceptionLog.ExceptionLog.Instance.Write("Web service connection DeleteConfigGradientMethodRecord", exception);
                szError = conMSG_WEBSERVICE_INTERFACE;

                // A failed delete disposes this instance just as a failed add does, whatever the
                // exception type.
                Dispose();

                return -1;
            }

            return nResult;
        }

        /// <summary>
        /// Updates record nID with a new name and value. The checks match
        /// DeleteConfigGradientMethodRecord: MRXDBAdmistrator only, nID of at least 0, and a
        /// non-empty szMethod.
        /// </summary>
        public int EditConfigGradientMethodRecord(int nID, string szMethod, int nValue, ref string szError)
        {
            if (!AccessProtection.AccessProtection.Instance.MRXDBAdmistrator)
            {
                szError = "Read-only access";
                return -1;
            }

            // A negative nID and an empty szMethod produce the same message, so szError does not
            // say which of the two failed.
            if (nID < 0 || string.IsNullOrEmpty(szMethod))
            {
                szError = "Internal Error - parameters";
                return -1;
            }

            int nResult = 0;

            try
            {
                switch (WebServiceConnected)
                {
                    case WebServiceConnectedEnum.WS_CONNECTED_TO_CALVEREN: nResult = m_CalverenWebService.EditConfigGradientMethodRecord(nID, szMethod, nValue); break;
                    default: nResult = m_BlackbirdWebService.EditConfigGradientMethodRecord(nID, szMethod, nValue); break;
                }
            }
            catch (Exception exception)
            {
                ExceptionLog.ExceptionLog.Instance.Write("Web service connection EditConfigGradientMethodRecord", exception);
                szError = conMSG_WEBSERVICE_INTERFACE;

                Dispose();

                return -1;
            }

            return nResult;
        }

        /// <summary>
        /// Lists all gradient method records into dataTable. This is the widest role check in the
        /// class: any one of CALVERENManager, LorraBex or MRXDBAdmistrator is enough.
        /// </summary>
        public int GetAllConfigGradientMethodRecords(ref DataTable dataTable, ref string szError)
        {
            // This is the only kind of check in the class that admits LorraBex. That role can list
            // records but is turned away by every add, edit, delete and ID lookup method.
            if (!AccessProtection.AccessProtection.Instance.CALVERENManager &&
                !AccessProtection.AccessProtection.Instance.LorraBex &&
                !AccessProtection.AccessProtection.Instance.MRXDBAdmistrator)
            {
                szError = "Read-only access";
                return -1;
            }

            // There is no argument check; a null dataTable is passed to the proxy as it is.
            int nResult = 0;

            try
            {
                switch (WebServiceConnected)
                {
                    // dataTable is passed by ref, so after the call the caller's variable may
                    // point to a table the proxy supplied rather than the one passed in.
                    case WebServiceConnectedEnum.WS_CONNECTED_TO_CALVEREN: nResult = m_CalverenWebService.GetAllConfigGradientMethodRecords(ref dataTable); break;
                    default: nResult = m_BlackbirdWebService.GetAllConfigGradientMethodRecords(ref dataTable); break;
                }
            }
            catch (Exception exception)
            {
                ExceptionLog.ExceptionLog.Instance.Write("Web service connection GetAllConfigGradientMethodRecords", exception);
                szError = conMSG_WEBSERVICE_INTERFACE;

                // A failed listing disposes the instance the same way a failed write does.
                Dispose();

                return -1;
            }

            return nResult;
        }

        /// <summary>
        /// Looks up the ID that matches a name. The proxy writes the ID into nId by ref, and the
        /// int return is the proxy's own result. Only MRXDBAdmistrator may call it. Unlike add,
        /// edit and delete, szMethod is not checked, so a null or empty name reaches the service.
        /// </summary>
        public int GetConfigGradientMethodIDFromName(string szMethod, ref int nId, ref string szError)
        {
            if (!AccessProtection.AccessProtection.Instance.MRXDBAdmistrator)
            {
                // When this role check fails, nId keeps the value the caller passed in, because no
                // proxy call is made.
                szError = "Read-only access";
                return -1;
            }

            int nResult = 0;

            try
            {
                switch (WebServiceConnected)
                {
                    // This is the only place nId is handed to the service; the lookup result
                    // reaches the caller through this ref argument.
                    case WebServiceConnectedEnum.WS_CONNECTED_TO_CALVEREN: nResult = m_CalverenWebService.GetConfigGradientMethodIDFromName(szMethod, ref nId); break;
                    default: nResult = m_BlackbirdWebService.GetConfigGradientMethodIDFromName(szMethod, ref nId); break;
                }
            }
            catch (Exception exception)
            {
                ExceptionLog.ExceptionLog.Instance.Write("Web service connection GetConfigGradientMethodIDFromName", exception);
                szError = conMSG_WEBSERVICE_INTERFACE;

                // Even a read-only lookup disposes the instance when the proxy throws.
                Dispose();

                return -1;
            }

            return nResult;
        }

        # region ConfigAntennaMode

        /// <summary>
        /// Adds an antenna mode record. It uses the same roles as the other add methods:
        /// CALVERENManager or MRXDBAdmistrator.
        /// </summary>
        public int AddConfigAntennaModeRecord(string szMode, int nValue, ref string szError)
        {
            // The role rule is the same as AddConfigGradientMethodRecord. A CALVERENManager can
            // create antenna modes but cannot edit, delete or look one up by name.
            if (!AccessProtection.AccessProtection.Instance.CALVERENManager && !AccessProtection.AccessProtection.Instance.MRXDBAdmistrator)
            {
                szError = "Read-only access";
                return -1;
            }

            // Only szMode must be non-empty. nValue has no range check; for example, -5 is
            // forwarded to the service unchanged.
            if (string.IsNullOrEmpty(szMode))
            {
                szError = "Internal Error - parameters";
                return -1;
            }

            int nResult = 0;

            try
            {
                switch (WebServiceConnected)
                {
                    // The proxy's return value passes straight through. Its meaning, such as
                    // whether it is a new ID or a status, is defined by the service.
                    case WebServiceConnectedEnum.WS_CONNECTED_TO_CALVEREN: nResult = m_CalverenWebService.AddConfigAntennaModeRecord(szMode, nValue); break;
                    default: nResult = m_BlackbirdWebService.AddConfigAntennaModeRecord(szMode, nValue); break;
                }
            }
            catch (Exception exception)
            {
                ExceptionLog.ExceptionLog.Instance.Write("Web service connection AddConfigAntennaModeRecord", exception);
                szError = conMSG_WEBSERVICE_INTERFACE;

                // Dispose runs here too, so a single failed add leaves the caller holding an
                // instance on which Dispose has been called.
                Dispose();

                return -1;
            }

            return nResult;
        }

        /// <summary>
        /// Deletes antenna mode nID, sending its name and value along. This requires
        /// MRXDBAdmistrator; CALVERENManager and LorraBex alone are refused.
        /// </summary>
        public int DeleteConfigAntennaModeRecord(int nID, string szMode, int nValue, ref string szError)
        {
            if (!AccessProtection.AccessProtection.Instance.MRXDBAdmistrator)
            {
                szError = "Read-only access";
                return -1;
            }

            // nID = 0 with szMode "M" passes, while nID = -3 returns -1 with the parameters
            // message before any service is contacted.
            if (nID < 0 || string.IsNullOrEmpty(szMode))
            {
                szError = "Internal Error - parameters";
                return -1;
            }

            int nResult = 0;

            try
            {
                switch (WebServiceConnected)
                {
                    // The ID, name and value are all forwarded, so the service receives the full
                    // record and not only its key.
                    case WebServiceConnectedEnum.WS_CONNECTED_TO_CALVEREN: nResult = m_CalverenWebService.DeleteConfigAntennaModeRecord(nID, szMode, nValue); break;
                    default: nResult = m_BlackbirdWebService.DeleteConfigAntennaModeRecord(nID, szMode, nValue); break;
                }
            }
            catch (Exception exception)
            {
                ExceptionLog.ExceptionLog.Instance.Write("Web service connection DeleteConfigAntennaModeRecord", exception);
                szError = conMSG_WEBSERVICE_INTERFACE;

                // After this Dispose call, a caller that keeps this instance is working with an
                // object that has been disposed.
                Dispose();

                return -1;
            }

            return nResult;
        }

        /// <summary>
        /// Updates antenna mode nID with a new name and value. The role and argument rules are
        /// identical to DeleteConfigAntennaModeRecord.
        /// </summary>
        public int EditConfigAntennaModeRecord(int nID, string szMode, int nValue, ref string szError)
        {
            if (!AccessProtection.AccessProtection.Instance.MRXDBAdmistrator)
            {
                szError = "Read-only access";
                return -1;
            }

            // Because the role test has already passed, an argument failure here is the only way
            // this method returns -1 without contacting a service.
            if (nID < 0 || string.IsNullOrEmpty(szMode))
            {
                szError = "Internal Error - parameters";
                return -1;
            }

            int nResult = 0;

            try
            {
                switch (WebServiceConnected)
                {
                    // Calveren is used only for WS_CONNECTED_TO_CALVEREN; every other connection
                    // state, including any not named here, goes to Blackbird.
                    case WebServiceConnectedEnum.WS_CONNECTED_TO_CALVEREN: nResult = m_CalverenWebService.EditConfigAntennaModeRecord(nID, szMode, nValue); break;
                    default: nResult = m_BlackbirdWebService.EditConfigAntennaModeRecord(nID, szMode, nValue); break;
                }
            }
            catch (Exception exception)
            {
                ExceptionLog.ExceptionLog.Instance.Write("Web service connection EditConfigAntennaModeRecord", exception);
                szError = conMSG_WEBSERVICE_INTERFACE;

                Dispose();

                return -1;
            }

            return nResult;
        }

        /// <summary>
        /// Lists every antenna mode record into dataTable. It uses the same three-role check as
        /// GetAllConfigGradientMethodRecords, so LorraBex is admitted.
        /// </summary>
        public int GetAllConfigAntennaModeRecords(ref DataTable dataTable, ref string szError)
        {
            if (!AccessProtection.AccessProtection.Instance.CALVERENManager &&
                !AccessProtection.AccessProtection.Instance.LorraBex &&
                !AccessProtection.AccessProtection.Instance.MRXDBAdmistrator)
            {
                szError = "Read-only access";
                return -1;
            }

            int nResult = 0;

            try
            {
                switch (WebServiceConnected)
                {
                    // The caller's table reference may be replaced through ref by the proxy's
                    // table.
                    case WebServiceConnectedEnum.WS_CONNECTED_TO_CALVEREN: nResult = m_CalverenWebService.GetAllConfigAntennaModeRecords(ref dataTable); break;
                    default: nResult = m_BlackbirdWebService.GetAllConfigAntennaModeRecords(ref dataTable); break;
                }
            }
            catch (Exception exception)
            {
                ExceptionLog.ExceptionLog.Instance.Write("Web service connection GetAllConfigAntennaModeRecords", exception);
                // The list is not cleared on failure here; only szError and the -1 result signal
                // that it failed.
                szError = conMSG_WEBSERVICE_INTERFACE;

                Dispose();

                return -1;
            }

            return nResult;
        }

        /// <summary>
        /// Finds the antenna mode ID for szMode through the proxy's ref argument. Only
        /// MRXDBAdmistrator may call it, and szMode reaches the service without an empty-string
        /// check.
        /// </summary>
        public int GetConfigAntennaModeIDFromName(string szMode, ref int nId, ref string szError)
        {
            if (!AccessProtection.AccessProtection.Instance.MRXDBAdmistrator)
            {
                szError = "Read-only access";
                return -1;
            }

            int nResult = 0;

            try
            {
                switch (WebServiceConnected)
                {
                    // nId travels by ref into the proxy, which is where the looked-up ID comes
                    // from.
                    case WebServiceConnectedEnum.WS_CONNECTED_TO_CALVEREN: nResult = m_CalverenWebService.GetConfigAntennaModeIDFromName(szMode, ref nId); break;
                    default: nResult = m_BlackbirdWebService.GetConfigAntennaModeIDFromName(szMode, ref nId); break;
                }
            }
            catch (Exception exception)
            {
                ExceptionLog.ExceptionLog.Instance.Write("Web service connection GetConfigAntennaModeIDFromName", exception);
                szError = conMSG_WEBSERVICE_INTERFACE;

                // A lookup failure disposes the instance like every other proxy failure in this
                // class.
                Dispose();

                return -1;
            }

            return nResult;
        }

        # endregion ConfigAntennaMode

        # region ConfigPowerSwitch

        /// <summary>
        /// Adds a power switch record. CALVERENManager or MRXDBAdmistrator may add it.
        /// </summary>
        public int AddConfigPowerSwitchRecord(string szSwitch, int nValue, ref string szError)
        {
            // A CALVERENManager may add power switches, but the delete, edit and lookup methods
            // below accept only MRXDBAdmistrator.
            if (!AccessProtection.AccessProtection.Instance.CALVERENManager && !AccessProtection.AccessProtection.Instance.MRXDBAdmistrator)
            {
                szError = "Read-only access";
                return -1;
            }

            // szSwitch may not be null or empty; nValue can be any int.
            if (string.IsNullOrEmpty(szSwitch))
            {
                szError = "Internal Error - parameters";
                return -1;
            }

            int nResult = 0;

            try
            {
                switch (WebServiceConnected)
                {
                    // The name and value go to the proxy selected by WebServiceConnected, and its
                    // integer becomes this method's result.
                    case WebServiceConnectedEnum.WS_CONNECTED_TO_CALVEREN: nResult = m_CalverenWebService.AddConfigPowerSwitchRecord(szSwitch, nValue); break;
                    default: nResult = m_BlackbirdWebService.AddConfigPowerSwitchRecord(szSwitch, nValue); break;
                }
            }
            catch (Exception exception)
            {
                // The label names this exact method, keeping power switch failures apart from
                // depth switch failures that use the same parameter names.
                ExceptionLog.ExceptionLog.Instance.Write("Web service connection AddConfigPowerSwitchRecord", exception);
                szError = conMSG_WEBSERVICE_INTERFACE;

                Dispose();

                return -1;
            }

            return nResult;
        }

        /// <summary>
        /// Deletes power switch nID, sending its name and value as well. It requires
        /// MRXDBAdmistrator.
        /// </summary>
        public int DeleteConfigPowerSwitchRecord(int nID, string szSwitch, int nValue, ref string szError)
        {
            if (!AccessProtection.AccessProtection.Instance.MRXDBAdmistrator)
            {
                szError = "Read-only access";
                return -1;
            }

            // The lowest accepted ID is 0. For example, nID = -1 returns -1 even when szSwitch is
            // valid.
            if (nID < 0 || string.IsNullOrEmpty(szSwitch))
            {
                szError = "Internal Error - parameters";
                return -1;
            }

            int nResult = 0;

            try
            {
                switch (WebServiceConnected)
                {
                    // Only the connection state chooses the service; the role that was granted
                    // plays no part in routing.
                    case WebServiceConnectedEnum.WS_CONNECTED_TO_CALVEREN: nResult = m_CalverenWebService.DeleteConfigPowerSwitchRecord(nID, szSwitch, nValue); break;
                    default: nResult = m_BlackbirdWebService.DeleteConfigPowerSwitchRecord(nID, szSwitch, nValue); break;
                }
            }
            catch (Exception exception)
            {
                ExceptionLog.ExceptionLog.Instance.Write("Web service connection DeleteConfigPowerSwitchRecord", exception);
                szError = conMSG_WEBSERVICE_INTERFACE;

                // Dispose follows the log write, so the failure is recorded before the instance is
                // disposed.
                Dispose();

                return -1;
            }

            return nResult;
        }

        /// <summary>
        /// Updates power switch nID under the same checks as DeleteConfigPowerSwitchRecord.
        /// </summary>
        public int EditConfigPowerSwitchRecord(int nID, string szSwitch, int nValue, ref string szError)
        {
            if (!AccessProtection.AccessProtection.Instance.MRXDBAdmistrator)
            {
                szError = "Read-only access";
                return -1;
            }

            // An empty szSwitch fails here even when nID is valid, because the name is always sent
            // along.
            if (nID < 0 || string.IsNullOrEmpty(szSwitch))
            {
                szError = "Internal Error - parameters";
                return -1;
            }

            int nResult = 0;

            try
            {
                switch (WebServiceConnected)
                {
                    // The edit is forwarded with ID, name and value, and the proxy's integer is
                    // returned as-is.
                    case WebServiceConnectedEnum.WS_CONNECTED_TO_CALVEREN: nResult = m_CalverenWebService.EditConfigPowerSwitchRecord(nID, szSwitch, nValue); break;
                    default: nResult = m_BlackbirdWebService.EditConfigPowerSwitchRecord(nID, szSwitch, nValue); break;
                }
            }
            catch (Exception exception)
            {
                ExceptionLog.ExceptionLog.Instance.Write("Web service connection EditConfigPowerSwitchRecord", exception);
                szError = conMSG_WEBSERVICE_INTERFACE;

                Dispose();

                return -1;
            }

            return nResult;
        }

        /// <summary>
        /// Lists all power switch records. Any of CALVERENManager, LorraBex or MRXDBAdmistrator is
        /// enough.
        /// </summary>
        public int GetAllConfigPowerSwitchRecords(ref DataTable dataTable, ref string szError)
        {
            if (!AccessProtection.AccessProtection.Instance.CALVERENManager &&
                !AccessProtection.AccessProtection.Instance.LorraBex &&
                !AccessProtection.AccessProtection.Instance.MRXDBAdmistrator)
            {
                szError = "Read-only access";
                return -1;
            }

            int nResult = 0;

            try
            {
                switch (WebServiceConnected)
                {
                    // By ref, so the table the caller ends up with can be the one built by the
                    // proxy.
                    case WebServiceConnectedEnum.WS_CONNECTED_TO_CALVEREN: nResult = m_CalverenWebService.GetAllConfigPowerSwitchRecords(ref dataTable); break;
                    default: nResult = m_BlackbirdWebService.GetAllConfigPowerSwitchRecords(ref dataTable); break;
                }
            }
            catch (Exception exception)
            {
                ExceptionLog.ExceptionLog.Instance.Write("Web service connection GetAllConfigPowerSwitchRecords", exception);
                szError = conMSG_WEBSERVICE_INTERFACE;

                Dispose();

                return -1;
            }

            return nResult;
        }

        /// <summary>
        /// Resolves a power switch name to its ID through nId. This requires MRXDBAdmistrator, and
        /// the name is not checked before it is sent.
        /// </summary>
        public int GetConfigPowerSwitchIDFromName(string szSwitch, ref int nId, ref string szError)
        {
            if (!AccessProtection.AccessProtection.Instance.MRXDBAdmistrator)
            {
                szError = "Read-only access";
                return -1;
            }

            int nResult = 0;

            try
            {
                switch (WebServiceConnected)
                {
                    // This method changes nId only through this call; a role failure returns
                    // before it and leaves nId as passed.
                    case WebServiceConnectedEnum.WS_CONNECTED_TO_CALVEREN: nResult = m_CalverenWebService.GetConfigPowerSwitchIDFromName(szSwitch, ref nId); break;
                    default: nResult = m_BlackbirdWebService.GetConfigPowerSwitchIDFromName(szSwitch, ref nId); break;
                }
            }
            catch (Exception exception)
            {
                ExceptionLog.ExceptionLog.Instance.Write("Web service connection GetConfigPowerSwitchIDFromName", exception);
                szError = conMSG_WEBSERVICE_INTERFACE;

                Dispose();

                return -1;
            }

            return nResult;
        }

        # endregion ConfigPowerSwitch

        # region ConfigDepthSwitch

        /// <summary>
        /// Adds a depth switch record. CALVERENManager or MRXDBAdmistrator may add it.
        /// </summary>
        public int AddConfigDepthSwitchRecord(string szSwitch, int nValue, ref string szError)
        {
            // Depth switches follow the same role split: CALVERENManager or MRXDBAdmistrator may
            // add, while changes and lookups need MRXDBAdmistrator.
            if (!AccessProtection.AccessProtection.Instance.CALVERENManager && !AccessProtection.AccessProtection.Instance.MRXDBAdmistrator)
            {
                szError = "Read-only access";
                return -1;
            }

            // Null or empty names stop here with the parameters message; nValue is passed on
            // unchecked.
            if (string.IsNullOrEmpty(szSwitch))
            {
                szError = "Internal Error - parameters";
                return -1;
            }

            int nResult = 0;

            try
            {
                switch (WebServiceConnected)
                {
                    // Calveren handles only WS_CONNECTED_TO_CALVEREN, and Blackbird handles every
                    // other state.
                    case WebServiceConnectedEnum.WS_CONNECTED_TO_CALVEREN: nResult = m_CalverenWebService.AddConfigDepthSwitchRecord(szSwitch, nValue); break;
                    default: nResult = m_BlackbirdWebService.AddConfigDepthSwitchRecord(szSwitch, nValue); break;
                }
            }
            catch (Exception exception)
            {
                ExceptionLog.ExceptionLog.Instance.Write("Web service connection AddConfigDepthSwitchRecord", exception);
                szError = conMSG_WEBSERVICE_INTERFACE;

                // A failed depth switch add disposes the instance, as every failed proxy call in
                // this class does.
                Dispose();

                return -1;
            }

            return nResult;
        }

        /// <summary>
        /// Deletes depth switch nID together with its name and value. It requires MRXDBAdmistrator.
        /// </summary>
        public int DeleteConfigDepthSwitchRecord(int nID, string szSwitch, int nValue, ref string szError)
        {
            if (!AccessProtection.AccessProtection.Instance.MRXDBAdmistrator)
            {
                szError = "Read-only access";
                return -1;
            }

            // For example, nID = 0 with a name passes, while nID = -2 or an empty name returns -1
            // without calling a service.
            if (nID < 0 || string.IsNullOrEmpty(szSwitch))
            {
                szError = "Internal Error - parameters";
                return -1;
            }

            int nResult = 0;

            try
            {
                switch (WebServiceConnected)
                {
                    // The delete request carries the full record, and the proxy's integer comes
                    // back unchanged.
                    case WebServiceConnectedEnum.WS_CONNECTED_TO_CALVEREN: nResult = m_CalverenWebService.DeleteConfigDepthSwitchRecord(nID, szSwitch, nValue); break;
                    default: nResult = m_BlackbirdWebService.DeleteConfigDepthSwitchRecord(nID, szSwitch, nValue); break;
                }
            }
            catch (Exception exception)
            {
                ExceptionLog.ExceptionLog.Instance.Write("Web service connection DeleteConfigDepthSwitchRecord", exception);
                szError = conMSG_WEBSERVICE_INTERFACE;

                Dispose();

                return -1;
            }

            return nResult;
        }

        /// <summary>
        /// Updates depth switch nID. The checks are identical to DeleteConfigDepthSwitchRecord.
        /// </summary>
        public int EditConfigDepthSwitchRecord(int nID, string szSwitch, int nValue, ref string szError)
        {
            if (!AccessProtection.AccessProtection.Instance.MRXDBAdmistrator)
            {
                szError = "Read-only access";
                return -1;
            }

            // The role test has already passed, so this is the only local reason this edit can
            // fail.
            if (nID < 0 || string.IsNullOrEmpty(szSwitch))
            {
                szError = "Internal Error - parameters";
                return -1;
            }

            int nResult = 0;

            try
            {
                switch (WebServiceConnected)
                {
                    // Routing and pass-through of the result match every other method in this
                    // class.
                    case WebServiceConnectedEnum.WS_CONNECTED_TO_CALVEREN: nResult = m_CalverenWebService.EditConfigDepthSwitchRecord(nID, szSwitch, nValue); break;
                    default: nResult = m_BlackbirdWebService.EditConfigDepthSwitchRecord(nID, szSwitch, nValue); break;
                }
            }
            catch (Exception exception)
            {
                ExceptionLog.ExceptionLog.Instance.Write("Web service connection EditConfigDepthSwitchRecord", exception);
                szError = conMSG_WEBSERVICE_INTERFACE;

                Dispose();

                return -1;
            }

            return nResult;
        }

        /// <summary>
        /// Lists all depth switch records. It uses the three-role check that also admits LorraBex.
        /// </summary>
        public int GetAllConfigDepthSwitchRecords(ref DataTable dataTable, ref string szError)
        {
            if (!AccessProtection.AccessProtection.Instance.CALVERENManager &&
                !AccessProtection.AccessProtection.Instance.LorraBex &&
                !AccessProtection.AccessProtection.Instance.MRXDBAdmistrator)
            {
                szError = "Read-only access";
                return -1;
            }

            int nResult = 0;

            try
            {
                switch (WebServiceConnected)
                {
                    // The proxy receives dataTable by ref and may replace the caller's table
                    // reference.
                    case WebServiceConnectedEnum.WS_CONNECTED_TO_CALVEREN: nResult = m_CalverenWebService.GetAllConfigDepthSwitchRecords(ref dataTable); break;
                    default: nResult = m_BlackbirdWebService.GetAllConfigDepthSwitchRecords(ref dataTable); break;
                }
            }
            catch (Exception exception)
            {
                ExceptionLog.ExceptionLog.Instance.Write("Web service connection GetAllConfigDepthSwitchRecords", exception);
                szError = conMSG_WEBSERVICE_INTERFACE;

                Dispose();

                return -1;
            }

            return nResult;
        }

        /// <summary>
        /// Finds a depth switch ID by name through nId. It requires MRXDBAdmistrator and applies no
        /// check to szSwitch.
        /// </summary>
        public int GetConfigDepthSwitchIDFromName(string szSwitch, ref int nId, ref string szError)
        {
            if (!AccessProtection.AccessProtection.Instance.MRXDBAdmistrator)
            {
                szError = "Read-only access";
                return -1;
            }

            int nResult = 0;

            try
            {
                switch (WebServiceConnected)
                {
                    // The looked-up ID returns through the ref argument nId, and the int result is
                    // the proxy's own return value.
                    case WebServiceConnectedEnum.WS_CONNECTED_TO_CALVEREN: nResult = m_CalverenWebService.GetConfigDepthSwitchIDFromName(szSwitch, ref nId); break;
                    default: nResult = m_BlackbirdWebService.GetConfigDepthSwitchIDFromName(szSwitch, ref nId); break;
                }
            }
            catch (Exception exception)
            {
                ExceptionLog.ExceptionLog.Instance.Write("Web service connection GetConfigDepthSwitchIDFromName", exception);
                szError = conMSG_WEBSERVICE_INTERFACE;

                Dispose();

                return -1;
            }

            return nResult;
        }

        # endregion ConfigDepthSwitch

        # region ConfigFIRBandwidth

        /// <summary>
        /// Adds a filter bandwidth record. The bandwidth is sent as a name string together with an
        /// integer value. CALVERENManager or MRXDBAdmistrator may add it.
        /// </summary>
        public int AddConfigFIRBandwidthRecord(string szBandwidth, int nValue, ref string szError)
        {
            // Add is open to CALVERENManager or MRXDBAdmistrator, the same as the other add
            // methods.
            if (!AccessProtection.AccessProtection.Instance.CALVERENManager && !AccessProtection.AccessProtection.Instance.MRXDBAdmistrator)
            {
                szError = "Read-only access";
                return -1;
            }

            // The bandwidth name must be non-empty. The integer value is not range-checked, so 0
            // or a negative value reaches the service.
            if (string.IsNullOrEmpty(szBandwidth))
            {
                szError = "Internal Error - parameters";
                return -1;
            }

            int nResult = 0;

            try
            {
                switch (WebServiceConnected)
                {
                    // The name and value go to the selected proxy, and its integer is returned
                    // unchanged.
                    case WebServiceConnectedEnum.WS_CONNECTED_TO_CALVEREN: nResult = m_CalverenWebService.AddConfigFIRBandwidthRecord(szBandwidth, nValue); break;
                    default: nResult = m_BlackbirdWebService.AddConfigFIRBandwidthRecord(szBandwidth, nValue); break;
                }
            }
            catch (Exception exception)
            {
                ExceptionLog.ExceptionLog.Instance.Write("Web service connection AddConfigFIRBandwidthRecord", exception);
                szError = conMSG_WEBSERVICE_INTERFACE;

                Dispose();

                return -1;
            }

            return nResult;
        }

        /// <summary>
        /// Deletes filter bandwidth record nID, sending its name and value too. It requires
        /// MRXDBAdmistrator.
        /// </summary>
        public int DeleteConfigFIRBandwidthRecord(int nID, string szBandwidth, int nValue, ref string szError)
        {
            if (!AccessProtection.AccessProtection.Instance.MRXDBAdmistrator)
            {
                szError = "Read-only access";
                return -1;
            }

            // Negative IDs and empty names give the same parameters message; nID = 0 is accepted.
            if (nID < 0 || string.IsNullOrEmpty(szBandwidth))
            {
                szError = "Internal Error - parameters";
                return -1;
            }

            int nResult = 0;

            try
            {
                switch (WebServiceConnected)
                {
                    // Routing follows WebServiceConnected in the same way as the other delete
                    // methods.
                    case WebServiceConnectedEnum.WS_CONNECTED_TO_CALVEREN: nResult = m_CalverenWebService.DeleteConfigFIRBandwidthRecord(nID, szBandwidth, nValue); break;
                    default: nResult = m_BlackbirdWebService.DeleteConfigFIRBandwidthRecord(nID, szBandwidth, nValue); break;
                }
            }
            catch (Exception exception)
            {
                ExceptionLog.ExceptionLog.Instance.Write("Web service connection DeleteConfigFIRBandwidthRecord", exception);
                szError = conMSG_WEBSERVICE_INTERFACE;

                // This disposes the instance after any exception from the delete call.
                Dispose();

                return -1;
            }

            return nResult;
        }

        /// <summary>
        /// Updates filter bandwidth record nID under the same checks as
        /// DeleteConfigFIRBandwidthRecord.
        /// </summary>
        public int EditConfigFIRBandwidthRecord(int nID, string szBandwidth, int nValue, ref string szError)
        {
            if (!AccessProtection.AccessProtection.Instance.MRXDBAdmistrator)
            {
                szError = "Read-only access";
                return -1;
            }

            // For example, nID = 5 with szBandwidth "" fails here with the parameters message and
            // never contacts a service.
            if (nID < 0 || string.IsNullOrEmpty(szBandwidth))
            {
                szError = "Internal Error - parameters";
                return -1;
            }

            int nResult = 0;

            try
            {
                switch (WebServiceConnected)
                {
                    // The edit carries ID, name and value to the proxy chosen by
                    // WebServiceConnected.
                    case WebServiceConnectedEnum.WS_CONNECTED_TO_CALVEREN: nResult = m_CalverenWebService.EditConfigFIRBandwidthRecord(nID, szBandwidth, nValue); break;
                    default: nResult = m_BlackbirdWebService.EditConfigFIRBandwidthRecord(nID, szBandwidth, nValue); break;
                }
            }
            catch (Exception exception)
            {
                ExceptionLog.ExceptionLog.Instance.Write("Web service connection EditConfigFIRBandwidthRecord", exception);
                szError = conMSG_WEBSERVICE_INTERFACE;

                // As everywhere in this class, Dispose on a proxy failure leaves this instance
                // disposed for any later call.
                Dispose();

                return -1;
            }

            // szError is left as the caller passed it; only the proxy's integer reports how the
            // edit went.
            return nResult;
        }

        # endregion ConfigFIRBandwidth
    }
}
