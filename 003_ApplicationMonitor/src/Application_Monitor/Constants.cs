namespace Application_Monitor
{
    /// <summary>
    /// Shared constants; the string values are compared or shown as they stand, so changing any of
    /// them changes what the other code matches or displays.
    /// </summary>
    public class Constants
    {
        public enum Application_Type
        {
            Digital_Stethoscope, Pulse_Oximetry, ECG
        } ;
        public enum Communication_Type
        {
            Bluetooth, Zigbee, RS_232, OFFline
        } ;
        /// <summary>
        /// Packet start bytes, written as two-digit hex text rather than byte values, so received
        /// data must be compared in the same text form.
        /// </summary>
        public const string HEADER_BYTE1 = "00";
        public const string HEADER_BYTE2 = "80";
        public const string HEADER_BYTE3 = "00";
        public const string HEADER_BYTE4 = "80";
        public const string HEADER_BYTE5 = "00";
        /// <summary>
        /// Freeze and UnFreeze are two states of one toggle, so keep the pair consistent.
        /// </summary>
        public const string FREEZE = "Freeze";
        public const string UNFREEZE = "UnFreeze";
        public const string LEAD = "Lead";
        public const string LEADI = "I";
        public const string LEADII = "II";
        public const string LEADIII = "III";
        public const string LEADAVR = "aVR";
        public const string LEADAVF = "aVF";
        public const string LEADAVL = "aVL";
        public const string LEADV1 = "V1";
        public const string LEADV2 = "V2";
        public const string LEADV3 = "V3";
        public const string LEADV4 = "V4";
        public const string LEADV5 = "V5";
        public const string LEADV6 = "V6";
        public const string YSCALE_MEASURE = "mm/mV";
        public const string XSCALE_MEASURE = "mm/sec";
        /// <summary>
        /// Prefix for saved tracings; the extension below completes each name.
        /// </summary>
        public const string ECG_FILE_NAME = "ECG_";
        public const string ECG_TEMP_FILENAME = "ECG_FILE_TEMPORARY";
        public const string ECG_FILE_EXTENSION = ".ecg";
        public const string HEART_RATE = "HEART_RATE";
        public const string LEAD_OFF = "LEAD_OFF_STATUS";
    }
}
