/*
 * Serializes one channel's step program to and from a binary stream in a fixed order: the step
 * list, then record, real-time, custom-variable, GARRAVEX, message-pack, test, NG, SMB, path and
 * LED sections. Every list goes out behind a UInt32 count. Decode hands the header's version to
 * the nested decoders, so older layouts still read. Encode always stamps version 9_1_5_2 and needs
 * a seekable stream, because each count is first written as a zero placeholder and patched after
 * its items. Both methods return the number of bytes moved, or 0 when a part fails.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.IO;
using System.Diagnostics;
using System.Linq;
using Common.Resource;
using System.Windows;
using static TALVABEX.BTS;

namespace TALVABEX
{
    public class StepInfoTS
    {
        public byte m_btDevType;
        private byte m_btVerBranch;//当前系统版本分支
        private byte m_btResetStepCount;//重置工步数量default:0
        /// <summary>
        /// Encode writes only the low 32 bits of this and m_dwUnitNuid, and Decode zero-extends
        /// them, so values above UInt32.MaxValue don't survive a round trip.
        /// </summary>
        public UInt64 m_dwMidNuid;//当前步骤所属的Group-Size为4
        public UInt64 m_dwUnitNuid;//当前步骤所属于Unit-Size为2

        public List<StepInfoT> m_vcStep = new List<StepInfoT>();//工步属性列表

        public byte m_btUnitID;//使用该全局电池信息
        public byte m_btPhyChlID;//当前通道ID
        public uint m_dwBarcodeID;//当前步骤绑定的条码
        public RecordDataStS m_RecordDataStS;
        public RTDataStS m_RTDataStS; //老设备 RT数据
        public ConstomVarS m_ConstomVarS;//NG变量或调用变量 版本：20150929 需使用SMB替换调用变量
        public GARRAVEXFilePros m_StGARRAVEXFilePros;//dbc文件信息体
        public MsgSubPackTS m_MsgPackTS;
        public DBTestInfoExpand m_DBTestInfoExpand;
        public NGParameterStS m_NgParameters;
        public SetSMBStS m_SetSMBsts;
        public LEDPrm m_LEDPrm;
        public List<byte> m_vcStepBgLine = new List<byte>();
        /// <summary>
        /// The constructor gives this 256 chars, but after Decode it is only as long as the trimmed
        /// path; Encode writes 256 bytes either way.
        /// </summary>
        public char[] chGARRAVEXFileFullPath; //V9.0.1新增dbc存放文件名称
        public List<st_ErrorRcr> m_ErrorRcr = new List<st_ErrorRcr>();//该工步附带的报错信息
        /// <param name="param">0:仅定义结构  1：完成结构初始化</param>
        public StepInfoTS(int param = 0)
        {
            // param is not read, so 0 and 1 build the same object, with every nested container and
            // the 256-char path buffer created.
            m_btVerBranch = 0;
            m_dwBarcodeID = 0; //兼容条码绑定 便于RT运行定位
            m_RTDataStS = new RTDataStS();
            m_ConstomVarS = new ConstomVarS();
            m_MsgPackTS = new MsgSubPackTS();
            m_StGARRAVEXFilePros = new GARRAVEXFilePros();
            m_DBTestInfoExpand = new DBTestInfoExpand();
            m_RecordDataStS = new RecordDataStS();
            m_NgParameters = new NGParameterStS();
            m_SetSMBsts = new SetSMBStS();
            m_LEDPrm = new LEDPrm();
            chGARRAVEXFileFullPath = new char[256];
        }

        private string ToStr()
        {
            string strOut = "";
            
            return strOut;
        }

        /// <summary>
        /// Only m_vcStep is rebuilt, from copies made by StepInfoT.DeepCloneBySelf. Everything else
        /// comes from MemberwiseClone, so m_vcStepBgLine, m_ErrorRcr, chGARRAVEXFileFullPath and
        /// any other reference-type field stay shared with this object; whatever stepTDst held
        /// before is dropped.
        /// </summary>
        public void DeepCloneBySelf(ref StepInfoTS stepTDst)
        {
            stepTDst = (StepInfoTS)this.MemberwiseClone();//浅拷贝
            stepTDst.m_vcStep = new List<StepInfoT>();//深拷贝
            for (int j = 0; j < m_vcStep.Count(); j++)
            {
                StepInfoT t = new StepInfoT();
                m_vcStep[j].DeepCloneBySelf(ref t);
                stepTDst.m_vcStep.Add(t);
            }
        }



        /// <summary>
        /// Returns the bytes written since the position at entry, or 0 as soon as a step fails to
        /// encode, with the header and earlier steps already in the stream. bResetStep only decides
        /// whether ResetDel custom variables are written.
        /// </summary>
        public int Encode(BinaryWriter binStream, bool bResetStep, ref string strError)
        {
            long dwStartPos = binStream.BaseStream.Position;
            binStream.Write(m_btDevType);
            binStream.Write(m_btVerBranch);
            binStream.Write((UInt16)EnumVerSWJ.eVerSWJ_9_1_5_2);
            binStream.Write(m_btResetStepCount);
            // The cast keeps the low 32 bits, e.g. an id of 0x1_0000_0002 is written as 2.
            binStream.Write((UInt32)m_dwMidNuid);
            binStream.Write((UInt32)m_dwUnitNuid);
            binStream.Write(m_btUnitID);
            binStream.Write(m_btPhyChlID);

            binStream.Write(m_dwBarcodeID);

            binStream.Write((UInt32)m_vcStep.Count);
            int iRet = 0;
            for (int i = 0; i < m_vcStep.Count; i++)
            {
                // Each step is encoded at 9_1_5_2, the same version the header carries, so Decode
                // hands the matching version back to StepInfoT.Decode.
                iRet = m_vcStep[i].Encode(binStream,  EnumVerSWJ.eVerSWJ_9_1_5_2, ref strError);
                if (iRet == 0)
                {
                    return 0;
                }
            }

            // Count-prefix pattern: keep the position of a zero UInt32, write the items, seek back
            // to overwrite the zero with nCnt, then seek to the end again. A non-seekable stream
            // makes Seek throw NotSupportedException.
            long startPos = binStream.BaseStream.Position;
            long endPos = 0;
            binStream.Write((UInt32)0);
            UInt32 nCnt = 0;
            long dwPrePos = 0;
            for (int i = 0; i < m_RecordDataStS.m_vcRecordDataSt.Count; i++)
            {
                nCnt++;
                dwPrePos = binStream.BaseStream.Position;
                m_RecordDataStS.m_vcRecordDataSt[i].Encode(binStream, ref strError);
                endPos = binStream.BaseStream.Position;
            }
            endPos = binStream.BaseStream.Position;

            binStream.BaseStream.Seek(startPos, SeekOrigin.Begin);
            binStream.Write(nCnt);
            binStream.BaseStream.Seek(endPos, SeekOrigin.Begin);

            #region 
            startPos = binStream.BaseStream.Position;
            binStream.Write((UInt32)0);
            nCnt = 0;
            for (int i = 0; i < m_RTDataStS.m_vcRTDataSt.Count; i++)
            {
                nCnt++;
                m_RTDataStS.m_vcRTDataSt[i].Encode(binStream, ref strError, true);
            }
            endPos = binStream.BaseStream.Position;

            binStream.BaseStream.Seek(startPos, SeekOrigin.Begin);
            binStream.Write(nCnt);
            binStream.BaseStream.Seek(endPos, SeekOrigin.Begin);
            #endregion


            #region
            startPos = binStream.BaseStream.Position;
            binStream.Write((UInt32)0);
            nCnt = 0;
            for (int i = 0; i < m_ConstomVarS.m_vcConstomVar.Count; i++)
            {
                // && binds tighter than ||, so ConstomerVar and ConstomerFun entries are always
                // written, ResetDel entries only when bResetStep is true, and other sources never;
                // nCnt counts only written entries. E.g. one Var, one ResetDel and one other with
                // bResetStep false gives a count of 1.
                if (m_ConstomVarS.m_vcConstomVar[i].m_btVarSrc == EnumConstomType.eConstomType_ConstomerVar
                    ||m_ConstomVarS.m_vcConstomVar[i].m_btVarSrc == EnumConstomType.eConstomType_ConstomerFun
                    ||m_ConstomVarS.m_vcConstomVar[i].m_btVarSrc == EnumConstomType.eConstomType_ConstomerResetDel && bResetStep)
                {
                    nCnt++;
                    m_ConstomVarS.m_vcConstomVar[i].Encode(binStream, ref strError);
                }
            }
            endPos = binStream.BaseStream.Position;

            binStream.BaseStream.Seek(startPos, SeekOrigin.Begin);
            binStream.Write(nCnt);
            binStream.BaseStream.Seek(endPos, SeekOrigin.Begin);
            #endregion

            m_StGARRAVEXFilePros.Encode(binStream, ref strError);

            #region
            
            startPos = binStream.BaseStream.Position;
            binStream.Write((UInt32)0);
            nCnt = 0;
            for (int i = 0; i < m_MsgPackTS.m_vcMsgSubPackT.Count; i++)
            {
                nCnt++;
                // Message packs are encoded in the bus mode of the GARRAVEX properties, so
                // m_StGARRAVEXFilePros must be written before them. Decode reads it first for the same
                // reason.
                m_MsgPackTS.m_vcMsgSubPackT[i].Encode(binStream, m_StGARRAVEXFilePros.m_StGARRAVEXPros.m_btTrafMode, EnumVerSWJ.eVerSWJ_9_1_5_2, ref strError, true);
            }
            endPos = binStream.BaseStream.Position;

            binStream.BaseStream.Seek(startPos, SeekOrigin.Begin);
            binStream.Write(nCnt);
            binStream.BaseStream.Seek(endPos, SeekOrigin.Begin);
            #endregion

            m_DBTestInfoExpand.Encode(binStream, EnumVerSWJ.eVerSWJ_9_1_5_2, ref strError);

            endPos = binStream.BaseStream.Position;
            binStream.BaseStream.Seek(endPos, SeekOrigin.Begin);
            m_NgParameters.Encode(binStream, EnumVerSWJ.eVerSWJ_9_1_5_2, ref strError);
            endPos = binStream.BaseStream.Position;
            binStream.BaseStream.Seek(endPos, SeekOrigin.Begin);

            m_SetSMBsts.Encode(binStream, EnumVerSWJ.eVerSWJ_9_1_5_2, ref strError);
            endPos = binStream.BaseStream.Position;

            //v9.0.1
            String sGARRAVEXPath = new string(chGARRAVEXFileFullPath);
            // The GARRAVEX path takes a fixed 256 bytes, padded with zeros, in the system default code
            // page. A path longer than 256 bytes once encoded is cut to 256 bytes.
            byte[] arrBytes = new byte[256];
            byte[] sBytes = new byte[256];
            // The buffer's unused tail is '\0' chars, which become part of the string and of these
            // bytes; Decode trims them off again.
            sBytes = System.Text.Encoding.Default.GetBytes(sGARRAVEXPath);
            System.Array.Clear(arrBytes, 0, arrBytes.Length);
            Array.Copy(sBytes, arrBytes, Math.Min(sBytes.Length, arrBytes.Length));
            binStream.Write(arrBytes, 0, 256);
            endPos = binStream.BaseStream.Position;
            binStream.BaseStream.Seek(endPos, SeekOrigin.Begin);


            m_LEDPrm.Encode(binStream, EnumVerSWJ.eVerSWJ_9_1_5_2, ref strError);
            endPos = binStream.BaseStream.Position;

            return (int)(endPos - dwStartPos);
        }

        /// <summary>
        /// Reads the sections in Encode's order and returns the bytes consumed, or 0 on failure.
        /// Each list is cleared just before its entries are read, so after a failure the lists
        /// reached so far keep what was decoded and the stream is left mid-record.
        /// </summary>
        public int Decode(BinaryReader binStream, ref string strError)
        {
            long dwStartPos = binStream.BaseStream.Position;

            m_btDevType=binStream.ReadByte();
            // The version-branch byte is skipped, so m_btVerBranch keeps its current value (0 on a
            // new object).
            binStream.ReadByte();
            EnumVerSWJ wVerSWJ = EnumVerSWJ.eVerSWJ_9_0_1;
            wVerSWJ = (EnumVerSWJ)binStream.ReadUInt16();
            // A header version greater than 9_1_5_2 raises a Trace assertion and returns 0 without
            // setting strError; equal or lower versions go on and are passed to the nested
            // decoders.
            if (wVerSWJ > EnumVerSWJ.eVerSWJ_9_1_5_2)
            {
                Trace.Assert(false, "软件版本过低");
                return 0;
            }

            m_btResetStepCount = binStream.ReadByte();           
            // The UInt32 is widened into the UInt64 field, so its upper 32 bits become 0.
            m_dwMidNuid = binStream.ReadUInt32();
            m_dwUnitNuid = binStream.ReadUInt32();
            
            m_btUnitID = binStream.ReadByte();
            m_btPhyChlID = binStream.ReadByte();
            m_dwBarcodeID = binStream.ReadUInt32();
            UInt32 dwStepCount = binStream.ReadUInt32();
            // More than 255 steps is rejected before any step is read: a count of 256 returns 0
            // with StepCountTooMany, while 255 proceeds.
            if (dwStepCount > 255)
            {
                strError = Resource.StepCountTooMany;
                return 0;
            }

            int iRet = 0;
            m_vcStep.Clear();
            StepInfoT t;
            for (int i = 0; i < dwStepCount; i++)
            {
                t = new StepInfoT();
                iRet = t.Decode(binStream, wVerSWJ, ref strError);
                if (iRet == 0)
                {
                    // The step's own message is replaced by the generic StepInfoUnpackFail text;
                    // record, RT and custom-variable failures below do the same with their own
                    // resources.
                    strError = Resource.StepInfoUnpackFail;
                    return 0;
                }
                m_vcStep.Add(t);
            }
            UInt32 dwCount = 0;
            dwCount = binStream.ReadUInt32();
            m_RecordDataStS.m_vcRecordDataSt.Clear();
            RecordDataSt rcrdSt;
            for (int j = 0; j < dwCount; j++)
            {
                rcrdSt = new RecordDataSt();
                iRet = (int)rcrdSt.Decode(binStream, wVerSWJ,ref strError);
                if (iRet == 0)
                {
                    strError = Resource.RecordFormatUnpackFail;
                    return 0;
                }
                m_RecordDataStS.m_vcRecordDataSt.Add(rcrdSt);
            }

            #region
            dwCount = binStream.ReadUInt32();
            m_RTDataStS.m_vcRTDataSt.Clear();
            RTDataSt rtSt;
            for (int j = 0; j < dwCount; j++)
            {
                rtSt = new RTDataSt();
                iRet = (int)rtSt.Decode(binStream, ref strError, true);
                if (iRet == 0)
                {
                    strError = Resource.RtUnpackFail;
                    return 0;
                }
                m_RTDataStS.m_vcRTDataSt.Add(rtSt);
            }
            #endregion
            #region
            dwCount = binStream.ReadUInt32();
            // Entries of every source are read back; the source filter applies only in Encode.
            m_ConstomVarS.m_vcConstomVar.Clear();
            ConstomVar constomSt;
            for (int j = 0; j < dwCount; j++)
            {
                constomSt = new ConstomVar();
                iRet = constomSt.Decode(binStream, ref strError);
                if (iRet == 0)
                {
                    strError = Resource.ConstomVarUnpackFail;
                    return 0;
                }
                m_ConstomVarS.m_vcConstomVar.Add(constomSt);
            }
            #endregion

            TagBusType eBusMode = TagBusType.eModeInvalid;
            m_StGARRAVEXFilePros.Decode(binStream, ref strError);
            eBusMode = m_StGARRAVEXFilePros.m_StGARRAVEXPros.m_btTrafMode;

            dwCount = binStream.ReadUInt32();
            m_MsgPackTS.m_vcMsgSubPackT.Clear();
            MsgSubPackT t1;
            for (int j = 0; j < dwCount; j++)
            {
                t1 = new MsgSubPackT();
                iRet = (int)t1.Decode(binStream, eBusMode, wVerSWJ, ref strError, true);
                if (iRet == 0)
                {
                    strError = "MsgSubPackT Decode Error";
                    return 0;
                }
                m_MsgPackTS.m_vcMsgSubPackT.Add(t1);
            }
            //EXcel格式识别有问题
            if (dwCount <= 0)
            {
                // dwCount is unsigned, so this branch runs only when there are no message packs.
                // It then fails the decode if any record entry's dwVarID has CAN_RX or CAN_TX in
                // its top byte; e.g. 0x12345678 masks to 0x12000000 before the comparison.
                var Vars = from element in m_RecordDataStS.m_vcRecordDataSt
                           where (
                           (element.dwVarID & 0xFF000000) == (UInt32)EnumGARRAVEXPros.eGARRAVEXPros_CAN_RX
                           || (element.dwVarID & 0xFF000000) == (UInt32)EnumGARRAVEXPros.eGARRAVEXPros_CAN_TX)
                           select element;
                if (Vars != null && Vars.Count() > 0)
                {
                    strError = "GARRAVEX File MsgSubPack Decode Error!";
                    return 0;
                }
            }

            m_DBTestInfoExpand.Decode(binStream, wVerSWJ, ref strError);

            m_NgParameters.Decode(binStream, wVerSWJ, ref strError);

            m_SetSMBsts.Decode(binStream, wVerSWJ, ref strError);

            //v9.0.1
            String sGARRAVEXPath = "";
            // Exactly 256 bytes are read and decoded in the default code page, then '\0' is
            // trimmed from both ends, so the array gets the trimmed length rather than 256.
            byte[] byTemp = new byte[256];
            byTemp = binStream.ReadBytes(256);
            sGARRAVEXPath = System.Text.Encoding.Default.GetString(byTemp);
            sGARRAVEXPath = sGARRAVEXPath.Trim("\0".ToCharArray());
            chGARRAVEXFileFullPath = sGARRAVEXPath.ToArray();

            m_LEDPrm.Decode(binStream, wVerSWJ, ref strError);

            return (int)(binStream.BaseStream.Position - dwStartPos);
        }
    }

}
