/*
 * Holds the state of one temperature area and converts it to and from bytes: its ID, run mode,
 * control flags, control setpoints, sampled temperatures and humidities, and reserved slots.
 * Encode appends every scalar in declaration order, then four temperature samples, two humidity
 * samples, four reserved floats and four reserved integers. Decode reads the same sequence and
 * builds new arrays as it goes. Both sides use the fixed counts 4, 2, 4 and 4, so the record keeps
 * one shape whatever the arrays hold.
 */
using System.Collections.Generic;
using Common;

namespace TALVABEX
{
    /// <summary>
    /// 【V1.0.8.1832】
    /// </summary>
    public class PackTempAreaState : EncodeDecodeBase
    {
        private byte _areaID;
        private byte _runState;
        private byte _resvered;
        private byte _ctrlParamEnable;
        private uint _state;
        private float _ctrlTemperature;
        private float _ctrlHumidity;

        /// <summary>
        /// This is sized to match the loop counts in Encode and Decode. The setters accept any
        /// array, but Encode indexes exactly four temperature elements and two humidity elements,
        /// so a replacement array must hold at least that many.
        /// </summary>
        private float[] _temperatureSamp = new float[4];
        private float[] _humiditySamp = new float[2];

        private uint _paramEn;
        private float[] _reservedFloat = new float[4];
        private uint[] _reservedUInt = new uint[4];

        /// <summary>
        /// 区域ID
        /// </summary>
        public byte AreaID { get => _areaID; set => _areaID = value; }
        /// <summary>
        /// 运行状态 1 穿透模式2 控制模式
        /// </summary>
        public byte RunState { get => _runState; set => _runState = value; }
        /// <summary>
        /// 保留
        /// </summary>
        public byte Resvered { get => _resvered; set => _resvered = value; }
        /// <summary>
        /// 参数是否可进行控制读取 比如控温 实测温度读取
        /// </summary>
        public byte CtrlParamEnable { get => _ctrlParamEnable; set => _ctrlParamEnable = value; }
        public uint State { get => _state; set => _state = value; }
        public float CtrlTemperature { get => _ctrlTemperature; set => _ctrlTemperature = value; }
        public float CtrlHumidity { get => _ctrlHumidity; set => _ctrlHumidity = value; }


        public uint ParamEn { get => _paramEn; set => _paramEn = value; }
        /// <summary>
        /// 4个温度当前实测值
        /// </summary>
        public float[] TemperatureSamp { get => _temperatureSamp; set => _temperatureSamp = value; }
        /// <summary>
        /// 2个湿度当前实测值
        /// </summary>
        public float[] HumiditySamp { get => _humiditySamp; set => _humiditySamp = value; }
        public float[] ReservedFloat { get => _reservedFloat; set => _reservedFloat = value; }
        public uint[] ReservedUInt { get => _reservedUInt; set => _reservedUInt = value; }

        public void Encode(List<byte> data)
        {
            EncodeValue(data, _areaID);
            EncodeValue(data, _runState);
            EncodeValue(data, _resvered);
            EncodeValue(data, _ctrlParamEnable);
            EncodeValue(data, _state);
            EncodeValue(data, _ctrlTemperature);
            EncodeValue(data, _ctrlHumidity);

            // _paramEn is written straight after the two control values, even though it is
            // declared after the sample arrays. Decode reads it at the same point, and the two
            // methods must keep this order aligned.
            EncodeValue(data, _paramEn);

            // Only the first four elements are written. If a longer array was assigned, its extra
            // elements do not reach the output.
            for (int i = 0; i < 4; i++)
            {
                EncodeValue(data, _temperatureSamp[i]);
            }

            for (int i = 0; i < 2; i++)
            {
                EncodeValue(data, _humiditySamp[i]);
            }


            for (int i = 0; i < 4; i++)
            {
                EncodeValue(data, _reservedFloat[i]);
            }
            for (int i = 0; i < 4; i++)
            {
                EncodeValue(data, _reservedUInt[i]);
            }
        }

        public int Decode(byte[] data, int iPosStart)
        {
            int offset = iPosStart;

            offset += DecodeValue(data, offset, ref _areaID);
            offset += DecodeValue(data, offset, ref _runState);
            offset += DecodeValue(data, offset, ref _resvered);
            offset += DecodeValue(data, offset, ref _ctrlParamEnable);
            offset += DecodeValue(data, offset, ref _state);
            offset += DecodeValue(data, offset, ref _ctrlTemperature);
            offset += DecodeValue(data, offset, ref _ctrlHumidity);
            offset += DecodeValue(data, offset, ref _paramEn);

            // Decode creates new arrays instead of filling the old ones. An array a caller got
            // from TemperatureSamp before Decode therefore keeps its old values.
            _temperatureSamp = new float[4];
            for (int i = 0; i < 4; i++)
            {
                offset += DecodeValue(data, offset, ref _temperatureSamp[i]);
            }

            _humiditySamp = new float[2];
            for (int i = 0; i < 2; i++)
            {
                offset += DecodeValue(data, offset, ref _humiditySamp[i]);
            }

            _reservedFloat = new float[4];
            for (int i = 0; i < 4; i++)
            {
                offset += DecodeValue(data, offset, ref _reservedFloat[i]);
            }
            _reservedUInt = new uint[4];
            for (int i = 0; i < 4; i++)
            {
                offset += DecodeValue(data, offset, ref _reservedUInt[i]);
            }

            return offset - iPosStart;
        }
    }
}
