/*
 * Decodes raw byte buffers into arrays of fixed-layout blocks and returns single records from them
 * by sequence ID. AuxKey packs and unpacks the 64-bit key that selects the layout a buffer holds.
 * A caller passes a buffer, its block count and a key to Init on NdcPool8 or NdcPool9. Init asks
 * AuxKey which kind of data the key names, decodes the bytes with StructChange.BytesToStruct, and
 * stores them through a property whose setter also calls ResetBlockCount. Each getter turns a
 * sequence ID into a block and a slot, checks that block's data map and CRC, and returns the
 * record or null; range bounds, block size, CRC cache and record size come from inherited NdcPool
 * members.
 */
using System;
using System.Linq;

namespace Common.Ndc
{
    /// <summary>
    /// Holds decoded blocks in one of five layouts, using the V6 log and aux structs and the V8
    /// run-info struct, and hands main-data voltage to NdcAddCapEng unscaled.
    /// </summary>
    class NdcPool8 : NdcPool
    {
        #region Properties
        /// <summary>
        /// Each of these arrays stays null until Init decodes a buffer whose key selects that
        /// layout, and one Init call fills only one of them.
        /// </summary>
        NdcDefine.NdcStep[] _stepData;
        NdcDefine.NdcLogV6[] _log;
        NdcDefine.NdcRunInfoV8[] _runInfo;
        NdcDefine.NdcData[] _df;
        NdcDefine.NdcAuxV6[] _auxDf;

        /// <summary>
        /// Every setter stores the array and, only when it is non-null, resizes the inherited block
        /// bookkeeping to its length, so assigning null leaves the previous block count in place.
        /// </summary>
        NdcDefine.NdcStep[] StepData
        {
            get
            {
                return _stepData;
            }

            set
            {
                _stepData = value;
                if (value != null)
                {
                    ResetBlockCount(value.Count());
                }
            }
        }
        NdcDefine.NdcLogV6[] Log
        {
            get
            {
                return _log;
            }

            set
            {
                _log = value;
                if (value != null)
                {
                    ResetBlockCount(value.Count());
                }
            }
        }
        NdcDefine.NdcRunInfoV8[] RunInfo
        {
            get
            {
                return _runInfo;
            }

            set
            {
                _runInfo = value;
                if (value != null)
                {
                    ResetBlockCount(value.Count());
                }
            }
        }
        NdcDefine.NdcData[] DF
        {
            get
            {
                return _df;
            }

            set
            {
                _df = value;
                if (value != null)
                {
                    ResetBlockCount(value.Count());
                }
            }
        }
        NdcDefine.NdcAuxV6[] AuxDF
        {
            get
            {
                return _auxDf;
            }

            set
            {
                _auxDf = value;
                if (value != null)
                {
                    ResetBlockCount(value.Count());
                }
            }
        }

        #endregion

        #region Private Methods
        /// <summary>
        /// Returns the wFlag of the block holding nSeqID, or 0 when the ID lies outside
        /// FirstSeqID..LastSeqID or no array is set. If several arrays are set, the first non-null
        /// one in the order DF, RunInfo, AuxDF, StepData, Log supplies the flag.
        /// </summary>
        internal override UInt16 GetNdcFlag(UInt32 nSeqID)
        {
            if (nSeqID < FirstSeqID || nSeqID > LastSeqID) { return 0; }
            // Integer division maps the offset to a block: with FirstSeqID 100 and
            // DataCountEachBlock 64, ID 230 gives (230 - 100) / 64 = 2.
            UInt32 nBlockIndex = (nSeqID - FirstSeqID) / DataCountEachBlock;

            if (DF != null) { return DF[nBlockIndex].wFlag; }
            else if (RunInfo != null) { return RunInfo[nBlockIndex].wFlag; }
            else if (AuxDF != null) { return AuxDF[nBlockIndex].wFlag; }
            else if (StepData != null) { return StepData[nBlockIndex].wFlag; }
            else if (Log != null) { return Log[nBlockIndex].wFlag; }
            else { return 0; }
        }
        #endregion

        #region Public Methods
        public override void Init(byte[] value, UInt32 nBlockCount, Int64 nAuxKey)
        {
            // The key type picks the struct layout used for decoding. Any key that is not step,
            // log, run info or exactly 0 falls through to aux data, including GARRAVEX and Free keys.
            if (AuxKey.IsStepLayer(nAuxKey))      //step layer data
            {
                // The block count is cast to int for the decoder, and ToArray turns the decoder's
                // result into the array that the setter stores and counts.
                this.StepData = StructChange.BytesToStruct<NdcDefine.NdcStep>(value, (int)nBlockCount).ToArray();
            }
            else if (AuxKey.IsLogType(nAuxKey))   //Log data
            {
                this.Log = StructChange.BytesToStruct<NdcDefine.NdcLogV6>(value, (int)nBlockCount).ToArray();
            }
            else if (AuxKey.IsRunInfo(nAuxKey))
            {
                this.RunInfo = StructChange.BytesToStruct<NdcDefine.NdcRunInfoV8>(value, (int)nBlockCount).ToArray();
            }
            else if (AuxKey.IsMainData(nAuxKey))    //main data
            {
                this.DF = StructChange.BytesToStruct<NdcDefine.NdcData>(value, (int)nBlockCount).ToArray();
            }
            else                                        //aux data
            {
                this.AuxDF = StructChange.BytesToStruct<NdcDefine.NdcAuxV6>(value, (int)nBlockCount).ToArray();
            }
        }

        /// <summary>
        /// Looks up one main-data record. The ID must lie in the inclusive range
        /// FirstSeqID..LastSeqID, and its offset from FirstSeqID is split into a block index and a
        /// slot inside that block.
        /// </summary>
        public NdcDefine.DFDATA? GetDf(UInt32 nSeqID)
        {
            if (nSeqID < FirstSeqID || nSeqID > LastSeqID) { return null; }

            UInt32 nAllIndex = nSeqID - FirstSeqID;
            UInt32 nBlockIndex = nAllIndex / DataCountEachBlock;
            // Example: FirstSeqID 100, 64 records per block, ID 230 gives offset 130, block 130 /
            // 64 = 2 and slot 130 % 64 = 2.
            UInt32 nDataIndex = nAllIndex % DataCountEachBlock;

            // The count check stops a block index computed from an in-range ID from running past
            // the end of the decoded array.
            if (DF == null || nBlockIndex >= DF.Count()) { return null; }
            // btDataMap marks which slots of the block hold data, so an empty slot yields null
            // rather than a default record.
            if (!NdcDefine.IsMapValid(DF[nBlockIndex].btDataMap, (int)nDataIndex)) { return null; }

            // The block's stored dwCrcPwd is checked against the block, and its _crc32 entry is
            // passed by reference so CheckCrc32 can read or write that per-block value. A failed
            // check returns null.
            if (!CheckCrc32(DF[nBlockIndex].dwCrcPwd, ref _crc32[nBlockIndex], DF[nBlockIndex])) { return null; }

            // DFDATA is a struct, so the record is copied out of the block's df array and returned
            // wrapped in a nullable.
            NdcDefine.DFDATA tmpData = DF[nBlockIndex].df[nDataIndex];
            return tmpData;
        }

        /// <summary>
        /// Same range, slot-map and CRC steps as GetDf, applied to RunInfo blocks with the V8
        /// record layout.
        /// </summary>
        public NdcDefine.DFDATARunInfo_V8? GetRunInfo(UInt32 nSeqID)
        {
            if (nSeqID < FirstSeqID || nSeqID > LastSeqID) { return null; }

            UInt32 nAllIndex = nSeqID - FirstSeqID;
            UInt32 nBlockIndex = nAllIndex / DataCountEachBlock;
            UInt32 nDataIndex = nAllIndex % DataCountEachBlock;

            if (RunInfo == null || nBlockIndex >= RunInfo.Count()) { return null; }
            if (!NdcDefine.IsMapValid(RunInfo[nBlockIndex].btDataMap, (int)nDataIndex)) { return null; }

            if (!CheckCrc32(RunInfo[nBlockIndex].dwCrcPwd, ref _crc32[nBlockIndex], RunInfo[nBlockIndex])) { return null; }

            NdcDefine.DFDATARunInfo_V8 tmpData = RunInfo[nBlockIndex].df[nDataIndex];
            return tmpData;
        }

        /// <summary>
        /// Same lookup steps as GetDf on aux blocks. Any key that Init routed to AuxDF, including
        /// GARRAVEX and Free keys, is read back through this method.
        /// </summary>
        public NdcDefine.AuxDFDATA_V6? GetAux(UInt32 nSeqID)
        {
            if (nSeqID < FirstSeqID || nSeqID > LastSeqID) { return null; }

            UInt32 nAllIndex = nSeqID - FirstSeqID;
            UInt32 nBlockIndex = nAllIndex / DataCountEachBlock;
            UInt32 nDataIndex = nAllIndex % DataCountEachBlock;

            if (AuxDF == null || nBlockIndex >= AuxDF.Count()) { return null; }
            if (!NdcDefine.IsMapValid(AuxDF[nBlockIndex].btDataMap, (int)nDataIndex)) { return null; }

            if (!CheckCrc32(AuxDF[nBlockIndex].dwCrcPwd, ref _crc32[nBlockIndex], AuxDF[nBlockIndex])) { return null; }

            NdcDefine.AuxDFDATA_V6 tmpData = AuxDF[nBlockIndex].df[nDataIndex];
            return tmpData;
        }

        /// <summary>
        /// The step index is treated exactly like a sequence ID, with the same range, block size
        /// and CRC path as the other getters.
        /// </summary>
        public NdcDefine.StepDFDATA? GetStepData(UInt32 nStepIndex)
        {
            if (nStepIndex < FirstSeqID || nStepIndex > LastSeqID) { return null; }

            UInt32 nAllIndex = nStepIndex - FirstSeqID;
            UInt32 nBlockIndex = nAllIndex / DataCountEachBlock;
            UInt32 nDataIndex = nAllIndex % DataCountEachBlock;

            if (StepData == null || nBlockIndex >= StepData.Count()) { return null; }
            if (!NdcDefine.IsMapValid(StepData[nBlockIndex].btDataMap, (int)nDataIndex)) { return null; }

            if (!CheckCrc32(StepData[nBlockIndex].dwCrcPwd, ref _crc32[nBlockIndex], StepData[nBlockIndex])) { return null; }

            NdcDefine.StepDFDATA tmpData = StepData[nBlockIndex].df[nDataIndex];
            return tmpData;
        }

        /// <summary>
        /// Reads V6 log records through the same range, map and CRC checks. As in GetStepData, the
        /// parameter is handled as a sequence ID.
        /// </summary>
        public NdcDefine.LogDFDATA_V6? GetLog(UInt32 nStepIndex)
        {
            if (nStepIndex < FirstSeqID || nStepIndex > LastSeqID) { return null; }

            UInt32 nAllIndex = nStepIndex - FirstSeqID;
            UInt32 nBlockIndex = nAllIndex / DataCountEachBlock;
            UInt32 nDataIndex = nAllIndex % DataCountEachBlock;

            if (Log == null || nBlockIndex >= Log.Count()) { return null; }
            if (!NdcDefine.IsMapValid(Log[nBlockIndex].btDataMap, (int)nDataIndex)) { return null; }

            if (!CheckCrc32(Log[nBlockIndex].dwCrcPwd, ref _crc32[nBlockIndex], Log[nBlockIndex])) { return null; }

            NdcDefine.LogDFDATA_V6 tmpData = Log[nBlockIndex].df[nDataIndex];
            return tmpData;
        }

        /// <summary>
        /// Adapts a main-data record to NdcAddCapEng.Data, copying current and voltage as stored.
        /// It returns null whenever GetDf rejects the ID.
        /// </summary>
        public override NdcAddCapEng.Data GetData(UInt32 nSeqID)
        {
            NdcDefine.DFDATA? tmpData = GetDf(nSeqID);
            if (tmpData == null) { return null; }
            NdcAddCapEng.Data retData = new NdcAddCapEng.Data()
            {
                Curr = tmpData.Value.fCurrent,
                Volt = tmpData.Value.fVoltage
            };
            return retData;
        }

        #endregion
    }
    /// <summary>
    /// Holds decoded blocks in one of six layouts built from V9 structs, adds a custom area that is
    /// read as raw byte slices, and scales main-data voltage when adapting it.
    /// </summary>
    class NdcPool9 : NdcPool
    {
        #region Properties

        /// <summary>
        /// As in NdcPool8, each array stays null until Init decodes a buffer into the one its key
        /// selects, and every setter follows the same ResetBlockCount rule.
        /// </summary>
        NdcDefine.NdcLogV9[] _log;
        NdcDefine.NdcDataDBCV9[] _garravex;
        NdcDefine.NdcStep[] _stepData;
        NdcDefine.NdcRunInfoV9[] _runInfo;
        NdcDefine.NdcData[] _df;
        NdcDefine.NdcData800[] _custom;

        internal NdcDefine.NdcLogV9[] Log
        {
            get
            {
                return _log;
            }

            set
            {
                _log = value;
                if (value != null)
                {
                    ResetBlockCount(value.Count());
                }
            }
        }
        internal NdcDefine.NdcDataDBCV9[] Garravex
        {
            get
            {
                return _garravex;
            }

            set
            {
                _garravex = value;
                if (value != null)
                {
                    ResetBlockCount(value.Count());
                }
            }
        }
        internal NdcDefine.NdcStep[] StepData
        {
            get
            {
                return _stepData;
            }

            set
            {
                _stepData = value;
                if (value != null)
                {
                    ResetBlockCount(value.Count());
                }
            }
        }
        internal NdcDefine.NdcRunInfoV9[] RunInfo
        {
            get
            {
                return _runInfo;
            }

            set
            {
                _runInfo = value;
                if (value != null)
                {
                    ResetBlockCount(value.Count());
                }
            }
        }
        internal NdcDefine.NdcData[] DF
        {
            get
            {
                return _df;
            }

            set
            {
                _df = value;
                if (value != null)
                {
                    ResetBlockCount(value.Count());
                }
            }
        }
        /// <summary>
        /// Custom blocks keep their payload in a flat btData byte array, which GetCustomData cuts
        /// into records of DataSize bytes.
        /// </summary>
        internal NdcDefine.NdcData800[] Custom
        {
            get
            {
                return _custom;
            }

            set
            {
                _custom = value;
                if (value != null)
                {
                    ResetBlockCount(value.Count());
                }
            }
        }



        #endregion

        #region Private Methods
        /// <summary>
        /// Returns the wFlag of the block holding nSeqID, or 0 when the ID is out of range or no
        /// array is set. Arrays are tried in the order Log, DF, Garravex, RunInfo, StepData,
        /// Custom, which differs from the order in which Init tests keys.
        /// </summary>
        internal override UInt16 GetNdcFlag(UInt32 nSeqID)
        {
            if (nSeqID < FirstSeqID || nSeqID > LastSeqID) { return 0; }
            UInt32 nBlockIndex = (nSeqID - FirstSeqID) / DataCountEachBlock;

            if (Log != null) { return Log[nBlockIndex].wFlag; }
            else if (DF != null) { return DF[nBlockIndex].wFlag; }
            else if (Garravex != null) { return Garravex[nBlockIndex].wFlag; }
            else if (RunInfo != null) { return RunInfo[nBlockIndex].wFlag; }
            else if (StepData != null) { return StepData[nBlockIndex].wFlag; }
            else if (Custom != null) { return Custom[nBlockIndex].wFlag; }
            else { return 0; }
        }

        #endregion

        #region Public Methods
        public override void Init(byte[] value, UInt32 nBlockCount, Int64 nAuxKey)
        {
            // The order of these checks decides which array gets filled. Free data is decoded with
            // the same V9 log layout as Log. Any key that is not GARRAVEX, Log, Free, Step, RunInfo or
            // exactly 0 is stored as Custom.
            NdcDefine.NDC_DATA_TYPE dataType = AuxKey.GetNdcDataType(nAuxKey);
            // The data type is read once and compared directly, so among the AuxKey predicates
            // only IsMainData takes part in the choice.
            if (dataType == NdcDefine.NDC_DATA_TYPE.GARRAVEX)
            {
                this.Garravex = StructChange.BytesToStruct<NdcDefine.NdcDataDBCV9>(value, (int)nBlockCount).ToArray();
            }
            else if (dataType == NdcDefine.NDC_DATA_TYPE.Log || dataType == NdcDefine.NDC_DATA_TYPE.Free)
            {
                // Log and Free both decode as NdcLogV9, so GetLog serves either kind.
                this.Log = StructChange.BytesToStruct<NdcDefine.NdcLogV9>(value, (int)nBlockCount).ToArray();
            }
            else if (dataType == NdcDefine.NDC_DATA_TYPE.Step)
            {
                this.StepData = StructChange.BytesToStruct<NdcDefine.NdcStep>(value, (int)nBlockCount).ToArray();
            }
            else if (dataType == NdcDefine.NDC_DATA_TYPE.RunInfo)
            {
                this.RunInfo = StructChange.BytesToStruct<NdcDefine.NdcRunInfoV9>(value, (int)nBlockCount).ToArray();
            }
            else if (AuxKey.IsMainData(nAuxKey))
            {
                this.DF = StructChange.BytesToStruct<NdcDefine.NdcData>(value, (int)nBlockCount).ToArray();
            }
            else
            {
                this.Custom = StructChange.BytesToStruct<NdcDefine.NdcData800>(value, (int)nBlockCount).ToArray();
            }
        }

        /// <summary>
        /// Returns one V9 log record, which also covers Free data, after the usual range, slot-map
        /// and CRC checks.
        /// </summary>
        public NdcDefine.DFDATA_V9? GetLog(UInt32 nSeqID)
        {
            if (nSeqID < FirstSeqID || nSeqID > LastSeqID) { return null; }

            UInt32 nAllIndex = nSeqID - FirstSeqID;
            UInt32 nBlockIndex = nAllIndex / DataCountEachBlock;
            UInt32 nDataIndex = nAllIndex % DataCountEachBlock;

            if (Log == null || nBlockIndex >= Log.Count()) { return null; }
            if (!NdcDefine.IsMapValid(Log[nBlockIndex].btDataMap, (int)nDataIndex)) { return null; }

            if (!CheckCrc32(Log[nBlockIndex].dwCrcPwd, ref _crc32[nBlockIndex], Log[nBlockIndex])) { return null; }

            NdcDefine.DFDATA_V9 tmpData = Log[nBlockIndex].df[nDataIndex];
            return tmpData;
        }

        /// <summary>
        /// Main-data lookup with the same steps as NdcPool8.GetDf. It returns DFDATA with voltage
        /// as stored, and GetData does the scaling.
        /// </summary>
        public NdcDefine.DFDATA? GetDf(UInt32 nSeqID)
        {
            if (nSeqID < FirstSeqID || nSeqID > LastSeqID) { return null; }

            UInt32 nAllIndex = nSeqID - FirstSeqID;
            UInt32 nBlockIndex = nAllIndex / DataCountEachBlock;
            UInt32 nDataIndex = nAllIndex % DataCountEachBlock;

            if (DF == null || nBlockIndex >= DF.Count()) { return null; }
            if (!NdcDefine.IsMapValid(DF[nBlockIndex].btDataMap, (int)nDataIndex)) { return null; }

            if (!CheckCrc32(DF[nBlockIndex].dwCrcPwd, ref _crc32[nBlockIndex], DF[nBlockIndex])) { return null; }

            NdcDefine.DFDATA tmpData = DF[nBlockIndex].df[nDataIndex];
            return tmpData;
        }

        /// <summary>
        /// Reads GARRAVEX records with the same block and slot arithmetic and the same checks as
        /// the other getters.
        /// </summary>
        public NdcDefine.DFDATADBC_V9? GetGarravex(UInt32 nSeqID)
        {
            if (nSeqID < FirstSeqID || nSeqID > LastSeqID) { return null; }

            UInt32 nAllIndex = nSeqID - FirstSeqID;
            UInt32 nBlockIndex = nAllIndex / DataCountEachBlock;
            UInt32 nDataIndex = nAllIndex % DataCountEachBlock;

            if (Garravex == null || nBlockIndex >= Garravex.Count()) { return null; }
            if (!NdcDefine.IsMapValid(Garravex[nBlockIndex].btDataMap, (int)nDataIndex)) { return null; }

            if (!CheckCrc32(Garravex[nBlockIndex].dwCrcPwd, ref _crc32[nBlockIndex], Garravex[nBlockIndex])) { return null; }

            NdcDefine.DFDATADBC_V9 tmpData = Garravex[nBlockIndex].df[nDataIndex];
            return tmpData;
        }

        /// <summary>
        /// Same lookup as the other getters, returning the V9 run-info record layout.
        /// </summary>
        public NdcDefine.DFDATARunInfo_V9? GetRunInfo(UInt32 nSeqID)
        {
            if (nSeqID < FirstSeqID || nSeqID > LastSeqID) { return null; }

            UInt32 nAllIndex = nSeqID - FirstSeqID;
            UInt32 nBlockIndex = nAllIndex / DataCountEachBlock;
            UInt32 nDataIndex = nAllIndex % DataCountEachBlock;

            if (RunInfo == null || nBlockIndex >= RunInfo.Count()) { return null; }
            if (!NdcDefine.IsMapValid(RunInfo[nBlockIndex].btDataMap, (int)nDataIndex)) { return null; }

            if (!CheckCrc32(RunInfo[nBlockIndex].dwCrcPwd, ref _crc32[nBlockIndex], RunInfo[nBlockIndex])) { return null; }

            NdcDefine.DFDATARunInfo_V9 tmpData = RunInfo[nBlockIndex].df[nDataIndex];
            return tmpData;
        }

        /// <summary>
        /// The step index is handled as a sequence ID and is bounded by FirstSeqID and LastSeqID
        /// like every other getter.
        /// </summary>
        public NdcDefine.StepDFDATA? GetStepData(UInt32 nStepIndex)
        {
            if (nStepIndex < FirstSeqID || nStepIndex > LastSeqID) { return null; }

            UInt32 nAllIndex = nStepIndex - FirstSeqID;
            UInt32 nBlockIndex = nAllIndex / DataCountEachBlock;
            UInt32 nDataIndex = nAllIndex % DataCountEachBlock;

            if (StepData == null || nBlockIndex >= StepData.Count()) { return null; }
            if (!NdcDefine.IsMapValid(StepData[nBlockIndex].btDataMap, (int)nDataIndex)) { return null; }

            if (!CheckCrc32(StepData[nBlockIndex].dwCrcPwd, ref _crc32[nBlockIndex], StepData[nBlockIndex])) { return null; }

            NdcDefine.StepDFDATA tmpData = StepData[nBlockIndex].df[nDataIndex];
            return tmpData;
        }

        /// <summary>
        /// Returns DataSize bytes for one custom record, or null under the same conditions that
        /// make the typed getters return null.
        /// </summary>
        public byte[] GetCustomData(UInt32 nSeqID)
        {
            if (nSeqID < FirstSeqID || nSeqID > LastSeqID) { return null; }

            UInt32 nAllIndex = nSeqID - FirstSeqID;
            UInt32 nBlockIndex = nAllIndex / DataCountEachBlock;
            UInt32 nDataIndex = nAllIndex % DataCountEachBlock;

            if (Custom == null || nBlockIndex >= Custom.Count()) { return null; }
            if (!NdcDefine.IsMapValid(Custom[nBlockIndex].btDataMap, (int)nDataIndex)) { return null; }

            if (!CheckCrc32(Custom[nBlockIndex].dwCrcPwd, ref _crc32[nBlockIndex], Custom[nBlockIndex])) { return null; }

            // The caller receives a new array, so changing it does not touch the decoded block.
            byte[] retData = new byte[DataSize];
            // Slot n starts at byte DataSize * n of btData. For example, with DataSize 12, slot 3
            // copies bytes 36 through 47.
            Array.Copy(Custom[nBlockIndex].btData, DataSize * nDataIndex, retData, 0, DataSize);

            return retData;
        }

        /// <summary>
        /// Converts a main-data record for NdcAddCapEng, dividing the stored voltage by 10000 and
        /// passing current through unchanged.
        /// </summary>
        public override NdcAddCapEng.Data GetData(UInt32 nSeqID)
        {
            NdcDefine.DFDATA? tmpData = GetDf(nSeqID);
            if (tmpData == null) { return null; }
            NdcAddCapEng.Data retData = new NdcAddCapEng.Data()
            {
                Curr = tmpData.Value.fCurrent,
                Volt = tmpData.Value.fVoltage / 10000f
            };
            return retData;
        }

        #endregion
    }

    /// <summary>
    /// 辅助数据区域识别Key，包含辅助类型，辅助具体类型，步序字段
    /// </summary>
    public class AuxKey
    {
        /// <summary>
        /// The fixed keys for the special regions have aux ID, aux type and type ID all zero, so
        /// only their top 16 bits differ. GetKey reads no static field, so these initialisers do
        /// not depend on declaration order.
        /// </summary>
        static Int64 LOG_KEY = GetKey(0, 0, 0, NdcDefine.NDC_DATA_TYPE.Log);
        static Int64 ES_KEY = GetKey(0, 0, 0, NdcDefine.NDC_DATA_TYPE.Es);
        static Int64 STEP_LAYER_KEY = GetKey(0, 0, 0, NdcDefine.NDC_DATA_TYPE.Step);
        static Int64 RUN_INFO_KEY = GetKey(0, 0, 0, NdcDefine.NDC_DATA_TYPE.RunInfo);


        /// <summary>
        /// 获取辅助区键值，1-16 AUX ID号，17-32 辅助类型，33-48步序，49-64数据类型
        /// </summary>
        /// <param name="nAuxID">辅助编号 >0 aux data   </param>
        /// <param name="nAuxType">功能类型 </param>
        /// <param name="nTypeID">步序 </param>
        /// <returns></returns>
        public static Int64 GetKey(Int32 nAuxID, Int32 nAuxType, Int32 nTypeID, NdcDefine.NDC_DATA_TYPE ndcDataType)
        {
            // A negative aux ID comes back unchanged as the key. The getters below then treat it
            // as negative and report aux type 0, type ID 0 and data type Normal.
            if (nAuxID < 0)
            {
                return nAuxID;
            }
            else
            {
                // Each field is masked to 16 bits before shifting, so larger values lose their
                // upper bits. Example: GetKey(3, 2, 5, t) = 3 + (2 << 16) + (5 << 32) + ((int)t <<
                // 48), and an aux type of 0x12345 is stored as 0x2345. A data-type value of 0x8000
                // or more sets the sign bit and makes the key negative.
                return (nAuxID & 0xffffL) + ((nAuxType & 0xffffL) << 16) + ((nTypeID & 0xffffL) << 32) + ((((int)ndcDataType) & 0xffffL) << 48);
            }
        }

        /// <summary>
        /// Reads bits 0-15 with no sign test, so for a negative key it returns the low 16 bits of
        /// its two's-complement form, a value from 0 to 65535.
        /// </summary>
        public static Int32 GetAuxID(Int64 nKey)
        {
            return (Int32)(nKey & 0xffff);
        }

        /// <summary>
        /// Bits 16-31 of a non-negative key. Negative keys report 0.
        /// </summary>
        public static Int32 GetAuxType(Int64 nKey)
        {
            if (nKey < 0)
            {
                return 0;
            }
            else
            {
                return (Int32)((nKey >> 16) & 0xffff);
            }
        }

        /// <summary>
        /// Bits 32-47, the step field in the packed layout. Negative keys report 0.
        /// </summary>
        public static Int32 GetAuxTypeID(Int64 nKey)
        {
            if (nKey < 0)
            {
                return 0;
            }
            else
            {
                return (Int32)((nKey >> 32) & 0xffff);
            }
        }

        /// <summary>
        /// Bits 48-63, cast to the enum. Every negative key reports Normal.
        /// </summary>
        public static NdcDefine.NDC_DATA_TYPE GetNdcDataType(Int64 nKey)
        {
            if (nKey < 0)
            {
                return NdcDefine.NDC_DATA_TYPE.Normal;
            }
            else
            {
                return (NdcDefine.NDC_DATA_TYPE)((nKey >> 48) & 0xffff);
            }
        }

        /// <summary>
        /// 是否是log数据
        /// </summary>
        /// <param name="nKey"></param>
        /// <returns></returns>
        public static bool IsLogType(Int64 nKey)
        {
            // Only the top field is compared, so a log key with a nonzero aux ID, aux type or type
            // ID still counts as log data.
            NdcDefine.NDC_DATA_TYPE ndcDataType = GetNdcDataType(nKey);
            if (ndcDataType == NdcDefine.NDC_DATA_TYPE.Log)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Returns the key built when the type loads. Comparing a key to it by value accepts fewer
        /// keys than IsLogType does, because IsLogType ignores the lower three fields.
        /// </summary>
        public static Int64 GetLogKey()
        {
            return LOG_KEY;
        }

        public static Int64 GetEsKey()
        {
            return ES_KEY;
        }

        /// <summary>
        /// Matches on the data-type field alone, like IsLogType.
        /// </summary>
        public static bool IsStepLayer(Int64 nKey)
        {
            NdcDefine.NDC_DATA_TYPE ndcDataType = GetNdcDataType(nKey);
            if (ndcDataType == NdcDefine.NDC_DATA_TYPE.Step)
            {
                return true;
            }
            return false;
        }

        public static Int64 GetStepLayerKey()
        {
            return STEP_LAYER_KEY;
        }

        /// <summary>
        /// Matches on the data-type field alone, so NdcPool8.Init sends any such key to RunInfo
        /// whatever its other fields hold.
        /// </summary>
        public static bool IsRunInfo(Int64 nKey)
        {
            NdcDefine.NDC_DATA_TYPE ndcDataType = GetNdcDataType(nKey);
            if (ndcDataType == NdcDefine.NDC_DATA_TYPE.RunInfo)
            {
                return true;
            }
            return false;
        }

        public static Int64 GetRunInfoKey()
        {
            return RUN_INFO_KEY;
        }

        /// <summary>
        /// 判断键值是否是DBC类型
        /// </summary>
        /// <param name="nKey"></param>
        /// <returns></returns>
        public static bool IsGARRAVEXType(Int64 nKey)
        {
            // True for any key whose top field is GARRAVEX. The aux ID and the other lower fields
            // play no part.
            NdcDefine.NDC_DATA_TYPE ndcDataType = GetNdcDataType(nKey);
            if (ndcDataType == NdcDefine.NDC_DATA_TYPE.GARRAVEX)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Builds a GARRAVEX key with aux type and type ID zero. A negative aux ID comes back
        /// unchanged, and GetNdcDataType then reads it as Normal rather than GARRAVEX.
        /// </summary>
        public static Int64 GetGARRAVEXKey(Int32 nAuxID)
        {
            return GetKey(nAuxID, 0, 0, NdcDefine.NDC_DATA_TYPE.GARRAVEX);
        }

        public static bool IsFreeType(Int64 nKey)
        {
            NdcDefine.NDC_DATA_TYPE ndcDataType = GetNdcDataType(nKey);
            if (ndcDataType == NdcDefine.NDC_DATA_TYPE.Free)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Free keys keep all three lower fields, unlike the fixed log, step and run-info keys.
        /// Negative aux IDs again pass through unchanged.
        /// </summary>
        public static Int64 GetFreeKey(Int32 nAuxID, Int32 nAuxType, Int32 nTypeID)
        {
            return GetKey(nAuxID, nAuxType, nTypeID, NdcDefine.NDC_DATA_TYPE.Free);
        }

        /// <summary>
        /// 辅助数据区域, > 0 为aux 数据，0为通道数据，< 0为其他功能区域
        /// </summary>
        /// <param name="nAuxKey"></param>
        /// <returns></returns>
        public static bool IsAuxData(Int64 nAuxKey)
        {
            // Keys for the special regions are ruled out first, because a GARRAVEX or Free key can
            // carry an aux ID above zero and would otherwise pass the check below.
            if (IsGARRAVEXType(nAuxKey) || IsFreeType(nAuxKey) || IsLogType(nAuxKey) || IsStepLayer(nAuxKey) || IsRunInfo(nAuxKey))
            {
                return false;
            }
            else if (GetAuxID(nAuxKey) > 0)
            {
                // Any remaining key with nonzero low 16 bits counts as aux data, so key 0, the
                // main-data key, does not.
                return true;
            }
            return false;
        }

        /// <summary>
        /// 是否为主数据
        /// </summary>
        /// <param name="nAuxKey"></param>
        /// <returns></returns>
        public static bool IsMainData(Int64 nAuxKey)
        {
            // Only a key of exactly 0 counts. A key with any nonzero field is not main data, even
            // when its data type is Normal.
            return nAuxKey == 0;
        }

        /// <summary>
        /// 是否为扩展辅助数据
        /// </summary>
        /// <param name="nAuxKey"></param>
        /// <returns></returns>
        public static bool IsCustomAux(Int64 nAuxKey)
        {
            // Negative keys read as Normal, and the strict comparison below then excludes them.
            NdcDefine.NDC_DATA_TYPE dataType = GetNdcDataType(nAuxKey);
            // This depends on the enum's order. Every data type strictly between Normal and
            // NdcDataTypeMax counts here, including Log, Step, RunInfo, GARRAVEX and Free, if they lie
            // in that range.
            if (dataType > NdcDefine.NDC_DATA_TYPE.Normal && dataType < NdcDefine.NDC_DATA_TYPE.NdcDataTypeMax)
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// 去掉 NDC 带来的数据，并返回 普通类型通道的键值
        /// </summary>
        /// <param name="nAuxKey"></param>
        /// <returns></returns>
        public static Int64 RemoveNdcDataInfo(Int64 nAuxKey)
        {
            // Unpacks the three lower fields and repacks them with data type Normal, dropping
            // whatever type the key carried. For a negative key, aux type and type ID read as 0,
            // so only its low 16 bits survive next to the Normal type field.
            Int32 nAuxID = AuxKey.GetAuxID(nAuxKey);
            Int32 nAuxType = AuxKey.GetAuxType(nAuxKey);
            Int32 nAuxTypeID = AuxKey.GetAuxTypeID(nAuxKey);
            return GetKey(nAuxID, nAuxType, nAuxTypeID, NdcDefine.NDC_DATA_TYPE.Normal);
        }
    }
}
