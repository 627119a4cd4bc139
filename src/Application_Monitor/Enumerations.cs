/*
 * Numbers start at 1, so they differ from Constants' enums with the same names; e.g. ECG is 3 here
 * and 2 there.
 */
namespace Application_Monitor
{
    class Enumerations
    {
        public enum ApplicationType
        {
            DIGITAL_STETHOSCOPE = 1,
            PULSE_OXIMETRY = 2,
            ECG = 3
        };

        public enum CommunicationMode
        {
            BLUETOOTH = 1,
            ZIGBEE = 2,
            RS_232 = 3,
            OFFLINE = 34
        };

    }
}
