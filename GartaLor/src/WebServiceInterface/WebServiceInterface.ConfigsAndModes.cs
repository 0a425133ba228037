/*
 * Routes configuration, mode and link-table record operations to one of two web service clients
 * after a role check. Each public method follows the same sequence: test flags on the
 * AccessProtection singleton, pick mMrxWebService when WebServiceConnected equals MRX and
 * mBlackbirdWebService otherwise, forward the arguments unchanged, and return the client's
 * integer. Both failure paths return -1 and fill szError, and a caught exception is also written
 * to the ExceptionLog singleton and followed by Dispose on this instance. WebServiceConnected, the
 * two client fields and the access flags are read here but set elsewhere, so they must be ready
 * before any call.
 */
using System;
using System.Reflection;
using System.Data;
using GartaLor.ExceptionLog;
using GartaLor.AccessProtection;
using GartaLor.BlackbirdWebService;
using GartaLor.MrxWebService;

namespace GartaLor.WebServiceInterface
{
    public partial class WebServiceInterface : IDisposable
    {
        #region Public Methods
        /// <summary>
        /// Forwards all twenty config fields, with nID first, to the selected client's
        /// EditConfigRecord in the same order. Most of the values are int, so swapping two of them
        /// would still compile, and the order has to match the client signature by eye. Only the
        /// MRXDBAdmistrator flag is accepted. The result is the client's value unchanged, or -1
        /// when the check fails or the call throws.
        /// </summary>
        public int EditConfigRecord(int nID, int nCode, string szProduct, string szModeID, string szRDMDisplay, int nBluetootheEnabled, int nIlocEnabled,
            int nPowerDepth, int nActivityTimeout, int nMMCSDHardware, int nCDStethoscope, int nGuidanceMode, int nCalSafe, int nRedMarker, int nGPS,
            int nDisplayDepthCurrent, int nAFrame, int nLogMenu, int nAntennaNullMenu, int nAntennaSingleMenu, ref string szError)
        {
            // Check permission.
            if (!AccessProtection.AccessProtection.Instance.MRXDBAdmistrator)
            {
                // The message is written into the caller's ref string. szError is assigned only on
                // the -1 paths, so on success it keeps whatever the caller passed in, and a caller
                // should read it only after seeing -1.
                szError = "Permission not enough: require \"MRX Product DB Administrator\" or higher.";
                // Returning before the try means no client is contacted, nothing is logged and
                // Dispose is not called, so a permission refusal leaves this instance as it was.
                return -1;
            }

            // Starts at 0, but both branches of the try overwrite it with the client's result and
            // the catch leaves by its own return, so this initial 0 is never what gets returned.
            int nReturnValue = 0;
            try
            {
                // Any value other than MRX falls through to the Blackbird client. No branch
                // refuses the call for lack of a connection. The flag is read again on each call,
                // so a change to it affects only later calls.
                if (WebServiceConnected == WebServiceConnectedEnum.MRX)
                {
                    nReturnValue = mMrxWebService.EditConfigRecord(nID, nCode, szProduct, szModeID, szRDMDisplay, nBluetootheEnabled, nIlocEnabled, nPowerDepth,
                        nActivityTimeout, nMMCSDHardware, nCDStethoscope, nGuidanceMode, nCalSafe, nRedMarker, nGPS, nDisplayDepthCurrent, nAFrame, nLogMenu,
                         nAntennaNullMenu, nAntennaSingleMenu);
                }
                else
                {
                    nReturnValue = mBlackbirdWebService.EditConfigRecord(nID, nCode, szProduct, szModeID, szRDMDisplay, nBluetootheEnabled, nIlocEnabled, nPowerDepth,
                        nActivityTimeout, nMMCSDHardware, nCDStethoscope, nGuidanceMode, nCalSafe, nRedMarker, nGPS, nDisplayDepthCurrent, nAFrame, nLogMenu,
                        nAntennaNullMenu, nAntennaSingleMenu);
                }
            }
            catch (Exception Ex)
            {
                // GetCurrentMethod().Name yields the name of the running method, here
                // "EditConfigRecord". Because every catch block in this class has identical text,
                // this name is what tells the log entries apart.
                ExceptionLog.ExceptionLog.Instance.Write(MethodInfo.GetCurrentMethod().Name, Ex);
                // The exception detail goes only to the log. The caller gets this fixed wording
                // whatever was thrown, so two different exceptions produce the same text in
                // szError.
                szError = "Error accessing the database: please contact your network administrator.";
                // Dispose runs on this same object before returning. After an error result from
                // this branch, the caller should treat the instance as disposed rather than call
                // it again. The permission branch above does not dispose.
                Dispose();
                // This -1 is the same value as the permission refusal, so the two cases can be
                // told apart only by the text placed in szError.
                return -1;
            }

            // The client's integer is passed through without interpretation. Its meaning,
            // including whether it can itself be -1, is set by the client method.
            return nReturnValue;
        }
        /// <summary>
        /// Fills the caller's DataTable through the selected client's GetAllConfigRecords. Unlike
        /// the edit and lookup methods, this read accepts any one of three flags: MRXManager,
        /// LorraBex or MRXDBAdmistrator. For example, a user whose only flag is MRXManager passes
        /// here but is refused by GetConfigIDFromProduct and every Add, Delete and Edit method.
        /// </summary>
        public int GetAllConfigRecords(ref DataTable dataTable, ref string szError)
        {
            // Check permission.
            if ((!AccessProtection.AccessProtection.Instance.MRXManager) && (!AccessProtection.AccessProtection.Instance.LorraBex) && (!AccessProtection.AccessProtection.Instance.MRXDBAdmistrator))
            {
                // This branch is reached only when all three flags are false. A single true flag
                // is enough to skip it.
                szError = "Permission not enough: require \"MRX Product DB Administrator\" or higher.";
                return -1;
            }

            int nReturnValue = 0;
            try
            {
                if (WebServiceConnected == WebServiceConnectedEnum.MRX)
                {
                    // dataTable is passed by ref, so the client may fill the table it is given or
                    // assign a new one to the caller's variable. On a permission refusal the
                    // caller's reference never reaches either client.
                    nReturnValue = mMrxWebService.GetAllConfigRecords(ref dataTable);
                }
                else
                {
                    nReturnValue = mBlackbirdWebService.GetAllConfigRecords(ref dataTable);
                }
            }
            catch (Exception Ex)
            {
                // Any assignment the client made to dataTable before throwing stays visible to the
                // caller, because a ref parameter writes straight to the caller's variable. After
                // a -1 the table should not be read as a complete result.
                ExceptionLog.ExceptionLog.Instance.Write(MethodInfo.GetCurrentMethod().Name, Ex);
                szError = "Error accessing the database: please contact your network administrator.";
                Dispose();
                return -1;
            }

            return nReturnValue;
        }
        /// <summary>
        /// Looks up a config ID by product string through the selected client and returns it in
        /// nId, while the method's result is the client's own status value. Although it only reads,
        /// it requires MRXDBAdmistrator, the stricter rule used by the edit methods, rather than
        /// the three-flag rule of the GetAll methods.
        /// </summary>
        public int GetConfigIDFromProduct(string szProduct, ref int nId, ref string szError)
        {
            // Check permission.
            if (!AccessProtection.AccessProtection.Instance.MRXDBAdmistrator)
            {
                szError = "Permission not enough: require \"MRX Product DB Administrator\" or higher.";
                return -1;
            }

            int nReturnValue = 0;
            try
            {
                if (WebServiceConnected == WebServiceConnectedEnum.MRX)
                {
                    // nId is written by the client through ref. On a permission refusal nId keeps
                    // the caller's value, so after a -1 result nId should not be read as a lookup
                    // result.
                    nReturnValue = mMrxWebService.GetConfigIDFromProduct(szProduct, ref nId);
                }
                else
                {
                    nReturnValue = mBlackbirdWebService.GetConfigIDFromProduct(szProduct, ref nId);
                }
            }
            catch (Exception Ex)
            {
                // Logged under "GetConfigIDFromProduct". nId is not reset here, so it holds
                // whatever it held when the exception was thrown.
                ExceptionLog.ExceptionLog.Instance.Write(MethodInfo.GetCurrentMethod().Name, Ex);
                szError = "Error accessing the database: please contact your network administrator.";
                Dispose();
                return -1;
            }

            return nReturnValue;
        }
        /// <summary>
        /// Creates a config-to-marker link by forwarding the two IDs with nAvailable and nEnabled
        /// to the selected client's AddConfigMarkerLinkRecord. No nID is supplied, unlike the
        /// delete and edit variants that take nID first.
        /// </summary>
        public int AddConfigMarkerLinkRecord(int nConfigID, int nMarkerID, int nAvailable, int nEnabled, ref string szError)
        {
            // Check permission.
            if (!AccessProtection.AccessProtection.Instance.MRXDBAdmistrator)
            {
                szError = "Permission not enough: require \"MRX Product DB Administrator\" or higher.";
                return -1;
            }

            int nReturnValue = 0;
            try
            {
                if (WebServiceConnected == WebServiceConnectedEnum.MRX)
                {
                    // The four values go to the client in declaration order. nAvailable and
                    // nEnabled are plain ints, and this wrapper does not restrict them to any
                    // range.
                    nReturnValue = mMrxWebService.AddConfigMarkerLinkRecord(nConfigID, nMarkerID, nAvailable, nEnabled);
                }
                else
                {
                    nReturnValue = mBlackbirdWebService.AddConfigMarkerLinkRecord(nConfigID, nMarkerID, nAvailable, nEnabled);
                }
            }
            catch (Exception Ex)
            {
                ExceptionLog.ExceptionLog.Instance.Write(MethodInfo.GetCurrentMethod().Name, Ex);
                szError = "Error accessing the database: please contact your network administrator.";
                Dispose();
                return -1;
            }

            return nReturnValue;
        }
        /// <summary>
        /// Forwards nID together with every field of the marker link to the client's delete call.
        /// This wrapper does not check that the fields match anything stored. It passes them on
        /// unchanged, in the same order as EditConfigMarkerLinkRecord.
        /// </summary>
        public int DeleteConfigMarkerLinkRecord(int nID, int nConfigID, int nMarkerID,
            int nAvailable, int nEnabled, ref string szError)
        {
            // Check permission.
            if (!AccessProtection.AccessProtection.Instance.MRXDBAdmistrator)
            {
                szError = "Permission not enough: require \"MRX Product DB Administrator\" or higher.";
                return -1;
            }

            int nReturnValue = 0;
            try
            {
                if (WebServiceConnected == WebServiceConnectedEnum.MRX)
                {
                    nReturnValue = mMrxWebService.DeleteConfigMarkerLinkRecord(nID, nConfigID, nMarkerID, nAvailable, nEnabled);
                }
                else
                {
                    nReturnValue = mBlackbirdWebService.DeleteConfigMarkerLinkRecord(nID, nConfigID, nMarkerID, nAvailable, nEnabled);
                }
            }
            catch (Exception Ex)
            {
                ExceptionLog.ExceptionLog.Instance.Write(MethodInfo.GetCurrentMethod().Name, Ex);
                szError = "Error accessing the database: please contact your network administrator.";
                Dispose();
                return -1;
            }

            return nReturnValue;
        }
        /// <summary>
        /// Has the same parameter list as DeleteConfigMarkerLinkRecord but routes to
        /// EditConfigMarkerLinkRecord. Because the two signatures are identical, calling the wrong
        /// one compiles, and only the method name decides which client operation runs.
        /// </summary>
        public int EditConfigMarkerLinkRecord(int nID, int nConfigID, int nMarkerID,
            int nAvailable, int nEnabled, ref string szError)
        {
            // Check permission.
            if (!AccessProtection.AccessProtection.Instance.MRXDBAdmistrator)
            {
                szError = "Permission not enough: require \"MRX Product DB Administrator\" or higher.";
                return -1;
            }

            int nReturnValue = 0;
            try
            {
                if (WebServiceConnected == WebServiceConnectedEnum.MRX)
                {
                    nReturnValue = mMrxWebService.EditConfigMarkerLinkRecord(nID, nConfigID, nMarkerID, nAvailable, nEnabled);
                }
                else
                {
                    nReturnValue = mBlackbirdWebService.EditConfigMarkerLinkRecord(nID, nConfigID, nMarkerID, nAvailable, nEnabled);
                }
            }
            catch (Exception Ex)
            {
                ExceptionLog.ExceptionLog.Instance.Write(MethodInfo.GetCurrentMethod().Name, Ex);
                szError = "Error accessing the database: please contact your network administrator.";
                Dispose();
                return -1;
            }

            return nReturnValue;
        }
        /// <summary>
        /// Returns the full config-to-marker link table in dataTable under the same three-flag read
        /// rule as GetAllConfigRecords. On refusal, dataTable is left exactly as the caller passed
        /// it.
        /// </summary>
        public int GetAllConfigMarkerLinkRecords(ref DataTable dataTable, ref string szError)
        {
            // Check permission.
            if ((!AccessProtection.AccessProtection.Instance.MRXManager) && (!AccessProtection.AccessProtection.Instance.LorraBex) && (!AccessProtection.AccessProtection.Instance.MRXDBAdmistrator))
            {
                szError = "Permission not enough: require \"MRX Product DB Administrator\" or higher.";
                return -1;
            }

            int nReturnValue = 0;
            try
            {
                if (WebServiceConnected == WebServiceConnectedEnum.MRX)
                {
                    nReturnValue = mMrxWebService.GetAllConfigMarkerLinkRecords(ref dataTable);
                }
                else
                {
                    nReturnValue = mBlackbirdWebService.GetAllConfigMarkerLinkRecords(ref dataTable);
                }
            }
            catch (Exception Ex)
            {
                // Logged under "GetAllConfigMarkerLinkRecords". As in the other catch blocks, the
                // instance is disposed before -1 is returned.
                ExceptionLog.ExceptionLog.Instance.Write(MethodInfo.GetCurrentMethod().Name, Ex);
                szError = "Error accessing the database: please contact your network administrator.";
                Dispose();
                return -1;
            }

            return nReturnValue;
        }
        /// <summary>
        /// Forwards twenty-five mode fields to the client's AddConfigModeRecord. The fields mix int
        /// values with three doubles (dK1, dActiveFrequency, dCDRatio) and end with szDescription.
        /// C# converts int to double implicitly, so an int placed in a double slot still compiles,
        /// and the order against the client signature must be checked by eye. No nID is supplied
        /// for the new record.
        /// </summary>
        public int AddConfigModeRecord(int nDspFunctionID, int nPassiveFunctionID, int nModeIcons, int nCalibrationFrequencyIndexID,
            int nSignalUnitsID, int nGradientMethodID, double dK1, int nPowerSwitchID, int nDepthSwitchID, double dActiveFrequency,
            int nCDEnabled, double dCDRatio, int nDecimation, int nActiveSincOrder, int nFIRBandwidth, int nLOTracking, int nSignalPathID,
            int nIntermediateFrequency, int nFPGAPreScalar, int nWaveformID, int nTransformID, int nAlphanumericIndicatorID, int nSoundID,
            int nMenuOptionID, string szDescription, ref string szError)
        {
            // Check permission.
            if (!AccessProtection.AccessProtection.Instance.MRXDBAdmistrator)
            {
                szError = "Permission not enough: require \"MRX Product DB Administrator\" or higher.";
                return -1;
            }

            int nReturnValue = 0;
            try
            {
                if (WebServiceConnected == WebServiceConnectedEnum.MRX)
                {
                    // The argument list is repeated in full for each client. Any field added to
                    // one call has to be added to the other as well, or the two connection types
                    // will receive different data.
                    nReturnValue = mMrxWebService.AddConfigModeRecord(nDspFunctionID, nPassiveFunctionID, nModeIcons, nCalibrationFrequencyIndexID,
                        nSignalUnitsID, nGradientMethodID, dK1, nPowerSwitchID, nDepthSwitchID, dActiveFrequency, nCDEnabled, dCDRatio, nDecimation,
                        nActiveSincOrder, nFIRBandwidth, nLOTracking, nSignalPathID, nIntermediateFrequency, nFPGAPreScalar, nWaveformID, nTransformID,
                        nAlphanumericIndicatorID, nSoundID, nMenuOptionID, szDescription);
                }
                else
                {
                    nReturnValue = mBlackbirdWebService.AddConfigModeRecord(nDspFunctionID, nPassiveFunctionID, nModeIcons, nCalibrationFrequencyIndexID,
                        nSignalUnitsID, nGradientMethodID, dK1, nPowerSwitchID, nDepthSwitchID, dActiveFrequency, nCDEnabled, dCDRatio, nDecimation,
                        nActiveSincOrder, nFIRBandwidth, nLOTracking, nSignalPathID, nIntermediateFrequency, nFPGAPreScalar, nWaveformID, nTransformID,
                        nAlphanumericIndicatorID, nSoundID, nMenuOptionID, szDescription);
                }
            }
            catch (Exception Ex)
            {
                // Logged under "AddConfigModeRecord". Whether the client stored anything before it
                // threw cannot be seen from here, and this wrapper makes no attempt to undo it.
                ExceptionLog.ExceptionLog.Instance.Write(MethodInfo.GetCurrentMethod().Name, Ex);
                szError = "Error accessing the database: please contact your network administrator.";
                Dispose();
                return -1;
            }

            return nReturnValue;
        }
        /// <summary>
        /// Takes nID first, followed by the same twenty-five fields as AddConfigModeRecord, and
        /// passes all of them unchanged to the client's delete call. The wrapper itself uses none
        /// of the fields beyond forwarding them.
        /// </summary>
        public int DeleteConfigModeRecord(int nID, int nDspFunctionID, int nPassiveFunctionID, int nModeIcons, int nCalibrationFrequencyIndexID,
            int nSignalUnitsID, int nGradientMethodID, double dK1, int nPowerSwitchID, int nDepthSwitchID, double dActiveFrequency,
            int nCDEnabled, double dCDRatio, int nDecimation, int nActiveSincOrder, int nFIRBandwidth, int nLOTracking, int nSignalPathID,
            int nIntermediateFrequency, int nFPGAPreScalar, int nWaveformID, int nTransformID, int nAlphanumericIndicatorID, int nSoundID,
            int nMenuOptionID, string szDescription, ref string szError)
        {
            // Check permission.
            if (!AccessProtection.AccessProtection.Instance.MRXDBAdmistrator)
            {
                szError = "Permission not enough: require \"MRX Product DB Administrator\" or higher.";
                return -1;
            }

            int nReturnValue = 0;
            try
            {
                if (WebServiceConnected == WebServiceConnectedEnum.MRX)
                {
                    nReturnValue = mMrxWebService.DeleteConfigModeRecord(nID, nDspFunctionID, nPassiveFunctionID, nModeIcons, nCalibrationFrequencyIndexID,
                        nSignalUnitsID, nGradientMethodID, dK1, nPowerSwitchID, nDepthSwitchID, dActiveFrequency, nCDEnabled, dCDRatio, nDecimation,
                        nActiveSincOrder, nFIRBandwidth, nLOTracking, nSignalPathID, nIntermediateFrequency, nFPGAPreScalar, nWaveformID, nTransformID,
                        nAlphanumericIndicatorID, nSoundID, nMenuOptionID, szDescription);
                }
                else
                {
                    nReturnValue = mBlackbirdWebService.DeleteConfigModeRecord(nID, nDspFunctionID, nPassiveFunctionID, nModeIcons, nCalibrationFrequencyIndexID,
                        nSignalUnitsID, nGradientMethodID, dK1, nPowerSwitchID, nDepthSwitchID, dActiveFrequency, nCDEnabled, dCDRatio, nDecimation,
                        nActiveSincOrder, nFIRBandwidth, nLOTracking, nSignalPathID, nIntermediateFrequency, nFPGAPreScalar, nWaveformID, nTransformID,
                        nAlphanumericIndicatorID, nSoundID, nMenuOptionID, szDescription);
                }
            }
            catch (Exception Ex)
            {
                ExceptionLog.ExceptionLog.Instance.Write(MethodInfo.GetCurrentMethod().Name, Ex);
                szError = "Error accessing the database: please contact your network administrator.";
                Dispose();
                return -1;
            }

            return nReturnValue;
        }
        /// <summary>
        /// Takes the same twenty-six values as DeleteConfigModeRecord, in the same order, and
        /// routes them to EditConfigModeRecord. As with the marker-link pair, only the method name
        /// separates the edit from the delete.
        /// </summary>
        public int EditConfigModeRecord(int nID, int nDspFunctionID, int nPassiveFunctionID, int nModeIcons, int nCalibrationFrequencyIndexID,
            int nSignalUnitsID, int nGradientMethodID, double dK1, int nPowerSwitchID, int nDepthSwitchID, double dActiveFrequency,
            int nCDEnabled, double dCDRatio, int nDecimation, int nActiveSincOrder, int nFIRBandwidth, int nLOTracking, int nSignalPathID,
            int nIntermediateFrequency, int nFPGAPreScalar, int nWaveformID, int nTransformID, int nAlphanumericIndicatorID, int nSoundID,
            int nMenuOptionID, string szDescription, ref string szError)
        {
            // Check permission.
            if (!AccessProtection.AccessProtection.Instance.MRXDBAdmistrator)
            {
                szError = "Permission not enough: require \"MRX Product DB Administrator\" or higher.";
                return -1;
            }

            int nReturnValue = 0;
            try
            {
                if (WebServiceConnected == WebServiceConnectedEnum.MRX)
                {
                    nReturnValue = mMrxWebService.EditConfigModeRecord(nID, nDspFunctionID, nPassiveFunctionID, nModeIcons, nCalibrationFrequencyIndexID,
                        nSignalUnitsID, nGradientMethodID, dK1, nPowerSwitchID, nDepthSwitchID, dActiveFrequency, nCDEnabled, dCDRatio, nDecimation,
                        nActiveSincOrder, nFIRBandwidth, nLOTracking, nSignalPathID, nIntermediateFrequency, nFPGAPreScalar, nWaveformID, nTransformID,
                        nAlphanumericIndicatorID, nSoundID, nMenuOptionID, szDescription);
                }
                else
                {
                    nReturnValue = mBlackbirdWebService.EditConfigModeRecord(nID, nDspFunctionID, nPassiveFunctionID, nModeIcons, nCalibrationFrequencyIndexID,
                        nSignalUnitsID, nGradientMethodID, dK1, nPowerSwitchID, nDepthSwitchID, dActiveFrequency, nCDEnabled, dCDRatio, nDecimation,
                        nActiveSincOrder, nFIRBandwidth, nLOTracking, nSignalPathID, nIntermediateFrequency, nFPGAPreScalar, nWaveformID, nTransformID,
                        nAlphanumericIndicatorID, nSoundID, nMenuOptionID, szDescription);
                }
            }
            catch (Exception Ex)
            {
                ExceptionLog.ExceptionLog.Instance.Write(MethodInfo.GetCurrentMethod().Name, Ex);
                szError = "Error accessing the database: please contact your network administrator.";
                Dispose();
                return -1;
            }

            return nReturnValue;
        }
        /// <summary>
        /// Reads the whole mode table into dataTable. Any of MRXManager, LorraBex or
        /// MRXDBAdmistrator is enough, matching the other GetAll methods in this class.
        /// </summary>
        public int GetAllConfigModeRecords(ref DataTable dataTable, ref string szError)
        {
            // Check permission.
            if ((!AccessProtection.AccessProtection.Instance.MRXManager) && (!AccessProtection.AccessProtection.Instance.LorraBex) && (!AccessProtection.AccessProtection.Instance.MRXDBAdmistrator))
            {
                szError = "Permission not enough: require \"MRX Product DB Administrator\" or higher.";
                return -1;
            }

            int nReturnValue = 0;
            try
            {
                if (WebServiceConnected == WebServiceConnectedEnum.MRX)
                {
                    nReturnValue = mMrxWebService.GetAllConfigModeRecords(ref dataTable);
                }
                else
                {
                    nReturnValue = mBlackbirdWebService.GetAllConfigModeRecords(ref dataTable);
                }
            }
            catch (Exception Ex)
            {
                ExceptionLog.ExceptionLog.Instance.Write(MethodInfo.GetCurrentMethod().Name, Ex);
                szError = "Error accessing the database: please contact your network administrator.";
                Dispose();
                return -1;
            }

            return nReturnValue;
        }
        /// <summary>
        /// Resolves a mode ID from a description string, the same kind of szDescription value that
        /// AddConfigModeRecord takes, and writes it to nId. Like GetConfigIDFromProduct, this
        /// lookup demands MRXDBAdmistrator.
        /// </summary>
        public int GetModeIDFromDescription(string szDescription, ref int nId, ref string szError)
        {
            // Check permission.
            if (!AccessProtection.AccessProtection.Instance.MRXDBAdmistrator)
            {
                szError = "Permission not enough: require \"MRX Product DB Administrator\" or higher.";
                return -1;
            }

            int nReturnValue = 0;
            try
            {
                if (WebServiceConnected == WebServiceConnectedEnum.MRX)
                {
                    nReturnValue = mMrxWebService.GetModeIDFromDescription(szDescription, ref nId);
                }
                else
                {
                    nReturnValue = mBlackbirdWebService.GetModeIDFromDescription(szDescription, ref nId);
                }
            }
            catch (Exception Ex)
            {
                // Logged under "GetModeIDFromDescription". nId is not cleared here, so callers
                // must rely on the -1 result rather than on nId's value.
                ExceptionLog.ExceptionLog.Instance.Write(MethodInfo.GetCurrentMethod().Name, Ex);
                szError = "Error accessing the database: please contact your network administrator.";
                Dispose();
                return -1;
            }

            return nReturnValue;
        }
        /// <summary>
        /// Links a mode to a config with five antenna mode IDs, an nAntennaModeCount and three
        /// enable flags, which makes eleven values forwarded to the client. This wrapper does not
        /// compare nAntennaModeCount with how many of the five ID slots are filled. For example, a
        /// count of 2 with all five IDs set is passed on as given.
        /// </summary>
        public int AddConfigModeLinkRecord(int nConfigID, int nModeID, int nAntennaMode1ID,
            int nAntennaMode2ID, int nAntennaMode3ID, int nAntennaMode4ID, int nAntennaMode5ID, int nAntennaModeCount,
            int nFrequencyEnabled, int nCompassEnabled, int nHWHighGainEnabled, ref string szError)
        {
            // Check permission.
            if (!AccessProtection.AccessProtection.Instance.MRXDBAdmistrator)
            {
                szError = "Permission not enough: require \"MRX Product DB Administrator\" or higher.";
                return -1;
            }

            int nReturnValue = 0;
            try
            {
                if (WebServiceConnected == WebServiceConnectedEnum.MRX)
                {
                    // The antenna IDs are passed in slot order 1 to 5, followed by the count and
                    // then the three flags. That is the same order later used by the delete and
                    // edit calls.
                    nReturnValue = mMrxWebService.AddConfigModeLinkRecord(nConfigID, nModeID, nAntennaMode1ID, nAntennaMode2ID, nAntennaMode3ID, nAntennaMode4ID, nAntennaMode5ID, nAntennaModeCount, nFrequencyEnabled, nCompassEnabled, nHWHighGainEnabled);
                }
                else
                {
                    nReturnValue = mBlackbirdWebService.AddConfigModeLinkRecord(nConfigID, nModeID, nAntennaMode1ID, nAntennaMode2ID, nAntennaMode3ID, nAntennaMode4ID, nAntennaMode5ID, nAntennaModeCount, nFrequencyEnabled, nCompassEnabled, nHWHighGainEnabled);
                }
            }
            catch (Exception Ex)
            {
                ExceptionLog.ExceptionLog.Instance.Write(MethodInfo.GetCurrentMethod().Name, Ex);
                szError = "Error accessing the database: please contact your network administrator.";
                Dispose();
                return -1;
            }

            return nReturnValue;
        }
        /// <summary>
        /// Takes nID followed by the same eleven values as AddConfigModeLinkRecord, all forwarded
        /// to the client's delete call without inspection.
        /// </summary>
        public int DeleteConfigModeLinkRecord(int nID, int nConfigID, int nModeID, int nAntennaMode1ID,
            int nAntennaMode2ID, int nAntennaMode3ID, int nAntennaMode4ID, int nAntennaMode5ID, int nAntennaModeCount,
            int nFrequencyEnabled, int nCompassEnabled, int nHWHighGainEnabled, ref string szError)
        {
            // Check permission.
            if (!AccessProtection.AccessProtection.Instance.MRXDBAdmistrator)
            {
                szError = "Permission not enough: require \"MRX Product DB Administrator\" or higher.";
                return -1;
            }

            int nReturnValue = 0;
            try
            {
                if (WebServiceConnected == WebServiceConnectedEnum.MRX)
                {
                    nReturnValue = mMrxWebService.DeleteConfigModeLinkRecord(nID, nConfigID, nModeID, nAntennaMode1ID, nAntennaMode2ID, nAntennaMode3ID, nAntennaMode4ID, nAntennaMode5ID, nAntennaModeCount, nFrequencyEnabled, nCompassEnabled, nHWHighGainEnabled);
                }
                else
                {
                    nReturnValue = mBlackbirdWebService.DeleteConfigModeLinkRecord(nID, nConfigID, nModeID, nAntennaMode1ID, nAntennaMode2ID, nAntennaMode3ID, nAntennaMode4ID, nAntennaMode5ID, nAntennaModeCount, nFrequencyEnabled, nCompassEnabled, nHWHighGainEnabled);
                }
            }
            catch (Exception Ex)
            {
                ExceptionLog.ExceptionLog.Instance.Write(MethodInfo.GetCurrentMethod().Name, Ex);
                szError = "Error accessing the database: please contact your network administrator.";
                Dispose();
                return -1;
            }

            return nReturnValue;
        }
        /// <summary>
        /// Takes only nConfigID, unlike DeleteConfigModeLinkRecord, which carries nID and every
        /// link field. It forwards to the client method named for deleting by config ID and passes
        /// that method's result back unchanged.
        /// </summary>
        public int DeleteConfigModeLinkRecordOnConfigID(int nConfigID, ref string szError)
        {
            // Check permission.
            if (!AccessProtection.AccessProtection.Instance.MRXDBAdmistrator)
            {
                szError = "Permission not enough: require \"MRX Product DB Administrator\" or higher.";
                return -1;
            }

            int nReturnValue = 0;
            try
            {
                if (WebServiceConnected == WebServiceConnectedEnum.MRX)
                {
                    // With a single int argument there is no second value to cross-check. Passing
                    // the wrong config ID reaches the client as readily as the right one.
                    nReturnValue = mMrxWebService.DeleteConfigModeLinkRecordOnConfigID(nConfigID);
                }
                else
                {
                    nReturnValue = mBlackbirdWebService.DeleteConfigModeLinkRecordOnConfigID(nConfigID);
                }
            }
            catch (Exception Ex)
            {
                ExceptionLog.ExceptionLog.Instance.Write(MethodInfo.GetCurrentMethod().Name, Ex);
                szError = "Error accessing the database: please contact your network administrator.";
                Dispose();
                return -1;
            }

            return nReturnValue;
        }
        /// <summary>
        /// Takes the same twelve values as DeleteConfigModeLinkRecord in the same order and routes
        /// them to EditConfigModeLinkRecord. The identical signatures make the method name the only
        /// difference between the two.
        /// </summary>
        public int EditConfigModeLinkRecord(int nID, int nConfigID, int nModeID,
            int nAntennaMode1ID, int nAntennaMode2ID, int nAntennaMode3ID, int nAntennaMode4ID, int nAntennaMode5ID, int nAntennaModeCount,
            int nFrequencyEnabled, int nCompassEnabled, int nHWHighGainEnabled, ref string szError)
        {
            // Check permission.
            if (!AccessProtection.AccessProtection.Instance.MRXDBAdmistrator)
            {
                szError = "Permission not enough: require \"MRX Product DB Administrator\" or higher.";
                return -1;
            }

            int nReturnValue = 0;
            try
            {
                if (WebServiceConnected == WebServiceConnectedEnum.MRX)
                {
                    nReturnValue = mMrxWebService.EditConfigModeLinkRecord(nID, nConfigID, nModeID, nAntennaMode1ID, nAntennaMode2ID, nAntennaMode3ID, nAntennaMode4ID, nAntennaMode5ID, nAntennaModeCount, nFrequencyEnabled, nCompassEnabled, nHWHighGainEnabled);
                }
                else
                {
                    nReturnValue = mBlackbirdWebService.EditConfigModeLinkRecord(nID, nConfigID, nModeID, nAntennaMode1ID, nAntennaMode2ID, nAntennaMode3ID, nAntennaMode4ID, nAntennaMode5ID, nAntennaModeCount, nFrequencyEnabled, nCompassEnabled, nHWHighGainEnabled);
                }
            }
            catch (Exception Ex)
            {
                ExceptionLog.ExceptionLog.Instance.Write(MethodInfo.GetCurrentMethod().Name, Ex);
                szError = "Error accessing the database: please contact your network administrator.";
                Dispose();
                return -1;
            }

            return nReturnValue;
        }
        /// <summary>
        /// Returns the config-to-mode link table in dataTable under the three-flag read rule. A
        /// refusal returns -1 before either client is touched.
        /// </summary>
        public int GetAllConfigModeLinkRecords(ref DataTable dataTable, ref string szError)
        {
            // Check permission.
            if ((!AccessProtection.AccessProtection.Instance.MRXManager) && (!AccessProtection.AccessProtection.Instance.LorraBex) && (!AccessProtection.AccessProtection.Instance.MRXDBAdmistrator))
            {
                szError = "Permission not enough: require \"MRX Product DB Administrator\" or higher.";
                return -1;
            }

            int nReturnValue = 0;
            try
            {
                if (WebServiceConnected == WebServiceConnectedEnum.MRX)
                {
                    nReturnValue = mMrxWebService.GetAllConfigModeLinkRecords(ref dataTable);
                }
                else
                {
                    nReturnValue = mBlackbirdWebService.GetAllConfigModeLinkRecords(ref dataTable);
                }
            }
            catch (Exception Ex)
            {
                ExceptionLog.ExceptionLog.Instance.Write(MethodInfo.GetCurrentMethod().Name, Ex);
                szError = "Error accessing the database: please contact your network administrator.";
                Dispose();
                return -1;
            }

            return nReturnValue;
        }
        /// <summary>
        /// Links a feature to a config with an nDefault value, forwarding three values to the
        /// selected client. Like the other Add methods it takes no nID.
        /// </summary>
        public int AddConfigFeatureLinkRecord(int nConfigID, int nFeatureID, int nDefault, ref string szError)
        {
            // Check permission.
            if (!AccessProtection.AccessProtection.Instance.MRXDBAdmistrator)
            {
                szError = "Permission not enough: require \"MRX Product DB Administrator\" or higher.";
                return -1;
            }

            int nReturnValue = 0;
            try
            {
                if (WebServiceConnected == WebServiceConnectedEnum.MRX)
                {
                    // nDefault is forwarded as a plain int. This wrapper neither limits it to 0 or
                    // 1 nor checks for another default link on the same config.
                    nReturnValue = mMrxWebService.AddConfigFeatureLinkRecord(nConfigID, nFeatureID, nDefault);
                }
                else
                {
                    nReturnValue = mBlackbirdWebService.AddConfigFeatureLinkRecord(nConfigID, nFeatureID, nDefault);
                }
            }
            catch (Exception Ex)
            {
                ExceptionLog.ExceptionLog.Instance.Write(MethodInfo.GetCurrentMethod().Name, Ex);
                szError = "Error accessing the database: please contact your network administrator.";
                Dispose();
                return -1;
            }

            return nReturnValue;
        }
        /// <summary>
        /// Takes nID plus the three feature-link fields and forwards all four to the client's
        /// delete call. It uses the same MRXDBAdmistrator-only check as the other write methods.
        /// </summary>
        public int DeleteConfigFeatureLinkRecord(int nID, int nConfigID, int nFeatureID, int nDefault, ref string szError)
        {
            // Check permission.
            if (!AccessProtection.AccessProtection.Instance.MRXDBAdmistrator)
            {
                szError = "Permission not enough: require \"MRX Product DB Administrator\" or higher.";
                return -1;
            }

            int nReturnValue = 0;
            try
            {
                if (WebServiceConnected == WebServiceConnectedEnum.MRX)
                {
                    nReturnValue = mMrxWebService.DeleteConfigFeatureLinkRecord(nID, nConfigID, nFeatureID, nDefault);
                }
                else
                {
                    nReturnValue = mBlackbirdWebService.DeleteConfigFeatureLinkRecord(nID, nConfigID, nFeatureID, nDefault);
                }
            }
            catch (Exception Ex)
            {
                // Logged under "DeleteConfigFeatureLinkRecord". The instance is disposed and -1 is
                // returned, the same as for every other failed client call here.
                ExceptionLog.ExceptionLog.Instance.Write(MethodInfo.GetCurrentMethod().Name, Ex);
                szError = "Error accessing the database: please contact your network administrator.";
                Dispose();
                return -1;
            }

            // The result is either the client's value from the try block or, having returned
            // earlier, the -1 from the refusal or catch branch.
            return nReturnValue;
        }
        #endregion Public Methods
    }
}
