/*
 * Holds step-wide settings, mostly as numeric text, lists the set ones as display lines, and packs
 * them into a bitmap-framed binary block and back. Encode builds up to three 32-bit map words,
 * where each set bit marks a field that is present. It writes those words, then the field bytes in
 * ascending bit order, then a CRC32 over both. Decode takes map words the caller has already read
 * and moves one shared position cursor through the same fields in the same order. A blank or
 * whitespace string means a field is unset, and that test decides what Count, GetAllParamStr and
 * Encode include. Most fields start with their own length value, and that value counts its own
 * bytes.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace Common
{
    /// <summary>
    /// The EncodeValue, EncodeValueStr and Decode helpers used below come from EncodeDecodeBase.
    /// </summary>
    [Serializable()]
    public class StepGlobalPrt : EncodeDecodeBase
    {
        /// <summary>
        /// Bit positions in the first map word. Only ValidAuxChlCount (bit 0), TempPrt (bit 9) and
        /// ScramVolPrt (bit 10) are written or read here. The other members are not used by this
        /// class, but they fix the positions of those that are, so reordering them would move those
        /// bits.
        /// </summary>
        public enum Map1
        {
            ValidAuxChlCount,           // 有效辅通道数
            ChgPrtVolt,                 // 充电保护（V）
            ChgCurrUpper,               // 充电电流上限（I）
            ChgPrtCap,                  // 充电保护（C）
            DChgPrtVolt,                // 放电保护（V）
            DChgPrtCurr,                // 放电电流上限（I）
            DChgPrtCap,                 // 放电保护（C）
            ChgDChgTotalCap,            // 充放电总容量（C）
            ContactResistance,          // 接触电阻（Ω）
            TempPrt,                    // 温度保护（℃）
            ScramVolPrt,                //  ScramVol(mV)
            MainChlVoltPrt,             //  MainChlVolt(mV)
            AutoSpray,                  //  自动喷液
            ManualSpray,                //  手动喷液
            V1,                         // 前200通道 V
            V2,
            V3,
            V4,
            V5,
            V6,
            V7,
            V8,
            V9,
            V10,                        // 前200通道 V
            I1,                         // 前200通道 I
            T1,
            T2,
            T3,
            T4,                        // 前200通道 T
            P1,                        // 前200通道 P
            P2,                        // 前200通道 P
        }
        /// <summary>
        /// Bit positions in the second map word. Only TEW (bit 27), TW (bit 28) and FreeCurr (bit
        /// 30) are written or read by this class.
        /// </summary>
        public enum Map2
        {
            S1,             // 充电保护（S）
            FTL1,           // 下限第1个Temp
            FTL2,           // 下限第1个Temp
            FTL3,           // 下限第1个Temp
            FTL4,           // 下限第1个Temp
            FTL5,           // 下限第1个Temp
            FTR1,           // 右侧（量程）
            FTR2,           // 右侧（量程）
            FTR3,           // 右侧（量程）
            FTR4,           // 右侧（量程）
            FTR5,           // 右侧（量程）
            FTU1,           // 通用第1个Temp
            FTU2,           // 通用第1个Temp
            FTU3,           // 通用第1个Temp
            FTU4,           // 通用第1个Temp
            FTU5,           // 通用第1个Temp
            FTD1,           // 下降第1个Temp
            FTD2,           // 下降第1个Temp
            FTD3,           // 下降第1个Temp
            FTD4,           // 下降第1个Temp
            FTD5,           // 下降第1个Temp
            FP1,            // 压力参数1-5
            FP2,            // 压力参数1-5
            FP3,            // 压力参数1-5
            FP4,            // 压力参数1-5
            FP5,            // 压力参数1-5
            Cnd,            // 触发条件
            TEW,
            TW,
            OpenCircuit,    //  开路检查
            FreeCurr,       //  自由模式电流(mA)
        }

        /// <summary>
        /// One ThrowValue entry, sent as a type byte, a UInt16 number and a UInt16 index.
        /// GlobalValueNum is one-based here and zero-based on the wire. For example, 3 is written
        /// as 2 and decoded back to 3.
        /// </summary>
        [Serializable()]
        public class ThrowParam
        {
            /// <summary>
            /// Encode casts this to byte, so only the low 8 bits of the character are sent.
            /// </summary>
            public char ParamType { set; get; } = ' ';
            public UInt16 ParamNumber { get; set; }
            public UInt16 GlobalValueNum { get; set; }             
        }

        /// <summary>
        /// Sent as a length byte followed by two bytes: the cycle mode, then 1 or 0 for IsSimAsDC.
        /// A null CycleType means the whole field is absent.
        /// </summary>
        [Serializable()]
        public class CycleStatistics
        {
            public Weltaren.Curve.CycleMode T { set; get; }           
            public bool IsSimAsDC { set; get; }

        }
        /// <summary>
        /// Bit positions in the third map word. EncodeMap3 and DecodeMap3 handle all seven members,
        /// in this order.
        /// </summary>
        public enum Map3
        {
            ThrowValue,
            ExternalAdapter,
            AdapterIfFun,
            CycleStatistics,
            CVContinueCutoffDelay,
            CCCVCurr0NotProtect,
            CapRetentionRateCycle,
        }
        /// <summary>
        /// Each string setting counts as unset when blank. Encode parses ValidAuxChlCount as a
        /// byte. Decode refills the strings with ToString of the decoded numbers.
        /// </summary>
        public string ValidAuxChlCount = string.Empty;               // 有效辅通道数
        public string TempH { set; get; } = string.Empty;            // 温度保护上线
        public string TempL { set; get; } = string.Empty;            // 温度保护下限
        public string ScramVoltH { set; get; } = string.Empty;       //  ScramVol(mV)
        public string ScramVoltL { set; get; } = string.Empty;       //  ScramVol(mV)
        public string TempEarlyWarning { set; get; } = string.Empty; // 并柜温度预警
        public string TempWarning { set; get; } = string.Empty;      // 并柜温度保护

        public string OpenCircuitTest { set; get; } = string.Empty;             // 开路判断状态,        OpenCircuitTest:PLC保持
        public string FreeCurrH { set; get; } = string.Empty;
        public string FreeCurrL { set; get; } = string.Empty;
        /// <summary>
        /// Zero means no ThrowValue field. Encode writes this count and then every item of
        /// _listthrowParams, while Decode reads exactly ParamCount items, so the count and the list
        /// length must agree for the stream to line up.
        /// </summary>
        public UInt16 ParamCount { get; set; }
        /// <summary>
        /// The public field and the property expose the same list. DecodeMap3 replaces it with a
        /// new list only when the decoded count is above zero.
        /// </summary>
        public List<ThrowParam> _listthrowParams = new List<ThrowParam>();
        public List<ThrowParam> ListthrowParams
        {
            set
            { _listthrowParams = value; }
            get
            { return _listthrowParams; }
        }

        /// <summary>
        /// Starts as an empty instance. It is counted, listed and encoded only when HasValue
        /// reports content.
        /// </summary>
        private AdapterRtDf _adapterRtDf = new AdapterRtDf();
        public AdapterRtDf AdapterRtDf
        {
            set
            { _adapterRtDf = value; }
            get
            { return _adapterRtDf; }
        }
        /// <summary>
        /// Encoded under AdapterIfFun when HasValue is true. DecodeMap3 replaces it with a new
        /// empty collection and steps over the encoded items.
        /// </summary>
        private ReadFunCollection _readFuns = new ReadFunCollection();
        public ReadFunCollection ReadFuns
        {
            set
            { _readFuns = value; }
            get
            { return _readFuns; }
        }

        /// <summary>
        /// Null means absent. Any non-null value is counted, listed and encoded.
        /// </summary>
        private CycleStatistics _cycleType;
        public CycleStatistics  CycleType
        {
            set
            { _cycleType = value; }
            get
            { return _cycleType; }
        }

        /// <summary>
        /// CVContinueCutoffDelay and CapRetentionRateCycle are sent as UInt32, and
        /// CCCVCurr0NotProtect is sent as a byte. The delay is shown in ms.
        /// </summary>
        public string CVContinueCutoffDelay { set; get; } = string.Empty;
        public string CCCVCurr0NotProtect { set; get; } = string.Empty;
        public string CapRetentionRateCycle { set; get; } = string.Empty;

        /// <summary>
        /// Counts each non-blank string setting on its own, so TempH and TempL add two even though
        /// Encode packs them into one block. ParamCount, the adapter map and the cycle type add one
        /// each. For example, TempH "25", TempL "" and ParamCount 2 give 2.
        /// </summary>
        public int Count()
        {
            int iCount = 0;
            if (!string.IsNullOrWhiteSpace(ValidAuxChlCount) )
            {
                iCount += 1;
            }
            if (!string.IsNullOrWhiteSpace(TempH))
            {
                iCount += 1;
            }
            if (!string.IsNullOrWhiteSpace(TempL))
            {
                iCount += 1;
            }
            if (!string.IsNullOrWhiteSpace(ScramVoltH))
            {
                iCount += 1;
            }
            if (!string.IsNullOrWhiteSpace(ScramVoltL))
            {
                iCount += 1;
            }
            if (!string.IsNullOrWhiteSpace(TempEarlyWarning))
            {
                iCount += 1;
            }
            if (!string.IsNullOrWhiteSpace(TempWarning))
            {
                iCount += 1;
            }
            if (!string.IsNullOrWhiteSpace(OpenCircuitTest))
            {
                iCount += 1;
            }

            if (!string.IsNullOrWhiteSpace(FreeCurrH))
            {
                iCount += 1;
            }
            if (!string.IsNullOrWhiteSpace(FreeCurrL))
            {
                iCount += 1;
            }

            if (ParamCount != 0)
            {
                ++iCount;
            }
            if (_adapterRtDf != null && _adapterRtDf.HasValue())
            {
                ++iCount;
            }
            if (_cycleType != null)
            {
                ++iCount;
            }
            if (!string.IsNullOrWhiteSpace(CVContinueCutoffDelay))
            {
                iCount += 1;
            }
            if (!string.IsNullOrWhiteSpace(CCCVCurr0NotProtect))
            {
                iCount += 1;
            }
            if (!string.IsNullOrWhiteSpace(CapRetentionRateCycle))
            {
                iCount += 1;
            }
            return iCount;
        }

        /// <summary>
        /// Builds one localized display line per set value, in a fixed order. Blank strings, an
        /// adapter map without value and a null cycle type produce no line.
        /// </summary>
        public List<string> GetAllParamStr()
        {
            List<string> listStr = new List<string>();
            if (!string.IsNullOrWhiteSpace(ValidAuxChlCount))
            {
                listStr.Add(string.Format("{0}:{1}", Resource.Resource.validAuxCount, ValidAuxChlCount));
            }
            if (!string.IsNullOrWhiteSpace(TempH))
            {
                // The stored text is passed through SystemUnit.ToDisplayValueStr with the °C unit
                // and a factor of 1000 before the ℃ suffix is added. The temperature and voltage
                // lines below use the same call.
                listStr.Add(string.Format("{0}--{1}:{2}℃", Resource.Resource.TempUpperLimit, Resource.Resource.tempH, SystemUnit.ToDisplayValueStr(TempH, Unit.UnitIndex.oC, 1000f, true, 0)));
            }
            if (!string.IsNullOrWhiteSpace(TempL))
            {
                listStr.Add(string.Format("{0}--{1}:{2}℃", Resource.Resource.TempUpperLimit, Resource.Resource.tempL, SystemUnit.ToDisplayValueStr(TempL, Unit.UnitIndex.oC, 1000f, true, 0)));
            }
            if (!string.IsNullOrWhiteSpace(ScramVoltH))
            {
                listStr.Add(string.Format("{0}--{1}:{2}mV", Resource.Resource.ScramVolt, Resource.Resource.VoltH, SystemUnit.ToDisplayValueStr(ScramVoltH, Unit.UnitIndex.mV, 1000f, true, 0)));
            }
            if (!string.IsNullOrWhiteSpace(ScramVoltL))
            {
                listStr.Add(string.Format("{0}--{1}:{2}mV", Resource.Resource.ScramVolt, Resource.Resource.VoltL, SystemUnit.ToDisplayValueStr(ScramVoltL, Unit.UnitIndex.mV, 1000f, true, 0)));
            }
            if (!string.IsNullOrWhiteSpace(TempEarlyWarning))
            {
                listStr.Add(string.Format("{0}--{1}:{2}℃", Resource.Resource.TempEarlyWarning, Resource.Resource.tempH, SystemUnit.ToDisplayValueStr(TempEarlyWarning, Unit.UnitIndex.oC, 1000f, true, 0)));
            }
            if (!string.IsNullOrWhiteSpace(TempWarning))
            {
                listStr.Add(string.Format("{0}--{1}:{2}℃", Resource.Resource.TemAlarm, Resource.Resource.tempH, SystemUnit.ToDisplayValueStr(TempWarning, Unit.UnitIndex.oC, 1000f, true, 0)));
            }
            if (!string.IsNullOrWhiteSpace(OpenCircuitTest))
            {
                // Shown as the raw stored text, without unit conversion.
                listStr.Add(string.Format("{0}:{1}",  Resource.Resource.OpenTestPlcStay,OpenCircuitTest));
            }
            if (!string.IsNullOrWhiteSpace(FreeCurrH))
            {
                // The free-current limits are printed as stored, with an mA suffix and no
                // SystemUnit conversion.
                listStr.Add(string.Format("{0}--{1}:{2}mA", Resource.Resource.FreeCurr, Resource.Resource.upper, FreeCurrH));
            }
            if (!string.IsNullOrWhiteSpace(FreeCurrL))
            {
                listStr.Add(string.Format("{0}--{1}:{2}mA", Resource.Resource.FreeCurr, Resource.Resource.lower, FreeCurrL));
            }
            if (_adapterRtDf != null&&_adapterRtDf.HasValue())
            {
                listStr.Add(string.Format("{0}:{1}", Resource.Resource.ExternalAdapterMap, _adapterRtDf.GetMapShowStr()));
            }
            if (_cycleType != null)
            {
                // The cycle mode name comes from Weltaren.Curve.Text. When IsSimAsDC is true, the
                // simAsDC text is appended after a comma.
                string strCycle = string.Format("{0}:{1}", Resource.Resource.cycleCountType, Weltaren.Curve.Text(_cycleType.T));
                if (_cycleType.IsSimAsDC)
                {
                    strCycle = strCycle + "," + Resource.Resource.simAsDC;
                }
                listStr.Add(strCycle);
            }
            if (!string.IsNullOrWhiteSpace(CVContinueCutoffDelay))
            {
                listStr.Add(string.Format("{0}:{1}ms", Resource.Resource.CVContinueCutoffDelay, CVContinueCutoffDelay));
            }
            if (!string.IsNullOrWhiteSpace(CCCVCurr0NotProtect))
            {
                // Only the exact text "0" shows the protect label. Any other non-blank text, such
                // as "1", shows NotProtect.
                listStr.Add(string.Format("{0}:{1}", Resource.Resource.CCCVCurr0NotProtect, CCCVCurr0NotProtect=="0"?Resource.Resource.protect : Resource.Resource.NotProtect));
            }
            if (!string.IsNullOrWhiteSpace(CapRetentionRateCycle))
            {
                listStr.Add(string.Format("{0}:{1}", Resource.Resource.CapRetentionRateCycle, CapRetentionRateCycle));
            }
            return listStr;
        }

        /// <summary>
        /// Each map's field bytes go into listMapBuf first, because the map words must come before
        /// the body in listBuf and are only known after every field has been examined. dev is used
        /// only by EncodeMap3.
        /// </summary>
        public void Encode(List<byte> listBuf, Device dev)
        {
            List<uint> lMapList = new List<uint>();
            List<byte> listMapBuf = new List<byte>();

            uint iMap;
            EncodeMap1(listMapBuf, out iMap);
            lMapList.Add(iMap);

            EncodeMap2(listMapBuf, out iMap);
            lMapList.Add(iMap);

            EncodeMap3(listMapBuf, out iMap, dev);
            lMapList.Add(iMap);

            // Trailing zero map words are dropped, but at least one word is always kept. For
            // example, [0x600, 0, 0] becomes [0x600], and [0, 0, 0] becomes [0].
            while (lMapList.Count > 1)
            {
                if (lMapList[lMapList.Count - 1] == 0)
                {
                    lMapList.RemoveAt(lMapList.Count - 1);
                    continue;
                }
                break;
            }

            // Every map word except the last gets StepMap.NEXT_MAP. For example, with words A, 0
            // and C, the words written are A|NEXT_MAP, 0|NEXT_MAP and C.
            for (int i = 0; i < (lMapList.Count - 1); i++)
            {
                lMapList[i] |= StepMap.NEXT_MAP;
            }

            // The CRC covers the map words after NEXT_MAP has been set, each fed as BitConverter
            // bytes, and then the whole body. A reader must feed the same bytes in the same order
            // to match the checksum appended at the end.
            Crc32 oCrc = new Crc32();
            for (int i = 0; i < lMapList.Count; i++)
            {
                EncodeValue(listBuf, lMapList[i]);
                oCrc.CalcCrc32(BitConverter.GetBytes(lMapList[i]), 0);
            }

            listBuf.AddRange(listMapBuf);
            oCrc.CalcCrc32(listMapBuf.ToArray(),0);

            EncodeValue(listBuf, oCrc.Get());
        }

        /// <summary>
        /// Appends the first map's fields to listBuf in ascending bit order and returns the
        /// matching bits through iMap.
        /// </summary>
        private void EncodeMap1(List<byte> listBuf, out uint iMap)
        {
            BitArray oBitArray = new BitArray(new int[1] { 0 });

            if (!string.IsNullOrWhiteSpace(ValidAuxChlCount))
            {
                oBitArray[(int)Map1.ValidAuxChlCount] = true;
                // No length byte is written here. byte.Parse throws a FormatException for
                // non-numeric text and an OverflowException for values outside 0 to 255.
                EncodeValue(listBuf, byte.Parse(ValidAuxChlCount));
            }
            // The upper and lower limits share one block, which is written whenever either one is
            // set.
            if (!string.IsNullOrWhiteSpace(TempH) ||!string.IsNullOrWhiteSpace(TempL))
            {
                oBitArray[(int)Map1.TempPrt] = true;
                // 2+3+7=12
                EncodeValue(listBuf, (byte)12);

                // The 12 already written counts the whole block, including itself: the length byte
                // (1), this flags byte (1), then a tag byte and a 4-byte value for each limit (5 +
                // 5). Bit 0 marks TempH and bit 1 marks TempL, so only TempL set gives 0x02.
                byte iValueCnt = 0;
                if (!string.IsNullOrWhiteSpace(TempH))
                {
                    iValueCnt |= 0x01;
                }
                if (!string.IsNullOrWhiteSpace(TempL))
                {
                    iValueCnt |= 0x02;
                }
                EncodeValue(listBuf, iValueCnt);

                // 3        TempH[7]:4字节 温度上限
                EncodeValue(listBuf, (byte)4);
                // Called even when TempH is blank. On decode, the flags byte discards whichever
                // value is not marked.
                EncodeValueStrFloat(listBuf, TempH);

                // 7        TempL[11]:4字节 温度下限            
                EncodeValue(listBuf, (byte)6);
                EncodeValueStrFloat(listBuf, TempL);
            }
            // Uses the same 12-byte layout and flag bits as the temperature block, with ScramVoltH
            // in bit 0 and ScramVoltL in bit 1.
            if (!string.IsNullOrWhiteSpace(ScramVoltH) || !string.IsNullOrWhiteSpace(ScramVoltL))
            {
                oBitArray[(int)Map1.ScramVolPrt] = true;
                // 3        ScramVol[7]:4字节 
                EncodeValue(listBuf, (byte)12);

                byte iValueCnt = 0;
                if (!string.IsNullOrWhiteSpace(ScramVoltH))
                {
                    iValueCnt |= 0x01;
                }
                if (!string.IsNullOrWhiteSpace(ScramVoltL))
                {
                    iValueCnt |= 0x02;
                }
                EncodeValue(listBuf, iValueCnt);

                // 3        ScramVoltH[7]:4字节  上限
                EncodeValue(listBuf, (byte)4);
                EncodeValueStrFloat(listBuf, ScramVoltH);

                // 3        ScramVoltL[11]:4字节 下限
                EncodeValue(listBuf, (byte)6);
                EncodeValueStrFloat(listBuf, ScramVoltL);
            }

            // Copying the BitArray into an int makes bit n of that int equal oBitArray[n]. The int
            // is then passed through BTS.ToUInt32 to give the map word.
            int[] ibyte = new int[1];
            oBitArray.CopyTo(ibyte, 0);
            iMap = BTS.ToUInt32(ibyte[0]);
        }

        /// <summary>
        /// Fields are written in ascending bit order, TEW, TW and then FreeCurr, which is the order
        /// DecodeMap2 reads them.
        /// </summary>
        private void EncodeMap2(List<byte> listBuf, out uint iMap)
        {
            BitArray oBitArray = new BitArray(new int[1] { 0 });
            if (!string.IsNullOrWhiteSpace(TempEarlyWarning))
            {
                // The length 5 counts the length byte plus the 4-byte value, and DecodeMap2
                // requires at least 5.
                oBitArray[(int)Map2.TEW] = true;
                // 1        EW[27]:4字节 预警
                EncodeValue(listBuf, (byte)5);
                EncodeValueStrFloat(listBuf, TempEarlyWarning);
            }
            if (!string.IsNullOrWhiteSpace(TempWarning))
            {
                oBitArray[(int)Map2.TW] = true;
                EncodeValue(listBuf, (byte)5);
                EncodeValueStrFloat(listBuf, TempWarning);
            }
            // Same 12-byte layout as the temperature block: FreeCurrH in flag bit 0 and FreeCurrL
            // in bit 1.
            if (!string.IsNullOrWhiteSpace(FreeCurrH)||!string.IsNullOrWhiteSpace(FreeCurrL))
            {
                oBitArray[(int)Map2.FreeCurr] = true;
                EncodeValue(listBuf, (byte)12);

                byte iValueCnt = 0;
                if (!string.IsNullOrWhiteSpace(FreeCurrH))
                {
                    iValueCnt |= 0x01;
                }
                if (!string.IsNullOrWhiteSpace(FreeCurrL))
                {
                    iValueCnt |= 0x02;
                }
                EncodeValue(listBuf, iValueCnt);

                // 3        FreeCurH[7]:4字节 上限
                EncodeValue(listBuf, (byte)4);
                EncodeValueStrFloat(listBuf, FreeCurrH);

                // 3        FreeCurL[11]:4字节 下限
                EncodeValue(listBuf, (byte)6);
                EncodeValueStrFloat(listBuf, FreeCurrL);
            }
            int[] ibyte = new int[1];
            oBitArray.CopyTo(ibyte, 0);
            iMap = BTS.ToUInt32(ibyte[0]);
        }

        /// <summary>
        /// Writes the third map's fields in enum order and returns their bits. dev only decides
        /// whether CapRetentionRateCycle is included.
        /// </summary>
        private void EncodeMap3(List<byte> listBuf, out uint iMap, Device dev)
        {
            BitArray oBitArray = new BitArray(new int[1] { 0 });

            if (ParamCount != 0)
            {
                oBitArray[(int)Map3.ThrowValue] = true;
                // The count written is ParamCount, but the loop below writes one entry per list
                // item.
                EncodeValue(listBuf, ParamCount);
                int iCnt = _listthrowParams.Count();
                for (int i = 0; i < iCnt; i++)
                {
                    EncodeValue(listBuf, (byte)_listthrowParams[i].ParamType);
                    EncodeValue(listBuf, _listthrowParams[i].ParamNumber);
                    //从1开始变成从0开始索引，兼容低版本
                    EncodeValue(listBuf, (Int16)(_listthrowParams[i].GlobalValueNum - 1));
                }
            }
            // The layout of this field is defined by AdapterRtDf.Encode.
            if (_adapterRtDf != null && _adapterRtDf.HasValue())
            {
                oBitArray[(int)Map3.ExternalAdapter] = true;
                _adapterRtDf.Encode(listBuf);
            }
            if (_readFuns != null && _readFuns.HasValue())
            {
                oBitArray[(int)Map3.AdapterIfFun] = true;
                // This block is a version byte of 1, a UInt16 item count, then for each item a
                // UInt16 length that counts itself, followed by its UInt16 Index and one UInt16
                // GloIndex per read item. The whole block is wrapped in a UInt32 length that also
                // counts itself. For example, one item with two read items gives an item length of
                // 8 and an outer length of 1+2+8+4 = 15.
                List<byte> itemListBuf = new List<byte>();
                int iCnt = _readFuns.ListReadFunItem.Count;
                EncodeValue(itemListBuf, (byte)1); // 版本
                EncodeValue(itemListBuf, (UInt16)iCnt);            
                for (int i = 0; i < iCnt; i++)
                {
                    ReadFunItems readFunItem = _readFuns.ListReadFunItem[i];
                    List<byte> itemBuf = new List<byte>();
                    EncodeValue(itemBuf, (UInt16)readFunItem.Index);
                    foreach (var readItem in readFunItem.ListReadItem)
                    {
                        EncodeValue(itemBuf, (UInt16)readItem.GloIndex);
                    }
                    EncodeValue(itemListBuf, (UInt16)(itemBuf.Count + 2));
                    EncodeValue(itemListBuf, itemBuf);
                }
                EncodeValue(listBuf, (UInt32)(itemListBuf.Count + 4));
                EncodeValue(listBuf, itemListBuf);
            }
            if (_cycleType != null)
            {
                oBitArray[(int)Map3.CycleStatistics] = true;
                // Here the length byte is 2 + 1 = 3.
                List<byte> temp = new List<byte>();
                EncodeValue(temp, (byte)_cycleType.T);
                EncodeValue(temp, (byte)(_cycleType.IsSimAsDC ? 1 : 0));
                EncodeValue(listBuf, (byte)(temp.Count + 1));
                EncodeValue(listBuf, temp);
            }
            if (!string.IsNullOrWhiteSpace(CVContinueCutoffDelay) )
            {
                oBitArray[(int)Map3.CVContinueCutoffDelay] = true;
                // The length byte counts itself plus the encoded value, for example 5 when the
                // UInt32 takes 4 bytes.
                List<byte> temp = new List<byte>();
                EncodeValueStrUInt32(temp, CVContinueCutoffDelay);
                EncodeValue(listBuf, (byte)(temp.Count + 1));
                EncodeValue(listBuf, temp);
            }
            if (!string.IsNullOrWhiteSpace(CCCVCurr0NotProtect))
            {
                oBitArray[(int)Map3.CCCVCurr0NotProtect] = true;
                List<byte> temp = new List<byte>();
                EncodeValueStrByte(temp, CCCVCurr0NotProtect);
                EncodeValue(listBuf, (byte)(temp.Count + 1));
                EncodeValue(listBuf, temp);
            }
            // A null device, or one with EnableCapRetentionRate false, leaves this field out even
            // when the string is set.
            if (dev != null && dev.EnableCapRetentionRate&& !string.IsNullOrWhiteSpace(CapRetentionRateCycle))
            {
                oBitArray[(int)Map3.CapRetentionRateCycle] = true;
                List<byte> temp = new List<byte>();
                EncodeValueStrUInt32(temp, CapRetentionRateCycle);
                EncodeValue(listBuf, (byte)(temp.Count + 1));
                EncodeValue(listBuf, temp);
            }
            int[] ibyte = new int[1];
            oBitArray.CopyTo(ibyte, 0);
            iMap = BTS.ToUInt32(ibyte[0]);

        }
        /// <summary>
        /// listMap holds map words the caller has already read. Each DecodeMapN moves the shared
        /// iPos cursor forward, so maps must be decoded 1, 2, 3, the order Encode wrote them.
        /// Fields whose bits are not set, including all fields of missing maps, keep their current
        /// values instead of being cleared.
        /// </summary>
        public void Decode(List<byte> listBuf, List<uint> listMap, ref int iPos)
        {
            if (listMap.Count > 0)
            {
                DecodeMap1(listBuf, listMap[0], ref iPos);
            }
            if (listMap.Count > 1)
            {
                DecodeMap2(listBuf, listMap[1], ref iPos);
            }
            if (listMap.Count > 2)
            {
                DecodeMap3(listBuf, listMap[2], ref iPos);
            }
        }

        protected void DecodeMap1(List<byte> listBuf, uint iMap, ref int iPos)
        {
            // The BitArray is built from the bytes of iMap. On a little-endian machine, index n is
            // bit n of the map word, which matches how Encode built it.
            BitArray oBitArray = new BitArray(BitConverter.GetBytes(iMap));
            if (oBitArray[(int)Map1.ValidAuxChlCount] == true)
            {
                // The single byte is stored as text, for example 8 becomes "8".
                ValidAuxChlCount = DecodeByte(listBuf, ref iPos).ToString();
            }
            if (oBitArray[(int)Map1.TempPrt] == true)
            {
                // The fields are read only when the length byte is at least 12. Both values are
                // read, then any value whose flag bit is clear is blanked. For example, flags 0x01
                // keeps TempH and empties TempL.
                if (DecodeByte(listBuf, ref iPos) >= 12)
                {
                    byte iValueCnt = DecodeByte(listBuf, ref iPos);
                    // This discards the tag byte written before each value.
                    DecodeByte(listBuf, ref iPos);
                    TempH = DecodeFloat(listBuf, ref iPos).ToString();
                    DecodeByte(listBuf, ref iPos);
                    TempL = DecodeFloat(listBuf, ref iPos).ToString();

                    if ((iValueCnt & 0x01) != 0x01)
                    {
                        TempH = string.Empty;
                    }
                    if ((iValueCnt & 0x02) != 0x02)
                    {
                        TempL = string.Empty;
                    }
                }
            }
            if (oBitArray[(int)Map1.ScramVolPrt] == true)
            {
                if (DecodeByte(listBuf, ref iPos) >= 12)
                {
                    // Same layout and flag handling as the temperature block.
                    byte iValueCnt = DecodeByte(listBuf, ref iPos);
                    DecodeByte(listBuf, ref iPos);
                    ScramVoltH = DecodeFloat(listBuf, ref iPos).ToString();
                    DecodeByte(listBuf, ref iPos);
                    ScramVoltL = DecodeFloat(listBuf, ref iPos).ToString();
                    if ((iValueCnt & 0x01) != 0x01)
                    {
                        ScramVoltH = string.Empty;
                    }
                    if ((iValueCnt & 0x02) != 0x02)
                    {
                        ScramVoltL = string.Empty;
                    }
                }
            }
        }

        protected void DecodeMap2(List<byte> listBuf, uint iMap, ref int iPos)
        {
            BitArray oBitArray = new BitArray(BitConverter.GetBytes(iMap));
            if (oBitArray[(int)Map2.TEW] == true)
            {
                // A length below 5 leaves TempEarlyWarning unchanged.
                if (DecodeByte(listBuf, ref iPos) >= 5)
                {
                    TempEarlyWarning = DecodeFloat(listBuf, ref iPos).ToString();
                }
            }
            if (oBitArray[(int)Map2.TW] == true)
            {
                if (DecodeByte(listBuf, ref iPos) >= 5)
                {
                    TempWarning = DecodeFloat(listBuf, ref iPos).ToString();
                }
            }

            if (oBitArray[(int)Map2.FreeCurr] == true)
            {
                // Same 12-byte layout as the temperature block, with FreeCurrH on bit 0 and
                // FreeCurrL on bit 1.
                if (DecodeByte(listBuf, ref iPos) >= 12)
                {
                    byte iValueCnt = DecodeByte(listBuf, ref iPos);
                    DecodeByte(listBuf, ref iPos);
                    FreeCurrH = DecodeFloat(listBuf, ref iPos).ToString();
                    DecodeByte(listBuf, ref iPos);
                    FreeCurrL = DecodeFloat(listBuf, ref iPos).ToString();
                    if ((iValueCnt & 0x01) != 0x01)
                    {
                        FreeCurrH = string.Empty;
                    }
                    if ((iValueCnt & 0x02) != 0x02)
                    {
                        FreeCurrL = string.Empty;
                    }
                }
            }
        }

        /// <summary>
        /// Reads the third map's fields in the same order EncodeMap3 wrote them.
        /// </summary>
        protected void DecodeMap3(List<byte> listBuf, uint iMap, ref int iPos)
        {
            BitArray oBitArray = new BitArray(BitConverter.GetBytes(iMap));
            if (oBitArray[(int)Map3.ThrowValue] == true)
            {
                // A count of 0 keeps whatever list was already held.
                ParamCount = DecodeUInt16(listBuf, ref iPos);
                if(ParamCount>0)
                {
                    _listthrowParams = new List<ThrowParam>();
                    for (int i = 0; i < ParamCount; i++)
                    {
                        ThrowParam throwParam = new ThrowParam();
                        throwParam.ParamType = (char)DecodeByte(listBuf, ref iPos);
                        throwParam.ParamNumber = DecodeUInt16(listBuf, ref iPos);
                        // Adds 1 to restore the one-based numbering that Encode reduced by 1.
                        throwParam.GlobalValueNum = (UInt16)(DecodeUInt16(listBuf, ref iPos) + 1);
                        _listthrowParams.Add(throwParam);
                    }
                }
            }
            if (oBitArray[(int)Map3.ExternalAdapter] == true)
            {
                // A UInt16 is read before AdapterRtDf.Decode runs. The adapter map is rebuilt only
                // when that value is above 2; otherwise the previous _adapterRtDf is kept.
                if (DecodeUInt16(listBuf, ref iPos) > 2)
                {
                    _adapterRtDf = new AdapterRtDf();
                    _adapterRtDf.Decode(listBuf, ref iPos);
                }
            }
            if (oBitArray[(int)Map3.AdapterIfFun] == true)
            {
                _readFuns = new ReadFunCollection();
                // The UInt32 length counts its own 4 bytes, so the cursor skips funLen - 4 more
                // bytes. For example, 15 skips the 11-byte body.
                uint funLen = DecodeUInt32(listBuf, ref iPos);
                if (funLen > 4)
                {
                    iPos += (int)(funLen - 4);
                }
            }
            if (oBitArray[(int)Map3.CycleStatistics] == true)
            {
                _cycleType = new CycleStatistics();
                // The values are read through the copy startIndex, and iPos then moves by the
                // declared length. This way a block longer than the three bytes read, for example
                // length 5, is still skipped whole.
                int startIndex = iPos;
                byte len = DecodeByte(listBuf, ref startIndex);
                _cycleType.T = (Weltaren.Curve.CycleMode)DecodeByte(listBuf, ref startIndex);
                _cycleType.IsSimAsDC = DecodeByte(listBuf, ref startIndex) == 1;
                iPos += len;
            }
            if (oBitArray[(int)Map3.CVContinueCutoffDelay] == true)
            {
                // The cursor advances by the bytes actually read, the length byte plus the UInt32,
                // rather than by the length value.
                var len = DecodeByte(listBuf, ref iPos);
                var value = DecodeUInt32(listBuf, ref iPos);
                CVContinueCutoffDelay = value.ToString();
            }
            if (oBitArray[(int)Map3.CCCVCurr0NotProtect] == true)
            {
                var len = DecodeByte(listBuf, ref iPos);
                var value = DecodeByte(listBuf, ref iPos);
                // The byte is kept as number text, so 0 becomes "0", which GetAllParamStr shows as
                // protect.
                CCCVCurr0NotProtect = (value).ToString();
            }
            if (oBitArray[(int)Map3.CapRetentionRateCycle] == true)
            {
                // This field is read whenever its bit is set; no device check is made on decode.
                var len = DecodeByte(listBuf, ref iPos);
                var value = DecodeUInt32(listBuf, ref iPos);
                CapRetentionRateCycle = value.ToString();
            }
        }

    }
}
