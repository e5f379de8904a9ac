/*
 * Models one step of a condition program and packs it into a 33-byte frame whose first byte
 * selects the layout: condition file, BMS write signal, environment action, adapter parameter set
 * or GARRAVEX comparison. Encode picks the layout from ConditionType and fills unused payload with
 * zeros. DecodeGARRAVEXCondition reads the type byte back and moves the position past the frame.
 * Jump targets go on the wire as absolute step numbers, so the encoder and decoder must be given
 * the same current step ID for nextStep to survive. Clone makes a deep copy through binary
 * serialization.
 */
using System;
using System.Collections.Generic;

namespace Common
{
    /// <summary>
    /// Condition step on a GARRAVEX signal, packed into a fixed 33-byte frame: one type byte followed by
    /// 32 payload bytes.
    /// </summary>
    [Serializable]
    public class DBCcndStep : EncodeDecodeBase
    {
        private string _DBCmessage = string.Empty;
        private string _DBCsignal = string.Empty;
        /// <summary>
        /// Only one of these three payloads is written, chosen by ConditionType. The decoder fills
        /// only the BMS one and leaves the others as they were.
        /// </summary>
        private BmsTriggerSendSignal _bmsSendSignal = null;
        private EnvironmentParam _environment = null;   //Cnd_If 下的环境控制
        private AdapterParamSetCondition _adapterParamSet = null;       //Cnd_If 下的监听参数设置语法
        private CompareBase.compareType _compareType = CompareBase.compareType.greaterOrEqual;
        /// <summary>
        /// Holds a jumpType value as a raw ushort. JumpLine casts both ways, so both a concrete
        /// step number and the nextStep marker live in this field.
        /// </summary>
        private ushort _jumpLine = 0;
        private double _value = 0;
        private string _Comment = string.Empty;
        private Guid _guid;
        private string _unit;
        private Expression.ValueType _globleVarUserID = Expression.ValueType.undefine;
        private ConditionStep.SetType _globleType = ConditionStep.SetType.Global;
        private ConditionStep.type _conditionType;

        public BmsTriggerSendSignal BmsSendSignal { get { return _bmsSendSignal; } set { _bmsSendSignal = value; } }

        public EnvironmentParam Environment { get { return _environment; } set { _environment = value; } }

        public AdapterParamSetCondition AdapterParamSet { get { return _adapterParamSet; } set { _adapterParamSet = value; } }

        public string DBCmessage { get { return _DBCmessage; } set { _DBCmessage = value; } }

        public string DBCsignal { get { return _DBCsignal; } set { _DBCsignal = value; } }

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
        /// Deep-copies through BinaryFormatter, so every referenced payload type must be
        /// serializable. On any exception it logs and returns this same instance, so a caller may
        /// get a shared object back instead of a copy.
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
                LogFile.LogErr(string.Format("ConditionStep Clone函数异常:{0}", exp.Message));
                return this;
            }
        }

        /// <summary>
        /// Appends exactly 33 bytes for every branch. For the GARRAVEX branch: 1 type + 4 variable id +
        /// 1 set type + 16 GUID + 1 compare + 2 jump + 8 double = 33. Exceptions are logged and
        /// swallowed, which can leave a partial frame in listBuf.
        /// </summary>
        public void Encode(List<Byte> listBuf, int nCurrStepID, int nCndIndex)
        {
            try
            {
                // The start length lets the condition-file branch size its padding: 1 type byte
                // plus 16 GUID bytes leaves 33 - 17 = 16 zero bytes.
                int nBeginLen = listBuf.Count;
                if (ConditionType == ConditionStep.type.conditionFile)      //【条件文件】
                {
                    EncodeValue(listBuf, (byte)ConditionStep.type.conditionFile);      //文件
                    EncodeValue(listBuf, GUID.ToByteArray(), 0);
                    Byte[] byData = new byte[33 - (listBuf.Count - nBeginLen)];
                    listBuf.AddRange(byData);
                    return;
                }

                // Writes the type byte, then the BMS record (4 bytes), then zeros up to 32 payload
                // bytes, i.e. 4 + 28. With no signal set, all 32 payload bytes are zero.
                if (_conditionType == ConditionStep.type.BmsSendWriteSignal)      //【BMS指令】
                {
                    EncodeValue(listBuf, (byte)_conditionType);             //条件判断类型-用来触发BMS下发指令   
                    int nEncodeLen = 0;
                    if (_bmsSendSignal != null)
                        nEncodeLen = _bmsSendSignal.Encode(listBuf);
                    for (int i = nEncodeLen; i < 32; i++)
                        listBuf.Add(0);
                }
                else if (_conditionType == ConditionStep.type.Environment)      //【环境控制】
                {
                    // Same padding rule as the BMS branch. Whatever length EnvironmentParam.Encode
                    // reports is topped up with zeros to 32 payload bytes.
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
                        // Writes the condition index one-based (nCndIndex 0 becomes 1), then
                        // HaveGoto as 0 or 1, then the edit source, 4 bytes in all. It pads to 21
                        // so the comparison tail starts at offset 22, exactly as in the GARRAVEX
                        // layout: 1 + 21 + 1 + 2 + 8 = 33.
                        int nBegin = listBuf.Count;
                        EncodeValue(listBuf, (ushort)(nCndIndex + 1), false);
                        EncodeValue(listBuf, (byte)(_adapterParamSet.HaveGoto ? 1 : 0));
                        EncodeValue(listBuf, (byte)_adapterParamSet.EditSrc);
                        nEncodeLen = listBuf.Count - nBegin;
                    }
                    for (int i = nEncodeLen; i < 21; i++)
                        listBuf.Add(0);
                    EncodeValue(listBuf, (byte)CompareType);
                    // nextStep is replaced by the absolute step that follows, e.g. nCurrStepID 5
                    // is written as 6. Any other jump value is written as its own number.
                    if (JumpLine == ConditionStep.jumpType.nextStep)            //跳到下一条步骤
                        EncodeValue(listBuf, (ushort)(nCurrStepID + 1), false);
                    else
                        EncodeValue(listBuf, (ushort)JumpLine, false);
                    EncodeValue(listBuf, Value, false);
                }
                else     //【GARRAVEX】
                {
                    // Every other type is written as GARRAVEX, so a type not handled above loses its
                    // original value here.
                    EncodeValue(listBuf, (byte)ConditionStep.type.GARRAVEX);             //条件判断类型-GARRAVEX
                    // Frame offsets: type 0, variable id 1-4, set type 5, GUID 6-21, compare 22,
                    // jump 23-24, value 25-32.
                    EncodeValue(listBuf, (uint)GlobleVarUserID, false);   //条件判断中操作的变量
                    EncodeValue(listBuf, (byte)GlobleType);
                    EncodeValue(listBuf, GUID.ToByteArray(), 0);
                    EncodeValue(listBuf, (byte)CompareType);                //条件判断中的比较符
                    // Same nextStep substitution as in the adapter branch, so a decoder needs the
                    // matching step ID.
                    if (JumpLine == ConditionStep.jumpType.nextStep)            //跳到下一条步骤
                        EncodeValue(listBuf, (ushort)(nCurrStepID + 1), false);
                    else
                        EncodeValue(listBuf, (ushort)JumpLine, false);
                    EncodeValue(listBuf, Value, false);
                }
            }
            catch (Exception exp)
            {
                LogFile.LogErr(string.Format("GARRAVEX Encode函数异常:{0}", exp.Message));
            }
        }

        /// <summary>
        /// iPos must point at the type byte of a frame. For the BMS and file layouts iPos is reset
        /// to the frame start plus 33, whatever was read. The GARRAVEX layout reads exactly 33
        /// bytes by itself, so iPos ends on the next frame in every case.
        /// </summary>
        public void DecodeGARRAVEXCondition(List<Byte> listBuf, double dScale, int nStepID, ref int iPos)
        {
            int nOldPos = iPos;
            ConditionType = (ConditionStep.type)DecodeByte(listBuf, ref iPos);
            if (ConditionType == ConditionStep.type.BmsSendWriteSignal)//条件判断
            {
                _bmsSendSignal = new BmsTriggerSendSignal();
                // The record's returned length is not used because the fixed frame size already
                // fixes the next position. SignalName stays empty since the record does not carry
                // it.
                _bmsSendSignal.Decode(listBuf, iPos);
                iPos = nOldPos + 33;
                return;
            }
            if (ConditionType == ConditionStep.type.conditionFile)
            {
                // Reads the 16 GUID bytes that follow the type byte. The zero padding after them
                // is skipped by the reset below.
                GUID = new System.Guid(DecodeBuf(listBuf, ref iPos, 16));
                iPos = nOldPos + 33;
                return;
            }
            // Every other type is read with the GARRAVEX layout, including environment and
            // adapter frames.
            GlobleVarUserID = (Expression.ValueType)DecodeUInt32(listBuf, ref iPos, false);   //条件判断中操作的变量
            GlobleType = (ConditionStep.SetType)DecodeByte(listBuf, ref iPos);
            GUID = new System.Guid(DecodeBuf(listBuf, ref iPos, 16));
            CompareType = (CompareBase.compareType)DecodeByte(listBuf, ref iPos);                //条件判断中的比较符
            JumpLine = (ConditionStep.jumpType)(DecodeUInt16(listBuf, ref iPos, false));            //跳到下一条步骤
            // Undoes Encode's nextStep substitution: with nStepID 5, a stored 6 turns back into
            // nextStep. A different step ID from the one used at encode time leaves a plain step
            // number instead.
            if ((int)JumpLine == nStepID + 1)
                JumpLine = ConditionStep.jumpType.nextStep;
            Value = DecodeDouble(listBuf, ref iPos, false);
            // Keeps at most six decimal places by scaling by one million, converting to a 64-bit
            // integer and dividing back. For example, 1.2345678 ends as 1.234567 or 1.234568,
            // depending on how the conversion rounds.
            Value = BTS.ToInt64(Value * 1000000) / 1000000.0;
        }

        public static bool SetJumpLineName(ConditionStep.jumpType jumpLine, List<string> listGotoStr, ref string strJumpLineName)
        {
            try
            {
                return true;
            }
            catch (Exception exp)
            {
                LogFile.LogErr(exp.ToString());
                return false;
            }
        }

        /// <summary>
        /// Returns true only when the name's '_' sits at index 0 to 3, some list entries share the
        /// text before it, and one of those equals the whole name. For example, "t_end" with list
        /// {"t_1", "t_end"} has '_' at 1 and prefix "t"; both entries match the prefix, the exact
        /// name is found, and the result is true.
        /// </summary>
        public static bool GetJumpLine(string strJumpLineName, List<string> listGotoStr, ref ConditionStep.jumpType jumpLine)
        {
            try
            {
                if (listGotoStr == null || listGotoStr.Count == 0)
                    return false;
                // A null name throws here; like every exception in this method, it is logged and
                // turned into false.
                int nIndex = strJumpLineName.IndexOf('_');     //取值为label_, t_, t_end
                if (nIndex == -1 || nIndex > 3)
                    return false;
                string strPrefix = strJumpLineName.Substring(0, nIndex);
                int nTagCount = 0;
                int.TryParse(strPrefix.Substring(1), out nTagCount);

                // Each entry is cut to the name's prefix length. An entry shorter than that
                // throws, which the catch turns into false rather than skipping it.
                List<string> listTemp = listGotoStr.FindAll((string p) =>
                {
                    return p.Substring(0, nIndex).Equals(strPrefix);
                });
                if (listTemp == null || listTemp.Count == 0)
                    return false;
                nIndex = listTemp.FindIndex((string p) =>
                {
                    return p.Equals(strJumpLineName);
                });
                if (nIndex == -1)
                    return false;
                return true;
            }
            catch (Exception exp)
            {
                LogFile.LogErr(exp.ToString());
                return false;
            }
        }
    }
}
