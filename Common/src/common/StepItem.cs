/*
 * Decodes one step's settings from a byte list into limit, protection and miscellaneous setting
 * objects. DecodeF walks a list of 32-bit presence maps in order and hands the i-th map to the
 * i-th map decoder. Every decoder shares one position index, iPos, which moves forward past each
 * field it reads, so the buffer must hold fields in exactly the order the maps and their bits are
 * checked. Within a map, each set bit means one field follows in the buffer. Most fields are a
 * single leading byte, which is read and dropped, followed by a float, Int32 or Int64 value that
 * is stored as text.
 */
using System;
using System.Collections;
using System.Collections.Generic;
namespace Common
{
    using System;
    using System.Collections.Generic;
    using Newtonsoft.Json;
    [Serializable]
    public partial class StepItem : StepBase
    {
        /// <summary>
        /// Replaced with a new, empty instance at the start of every DecodeF call, so nothing from
        /// an earlier decode carries over.
        /// </summary>
        private StepTelletiaPrtItem _telletia;
        private Step _subStep;
        /// <summary>
        /// Fills this step from listBuf, starting at iPos and leaving iPos just past the last field
        /// read. Each entry of listMap is a bit mask for one decoder, matched by list index. A list
        /// shorter than twelve entries simply skips the later decoders. nStandardCap is passed only
        /// to the third decoder. Because iPos is passed by ref through every call, callers can
        /// decode several steps back to back from the same buffer.
        /// </summary>
        public void DecodeF(
            List<byte> listBuf,
            List<uint> listMap,
            ref int iPos,
            float fCurrRange,
            int nStandardCap,
            DevType.type devType)
        {
            // Fresh objects replace any previously decoded ones. A field whose map bit is clear
            // keeps the default of a new instance, not a value left over from a prior call.
            _limit = new StepLimitItem();
            _prt = new StepPrtItem();
            _other = new StepOtherItem();
            _telletia = new StepTelletiaPrtItem();
            // Each count check guards the index that follows. For example, with listMap = {m0,
            // m1}, only DecodeMapF1 and DecodeMapF2 run, and iPos ends right after the fields that
            // m1 selects.
            if (listMap.Count > 0)
            {
                DecodeMapF1(listBuf, listMap[0], ref iPos);
            }

            if (listMap.Count > 1)
            {
                DecodeMapF2(listBuf, listMap[1], ref iPos);
            }

            if (listMap.Count > 2)
            {
                // The third map is the only one whose decoder also receives the standard capacity
                // value. No other decoder here takes extra parameters.
                DecodeMapF3(listBuf, listMap[2], ref iPos, nStandardCap);
            }

            if (listMap.Count > 3)
            {
                DecodeMapF4(listBuf, listMap[3], ref iPos);
            }

            if (listMap.Count > 4)
            {
                DecodeMapF5(listBuf, listMap[4], ref iPos);
            }

            if (listMap.Count > 5)
            {
                DecodeMapF6(listBuf, listMap[5], ref iPos);
            }

            if (listMap.Count > 6)
            {
                DecodeMapF7(listBuf, listMap[6], ref iPos);
            }

            if (listMap.Count > 7)
            {
                DecodeMapF8(listBuf, listMap[7], ref iPos);
            }

            if (listMap.Count > 8)
            {
                DecodeMapF9(listBuf, listMap[8], ref iPos);
            }

            if (listMap.Count > 9)
            {
                DecodeMapF10(listBuf, listMap[9], ref iPos);
            }

            if (listMap.Count > 10)
            {
                DecodeMap11(listBuf, listMap[10], ref iPos);
            }

            if (listMap.Count > 11)
            {
                DecodeMap12(listBuf, listMap[11], ref iPos);
            }
        }

        ///Decode Map1
        protected void DecodeMapF1(List<byte> listBuf, uint iMap, ref int iPos)
        {
            // BitConverter.GetBytes yields the four bytes in machine byte order. BitArray numbers
            // bits from the lowest bit of the first byte, so on a little-endian machine map[n] is
            // bit n of iMap. Example: iMap = 0x5 sets map[0] and map[2], so only limitCurr and
            // then limitTime are read.
            var map = new BitArray(BitConverter.GetBytes(iMap));

            if (map[0])                                 //limitCurr =1<<0,
            {
                // The leading byte's value is discarded. The call is kept only because it moves
                // iPos, and dropping it would shift every later field by one byte.
                EncodeDecodeBase.DecodeByte(listBuf, ref iPos);
                // float.ToString() with no arguments uses the current culture. A value of 1.5
                // becomes "1.5" or "1,5" depending on the thread's culture, so anything parsing
                // these strings back must use the same culture.
                _limit.limitCurr = EncodeDecodeBase.DecodeFloat(listBuf, ref iPos, false).ToString();
            }

            if (map[1])                                 //limitVolt =1<<1,
            {
                EncodeDecodeBase.DecodeByte(listBuf, ref iPos);
                _limit.limitVolt = EncodeDecodeBase.DecodeFloat(listBuf, ref iPos, false).ToString();
            }

            if (map[2])                                 //limitTime =1<<2,
            {
                EncodeDecodeBase.DecodeByte(listBuf, ref iPos);
                // Time is read with DecodeInt64, not DecodeFloat. Each field must use the same
                // width the encoder wrote, or every field after it lands at the wrong offset.
                _limit.limitTime = EncodeDecodeBase.DecodeInt64(listBuf, ref iPos, false).ToString();
            }

            if (map[3])                                 //limitCap  =1<<3,
            {
                EncodeDecodeBase.DecodeByte(listBuf, ref iPos);
                _limit.limitCap = EncodeDecodeBase.DecodeFloat(listBuf, ref iPos, false).ToString();
            }

            if (map[4])                                 //limitTemp =1<<4,
            {
                EncodeDecodeBase.DecodeByte(listBuf, ref iPos);
                _limit.limitTemp = EncodeDecodeBase.DecodeFloat(listBuf, ref iPos, false).ToString();
            }

            if (map[5])                                 //limitPow  =1<<5,
            {
                EncodeDecodeBase.DecodeByte(listBuf, ref iPos);
                _limit.limitPow = EncodeDecodeBase.DecodeFloat(listBuf, ref iPos, false).ToString();
            }

            if (map[6])                                 //limitIr  =1<<6,
            {
                EncodeDecodeBase.DecodeByte(listBuf, ref iPos);
                _limit.limitIr = EncodeDecodeBase.DecodeFloat(listBuf, ref iPos, false).ToString();
            }

            if (map[7])                                 //cutoffCurr =1<<7,
            {
                EncodeDecodeBase.DecodeByte(listBuf, ref iPos);
                _limit.cutoffCurr = EncodeDecodeBase.DecodeFloat(listBuf, ref iPos, false).ToString();
            }

            if (map[8])                                 //cutoffVolt =1<<8,
            {
                EncodeDecodeBase.DecodeByte(listBuf, ref iPos);
                _limit.cutoffVolt = EncodeDecodeBase.DecodeFloat(listBuf, ref iPos, false).ToString();
            }

            if (map[9])                                 //cutoffDV   =1<<9,
            {
                EncodeDecodeBase.DecodeByte(listBuf, ref iPos);
                _limit.cutoffDV = EncodeDecodeBase.DecodeFloat(listBuf, ref iPos, false).ToString();
            }

            if (map[10])                                //startStepID =1<<10,
            {
                EncodeDecodeBase.DecodeByte(listBuf, ref iPos);
                // Step IDs and counts are read as Int32, so these strings hold whole numbers with
                // no decimal part.
                _limit.startStepID = EncodeDecodeBase.DecodeInt32(listBuf, ref iPos, false).ToString();
            }

            if (map[11])                                //cycleCount =1<<11,
            {
                EncodeDecodeBase.DecodeByte(listBuf, ref iPos);
                _limit.cycleCount = EncodeDecodeBase.DecodeInt32(listBuf, ref iPos, false).ToString();
            }

            if (map[12])                                //jumpStepID =1<<12,
            {
                EncodeDecodeBase.DecodeByte(listBuf, ref iPos);
                _limit.jumpStepID = EncodeDecodeBase.DecodeInt32(listBuf, ref iPos, false).ToString();
            }

            // Unlike their neighbours, param1 and param2 have no leading byte. The Int32 value
            // starts right at iPos, so adding a DecodeByte call here would misalign the rest of
            // the map.
            if (map[13])                                //param1 =1<<13,
            {
                _other.param1 = EncodeDecodeBase.DecodeInt32(listBuf, ref iPos, false).ToString();

            }

            // Same layout as param1: the value alone, written into _other rather than _limit.
            if (map[14])                                //param2 =1<<14,
            {
                _other.param2 = EncodeDecodeBase.DecodeInt32(listBuf, ref iPos, false).ToString();
            }

            // From this bit on, the fields go into the protection object _prt. The per-field
            // layout is unchanged: one dropped byte, then the value.
            if (map[15])                                //prtVoltH  =1<<15,
            {
                EncodeDecodeBase.DecodeByte(listBuf, ref iPos);
                _prt.prtVoltH = EncodeDecodeBase.DecodeFloat(listBuf, ref iPos, false).ToString();

            }

            if (map[16])                                //prtVoltL  =1<<16,
            {
                EncodeDecodeBase.DecodeByte(listBuf, ref iPos);
                _prt.prtVoltL = EncodeDecodeBase.DecodeFloat(listBuf, ref iPos, false).ToString();
            }

            if (map[17])                                //prtCurrH =1<<17,
            {
                EncodeDecodeBase.DecodeByte(listBuf, ref iPos);
                _prt.prtCurrH = EncodeDecodeBase.DecodeFloat(listBuf, ref iPos, false).ToString();
            }

            if (map[18])                                //prtCurrL =1<<18,
            {
                EncodeDecodeBase.DecodeByte(listBuf, ref iPos);
                _prt.prtCurrL = EncodeDecodeBase.DecodeFloat(listBuf, ref iPos, false).ToString();
            }

            if (map[19])                                 //prtTempH =1<<19,
            {
                EncodeDecodeBase.DecodeByte(listBuf, ref iPos);
                _prt.prtTempH = EncodeDecodeBase.DecodeFloat(listBuf, ref iPos, false).ToString();
            }

            if (map[20])                                 //prtTempL =1<<20,
            {
                EncodeDecodeBase.DecodeByte(listBuf, ref iPos);
                _prt.prtTempL = EncodeDecodeBase.DecodeFloat(listBuf, ref iPos, false).ToString();
            }

            if (map[21])                                 //delayTime =1<<21,
            {
                EncodeDecodeBase.DecodeByte(listBuf, ref iPos);
                // delayTime and prtBfgsTime are Int32 values, while the neighbouring voltage
                // fields are floats. The read width follows the field, not its position in the
                // map.
                _prt.delayTime = EncodeDecodeBase.DecodeInt32(listBuf, ref iPos, false).ToString();
            }

            if (map[22])                                 //prtBfgsTime =1<<22,
            {
                EncodeDecodeBase.DecodeByte(listBuf, ref iPos);
                _prt.prtBfgsTime = EncodeDecodeBase.DecodeInt32(listBuf, ref iPos, false).ToString();
            }

            if (map[23])                                 //prtBfgsVolt =1<<23,
            {
                EncodeDecodeBase.DecodeByte(listBuf, ref iPos);
                _prt.prtBfgsVolt = EncodeDecodeBase.DecodeFloat(listBuf, ref iPos, false).ToString();
            }

            if (map[24])                                //recordTime =1<<24,
            {
                EncodeDecodeBase.DecodeByte(listBuf, ref iPos);
                // recordTime is an Int64, like limitTime, so it takes a wider slot in the buffer
                // than the float record fields after it.
                _prt.recordTime = EncodeDecodeBase.DecodeInt64(listBuf, ref iPos, false).ToString();
            }

            if (map[25])                                //recordCurr =1<<25,
            {
                EncodeDecodeBase.DecodeByte(listBuf, ref iPos);
                _prt.recordCurr = EncodeDecodeBase.DecodeFloat(listBuf, ref iPos, false).ToString();
            }

            if (map[26])                                //recordVolt =1<<26,
            {
                EncodeDecodeBase.DecodeByte(listBuf, ref iPos);
                _prt.recordVolt = EncodeDecodeBase.DecodeFloat(listBuf, ref iPos, false).ToString();
            }

            if (map[27])                                //recordTemp =1<<27,
            {
                EncodeDecodeBase.DecodeByte(listBuf, ref iPos);
                _prt.recordTemp = EncodeDecodeBase.DecodeFloat(listBuf, ref iPos, false).ToString();
            }

            if (map[28])                                //platVolt1 =1<<28,
            {
                EncodeDecodeBase.DecodeByte(listBuf, ref iPos);
                _prt.platVolt1 = EncodeDecodeBase.DecodeFloat(listBuf, ref iPos, false).ToString();
            }

            if (map[29])                                //platVolt2 =1<<29,
            {
                EncodeDecodeBase.DecodeByte(listBuf, ref iPos);
                _prt.platVolt2 = EncodeDecodeBase.DecodeFloat(listBuf, ref iPos, false).ToString();
            }

            // Bit 30 is the last bit this decoder tests. If bit 31 is set, it consumes no bytes
            // here.
            if (map[30])                                //platVolt3 =1<<30,
            {
                EncodeDecodeBase.DecodeByte(listBuf, ref iPos);
                _prt.platVolt3 = EncodeDecodeBase.DecodeFloat(listBuf, ref iPos, false).ToString();
            }
        }

        ///Decode Map2F
        protected void DecodeMapF2(List<byte> listBuf, uint iMap, ref int iPos)
        {
            // Bits are expanded the same way as in DecodeMapF1. The fields read here continue from
            // wherever the first map left iPos.
            var map = new BitArray(BitConverter.GetBytes(iMap));

            if (map[0])
            {
                // The auxiliary map is a raw block read with a fixed length of 32 and no leading
                // byte. It is stored as-is inside a StepAuxMap, not converted to text.
                _other.auxMap = new StepAuxMap { Value = EncodeDecodeBase.DecodeBuf(listBuf, ref iPos, 32) };
            }

            if (map[1])
            {
                // Same fixed-length block as auxMap, read immediately after it when both bits are
                // set. Their order in the buffer therefore matches bit 0 before bit 1.
                _other.auxRealMap = new StepAuxMap
                { Value = EncodeDecodeBase.DecodeBuf(listBuf, ref iPos, 32) };
            }

            // This map mixes destinations: auxiliary limits go to _limit and auxiliary protection
            // and record values go to _prt. Each field's target is set per bit, not per map.
            if (map[2])                                //auxLimitTempH = 1 << 2,
            {
                EncodeDecodeBase.DecodeByte(listBuf, ref iPos);
                _limit.auxLimitTempH = EncodeDecodeBase.DecodeFloat(listBuf, ref iPos, false).ToString();
            }

            if (map[3])                                //auxLimitTempL = 1 << 3,
            {
                EncodeDecodeBase.DecodeByte(listBuf, ref iPos);
                _limit.auxLimitTempL = EncodeDecodeBase.DecodeFloat(listBuf, ref iPos, false).ToString();
            }

            if (map[4])                                //auxLimitVoltH = 1 << 4,
            {
                EncodeDecodeBase.DecodeByte(listBuf, ref iPos);
                _limit.auxLimitVoltH = EncodeDecodeBase.DecodeFloat(listBuf, ref iPos, false).ToString();
            }

            if (map[5])                                //auxLimitVoltL = 1 << 5,
            {
                EncodeDecodeBase.DecodeByte(listBuf, ref iPos);
                _limit.auxLimitVoltL = EncodeDecodeBase.DecodeFloat(listBuf, ref iPos, false).ToString();
            }

            if (map[6])                                //auxLimitCurrH = 1 << 6,
            {
                EncodeDecodeBase.DecodeByte(listBuf, ref iPos);
                _limit.auxLimitCurrH = EncodeDecodeBase.DecodeFloat(listBuf, ref iPos, false).ToString();
            }

            if (map[7])                                //auxLimitCurrL = 1 << 7,
            {
                EncodeDecodeBase.DecodeByte(listBuf, ref iPos);
                _limit.auxLimitCurrL = EncodeDecodeBase.DecodeFloat(listBuf, ref iPos, false).ToString();
            }

            if (map[8])                                //auxPrtTempH   = 1 << 8,
            {
                EncodeDecodeBase.DecodeByte(listBuf, ref iPos);
                _prt.auxPrtTempH = EncodeDecodeBase.DecodeFloat(listBuf, ref iPos, false).ToString();
            }

            if (map[9])                                //auxPrtTempL   = 1 << 9,
            {
                EncodeDecodeBase.DecodeByte(listBuf, ref iPos);
                _prt.auxPrtTempL = EncodeDecodeBase.DecodeFloat(listBuf, ref iPos, false).ToString();
            }

            if (map[10])                                //auxPrtVoltH   = 1 << 10,
            {
                EncodeDecodeBase.DecodeByte(listBuf, ref iPos);
                _prt.auxPrtVoltH = EncodeDecodeBase.DecodeFloat(listBuf, ref iPos, false).ToString();
            }

            if (map[11])                                //auxPrtVoltL   = 1 << 11,
            {
                EncodeDecodeBase.DecodeByte(listBuf, ref iPos);
                _prt.auxPrtVoltL = EncodeDecodeBase.DecodeFloat(listBuf, ref iPos, false).ToString();
            }

            if (map[12])                                //auxPrtCurrH  = 1 << 12,
            {
                EncodeDecodeBase.DecodeByte(listBuf, ref iPos);
                _prt.auxPrtCurrH = EncodeDecodeBase.DecodeFloat(listBuf, ref iPos, false).ToString();
            }

            if (map[13])                                //auxPrtCurrL   = 1 << 13,
            {
                EncodeDecodeBase.DecodeByte(listBuf, ref iPos);
                _prt.auxPrtCurrL = EncodeDecodeBase.DecodeFloat(listBuf, ref iPos, false).ToString();
            }

            if (map[14])                                //auxRecordTime = 1 << 14,
            {
                EncodeDecodeBase.DecodeByte(listBuf, ref iPos);
                // auxRecordTime is read as Int64, matching recordTime in the first map.
                _prt.auxRecordTime = EncodeDecodeBase.DecodeInt64(listBuf, ref iPos, false).ToString();
            }

            if (map[15])                                //auxRecordCurr = 1 << 15,
            {
                EncodeDecodeBase.DecodeByte(listBuf, ref iPos);
                _prt.auxRecordCurr = EncodeDecodeBase.DecodeFloat(listBuf, ref iPos, false).ToString();
            }

            if (map[16])                                //auxRecordVolt = 1 << 16,
            {
                EncodeDecodeBase.DecodeByte(listBuf, ref iPos);
                _prt.auxRecordVolt = EncodeDecodeBase.DecodeFloat(listBuf, ref iPos, false).ToString();
            }

            if (map[17])                                //auxRecordTemp = 1 << 17,
            {
                EncodeDecodeBase.DecodeByte(listBuf, ref iPos);
                _prt.auxRecordTemp = EncodeDecodeBase.DecodeFloat(listBuf, ref iPos, false).ToString();
            }

            if (map[18])                                //auxLimitTime  = 1 << 18,
            {
                EncodeDecodeBase.DecodeByte(listBuf, ref iPos);
                _limit.auxLimitTime = EncodeDecodeBase.DecodeInt64(listBuf, ref iPos, false).ToString();
            }

            if (map[19])                                //auxStartStepID = 1 << 19,
            {
                EncodeDecodeBase.DecodeByte(listBuf, ref iPos);
                _limit.auxStartStepID = EncodeDecodeBase.DecodeInt32(listBuf, ref iPos, false).ToString();
            }

            if (map[20])                                // auxCycleCount = 1 << 20,
            {
                EncodeDecodeBase.DecodeByte(listBuf, ref iPos);
                _limit.auxCycleCount = EncodeDecodeBase.DecodeInt32(listBuf, ref iPos, false).ToString();
            }

            if (map[21])                                //irdcScanTime  = 1 << 21,
            {
                EncodeDecodeBase.DecodeByte(listBuf, ref iPos);
                // These bits fill _other. The scan time is Int64, and the two temperature fields
                // that follow are Int32 rather than float, so their strings hold integers.
                _other.irdcScanTime = EncodeDecodeBase.DecodeInt64(listBuf, ref iPos, false).ToString();
            }

            if (map[22])                                //irdcTempH     = 1 << 22,
            {
                EncodeDecodeBase.DecodeByte(listBuf, ref iPos);
                _other.irdcTempH = EncodeDecodeBase.DecodeInt32(listBuf, ref iPos, false).ToString();
            }

            if (map[23])                                //irdcTempL     = 1 << 23,
            {
                EncodeDecodeBase.DecodeByte(listBuf, ref iPos);
                _other.irdcTempL = EncodeDecodeBase.DecodeInt32(listBuf, ref iPos, false).ToString();
            }

            if (map[24])                                //auxDelayTime  = 1 << 24,
            {
                EncodeDecodeBase.DecodeByte(listBuf, ref iPos);
                _prt.auxDelayTime = EncodeDecodeBase.DecodeInt32(listBuf, ref iPos, false).ToString();
            }

            if (map[25])                                //prtCapH       = 1 << 25,
            {
                EncodeDecodeBase.DecodeByte(listBuf, ref iPos);
                // prtCapH belongs to _prt even though the other protection limits come from the
                // first map. Its place in the buffer is set by bit 25 of this second map.
                _prt.prtCapH = EncodeDecodeBase.DecodeFloat(listBuf, ref iPos, false).ToString();
            }

            if (map[26])                                //limitEng      = 1 << 26,
            {
                EncodeDecodeBase.DecodeByte(listBuf, ref iPos);
                // limitEng is a float written into _limit, read only when bit 26 of the second map
                // is set.
                _limit.limitEng = EncodeDecodeBase.DecodeFloat(listBuf, ref iPos, false).ToString();
            }

            if (map[27])                                //auxLimitVolt = 1 << 27,
            {
                EncodeDecodeBase.DecodeByte(listBuf, ref iPos);
                _limit.auxLimitVolt = EncodeDecodeBase.DecodeFloat(listBuf, ref iPos, false).ToString();
            }

            if (map[28])                                //auxPrtDiffVolt = 1 << 28,
            {
                EncodeDecodeBase.DecodeByte(listBuf, ref iPos);
                // Bit 28 is the last bit this decoder tests. Bits 29 to 31 are not checked, so
                // they read nothing, and the next decoder starts at the iPos left here.
                _prt.auxPrtDiffVolt = EncodeDecodeBase.DecodeFloat(listBuf, ref iPos, false).ToString();
            }
        }
    }
}
