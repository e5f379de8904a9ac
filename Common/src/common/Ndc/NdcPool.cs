/*
 * Keeps a cache of consecutive data blocks from an NDC file as a base class. CreatePool picks the
 * subclass for the file version, and Init fills it from raw bytes. FirstBlockID,
 * DataCountEachBlock and the block count set through ResetBlockCount decide which record sequence
 * numbers the pool covers. Subclasses check each block on demand with CheckCrc32, which stores the
 * outcome in that block's state byte so a block is hashed at most once until the count is reset.
 * Dispose clears the count and the states.
 */
using System;
using System.Runtime.InteropServices;

namespace Common.Ndc
{
    /// <summary>
    /// 数据池基类: 文件中连续若干数据块(从FirstBlockID起, 每块DataCountEachBlock条记录)的缓存
    /// </summary>
    public abstract class NdcPool
    {
        /// <summary>CRC校验状态(每块一个): 0 未校验, 1 通过, 2 失败</summary>
        protected byte[] _crc32 = new byte[0];
        private uint _blockCount = 0;

        public NdcDefine.NdcVer NdcVersion { get; set; }
        /// <summary>单条记录的字节数</summary>
        public uint DataSize { get; set; }
        /// <summary>每块的记录条数</summary>
        public uint DataCountEachBlock { get; set; }
        /// <summary>池中第一块在文件中的序号(头块之后从1起)</summary>
        public int FirstBlockID { get; set; }

        /// <summary>池中第一条记录的序号(从1起)</summary>
        public uint FirstSeqID
        {
            // Example: FirstBlockID 3 with 100 records per block gives (3-1)*100+1 = 201.
            get { return (uint)(FirstBlockID - 1) * DataCountEachBlock + 1; }
        }

        /// <summary>池中最后一条记录的序号</summary>
        public uint LastSeqID
        {
            // With the same numbers and 2 cached blocks this is (3-1+2)*100 = 400; with no blocks
            // it is 200, one below FirstSeqID.
            get { return (uint)(FirstBlockID - 1 + _blockCount) * DataCountEachBlock; }
        }

        protected void ResetBlockCount(int nBlockCount)
        {
            _blockCount = (uint)nBlockCount;
            // A new array puts every block's state back to 0 (unchecked), so each block is
            // verified again after a reset.
            _crc32 = new byte[nBlockCount];
        }

        /// <summary>
        /// 块的CRC校验: 与写文件时一样计算块除去最后4字节(dwCrcPwd)的CRC32; 结果按块缓存在state中
        /// </summary>
        protected bool CheckCrc32<T>(uint dwCrcPwd, ref byte state, T block) where T : struct
        {
            if (state == 0)
            {
                byte[] buffer = StructChange.StructToBytes(block);
                Crc32 crc32 = new Crc32();
                // The last 4 bytes of the block hold the stored CRC, so they are left out of the
                // checksum.
                crc32.CalcCrc32(buffer, buffer.Length - 4);
                state = (byte)(crc32.Get() == dwCrcPwd ? 1 : 2);
                if (state == 2)
                {
                    LogFile.LogErr(string.Format("数据块CRC校验失败,块CRC为0x{0:X8},计算出CRC为0x{1:X8}", dwCrcPwd, crc32.Get()));
                }
            }
            // A cached failure also returns false, but only the first check of a failing block
            // writes the log line.
            return state == 1;
        }

        /// <summary>
        /// 关闭文件时释放: 块计数与校验状态清零
        /// </summary>
        public virtual void Dispose()
        {
            ResetBlockCount(0);
        }

        internal abstract ushort GetNdcFlag(uint nSeqID);

        public abstract void Init(byte[] value, uint nBlockCount, long nAuxKey);

        /// <summary>
        /// 记录的电流电压(累计容量能量用), 不支持的版本返回null
        /// </summary>
        public virtual NdcAddCapEng.Data GetData(uint nSeqID)
        {
            return null;
        }

        public static NdcPool CreatePool(NdcDefine.NdcVer ver)
        {
            switch (ver)
            {
                case NdcDefine.NdcVer.V1: return new NdcPool1();
                case NdcDefine.NdcVer.V2: return new NdcPool2();
                case NdcDefine.NdcVer.V5: return new NdcPool5();
                case NdcDefine.NdcVer.V6: return new NdcPool6();
                case NdcDefine.NdcVer.V7: return new NdcPool7();
                case NdcDefine.NdcVer.V8: return new NdcPool8();
                case NdcDefine.NdcVer.V9: return new NdcPool9();
                case NdcDefine.NdcVer.V11: return new NdcPool11();
                case NdcDefine.NdcVer.V12: return new NdcPool12();
                case NdcDefine.NdcVer.V13: return new NdcPool13();
                case NdcDefine.NdcVer.V14: return new NdcPool14();
                case NdcDefine.NdcVer.V15: return new NdcPool15();
                case NdcDefine.NdcVer.V16: return new NdcPool16();
                case NdcDefine.NdcVer.V17: return new NdcPool17();
                default:
                    LogFile.LogDebug(string.Format("暂不支持的NDC文件版本:{0}", ver));
                    // Callers get null for any version not listed above and must check for it
                    // before use.
                    return null;
            }
        }
    }
}
