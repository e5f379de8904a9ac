/*
 * Holds a step's end-condition comparison together with jump, call, SMB and bus-extension
 * settings, and serializes them. StopCondParam writes a 38-byte base block plus optional groups
 * chosen by version. StopCondParamS writes its fixed array slot by slot, each slot led by a 4-byte
 * marker so that empty slots come back as null. StopCondParamDemo is a separate legacy layout with
 * its own size, and StopCondParamSDemo only holds an array of it.
 */
using static TALVABEX.BTS;
using Common.Resource;
using System;
using System.IO;

namespace TALVABEX
{
    /// <summary>
    /// 条件截止参数
    /// </summary>
    public class StopCondParam
    {
        /// <summary>
        /// 结束条件
        /// </summary>
        public UInt32 endCond;
        /// <summary>
        /// 结束条件其它值ID
        /// </summary>
        public UInt32 endCondOtherID;

        /// <summary>
        /// 判断符
        /// </summary>
        public EnumCndStep_Operator endCondOp;

        /// <summary>
        /// 为常数（false）或者ID变量（true）
        /// </summary>
        public bool m_bEndCondValueType;
        /// <summary>
        /// 当m_bEndCondValueType为真时有效 值为VarID 16Bit AU32
        /// </summary>
        public UInt32 endCondValID;
        /// <summary>
        /// 产生效果的常数
        /// </summary>
        public double endCondValue;

        public TagCondActType dwJumpType;// 0 为循环（循环次数为0,一直循环） 1为跳转
        public UInt32 dwJumpNo;//跳转的步骤号 与循环步骤数

        public bool m_bCallPrm;//显示调用表ID存储位置被使用与否
        public UInt32 dwCallPrm;//调用表ID

        public bool m_bSetSMB;//显示SMB ID存储位置被使用与否
        public UInt32 dwSetSMBID;//SMB ID

        public bool m_bSetBusEx;//显示SetBusEx ID存储位置被使用与否
        public UInt32 dwSetBusExID;//SetBusEx_ID

        /// <summary>
        /// <para>条件截止 v10.0.2新增延时钟表使用:20160122</para>
        /// <para>当运行时间< 截止条件时间*（1/1000包括微秒计时）毫秒,截止延时时间内,等待；否则立即跳转;0ms不延时</para>
        /// <para>该值供新补偿方式使用</para>
        /// </summary>
        public UInt32 nDelayTime;
        /// <summary>
        /// <para>条件截止-设备锁定  v10.0.3新增延时钟表使用:20160122</para>
        /// <para>nReg=1则设备WaitForProc区域停留1ms等待数据;0则设备自行处理截止使用</para>
        /// <para>该值供新补偿方式使用,评估功能预留使用</para>
        /// </summary>
        public UInt32 nReg;
        /// <summary>
        /// Plain casts both ways, so any UInt32 maps to a UnitType value and no range check is
        /// made.
        /// </summary>
        public UnitType  EndCnd
        {
            get { return (UnitType)endCond; }
            set { endCond = (UInt32)value; }
        }
        public StopCondParam()
        {
            endCond = 0;
            endCondOtherID = 0;
            endCondValID = 0;
            endCondValue = 0.0;
            dwJumpNo = 0;
            dwCallPrm = 0;
            dwSetSMBID = 0;
            dwSetBusExID = 0;
            m_bSetSMB = false;
            m_bCallPrm = false;
            m_bSetBusEx = false;
            m_bEndCondValueType = false;
            endCondOp = EnumCndStep_Operator.CMP_Invld;
            dwJumpType = TagCondActType.ENUM_COND_ACT_NOP;
            nDelayTime = 0;
            nReg = 0;
        }


        /// <summary>
        /// Every field is a number, bool or enum, so the MemberwiseClone copy shares no state with
        /// the original.
        /// </summary>
        public StopCondParam CopyClone()
        {
            return (StopCondParam)MemberwiseClone();
        }

        /// <summary>
        /// Writes each later field group only when eVerSWJ includes it, matching Decode for the
        /// same version.
        /// </summary>
        public void Encode(BinaryWriter binStream, EnumVerSWJ eVerSWJ, ref string strError)
        {
            // The base block is always 38 bytes: seven UInt32 fields, two one-byte bools and one
            // 8-byte double. The later groups add 5, 8 and 5 bytes, so a version passing the first
            // two checks but not the third writes 38 + 5 + 8 = 51 bytes.
            binStream.Write(endCond);
            binStream.Write(endCondOtherID);
            binStream.Write((UInt32)endCondOp);
            binStream.Write(m_bEndCondValueType);
            binStream.Write(endCondValID);
            binStream.Write(endCondValue);
            binStream.Write((UInt32)dwJumpType);
            binStream.Write(dwJumpNo);
            binStream.Write(m_bCallPrm);
            binStream.Write(dwCallPrm);

            #region
            if (eVerSWJ >= EnumVerSWJ.eVerSWJ_9_0_7)
            {
                binStream.Write(m_bSetSMB);
                binStream.Write(dwSetSMBID);
            }
            #endregion

            #region 数据补偿钟表
            if (eVerSWJ >= EnumVerSWJ.eVerSWJ_10_0_3)
            {
                binStream.Write(nDelayTime);
                binStream.Write(nReg);
            }
            #endregion

            #region
            if (eVerSWJ >= EnumVerSWJ.eVerSWJ_13_2_6)
            {
                binStream.Write(m_bSetBusEx);
                binStream.Write(dwSetBusExID);
            }
            #endregion
        }

        /// <summary>
        /// Returns the bytes consumed. Fields of groups the version excludes keep their current
        /// values, which on a fresh object are the constructor's zeros and false.
        /// </summary>
        public UInt32 Decode(BinaryReader binStream, EnumVerSWJ eVerSWJ, ref string strError)
        {
            long dwStart = binStream.BaseStream.Position;
            endCond = binStream.ReadUInt32();
            endCondOtherID = binStream.ReadUInt32();
            endCondOp = (EnumCndStep_Operator)binStream.ReadUInt32();
            m_bEndCondValueType = binStream.ReadBoolean();
            endCondValID = binStream.ReadUInt32();
            endCondValue = binStream.ReadDouble();
            dwJumpType = (TagCondActType)binStream.ReadUInt32();
            dwJumpNo = binStream.ReadUInt32();
            m_bCallPrm = binStream.ReadBoolean();
            dwCallPrm = binStream.ReadUInt32();

            if (eVerSWJ >= EnumVerSWJ.eVerSWJ_9_0_7)
            {
                m_bSetSMB = binStream.ReadBoolean();
                dwSetSMBID = binStream.ReadUInt32();
            }

            if (eVerSWJ >= EnumVerSWJ.eVerSWJ_10_0_3)
            {
                nDelayTime = binStream.ReadUInt32();
                nReg = binStream.ReadUInt32();
            }

            if (eVerSWJ >= EnumVerSWJ.eVerSWJ_13_2_6)
            {
                m_bSetBusEx = binStream.ReadBoolean();
                dwSetBusExID = binStream.ReadUInt32();
            }
            return (UInt32)(binStream.BaseStream.Position - dwStart);
        }
    }

    /// <summary>
    /// 老设备版本过渡使用
    /// </summary>
    public class StopCondParamDemo
    {
        /// <summary>
        /// 判断条件
        /// </summary>
        public byte eOperator;
        /// <summary>
        /// 执行动作 0:循环 1：停止DAG 2：继续
        /// </summary>
        public byte eActType;
        /// <summary>
        /// 执行参数 循环（循环次数）：0-无限次循环 跳转（）
        /// </summary>
        public UInt16 eActPara;
        /// <summary>
        /// 数据源ID
        /// </summary>
        public UInt32 nSrcID;
        /// <summary>
        /// 数据目标值ID
        /// </summary>
        public UInt32 nDstID;
        /// <summary>
        /// 执行体索引地址
        /// </summary>
        public UInt32 nActPrm;
        /// <summary>
        /// 截止延时时间使用
        /// </summary>
        public UInt32 nDelayTime;
        /// <summary>
        /// 是否锁定设备处理
        /// </summary>
        public UInt32 nReg;
        public StopCondParamDemo()
        {
            eOperator = 0;
            eActType = 0;
            eActPara = 0;

            nSrcID = 0;
            nDstID = 0;
            nActPrm = 0;
            nDelayTime = 0;
            nReg = 0;
        }
        /// <summary>
        /// 24 is the full Encode layout: 1 + 1 + 2 bytes, then five UInt32 fields (20 bytes). It
        /// does not vary with version.
        /// </summary>
        public uint getEncodeSize()
        {
            return 24;
        }
        /// <summary>
        /// Takes no version and always writes all 24 bytes, including nDelayTime and nReg.
        /// </summary>
        public void Encode(BinaryWriter binStream, ref string strError)
        {
            binStream.Write(eOperator);
            binStream.Write(eActType);
            binStream.Write(eActPara);
            binStream.Write(nSrcID);
            binStream.Write(nDstID);
            binStream.Write(nActPrm);
            binStream.Write(nDelayTime);
            binStream.Write(nReg);
        }
        public UInt32 Decode(BinaryReader binStream, EnumVerSWJ eVerSWJ, ref string strError)
        {
            long dwStart = binStream.BaseStream.Position;
            eOperator = binStream.ReadByte();
            eActType = binStream.ReadByte();
            eActPara = binStream.ReadUInt16();
            nSrcID = binStream.ReadUInt32();
            nDstID = binStream.ReadUInt32();
            nActPrm = binStream.ReadUInt32();
            #region 数据补偿钟表
            // Below 10_0_3 these two fields are not read, so Decode consumes 16 bytes and leaves
            // nDelayTime and nReg unchanged.
            if (eVerSWJ >= EnumVerSWJ.eVerSWJ_10_0_3)
            {
                nDelayTime = binStream.ReadUInt32();
                nReg = binStream.ReadUInt32();
            }
            #endregion
            return (UInt32)(binStream.BaseStream.Position - dwStart);
        }
    }

    public class StopCondParamS
    {
        /// <summary>
        /// Fixed-length array with E_STOP_CND_NUM slots, all null until Add or Decode fills them.
        /// </summary>
        public StopCondParam[] m_vcStopCondParam = new StopCondParam[(int)TagCndStepFormat.E_STOP_CND_NUM];
        /// <returns>返回索引值; nIndex 取值0-31</returns>
        public int Add(StopCondParam constom, int nIndex)
        {
            // An out-of-range nIndex is ignored without error and still returned, so the return
            // value doesn't show whether the store happened. The slot holds the caller's object
            // itself, so later changes to constom show through it.
            if (nIndex < m_vcStopCondParam.Length && nIndex >= 0)
            {
                m_vcStopCondParam[nIndex] = constom;
            }
            return nIndex;
           
        }
        /// <summary>
        /// Each slot gets a 4-byte marker: UInt32.MaxValue for null, which Decode turns back into
        /// null, or 0xAAAAAAAA followed by that parameter's own bytes. The result is always 1.
        /// </summary>
        public UInt32 Encode(BinaryWriter binStream, EnumVerSWJ eVerSWJ, ref string strError)
        {
            for (int i = 0; i < m_vcStopCondParam.Length; i++)
            {
                if (m_vcStopCondParam[i] == null)
                {
                    binStream.Write(UInt32.MaxValue);
                    continue;
                }
                else
                {
                    binStream.Write(unchecked (0xAAAAAAAA));
                }
                m_vcStopCondParam[i].Encode(binStream, eVerSWJ, ref strError);
            }
            return 1;
        }

        public UInt32 Decode(BinaryReader binStream, EnumVerSWJ eVerSWJ, ref string strError)
        {
            Byte[] chArry = new byte[4];
            for (int i = 0; i < m_vcStopCondParam.Length; i++)
            {
                chArry = binStream.ReadBytes(sizeof(UInt32));
                // UInt32.MaxValue written little-endian is four 0xFF bytes. Any other marker, not
                // only 0xAAAAAAAA, is taken as a filled slot.
                if (chArry[0] == 0xFF && chArry[1] == 0xFF && chArry[2] == 0xFF && chArry[3] == 0xFF)
                {
                    //初始化时为空
                    m_vcStopCondParam[i] = null;
                }
                else
                {
                    StopCondParam param = new StopCondParam();
                    if (param.Decode(binStream, eVerSWJ, ref strError) <= 0)
                    {
                        strError = Resource.UnpackErr;
                        return 0;
                    }
                    m_vcStopCondParam[i] = param;
                }
            }
            return 1;
        }
    }

    /// <summary>
    /// Holds only the array of legacy records; nothing here encodes or decodes it as a whole.
    /// </summary>
    public class StopCondParamSDemo
    {
        public StopCondParamDemo[] m_vcStopCondParamDemo = new StopCondParamDemo[(int)TagCndStepFormat.E_STOP_CND_NUM];
    }
}
