/*
 * Holds one SMBus condition step and converts it to and from a fixed frame in a byte list. Encode
 * picks a layout by ConditionType. A condition file writes its GUID. A BMS signal or environment
 * writes its sub-object padded to 32 bytes. An adapter parameter set writes its index, goto flag
 * and source, then compare, jump and value. Every other type is written as SMBUS with variable id,
 * set type, GUID, compare, jump and value. DecodeSmbusCnd reverses this with the step number used
 * at encode time, and Clone copies through BinaryFormatter, so every referenced object must be
 * serializable.
 */
using System;
using System.Collections.Generic;


namespace Common
{
    /// <summary>
    /// SMBus condition step, using the same 33-byte frame layout as the GARRAVEX condition.
    /// </summary>
    [Serializable]
    public class SmbusCnd : EncodeDecodeBase
    {
        /// <summary>
        /// Name, Comment and Unit are never written by Encode or read by DecodeSmbusCnd, so they
        /// survive Clone and other serialization but not an encode and decode round trip.
        /// </summary>
        private string _name = string.Empty;
        private BmsTriggerSendSignal _bmsSendSignal = null;
        private EnvironmentParam _environment = null;   //Cnd_If 下的环境控制
        private AdapterParamSetCondition _adapterParamSet = null;       //Cnd_If 下的监听参数设置语法
        private CompareBase.compareType _compareType = CompareBase.compareType.greaterOrEqual;
        /// <summary>
        /// Kept as a ushort to match the 2-byte jump field of the frame; the JumpLine property
        /// casts between this and jumpType in both directions.
        /// </summary>
        private ushort _jumpLine = 0;
        private double _value = 0;
        private string _Comment = string.Empty;
        private Guid _guid;
        private string _unit;
        /// <summary>
        /// Encode writes this as a 4-byte uint, and decode casts the 4 bytes back to the enum
        /// without checking the value.
        /// </summary>
        private Expression.ValueType _globleVarUserID = Expression.ValueType.undefine;
        private ConditionStep.SetType _globleType = ConditionStep.SetType.Global;
        private ConditionStep.type _conditionType;

        public BmsTriggerSendSignal BmsSendSignal { get { return _bmsSendSignal; } set { _bmsSendSignal = value; } }

        public EnvironmentParam Environment { get { return _environment; } set { _environment = value; } }

        public AdapterParamSetCondition AdapterParamSet { get { return _adapterParamSet; } set { _adapterParamSet = value; } }

        public string Name { get { return _name; } set { _name = value; } }

        public CompareBase.compareType CompareType { get { return _compareType; } set { _compareType = value; } }

        public ConditionStep.jumpType JumpLine { get { return (ConditionStep.jumpType)_jumpLine; } set { _jumpLine = (ushort)value; } }

        public double Value { get { return _value; } set { _value = value; } }

        public string Comment { get { return _Comment; } set { _Comment = value; } }

        public System.Guid GUID { get { return _guid; } set { _guid = value; } }

        public string Unit { get { return _unit; } set { _unit = value; } }

        public Expression.ValueType GlobleVarUserID { get { return _globleVarUserID; } set { _globleVarUserID = value; } }

        public ConditionStep.SetType GlobleType { get { return _globleType; } set { _globleType = value; } }

        public ConditionStep.type ConditionType { get { return _conditionType; } set { _conditionType = value; } }

        /// <summary>
        /// Binary-serialization deep copy; if it fails it logs and returns this same instance.
        /// </summary>
        public object Clone()
        {
            try
            {
                System.IO.MemoryStream ms = new System.IO.MemoryStream();
                System.Runtime.Serialization.Formatters.Binary.BinaryFormatter formatter = new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter();
                formatter.Serialize(ms, this);
                ms.Position = 0;
                object obj = formatter.Deserialize(ms);
                ms.Close();
                return obj;
            }
            catch (Exception exp)
            {
                // The full exception text is logged here, not only its message.
                LogFile.LogErr(exp.ToString());
                // A caller that edits the returned object after a failure is editing this
                // original, since no copy was made.
                return this;
            }
        }

        /// <summary>
        /// Always aims for 33 bytes per condition; see the per-branch counts.
        /// </summary>
        public void Encode(List<Byte> listBuf, int nCurrStepID, int nCndIndex)
        {
            try
            {
                // Only the condition-file branch uses this start count, to size its padding.
                int nBeginLen = listBuf.Count;
                if (ConditionType == ConditionStep.type.conditionFile)      //【条件文件】
                {
                    EncodeValue(listBuf, (byte)ConditionStep.type.conditionFile);      //文件
                    EncodeValue(listBuf, GUID.ToByteArray(), 0);
                    // The padding is measured against this frame alone: 1 type byte plus 16 GUID
                    // bytes is 17, so 16 zero bytes bring it to 33.
                    listBuf.AddRange(new byte[33 - (listBuf.Count - nBeginLen)]);
                    return;
                }

                if (_conditionType == ConditionStep.type.BmsSendWriteSignal)      //【BMS指令】
                {
                    EncodeValue(listBuf, (byte)_conditionType);             //条件判断类型-用来触发BMS下发指令   
                    int nEncodeLen = 0;
                    // A null sub-object writes no payload, so the frame becomes the type byte and
                    // 32 zero bytes.
                    if (_bmsSendSignal != null)
                        nEncodeLen = _bmsSendSignal.Encode(listBuf);
                    // If the sub-object writes more than 32 bytes, this loop adds nothing and the
                    // frame is longer than 33.
                    for (int i = nEncodeLen; i < 32; i++)
                        listBuf.Add(0);
                }
                else if (_conditionType == ConditionStep.type.Environment)      //【环境控制】
                {
                    EncodeValue(listBuf, (byte)_conditionType);             //条件判断类型-用来触发执行器下发 升、降、调、关闭  
                    int nEncodeLen = 0;
                    if (_environment != null)
                        nEncodeLen = _environment.Encode(listBuf);
                    for (int i = nEncodeLen; i < 32; i++)
                        listBuf.Add(0);
                }
                else if (ConditionType == ConditionStep.type.AdapterParamSet)   //Cnd_If 下的监听参数设置语法
                {
                    EncodeValue(listBuf, (byte)_conditionType);
                    int nEncodeLen = 0;
                    if (_adapterParamSet != null)
                    {
                        int nBegin = listBuf.Count;
                        EncodeValue(listBuf, (ushort)(nCndIndex + 1), false);       //专用的间接寻址是从1开始算避免与普通Jump指令冲突
                        EncodeValue(listBuf, (byte)(_adapterParamSet.HaveGoto ? 1 : 0));
                        EncodeValue(listBuf, (byte)_adapterParamSet.EditSrc);
                        nEncodeLen = listBuf.Count - nBegin;
                    }
                    // With no adapter object, nEncodeLen stays 0 and 21 zero bytes are written, so
                    // compare, jump and value still start at the same offsets as with 4 payload
                    // bytes.
                    for (int i = nEncodeLen; i < 21; i++)
                        listBuf.Add(0);
                    EncodeValue(listBuf, (byte)CompareType);
                    // nextStep is stored as an absolute step number, e.g. step 5 writes 6, and
                    // decode turns 6 back into nextStep when given the same step number.
                    if (JumpLine == ConditionStep.jumpType.nextStep)            //跳到下一条步骤
                        EncodeValue(listBuf, (ushort)(nCurrStepID + 1), false);
                    else
                        EncodeValue(listBuf, (ushort)JumpLine, false);
                    EncodeValue(listBuf, Value, false);
                }
                else     //【SMBUS】
                {
                    // Always writes the type as SMBUS, so on encode SmbusFloat is saved as SMBUS,
                    // and decode then reads the value as an integer.
                    EncodeValue(listBuf, (byte)ConditionStep.type.SMBUS);//条件判断类型-SMBUS
                    // From here the frame runs 1 type + 4 variable + 1 set type + 16 GUID + 1
                    // compare + 2 jump + 8 value = 33 bytes.
                    EncodeValue(listBuf, (uint)GlobleVarUserID, false);   //条件判断中操作的变量
                    EncodeValue(listBuf, (byte)GlobleType);
                    EncodeValue(listBuf, GUID.ToByteArray(), 0);
                    EncodeValue(listBuf, (byte)CompareType);                //条件判断中的比较符
                    if (JumpLine == ConditionStep.jumpType.nextStep)            //跳到下一条步骤
                        EncodeValue(listBuf, (ushort)(nCurrStepID + 1), false);
                    else
                        EncodeValue(listBuf, (ushort)JumpLine, false);
                    // Writes a double even though the SMBUS decode reads these 8 bytes as Int64.
                    EncodeValue(listBuf, Value, false);
                }
            }
            catch (Exception exp)
            {
                // The exception is swallowed after logging, so listBuf may keep a partial frame
                // and the next condition would start out of alignment.
                LogFile.LogErr(exp.ToString());
            }
        }

        /// <summary>
        /// Reads one 33-byte frame; dScale is not used.
        /// </summary>
        public void DecodeSmbusCnd(List<Byte> listBuf, double dScale, int nStepID, ref int iPos)
        {
            // The start is remembered so every path can finish exactly 33 bytes later, however
            // much of the frame it read.
            int nOldPos = iPos;
            // The byte is cast without a range check; a value matching none of the branches below
            // is read with the general layout.
            ConditionType = (ConditionStep.type)DecodeByte(listBuf, ref iPos);
            if (ConditionType == ConditionStep.type.BmsSendWriteSignal)//条件判断
            {
                _bmsSendSignal = new BmsTriggerSendSignal();
                // Decode does not advance iPos; the jump to the frame end keeps the next condition
                // aligned.
                _bmsSendSignal.Decode(listBuf, iPos);
                iPos = nOldPos + 33;
                return;
            }
            if (ConditionType == ConditionStep.type.conditionFile)
            {
                // Only the 16 GUID bytes after the type are read; the reset below skips the 16
                // padding bytes.
                GUID = new System.Guid(DecodeBuf(listBuf, ref iPos, 16));
                iPos = nOldPos + 33;
                return;
            }
            // Environment and AdapterParamSet frames also take this path, so their payload bytes
            // are read into the variable id, set type and GUID fields.
            GlobleVarUserID = (Expression.ValueType)DecodeUInt32(listBuf, ref iPos, false);   //条件判断中操作的变量
            GlobleType = (ConditionStep.SetType)DecodeByte(listBuf, ref iPos);
            GUID = new System.Guid(DecodeBuf(listBuf, ref iPos, 16));
            CompareType = (CompareBase.compareType)DecodeByte(listBuf, ref iPos);                //条件判断中的比较符
            JumpLine = (ConditionStep.jumpType)(DecodeUInt16(listBuf, ref iPos, false));            //跳到下一条步骤
            if ((int)JumpLine == nStepID + 1)
                JumpLine = ConditionStep.jumpType.nextStep;
            // Any other type leaves Value unchanged after the jump field.
            if (ConditionType == ConditionStep.type.SMBUS)          //整数
            {
                // The 8 bytes are read as a signed integer.
                Value = DecodeInt64(listBuf, ref iPos, false);
            }
            else if (ConditionType == ConditionStep.type.SmbusFloat) //浮点数 4.2V
            {
                Value = DecodeDouble(listBuf, ref iPos, false);
                // Rounds to six decimals to drop binary floating-point noise from doubles.
                Value = BTS.ToInt64(Value * 1000000) / 1000000.0;
            }
            // The reset keeps the position aligned for types that skip the 8 value bytes, which
            // otherwise would leave iPos 8 bytes short.
            iPos = nOldPos + 33;
        }
    }
}
