/*
 * Holds an .njob test-information record and writes it field by field with a BinaryWriter, then
 * reads it back in the same order with a BinaryReader. The text fields are kept as fixed-width
 * byte buffers, and each string property converts with StrChg at the same width that Encode writes
 * and Decode reads. With buffers of their full widths the record is 385 bytes. Encode writes wLen
 * exactly as it holds it. Adding or moving a field means changing both methods at the same place.
 */
using System;
using System.IO;
using Common;

namespace TALVABEX
{
    /// <summary>
    /// 测试情报 of an .njob file (not Proto.TestInfo). Its layout is the one PackTestInfo carries:
    /// version, length (at offset 2, patched by WriteTestInfo), first step, the fixed-width texts,
    /// test IDs and times, the battery data, the channel address, result, NG code and save flag.
    /// </summary>
    public class TestInfo
    {
        /// <summary>
        /// Encode writes this value unchanged. Decode takes whatever version the stream holds and
        /// still reads the same layout.
        /// </summary>
        public UInt16 wVerSWJ = 14;                         //版本
        /// <summary>
        /// Encode writes the current value, which is 0 unless it has been set. The method's own
        /// return value is what gives the true length.
        /// </summary>
        public UInt16 wLen = 0;                             //长度
        public UInt32 dwStartFirstStepID = 0;               //起始工步
        /// <summary>
        /// Encode writes exactly the declared width of each buffer. A buffer shorter than that
        /// makes BinaryWriter.Write throw ArgumentException, and bytes beyond the width are not
        /// written.
        /// </summary>
        public byte[] szCreator = new byte[32];             //创建者
        public byte[] szBatch = new byte[32];               //批号/条码
        public byte[] szDesc = new byte[32];                //备注
        public byte[] szFileName = new byte[64];            //工步文件名
        public byte[] szStepName = new byte[64];            //工步名
        public byte[] szBatteryModel = new byte[32];        //电池型号
        public byte[] szSvrcAddr = new byte[64];            //服务器地址
        public UInt32 dwTestID = 0;                         //测试ID
        public UInt32 dwTestDataSN = 0;                     //数据序号
        public UInt64 u64TestBgnTime = 0;                   //开始时间
        public UInt64 u64TestEndTime = 0;                   //结束时间
        public float fMaterialQuality = 0;                  //活性物质质量
        public float fSpecCap = 0;                          //标称容量
        public UInt32 m_dwDevId = 0;                        //设备ID
        public UInt32 m_dwMidNuid = 0;                      //中位机NUID
        public UInt32 m_dwUnitNuid = 0;                     //单元NUID
        public byte m_btDevType = 0;                        //设备类型
        public byte m_btUnitID = 0;                         //单元号
        public byte m_btPhyChlID = 0;                       //物理通道号
        public byte m_btChlIDRow = 0;                       //通道行
        public byte m_btChlIDCol = 0;                       //通道列
        public byte m_btUploadServer = 0;                   //是否上传服务器
        public byte m_btReserved = 0;                       //保留
        public byte m_btTestResult = 0;                     //测试结果 0默认未测试 1 合格 2 不合格
        public UInt32 m_dwNGCode = 0;                       //NG代码
        /// <summary>
        /// This is written as one byte. ReadBoolean treats any nonzero byte as true.
        /// </summary>
        public bool m_bSaveToDB = false;                    //是否保存到数据库

        /// <summary>
        /// The width 32 here must stay equal to the count used for szCreator in Encode and Decode,
        /// and the same holds for each property below.
        /// </summary>
        public string Creator
        {
            get { return StrChg.ByteToStr(szCreator, true); }
            set { szCreator = StrChg.StrToByte(value, 32); }
        }

        public string Batch
        {
            get { return StrChg.ByteToStr(szBatch, true); }
            set { szBatch = StrChg.StrToByte(value, 32); }
        }

        public string Desc
        {
            get { return StrChg.ByteToStr(szDesc, true); }
            set { szDesc = StrChg.StrToByte(value, 32); }
        }

        public string FileName
        {
            get { return StrChg.ByteToStr(szFileName, true); }
            set { szFileName = StrChg.StrToByte(value, 64); }
        }

        public string StepName
        {
            get { return StrChg.ByteToStr(szStepName, true); }
            set { szStepName = StrChg.StrToByte(value, 64); }
        }

        public string BatteryModel
        {
            get { return StrChg.ByteToStr(szBatteryModel, true); }
            set { szBatteryModel = StrChg.StrToByte(value, 32); }
        }

        public string SvrcAddr
        {
            get { return StrChg.ByteToStr(szSvrcAddr, true); }
            set { szSvrcAddr = StrChg.StrToByte(value, 64); }
        }

        /// <summary>
        /// Returns the number of bytes written.
        /// </summary>
        public int Encode(BinaryWriter binStream, ref string strError)
        {
            long nStart = binStream.BaseStream.Position;
            binStream.Write(wVerSWJ);
            binStream.Write(wLen);
            binStream.Write(dwStartFirstStepID);
            // The texts start at offset 8. Creator is at 8, Batch at 40, Desc at 72, FileName at
            // 104, StepName at 168, BatteryModel at 232 and SvrcAddr at 264, so dwTestID lands at
            // 328.
            binStream.Write(szCreator, 0, 32);
            binStream.Write(szBatch, 0, 32);
            binStream.Write(szDesc, 0, 32);
            binStream.Write(szFileName, 0, 64);
            binStream.Write(szStepName, 0, 64);
            binStream.Write(szBatteryModel, 0, 32);
            binStream.Write(szSvrcAddr, 0, 64);
            // From here the offsets are dwTestID at 328, dwTestDataSN at 332, the two times at 336
            // and 344, and the two floats at 352 and 356. The three IDs follow at 360, 364 and
            // 368.
            binStream.Write(dwTestID);
            binStream.Write(dwTestDataSN);
            binStream.Write(u64TestBgnTime);
            binStream.Write(u64TestEndTime);
            binStream.Write(fMaterialQuality);
            binStream.Write(fSpecCap);
            binStream.Write(m_dwDevId);
            binStream.Write(m_dwMidNuid);
            binStream.Write(m_dwUnitNuid);
            // The eight single bytes fill offsets 372 to 379, m_dwNGCode is at 380 and the save
            // flag is at 384.
            binStream.Write(m_btDevType);
            binStream.Write(m_btUnitID);
            binStream.Write(m_btPhyChlID);
            binStream.Write(m_btChlIDRow);
            binStream.Write(m_btChlIDCol);
            binStream.Write(m_btUploadServer);
            binStream.Write(m_btReserved);
            binStream.Write(m_btTestResult);
            binStream.Write(m_dwNGCode);
            binStream.Write(m_bSaveToDB);
            // With the default buffers this returns 385: 8 bytes of header, 320 of text, 56 of
            // numbers and 1 for the flag.
            return (int)(binStream.BaseStream.Position - nStart);
        }

        /// <summary>
        /// Returns the number of bytes read.
        /// </summary>
        public int Decode(BinaryReader binStream, ref string strError)
        {
            long nStart = binStream.BaseStream.Position;
            // Reads in exactly Encode's order, so every offset listed above applies here as well.
            wVerSWJ = binStream.ReadUInt16();
            wLen = binStream.ReadUInt16();
            dwStartFirstStepID = binStream.ReadUInt32();
            // ReadBytes replaces each buffer. At the end of the stream it returns fewer bytes
            // without throwing, and the next ReadUInt32 then throws EndOfStreamException.
            szCreator = binStream.ReadBytes(32);
            szBatch = binStream.ReadBytes(32);
            szDesc = binStream.ReadBytes(32);
            szFileName = binStream.ReadBytes(64);
            szStepName = binStream.ReadBytes(64);
            szBatteryModel = binStream.ReadBytes(32);
            szSvrcAddr = binStream.ReadBytes(64);
            dwTestID = binStream.ReadUInt32();
            dwTestDataSN = binStream.ReadUInt32();
            u64TestBgnTime = binStream.ReadUInt64();
            u64TestEndTime = binStream.ReadUInt64();
            fMaterialQuality = binStream.ReadSingle();
            fSpecCap = binStream.ReadSingle();
            m_dwDevId = binStream.ReadUInt32();
            m_dwMidNuid = binStream.ReadUInt32();
            m_dwUnitNuid = binStream.ReadUInt32();
            m_btDevType = binStream.ReadByte();
            m_btUnitID = binStream.ReadByte();
            m_btPhyChlID = binStream.ReadByte();
            m_btChlIDRow = binStream.ReadByte();
            m_btChlIDCol = binStream.ReadByte();
            m_btUploadServer = binStream.ReadByte();
            m_btReserved = binStream.ReadByte();
            m_btTestResult = binStream.ReadByte();
            m_dwNGCode = binStream.ReadUInt32();
            m_bSaveToDB = binStream.ReadBoolean();
            // This is 385 for a complete record, so a caller can compare it with Encode's count or
            // advance by it.
            return (int)(binStream.BaseStream.Position - nStart);
        }
    }
}
