/*
 * Shared text constants and two enums. The text constants are header hex strings, freeze labels,
 * the twelve standard ECG lead names, scale units, ECG file name parts and status keys. frmMain
 * matches the enums' integers against the config file.
 */
namespace Application_Monitor
{
    public class Constants
    {
        /// <summary>
        /// Header values are two-character hex strings, not bytes, so they only equal other text.
        /// </summary>
        public const string HEADER_BYTE1 = "00";
        public const string HEADER_BYTE2 = "80";
        public const string HEADER_BYTE3 = "00";
        public const string HEADER_BYTE4 = "80";
        public const string HEADER_BYTE5 = "00";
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
        /// <summary>
        /// SCALE_MEASURE and YSCALE_MEASURE share the text mm/mV but are separate constants, so
        /// editing one leaves the other unchanged.
        /// </summary>
        public const string SCALE_MEASURE = "mm/mV";
        public const string YSCALE_MEASURE = "mm/mV";
        public const string XSCALE_MEASURE = "mm/sec";

        public const string ECG_FILE_NAME = "ECG_";
        public const string ECG_TEMP_FILENAME = "ECG_FILE_TEMPORARY";
        public const string ECG_FILE_EXTENSION = ".ecg";
                
        public const string HEART_RATE = "HEART_RATE";
        public const string LEAD_OFF = "LEAD_OFF_STATUS";

        // Enumeration used to set the various Applications in Config file
        public enum Application_Type
        {
            /// <summary>
            /// The default values 0, 1 and 2 must match the config's Application_Type numbers and
            /// frmMain's radio Tags; e.g. Pulse_Oximetry is 1.
            /// </summary>
            Digital_Stethoscope,
            Pulse_Oximetry,
            ECG
        };
        

        // Enumeration used to set the various Communication Modes in Config file
        public enum Communication_Type
        {
            /// <summary>
            /// Values run from 0 to 3, so a config Communication_Type of 3 selects OFFline.
            /// </summary>
            Bluetooth,
            Zigbee,
            RS_232,
            OFFline
        };
    }
}
