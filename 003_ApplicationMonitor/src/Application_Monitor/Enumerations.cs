namespace Application_Monitor
{
    class Enumerations
    {
        public enum ApplicationType { DIGITAL_STETHOSCOPE = 1, PULSE_OXIMETRY, ECG };
        /// <summary>
        /// ZIGBEE and RS_232 follow BLUETOOTH as 2 and 3; OFFLINE is explicitly 34.
        /// </summary>
        public enum CommunicationMode { BLUETOOTH = 1, ZIGBEE, RS_232, OFFLINE = 34 };
    }
}
