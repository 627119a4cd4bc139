using System;

namespace Application_Monitor
{
    /// <summary>
    /// ECG Data sample
    /// </summary>
    class LeadInfo
    {
        public short LeadIData { get { return m_LeadIData; } set { m_LeadIData = value; } }
        public short LeadIIData { get { return m_LeadIIData; } set { m_LeadIIData = value; } }
        public short LeadIIIData { get { return m_LeadIIIData; } set { m_LeadIIIData = value; } }
        public short LeadaVRData { get { return m_LeadaVRData; } set { m_LeadaVRData = value; } }
        public short LeadaVLData { get { return m_LeadaVLData; } set { m_LeadaVLData = value; } }
        public short LeadaVFData { get { return m_LeadaVFData; } set { m_LeadaVFData = value; } }
        public short LeadV1Data { get { return m_LeadV1Data; } set { m_LeadV1Data = value; } }
        public short LeadV2Data { get { return m_LeadV2Data; } set { m_LeadV2Data = value; } }
        public short LeadV3Data { get { return m_LeadV3Data; } set { m_LeadV3Data = value; } }
        public short LeadV4Data { get { return m_LeadV4Data; } set { m_LeadV4Data = value; } }
        public short LeadV5Data { get { return m_LeadV5Data; } set { m_LeadV5Data = value; } }
        public short LeadV6Data { get { return m_LeadV6Data; } set { m_LeadV6Data = value; } }

        /// <summary>
        /// Starts true; a load sets it false, and DrawECGGraph skips the samples left true.
        /// </summary>
        public bool IsDraw { get { return m_IsDraw; } set { m_IsDraw = value; } }

        /// <summary>
        /// The twelve backing fields start at 0, so any lead that is never assigned reads as 0.
        /// </summary>
        private short m_LeadIData, m_LeadIIData, m_LeadIIIData, m_LeadaVRData, m_LeadaVLData, m_LeadaVFData;
        private short m_LeadV1Data, m_LeadV2Data, m_LeadV3Data, m_LeadV4Data, m_LeadV5Data, m_LeadV6Data;
        private bool m_IsDraw = true;
    }
}
