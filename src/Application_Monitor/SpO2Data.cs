/*
 * Holds one pulse-oximetry reading: SpO2 and heart rate as display strings, the raw SpO2 and red
 * samples as 16-bit values, and a flag that turns drawing of the SpO2 graph on or off. The
 * properties are plain get/set pairs with no checks, so callers may store any string, including
 * null.
 */
using System;

namespace Application_Monitor
{
    /// <summary>
    /// SpO2 Data packet
    /// </summary>
    class SpO2Data
    {
        public SpO2Data()
        {
            // Field initializers run before this body, so IsDraw starts false even though m_IsDraw
            // is declared true.
            m_IsDraw = false;
            // These two lines repeat the field initializers; removing them leaves the same
            // starting values.
            m_HR = "XXX";
            m_SpO2 = "128";
        }

        /// <summary>
        /// SpO2 Value
        /// </summary>>
        public String SpO2
        {
            get
            {
                return m_SpO2;
            }
            set
            {
                m_SpO2 = value;
            }
        }

        /// <summary>
        /// SpO2 Sample
        /// </summary>
        public short SpO2Sample
        {
            get
            {
                return m_SpO2Sample;
            }
            set
            {
                m_SpO2Sample = value;
            }
        }

        /// <summary>
        /// Red Sample
        /// </summary>
        public short SpO2RedSample
        {
            get
            {
                return m_SpO2RedSample;
            }
            set
            {
                m_SpO2RedSample = value;
            }
        }

        /// <summary>
        /// Heart Rate
        /// </summary>
        public String HeartRate
        {
            get
            {
                return m_HR;
            }
            set
            {
                m_HR = value;
            }
        }

        /// <summary>
        /// Toggle SpO2 Graph
        /// </summary>
        public bool IsDraw
        {
            get
            {
                return m_IsDraw;
            }

            set
            {
                m_IsDraw = value;
            }
        }
        private String m_HR = "XXX";
        private String m_SpO2 = "128";
        /// <summary>
        /// Both samples start at zero until a caller sets them, and short limits them to
        /// -32768..32767.
        /// </summary>
        private short m_SpO2Sample = 0;
        private short m_SpO2RedSample = 0;
        private bool m_IsDraw = true;
    }
}
