/*
 * Plain holder for a multimeter's voltage and current range and precision codes and its
 * sample-type code. Every property reads and writes its byte field directly, with no checks.
 */
namespace Common.NewCali
{
    public class ZaldemexMultimeterInfo
    {
        //量程：（工装向万用表发送队列读取化 本地不需报存）
        private byte _meterVoltRange;
        private byte _meterVoltPrecision;
        private byte _meterCurrRange;
        private byte _meterCurrPrecision;

        //万用表数据类型     0：PV;1:AV;2:RT
        private byte _meterSampleType;

        public byte MeterVoltRange
        {
            get { return _meterVoltRange; }
            set { _meterVoltRange = value; }
        }

        public byte MeterVoltPrecision
        {
            get { return _meterVoltPrecision; }
            set { _meterVoltPrecision = value; }
        }

        public byte MeterCurrRange
        {
            get { return _meterCurrRange; }
            set { _meterCurrRange = value; }
        }

        public byte MeterCurrPrecision
        {
            get { return _meterCurrPrecision; }
            set { _meterCurrPrecision = value; }
        }

        /// <summary>
        /// Values outside the 0–2 codes listed on the field are stored as given; nothing here
        /// rejects them.
        /// </summary>
        public byte MeterSampleType
        {
            get { return _meterSampleType; }
            set { _meterSampleType = value; }
        }
    }
}
