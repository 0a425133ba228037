/*
 * Declares public completion events on a SOAP-over-HTTP client proxy class, one per
 * configuration-record operation, grouped by record kind. The SignalUnits, GradientMethod,
 * AntennaMode and PowerSwitch groups each hold the same five events: add, delete, edit, get all
 * records, and look up an ID from a name. DepthSwitch has only an add event here. The events hold
 * no state beyond their subscriber lists.
 */
namespace GartaLor.CalverenWebService {
    using System.Web.Services;
    using System.Web.Services.Protocols;


    public partial class CalverenWebService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        /// <summary>
        /// This is a field-like event, so it stays null until a handler is added with +=, and code
        /// raising it must check for null first. Each handler must match the specific delegate type
        /// named in the declaration.
        /// </summary>
        public event AddConfigSignalUnitsRecordCompletedEventHandler AddConfigSignalUnitsRecordCompleted;
        
        public event DeleteConfigSignalUnitsRecordCompletedEventHandler DeleteConfigSignalUnitsRecordCompleted;
        
        public event EditConfigSignalUnitsRecordCompletedEventHandler EditConfigSignalUnitsRecordCompleted;
        
        public event GetAllConfigSignalUnitsRecordsCompletedEventHandler GetAllConfigSignalUnitsRecordsCompleted;
        
        public event GetConfigSignalUnitsIDFromNameCompletedEventHandler GetConfigSignalUnitsIDFromNameCompleted;
        
        /// <summary>
        /// The GradientMethod events follow the same add, delete, edit, get-all and ID-lookup order
        /// as the SignalUnits group.
        /// </summary>
        public event AddConfigGradientMethodRecordCompletedEventHandler AddConfigGradientMethodRecordCompleted;
        
        public event DeleteConfigGradientMethodRecordCompletedEventHandler DeleteConfigGradientMethodRecordCompleted;
        
        public event EditConfigGradientMethodRecordCompletedEventHandler EditConfigGradientMethodRecordCompleted;
        
        public event GetAllConfigGradientMethodRecordsCompletedEventHandler GetAllConfigGradientMethodRecordsCompleted;
        
        public event GetConfigGradientMethodIDFromNameCompletedEventHandler GetConfigGradientMethodIDFromNameCompleted;
        
        /// <summary>
        /// The AntennaMode group repeats that same five-event pattern.
        /// </summary>
        public event AddConfigAntennaModeRecordCompletedEventHandler AddConfigAntennaModeRecordCompleted;
        
        public event DeleteConfigAntennaModeRecordCompletedEventHandler DeleteConfigAntennaModeRecordCompleted;
        
        public event EditConfigAntennaModeRecordCompletedEventHandler EditConfigAntennaModeRecordCompleted;
        
        public event GetAllConfigAntennaModeRecordsCompletedEventHandler GetAllConfigAntennaModeRecordsCompleted;
        
        public event GetConfigAntennaModeIDFromNameCompletedEventHandler GetConfigAntennaModeIDFromNameCompleted;
        
        /// <summary>
        /// The PowerSwitch group repeats that same five-event pattern.
        /// </summary>
        public event AddConfigPowerSwitchRecordCompletedEventHandler AddConfigPowerSwitchRecordCompleted;
        
        public event DeleteConfigPowerSwitchRecordCompletedEventHandler DeleteConfigPowerSwitchRecordCompleted;
        
        public event EditConfigPowerSwitchRecordCompletedEventHandler EditConfigPowerSwitchRecordCompleted;
        
        public event GetAllConfigPowerSwitchRecordsCompletedEventHandler GetAllConfigPowerSwitchRecordsCompleted;
        
        public event GetConfigPowerSwitchIDFromNameCompletedEventHandler GetConfigPowerSwitchIDFromNameCompleted;
        
        /// <summary>
        /// DepthSwitch records get only an add completion event in this list.
        /// </summary>
        public event AddConfigDepthSwitchRecordCompletedEventHandler AddConfigDepthSwitchRecordCompleted;
    }
}
