#region Workfile identification
//******************************************************************************************
//Workfile name                                      : WebServiceInterface.cs
//Description                                        : This Interface class needs to be used to communicate with the WebService.
//Steps to be followed to access this Interface
    //Create an object of this class 
    //Call the required functions with relevant parameters

//******************************************************************************************
#endregion

using System;
using System.Data;
using GartaLor.BlackbirdWebService;
using GartaLor.ExceptionLog;
using GartaLor.CommonConfigurationInformation;
using GartaLor.CalverenWebService;
using System.Web.Services;
using GartaLor.AccessProtection;

namespace GartaLor.WebServiceInterface
{
    public partial class WebServiceInterface : IDisposable
    {
        /// <summary>
        /// Gets the All Config FIR Bandwidth Records
        /// </summary>
        /// <param name="dataTable">Data Table</param>
        /// <param name="szError">Error String</param>
        /// <returns>returns the No of Config FIR Bandwidth Records</returns>
        public int GetAllConfigFIRBandwidthRecords(ref DataTable dataTable, ref string szError)
        {
            // Reading the full table is allowed to any of the three roles, unlike the edit, delete
            // and lookup calls below, which need the administrator role. Add calls also accept the
            // manager role. Widening or narrowing this check changes who can view the FIR
            // bandwidth list.
            if (!(AccessProtection.AccessProtection.Instance.CALVERENManager || AccessProtection.AccessProtection.Instance.LorraBex || AccessProtection.AccessProtection.Instance.MRXDBAdmistrator))
            {
                // szError is written only on failure paths. A successful call leaves the caller's
                // string as it was, so callers should test the return value rather than the
                // string.
                szError = "Access Protection Error";
                return -1;
            }
            int retval = 0;
            try
            {
                // Only an exact match with the Calveren value selects the first proxy. Every other
                // connection state, including one that was never set, falls through to the else
                // branch.
                if (WebServiceConnectedEnum.CalverenWebService == WebServiceConnected)
                {
                    // dataTable is passed by ref, so the service call may replace the caller's
                    // table rather than fill the one passed in.
                    retval = this.calverenWebService.GetAllConfigFIRBandwidthRecords(ref dataTable);
                }
                else
                {
                    // The service's count is returned unchanged. A -1 here can also come from the
                    // service itself, and in that case szError is left untouched.
                    retval = this.blackbirdWebService.GetAllConfigFIRBandwidthRecords(ref dataTable);
                }
            }
            catch (Exception e)
            {
                // The failure is logged under the method's qualified name so log entries can be
                // traced to the call. Keep this string in step with the method name if it is
                // renamed.
                ExceptionLog.ExceptionLog.Instance.Write("WebServiceInterface.GetAllConfigFIRBandwidthRecords", e);
                szError = "Communication with WebService not possible";
                // Dispose runs before returning -1. A caller that keeps using this instance after
                // a communication failure is using one it has already disposed, and should create
                // a new object.
                Dispose();
                return -1;
            }
            // retval starts at 0 but is always overwritten by one of the two branches when no
            // exception occurs. The 0 is never returned on its own.
            return retval;
        }

        /// <summary>
        /// Gets the Configuration FIR Bandwidth id from given name
        /// </summary>
        /// <param name="szBandwidth">Bandwidth as a string</param>
        /// <param name="nId">Bandwidth id as out param</param>
        /// <param name="szError">Error String</param>
        /// <returns> Returns -1 in case of an error</returns>
        public int GetConfigFIRBandwidthIDFromName(string szBandwidth, ref int nId, ref string szError)
        {
            // Name-to-id lookup is limited to the administrator role. Manager roles that may read
            // the full list are still refused here.
            if (!(AccessProtection.AccessProtection.Instance.MRXDBAdmistrator))
            {
                szError = "Access Protection Error";
                return -1;
            }
            int retval = 0;
            try
            {
                if (WebServiceConnectedEnum.CalverenWebService == WebServiceConnected)
                {
                    // No check is made on szBandwidth, so a null or empty name goes to the service
                    // as is. nId is only meaningful when the service reports success.
                    retval = this.calverenWebService.GetConfigFIRBandwidthIDFromName(szBandwidth, ref nId);
                }
                else
                {
                    retval = this.blackbirdWebService.GetConfigFIRBandwidthIDFromName(szBandwidth, ref nId);
                }
            }
            catch (Exception e)
            {
                // Logged under this method's name. The caller gets the generic communication
                // message, not the exception text.
                ExceptionLog.ExceptionLog.Instance.Write("WebServiceInterface.GetConfigFIRBandwidthIDFromName", e);
                szError = "Communication with WebService not possible";
                Dispose();
                return -1;
            }
            return retval;
        }

        /// <summary>
        /// Adds a Config Signal Path Record
        /// </summary>
        /// <param name="szSignal">Signal Path as a string</param>
        /// <param name="nValue">Signal Path Value</param>
        /// <param name="szError">Error String</param>
        /// <returns> Returns -1 in case of an error</returns>
        public int AddConfigSignalPathRecord(string szSignal, int nValue, ref string szError)
        {
            // Adding is allowed to the manager role or the administrator role. The software
            // manager role can read but not add.
            if (!(AccessProtection.AccessProtection.Instance.CALVERENManager || AccessProtection.AccessProtection.Instance.MRXDBAdmistrator))
            {
                szError = "Access Protection Error";
                return -1;
            }
            // This check runs after the role check, so an unauthorised caller always sees the
            // access error, even when the input is also bad. An empty string is rejected, but a
            // string of only spaces passes on to the service.
            if (string.IsNullOrEmpty(szSignal))
            {
                szError = "Wrong Sanity checks for Add record";
                return -1;
            }
            int retval = 0;
            try
            {
                if (WebServiceConnectedEnum.CalverenWebService == WebServiceConnected)
                {
                    // nValue is not range-checked here. Zero and negative values are forwarded
                    // unchanged.
                    retval = this.calverenWebService.AddConfigSignalPathRecord(szSignal, nValue);
                }
                else
                {
                    retval = this.blackbirdWebService.AddConfigSignalPathRecord(szSignal, nValue);
                }
            }
            catch (Exception e)
            {
                // Same failure pattern as the other calls: log, set the generic message, dispose,
                // return -1.
                ExceptionLog.ExceptionLog.Instance.Write("WebServiceInterface.AddConfigSignalPathRecord", e);
                szError = "Communication with WebService not possible";
                Dispose();
                return -1;
            }
            return retval;
        }

        /// <summary>
        /// Deletes a Config Signal Path Record
        /// </summary>
        /// <param name="nID">Record id</param>
        /// <param name="szSignal">Signal Path as a string</param>
        /// <param name="nValue">Signal Path Value</param>
        /// <param name="szError">Error String</param>
        /// <returns> Returns -1 in case of an error</returns>
        public int DeleteConfigSignalPathRecord(int nID, string szSignal, int nValue, ref string szError)
        {
            // Delete is restricted to the administrator role alone.
            if (!(AccessProtection.AccessProtection.Instance.MRXDBAdmistrator))
            {
                szError = "Access Protection Error";
                return -1;
            }
            // nID 0 is accepted; only negative ids are rejected. The name must be non-empty even
            // though the record is addressed by id, so callers must pass the stored name as well.
            if (nID < 0 || string.IsNullOrEmpty(szSignal))
            {
                szError = "Wrong Sanity checks for Delete record";
                return -1;
            }
            int retval = 0;
            try
            {
                if (WebServiceConnectedEnum.CalverenWebService == WebServiceConnected)
                {
                    // The id, name and value are all forwarded. How the service matches them
                    // against the stored record is decided by the service, not here.
                    retval = this.calverenWebService.DeleteConfigSignalPathRecord(nID, szSignal, nValue);
                }
                else
                {
                    retval = this.blackbirdWebService.DeleteConfigSignalPathRecord(nID, szSignal, nValue);
                }
            }
            catch (Exception e)
            {
                // The log key names the delete call. Copy-pasted handlers must keep their own
                // method name here.
                ExceptionLog.ExceptionLog.Instance.Write("WebServiceInterface.DeleteConfigSignalPathRecord", e);
                szError = "Communication with WebService not possible";
                Dispose();
                return -1;
            }
            return retval;
        }

        /// <summary>
        /// Edits a Config Signal Path Record
        /// </summary>
        /// <param name="nID">Record id</param>
        /// <param name="szSignal">Signal Path as a string</param>
        /// <param name="nValue">Signal Path Value</param>
        /// <param name="szError">Error String</param>
        /// <returns> Returns -1 in case of an error</returns>
        public int EditConfigSignalPathRecord(int nID, string szSignal, int nValue, ref string szError)
        {
            // Edit needs the administrator role, like delete.
            if (!(AccessProtection.AccessProtection.Instance.MRXDBAdmistrator))
            {
                szError = "Access Protection Error";
                return -1;
            }
            // Same rule as delete: ids from 0 upward are accepted, and the new name must be
            // non-empty. Whitespace-only names are not caught.
            if (nID < 0 || string.IsNullOrEmpty(szSignal))
            {
                szError = "Wrong Sanity checks for Edit record";
                return -1;
            }
            int retval = 0;
            try
            {
                if (WebServiceConnectedEnum.CalverenWebService == WebServiceConnected)
                {
                    // nValue is sent as given, so an edit can set any int, including negative
                    // values.
                    retval = this.calverenWebService.EditConfigSignalPathRecord(nID, szSignal, nValue);
                }
                else
                {
                    retval = this.blackbirdWebService.EditConfigSignalPathRecord(nID, szSignal, nValue);
                }
            }
            catch (Exception e)
            {
                ExceptionLog.ExceptionLog.Instance.Write("WebServiceInterface.EditConfigSignalPathRecord", e);
                szError = "Communication with WebService not possible";
                Dispose();
                return -1;
            }
            return retval;
        }

        /// <summary>
        /// Gets all Config Signal Path Records
        /// </summary>
        /// <param name="dataTable">Data Table</param>
        /// <param name="szError">Error String</param>
        /// <returns> Returns -1 in case of an error</returns>
        public int GetAllConfigSignalPathRecords(ref DataTable dataTable, ref string szError)
        {
            // Read access for the signal path list matches the other GetAll calls: any of the
            // three roles.
            if (!(AccessProtection.AccessProtection.Instance.CALVERENManager || AccessProtection.AccessProtection.Instance.LorraBex || AccessProtection.AccessProtection.Instance.MRXDBAdmistrator))
            {
                szError = "Access Protection Error";
                return -1;
            }
            int retval = 0;
            try
            {
                if (WebServiceConnectedEnum.CalverenWebService == WebServiceConnected)
                {
                    // The table may come back replaced through the ref parameter. The return value
                    // is the service's result.
                    retval = this.calverenWebService.GetAllConfigSignalPathRecords(ref dataTable);
                }
                else
                {
                    retval = this.blackbirdWebService.GetAllConfigSignalPathRecords(ref dataTable);
                }
            }
            catch (Exception e)
            {
                ExceptionLog.ExceptionLog.Instance.Write("WebServiceInterface.GetAllConfigSignalPathRecords", e);
                szError = "Communication with WebService not possible";
                Dispose();
                return -1;
            }
            return retval;
        }

        /// <summary>
        /// Gets a Config Signal Path ID from its signal path string
        /// </summary>
        /// <param name="szSignal">Signal Path as a string</param>
        /// <param name="nId">Out parameter for returning signal path index in case of successful operation</param>
        /// <param name="szError">Error String</param>
        /// <returns> Returns -1 in case of an error</returns>
        public int GetConfigSignalPathIDFromName(string szSignal, ref int nId, ref string szError)
        {
            // Only the administrator role may look up an id by name.
            if (!(AccessProtection.AccessProtection.Instance.MRXDBAdmistrator))
            {
                szError = "Access Protection Error";
                return -1;
            }
            int retval = 0;
            try
            {
                if (WebServiceConnectedEnum.CalverenWebService == WebServiceConnected)
                {
                    // szSignal is not validated, so empty or null names reach the service.
                    retval = this.calverenWebService.GetConfigSignalPathIDFromName(szSignal, ref nId);
                }
                else
                {
                    retval = this.blackbirdWebService.GetConfigSignalPathIDFromName(szSignal, ref nId);
                }
            }
            catch (Exception e)
            {
                ExceptionLog.ExceptionLog.Instance.Write("WebServiceInterface.GetConfigSignalPathIDFromName", e);
                szError = "Communication with WebService not possible";
                Dispose();
                return -1;
            }
            return retval;
        }

        /// <summary>
        /// Add a Config Waveform Record 
        /// </summary>
        /// <param name="szWaveform">Waveform as a string</param>
        /// <param name="nValue">Waveform Value</param>
        /// <param name="szError">Error String</param>
        /// <returns> Returns -1 in case of an error</returns>
        public int AddConfigWaveformRecord(string szWaveform, int nValue, ref string szError)
        {
            // Add is open to the manager and administrator roles, the same as the signal path add.
            if (!(AccessProtection.AccessProtection.Instance.CALVERENManager || AccessProtection.AccessProtection.Instance.MRXDBAdmistrator))
            {
                szError = "Access Protection Error";
                return -1;
            }
            // Rejects null or empty waveform names before any service call is made, so no log
            // entry and no Dispose happen for bad input.
            if (string.IsNullOrEmpty(szWaveform))
            {
                szError = "Wrong Sanity checks for Add record";
                return -1;
            }
            int retval = 0;
            try
            {
                if (WebServiceConnectedEnum.CalverenWebService == WebServiceConnected)
                {
                    // nValue is forwarded without checks.
                    retval = this.calverenWebService.AddConfigWaveformRecord(szWaveform, nValue);
                }
                else
                {
                    retval = this.blackbirdWebService.AddConfigWaveformRecord(szWaveform, nValue);
                }
            }
            catch (Exception e)
            {
                ExceptionLog.ExceptionLog.Instance.Write("WebServiceInterface.AddConfigWaveformRecord", e);
                szError = "Communication with WebService not possible";
                Dispose();
                return -1;
            }
            return retval;
        }

        /// <summary>
        /// Removes an existing Config Waveform Record 
        /// </summary>
        /// <param name="nID">Record id</param>
        /// <param name="szWaveform">Waveform as a string</param>
        /// <param name="nValue">Waveform Value</param>
        /// <param name="szError">Error String</param>
        /// <returns> Returns -1 in case of an error</returns>
        public int DeleteConfigWaveformRecord(int nID, string szWaveform, int nValue, ref string szError)
        {
            // Delete needs the administrator role.
            if (!(AccessProtection.AccessProtection.Instance.MRXDBAdmistrator))
            {
                szError = "Access Protection Error";
                return -1;
            }
            // Negative ids and empty names are refused without contacting the service. Id 0 is
            // allowed.
            if (nID < 0 || string.IsNullOrEmpty(szWaveform))
            {
                szError = "Wrong Sanity checks for Delete record";
                return -1;
            }
            int retval = 0;
            try
            {
                if (WebServiceConnectedEnum.CalverenWebService == WebServiceConnected)
                {
                    retval = this.calverenWebService.DeleteConfigWaveformRecord(nID, szWaveform, nValue);
                }
                else
                {
                    retval = this.blackbirdWebService.DeleteConfigWaveformRecord(nID, szWaveform, nValue);
                }
            }
            catch (Exception e)
            {
                // Failure disposes this instance, as in every other call in this class.
                ExceptionLog.ExceptionLog.Instance.Write("WebServiceInterface.DeleteConfigWaveformRecord", e);
                szError = "Communication with WebService not possible";
                Dispose();
                return -1;
            }
            return retval;
        }

        /// <summary>
        /// Edits an existing Config Waveform Record 
        /// </summary>
        /// <param name="nID">Record id</param>
        /// <param name="szWaveform">Waveform as a string</param>
        /// <param name="nValue">Waveform Value</param>
        /// <param name="szError">Error String</param>
        /// <returns> Returns -1 in case of an error</returns>
        public int EditConfigWaveformRecord(int nID, string szWaveform, int nValue, ref string szError)
        {
            // Edit needs the administrator role.
            if (!(AccessProtection.AccessProtection.Instance.MRXDBAdmistrator))
            {
                szError = "Access Protection Error";
                return -1;
            }
            // Same input rule as delete: nID must be 0 or more and the name must be non-empty.
            if (nID < 0 || string.IsNullOrEmpty(szWaveform))
            {
                szError = "Wrong Sanity checks for Edit record";
                return -1;
            }
            int retval = 0;
            try
            {
                if (WebServiceConnectedEnum.CalverenWebService == WebServiceConnected)
                {
                    retval = this.calverenWebService.EditConfigWaveformRecord(nID, szWaveform, nValue);
                }
                else
                {
                    retval = this.blackbirdWebService.EditConfigWaveformRecord(nID, szWaveform, nValue);
                }
            }
            catch (Exception e)
            {
                ExceptionLog.ExceptionLog.Instance.Write("WebServiceInterface.EditConfigWaveformRecord", e);
                szError = "Communication with WebService not possible";
                Dispose();
                return -1;
            }
            return retval;
        }

        /// <summary>
        /// Gets all Config Waveform Records
        /// </summary>
        /// <param name="dataTable">Data Table</param>
        /// <param name="szError">Error String</param>
        /// <returns> Returns -1 in case of an error</returns>
        public int GetAllConfigWaveformRecords(ref DataTable dataTable, ref string szError)
        {
            // All three roles may read the waveform list.
            if (!(AccessProtection.AccessProtection.Instance.CALVERENManager || AccessProtection.AccessProtection.Instance.LorraBex || AccessProtection.AccessProtection.Instance.MRXDBAdmistrator))
            {
                szError = "Access Protection Error";
                return -1;
            }
            int retval = 0;
            try
            {
                if (WebServiceConnectedEnum.CalverenWebService == WebServiceConnected)
                {
                    retval = this.calverenWebService.GetAllConfigWaveformRecords(ref dataTable);
                }
                else
                {
                    retval = this.blackbirdWebService.GetAllConfigWaveformRecords(ref dataTable);
                }
            }
            catch (Exception e)
            {
                ExceptionLog.ExceptionLog.Instance.Write("WebServiceInterface.GetAllConfigWaveformRecords", e);
                szError = "Communication with WebService not possible";
                Dispose();
                return -1;
            }
            return retval;
        }

        /// <summary>
        /// Gets a Config Waveform ID From Name
        /// </summary>
        /// <param name="szWaveform">Waveform as a string</param>
        /// <param name="nId">Out parameter for returning waveform index in case of successful operation</param>
        /// <param name="szError">Error String</param>
        /// <returns> Returns -1 in case of an error</returns>
        public int GetConfigWaveformIDFromName(string szWaveform, ref int nId, ref string szError)
        {
            // The lookup is limited to the administrator role.
            if (!(AccessProtection.AccessProtection.Instance.MRXDBAdmistrator))
            {
                szError = "Access Protection Error";
                return -1;
            }
            int retval = 0;
            try
            {
                if (WebServiceConnectedEnum.CalverenWebService == WebServiceConnected)
                {
                    // nId is left as the service sets it; its value on failure is whatever the
                    // service wrote, or the caller's original value.
                    retval = this.calverenWebService.GetConfigWaveformIDFromName(szWaveform, ref nId);
                }
                else
                {
                    retval = this.blackbirdWebService.GetConfigWaveformIDFromName(szWaveform, ref nId);
                }
            }
            catch (Exception e)
            {
                ExceptionLog.ExceptionLog.Instance.Write("WebServiceInterface.GetConfigWaveformIDFromName", e);
                szError = "Communication with WebService not possible";
                Dispose();
                return -1;
            }
            return retval;
        }

        /// <summary>
        /// Add a Config Transform Record 
        /// </summary>
        /// <param name="szTransform">Transform as a string</param>
        /// <param name="nValue">Transform Value</param>
        /// <param name="szError">Error String</param>
        /// <returns> Returns -1 in case of an error</returns>
        public int AddConfigTransformRecord(string szTransform, int nValue, ref string szError)
        {
            // Add is open to the manager and administrator roles.
            if (!(AccessProtection.AccessProtection.Instance.CALVERENManager || AccessProtection.AccessProtection.Instance.MRXDBAdmistrator))
            {
                szError = "Access Protection Error";
                return -1;
            }
            // An empty transform name is refused here, with an input error rather than an access
            // error.
            if (string.IsNullOrEmpty(szTransform))
            {
                szError = "Wrong Sanity checks for Add record";
                return -1;
            }
            int retval = 0;
            try
            {
                if (WebServiceConnectedEnum.CalverenWebService == WebServiceConnected)
                {
                    retval = this.calverenWebService.AddConfigTransformRecord(szTransform, nValue);
                }
                else
                {
                    retval = this.blackbirdWebService.AddConfigTransformRecord(szTransform, nValue);
                }
            }
            catch (Exception e)
            {
                ExceptionLog.ExceptionLog.Instance.Write("WebServiceInterface.AddConfigTransformRecord", e);
                szError = "Communication with WebService not possible";
                Dispose();
                return -1;
            }
            return retval;
        }

        /// <summary>
        /// Deletes a Config Transform Record 
        /// </summary>
        /// <param name="nID">Record id</param>
        /// <param name="szTransform">Transform as a string</param>
        /// <param name="nValue">Transform Value</param>
        /// <param name="szError">Error String</param>
        /// <returns> Returns -1 in case of an error</returns>
        public int DeleteConfigTransformRecord(int nID, string szTransform, int nValue, ref string szError)
        {
            // Delete needs the administrator role.
            if (!(AccessProtection.AccessProtection.Instance.MRXDBAdmistrator))
            {
                szError = "Access Protection Error";
                return -1;
            }
            // Id 0 passes and negative ids fail. The name is required as well.
            if (nID < 0 || string.IsNullOrEmpty(szTransform))
            {
                szError = "Wrong Sanity checks for Delete record";
                return -1;
            }
            int retval = 0;
            try
            {
                if (WebServiceConnectedEnum.CalverenWebService == WebServiceConnected)
                {
                    retval = this.calverenWebService.DeleteConfigTransformRecord(nID, szTransform, nValue);
                }
                else
                {
                    retval = this.blackbirdWebService.DeleteConfigTransformRecord(nID, szTransform, nValue);
                }
            }
            catch (Exception e)
            {
                ExceptionLog.ExceptionLog.Instance.Write("WebServiceInterface.DeleteConfigTransformRecord", e);
                szError = "Communication with WebService not possible";
                Dispose();
                return -1;
            }
            return retval;
        }

        /// <summary>
        /// Edits a Config Transform Record 
        /// </summary>
        /// <param name="nID">Record id</param>
        /// <param name="szTransform">Transform as a string</param>
        /// <param name="nValue">Transform Value</param>
        /// <param name="szError">Error String</param>
        /// <returns> Returns -1 in case of an error</returns>
        public int EditConfigTransformRecord(int nID, string szTransform, int nValue, ref string szError)
        {
            // Edit needs the administrator role.
            if (!(AccessProtection.AccessProtection.Instance.MRXDBAdmistrator))
            {
                szError = "Access Protection Error";
                return -1;
            }
            // The input rule matches delete.
            if (nID < 0 || string.IsNullOrEmpty(szTransform))
            {
                szError = "Wrong Sanity checks for Edit record";
                return -1;
            }
            int retval = 0;
            try
            {
                if (WebServiceConnectedEnum.CalverenWebService == WebServiceConnected)
                {
                    retval = this.calverenWebService.EditConfigTransformRecord(nID, szTransform, nValue);
                }
                else
                {
                    retval = this.blackbirdWebService.EditConfigTransformRecord(nID, szTransform, nValue);
                }
            }
            catch (Exception e)
            {
                ExceptionLog.ExceptionLog.Instance.Write("WebServiceInterface.EditConfigTransformRecord", e);
                szError = "Communication with WebService not possible";
                Dispose();
                return -1;
            }
            return retval;
        }

        /// <summary>
        /// Gets all Config Transform Records
        /// </summary>
        /// <param name="dataTable">Data Table</param>
        /// <param name="szError">Error String</param>
        /// <returns>Returns -1 in case of an error</returns>
        public int GetAllConfigTransformRecords(ref DataTable dataTable, ref string szError)
        {
            // All three roles may read the transform list.
            if (!(AccessProtection.AccessProtection.Instance.CALVERENManager || AccessProtection.AccessProtection.Instance.LorraBex || AccessProtection.AccessProtection.Instance.MRXDBAdmistrator))
            {
                szError = "Access Protection Error";
                return -1;
            }
            int retval = 0;
            try
            {
                if (WebServiceConnectedEnum.CalverenWebService == WebServiceConnected)
                {
                    retval = this.calverenWebService.GetAllConfigTransformRecords(ref dataTable);
                }
                else
                {
                    retval = this.blackbirdWebService.GetAllConfigTransformRecords(ref dataTable);
                }
            }
            catch (Exception e)
            {
                ExceptionLog.ExceptionLog.Instance.Write("WebServiceInterface.GetAllConfigTransformRecords", e);
                szError = "Communication with WebService not possible";
                Dispose();
                return -1;
            }
            return retval;
        }

        /// <summary>
        /// Gets a Config Transform ID From Name
        /// </summary>
        /// <param name="szTransform">Transform as a string</param>
        /// <param name="nId">Out parameter for returning transform index in case of successful operation</param>
        /// <param name="szError">Error String</param>
        /// <returns> Returns -1 in case of an error</returns>
        public int GetConfigTransformIDFromName(string szTransform, ref int nId, ref string szError)
        {
            // The lookup is limited to the administrator role.
            if (!(AccessProtection.AccessProtection.Instance.MRXDBAdmistrator))
            {
                szError = "Access Protection Error";
                return -1;
            }
            int retval = 0;
            try
            {
                if (WebServiceConnectedEnum.CalverenWebService == WebServiceConnected)
                {
                    retval = this.calverenWebService.GetConfigTransformIDFromName(szTransform, ref nId);
                }
                else
                {
                    retval = this.blackbirdWebService.GetConfigTransformIDFromName(szTransform, ref nId);
                }
            }
            catch (Exception e)
            {
                ExceptionLog.ExceptionLog.Instance.Write("WebServiceInterface.GetConfigTransformIDFromName", e);
                szError = "Communication with WebService not possible";
                Dispose();
                return -1;
            }
            return retval;
        }

        /// <summary>
        /// Add a Config Alphanumeric Record 
        /// </summary>
        /// <param name="szAlphanumeric">Alphanumeric as a string</param>
        /// <param name="nValue">Alphanumeric Value</param>
        /// <param name="szError">Error String</param>
        /// <returns>return Success or Failure </returns>
        public int AddConfigAlphanumericRecord(string szAlphanumeric, int nValue, ref string szError)
        {
            // Add is open to the manager and administrator roles.
            if (!(AccessProtection.AccessProtection.Instance.CALVERENManager || AccessProtection.AccessProtection.Instance.MRXDBAdmistrator))
            {
                szError = "Access Protection Error";
                return -1;
            }
            // A null or empty name is rejected before the service is contacted.
            if (string.IsNullOrEmpty(szAlphanumeric))
            {
                szError = "Wrong Sanity checks for Add record";
                return -1;
            }
            int retval = 0;
            try
            {
                if (WebServiceConnectedEnum.CalverenWebService == WebServiceConnected)
                {
                    retval = this.calverenWebService.AddConfigAlphanumericRecord(szAlphanumeric, nValue);
                }
                else
                {
                    retval = this.blackbirdWebService.AddConfigAlphanumericRecord(szAlphanumeric, nValue);
                }
            }
            catch (Exception e)
            {
                ExceptionLog.ExceptionLog.Instance.Write("WebServiceInterface.AddConfigAlphanumericRecord", e);
                szError = "Communication with WebService not possible";
                Dispose();
                return -1;
            }
            return retval;
        }

        /// <summary>
        /// Removes a Config Alphanumeric Record 
        /// </summary>
        /// <param name="nID">Record id</param>
        /// <param name="szAlphanumeric">Alphanumeric as a string</param>
        /// <param name="nValue">Alphanumeric Value</param>
        /// <param name="szError">Error String</param>
        /// <returns>return Success or Failure </returns>
        public int DeleteConfigAlphanumericRecord(int nID, string szAlphanumeric, int nValue, ref string szError)
        {
            // Delete needs the administrator role.
            if (!(AccessProtection.AccessProtection.Instance.MRXDBAdmistrator))
            {
                szError = "Access Protection Error";
                return -1;
            }
            // Id 0 is allowed, negative ids are rejected, and the name is required.
            if (nID < 0 || string.IsNullOrEmpty(szAlphanumeric))
            {
                szError = "Wrong Sanity checks for Delete record";
                return -1;
            }
            int retval = 0;
            try
            {
                if (WebServiceConnectedEnum.CalverenWebService == WebServiceConnected)
                {
                    retval = this.calverenWebService.DeleteConfigAlphanumericRecord(nID, szAlphanumeric, nValue);
                }
                else
                {
                    retval = this.blackbirdWebService.DeleteConfigAlphanumericRecord(nID, szAlphanumeric, nValue);
                }
            }
            catch (Exception e)
            {
                ExceptionLog.ExceptionLog.Instance.Write("WebServiceInterface.DeleteConfigAlphanumericRecord", e);
                szError = "Communication with WebService not possible";
                Dispose();
                return -1;
            }
            return retval;
        }

        /// <summary>
        /// Edits a Config Alphanumeric Record 
        /// </summary>
        /// <param name="nID">Record id</param>
        /// <param name="szAlphanumeric">Alphanumeric as a string</param>
        /// <param name="nValue">Alphanumeric Value</param>
        /// <param name="szError">Error String</param>
        /// <returns> Returns -1 in case of an error</returns>
        public int EditConfigAlphanumericRecord(int nID, string szAlphanumeric, int nValue, ref string szError)
        {
            // Edit needs the administrator role.
            if (!(AccessProtection.AccessProtection.Instance.MRXDBAdmistrator))
            {
                szError = "Access Protection Error";
                return -1;
            }
            // The input rule matches delete.
            if (nID < 0 || string.IsNullOrEmpty(szAlphanumeric))
            {
                szError = "Wrong Sanity checks for Edit record";
                return -1;
            }
            int retval = 0;
            try
            {
                if (WebServiceConnectedEnum.CalverenWebService == WebServiceConnected)
                {
                    retval = this.calverenWebService.EditConfigAlphanumericRecord(nID, szAlphanumeric, nValue);
                }
                else
                {
                    retval = this.blackbirdWebService.EditConfigAlphanumericRecord(nID, szAlphanumeric, nValue);
                }
            }
            catch (Exception e)
            {
                ExceptionLog.ExceptionLog.Instance.Write("WebServiceInterface.EditConfigAlphanumericRecord", e);
                szError = "Communication with WebService not possible";
                Dispose();
                return -1;
            }
            return retval;
        }

        /// <summary>
        /// Gets all Config Alphanumeric Records
        /// </summary>
        /// <param name="dataTable">Data Table</param>
        /// <param name="szError">Error String</param>
        /// <returns> Returns -1 in case of an error</returns>
        public int GetAllConfigAlphanumericRecords(ref DataTable dataTable, ref string szError)
        {
            // All three roles may read the alphanumeric list; the condition is only wrapped onto
            // two lines.
            if (!(AccessProtection.AccessProtection.Instance.CALVERENManager || AccessProtection.AccessProtection.Instance.LorraBex || 
                AccessProtection.AccessProtection.Instance.MRXDBAdmistrator))
            {
                szError = "Access Protection Error";
                return -1;
            }
            int retval = 0;
            try
            {
                if (WebServiceConnectedEnum.CalverenWebService == WebServiceConnected)
                {
                    retval = this.calverenWebService.GetAllConfigAlphanumericRecords(ref dataTable);
                }
                else
                {
                    retval = this.blackbirdWebService.GetAllConfigAlphanumericRecords(ref dataTable);
                }
            }
            catch (Exception e)
            {
                ExceptionLog.ExceptionLog.Instance.Write("WebServiceInterface.GetAllConfigAlphanumericRecords", e);
                szError = "Communication with WebService not possible";
                Dispose();
                return -1;
            }
            return retval;
        }

        /// <summary>
        /// Gets a Config Alphanumeric ID From Name
        /// </summary>
        /// <param name="szAlphanumeric">Alphanumeric as a string</param>
        /// <param name="nId">Out parameter for returning alphanumeric index in case of successful operation</param>
        /// <param name="szError">Error String</param>
        /// <returns> Returns -1 in case of an error</returns>
        public int GetConfigAlphanumericIDFromName(string szAlphanumeric, ref int nId, ref string szError)
        {
            // The lookup is limited to the administrator role.
            if (!(AccessProtection.AccessProtection.Instance.MRXDBAdmistrator))
            {
                szError = "Access Protection Error";
                return -1;
            }
            int retval = 0;
            try
            {
                if (WebServiceConnectedEnum.CalverenWebService == WebServiceConnected)
                {
                    retval = this.calverenWebService.GetConfigAlphanumericIDFromName(szAlphanumeric, ref nId);
                }
                else
                {
                    retval = this.blackbirdWebService.GetConfigAlphanumericIDFromName(szAlphanumeric, ref nId);
                }
            }
            catch (Exception e)
            {
                ExceptionLog.ExceptionLog.Instance.Write("WebServiceInterface.GetConfigAlphanumericIDFromName", e);
                szError = "Communication with WebService not possible";
                Dispose();
                return -1;
            }
            return retval;
        }

        /// <summary>
        /// Add a  Config Sound Record 
        /// </summary>
        /// <param name="szSound">sound as a string</param>
        /// <param name="nValue">Value to be inserted</param>
        /// <param name="szError">Error String</param>
        /// <returns>Returns successful operation</returns>
        public int AddConfigSoundRecord(string szSound, int nValue, ref string szError)
        {
            // Add is open to the manager and administrator roles. There is no matching delete or
            // edit for sounds in this part of the class.
            if (!(AccessProtection.AccessProtection.Instance.CALVERENManager || AccessProtection.AccessProtection.Instance.MRXDBAdmistrator))
            {
                szError = "Access Protection Error";
                return -1;
            }
            // An empty sound name is refused before the service call.
            if (string.IsNullOrEmpty(szSound))
            {
                szError = "Wrong Sanity checks for Add record";
                return -1;
            }
            int retval = 0;
            try
            {
                if (WebServiceConnectedEnum.CalverenWebService == WebServiceConnected)
                {
                    retval = this.calverenWebService.AddConfigSoundRecord(szSound, nValue);
                }
                else
                {
                    retval = this.blackbirdWebService.AddConfigSoundRecord(szSound, nValue);
                }
            }
            catch (Exception e)
            {
                // On failure the error is logged, the instance is disposed and -1 is returned. A
                // -1 returned by the service itself is passed through without any of these steps.
                ExceptionLog.ExceptionLog.Instance.Write("WebServiceInterface.AddConfigSoundRecord", e);
                szError = "Communication with WebService not possible";
                Dispose();
                return -1;
            }
            return retval;
        }
    }
}
