/*
 * Holds editable, text-based models of read-frame settings and converts them to and from the
 * numeric structures in Common.ExternalAdapter. Each model pairs OtherConvertThis, which resets
 * its fields from an external structure, with ThisConvertOther, which writes its fields into a
 * structure the caller supplies. Both hand nested parts to the matching methods of child models:
 * ReadCustomMsg goes either to AdapterSpecialPackage (for SpecialASCII content) or to a list of
 * AdapterSignal, and AdapterSpecialPackage goes on through SpecialStrValidate, JumpHeadInfo and
 * AdapterSignalBase. Numbers are stored as strings, so on the way out they pass through TryParse,
 * and blank or malformed text becomes 0. Every conversion method logs any exception and returns
 * false instead of throwing, and the first child that fails stops the walk, leaving the target
 * partly filled.
 */
using Common;
using System;
using Common.ExternalAdapter;

namespace Common
{


    /// <summary>
    /// Custom read frame: raw request, expected response head and tail, and a response length, all
    /// held as text in the encoding chosen by DataContentType and InputType. Parsed values go into
    /// the inherited ListSignal, or into SpecialPackage when the content type is SpecialASCII; the
    /// conversions fill only the one that matches.
    /// </summary>
    [Serializable]
    public class ReadCustomMsg : ReadMsgBase
    {
        /// <summary>
        /// Request bytes as text; ThisConvertOther turns it back into bytes with the current
        /// DataContentType and InputType, so changing those after the text is entered changes how
        /// the text is read.
        /// </summary>
        private string _reqData = string.Empty;

        private string _respHeadData = string.Empty;

        private string _respTailData = string.Empty;

        /// <summary>
        /// Expected response length as text; blank or non-numeric text is sent out as 0.
        /// </summary>
        private string _respLen = string.Empty;

        /// <summary>
        /// Used only when DataContentType is SpecialASCII; OtherConvertThis replaces it with a
        /// fresh instance on every successful non-null call.
        /// </summary>
        private AdapterSpecialPackage _specialPackage = new AdapterSpecialPackage();

        private AdapterEnum.DataContentTypes _dataContentType;

        private AdapterEnum.InputTypes _inputType;

        private AdapterEnum.TxRxModes _tRMode;

        public AdapterEnum.DataContentTypes DataContentType
        {
            get { return _dataContentType; }
            set { _dataContentType = value; }
        }

        public AdapterEnum.InputTypes InputType
        {
            get { return _inputType; }
            set { _inputType = value; }
        }


        public AdapterEnum.TxRxModes TRMode
        {
            get { return _tRMode; }
            set { _tRMode = value; }
        }

        public string ReqData
        {
            get { return _reqData; }
            set { _reqData = value; }
        }

        public string RespHeadData
        {
            get { return _respHeadData; }
            set { _respHeadData = value; }
        }

        public string RespTailData
        {
            get { return _respTailData; }
            set { _respTailData = value; }
        }

        public string RespLen
        {
            get { return _respLen; }
            set { _respLen = value; }
        }

        public AdapterSpecialPackage SpecialPackage
        {
            get { return _specialPackage; }
            set { _specialPackage = value; }
        }

        /// <summary>
        /// Defaults: hex content, non-escaped input, TxRx mode, no buffers and an empty special
        /// package.
        /// </summary>
        public ReadCustomMsg()
        {
            _dataContentType = AdapterEnum.DataContentTypes.Hex;
            _inputType = AdapterEnum.InputTypes.NonEscapeChar;
            _tRMode = AdapterEnum.TxRxModes.TxRx;
            _reqData = string.Empty;
            _respHeadData = string.Empty;
            _respTailData = string.Empty;
            _respLen = string.Empty;
            _specialPackage = new AdapterSpecialPackage();
        }

        public ReadCustomMsg Clone()
        {
            return Serializer.CloneObject(this);
        }
        #region 转换方法

        /// <summary>
        /// A null frame returns false with nothing changed. Otherwise the three mode bytes are cast
        /// into enums first, because decoding the three buffers depends on them. ListSignal and
        /// SpecialPackage are both reset before the branch, so the one that does not apply ends up
        /// empty.
        /// </summary>
        public bool OtherConvertThis(Common.ExternalAdapter.ReadCustomFrameMsg readCustomMsg)
        {
            try
            {
                if (readCustomMsg == null)
                {
                    return false;
                }
                // Each external value is cast to byte and then to the enum; in the default
                // unchecked context a wider value above 255 would keep only its low 8 bits.
                _dataContentType = (AdapterEnum.DataContentTypes)(byte)(readCustomMsg.DataContentFormat);
                _inputType = (AdapterEnum.InputTypes)(byte)(readCustomMsg.InputMode);
                _tRMode = (AdapterEnum.TxRxModes)(byte)(readCustomMsg.CommMSType);
                _reqData = string.Empty;
                _respHeadData = string.Empty;
                _respTailData = string.Empty;

                if (readCustomMsg.RequestBuf.Count > 0)
                {
                    _reqData = AdapterConvert.BytesToHexStr(readCustomMsg.RequestBuf, true, _dataContentType, _inputType);
                }
                if (readCustomMsg.RespHeadBuf.Count > 0)
                {
                    _respHeadData = AdapterConvert.BytesToHexStr(readCustomMsg.RespHeadBuf, true, _dataContentType, _inputType);
                }
                if (readCustomMsg.RespTailBuf.Count > 0)
                {
                    _respTailData = AdapterConvert.BytesToHexStr(readCustomMsg.RespTailBuf, true, _dataContentType, _inputType);
                }
                // Copied unconditionally, so a length of 0 from the frame shows as "0", not as a
                // blank.
                _respLen = readCustomMsg.RespLen.ToString();

                base.ListSignal = new System.Collections.Generic.List<AdapterSignal>();
                _specialPackage = new AdapterSpecialPackage();
                // SpecialASCII frames carry their fields in SpecialInfo; other content types carry
                // them in Single, which is converted in order into ListSignal.
                if (_dataContentType == AdapterEnum.DataContentTypes.SpecialASCII)
                {
                    if (!_specialPackage.OtherConvertThis(readCustomMsg.SpecialInfo))
                    {
                        LogFile.LogErr("转换成AdapterSpecialPackage失败!");
                        return false;
                    }
                }
                else
                {
                    // The count is read once before the loop; a signal that fails to convert
                    // returns false at once, leaving the signals converted so far in ListSignal.
                    for (int j = readCustomMsg.Single.Count, i = 0; i < j; i++)
                    {
                        var singleInfo = readCustomMsg.Single[i];
                        var singleMsg = new AdapterSignal();
                        if (!singleMsg.OtherConvertThis(singleInfo))
                        {
                            LogFile.LogErr("转换成AdapterSingle失败!");
                            return false;
                        }
                        base.ListSignal.Add(singleMsg);
                    }

                }
                return true;
            }
            catch (Exception ex)
            {
                LogFile.LogErr(ex.ToString());
                return false;
            }
        }

        /// <summary>
        /// The target must not be null: a null frame throws on the first assignment, which is
        /// logged and gives false. Each buffer is replaced with a new list, so the frame's old
        /// contents are discarded, and each length field is set from the new buffer's count,
        /// keeping length and buffer in step.
        /// </summary>
        public bool ThisConvertOther(Common.ExternalAdapter.ReadCustomFrameMsg readCustomMsg)
        {
            try
            {
                readCustomMsg.DataContentFormat = (byte)(_dataContentType);
                readCustomMsg.InputMode = (byte)(_inputType);
                readCustomMsg.CommMSType = (byte)(_tRMode);
                readCustomMsg.RequestBuf = new System.Collections.Generic.List<byte>();
                // Blank or whitespace-only text leaves the buffer as the empty list just assigned,
                // without calling the converter.
                if (!string.IsNullOrWhiteSpace(_reqData))
                {
                    readCustomMsg.RequestBuf = AdapterConvert.HexStrToBytes(_reqData, _dataContentType, _inputType);
                }
                // Example: a request that converts to 4 bytes sets RequestLen to 4; a blank
                // request sets 0.
                readCustomMsg.RequestLen = readCustomMsg.RequestBuf.Count;
                readCustomMsg.RespHeadBuf = new System.Collections.Generic.List<byte>();
                if (!string.IsNullOrWhiteSpace(_respHeadData))
                {
                    readCustomMsg.RespHeadBuf = AdapterConvert.HexStrToBytes(_respHeadData, _dataContentType, _inputType);
                }
                readCustomMsg.RespHeadLen = readCustomMsg.RespHeadBuf.Count;
                readCustomMsg.RespTailBuf = new System.Collections.Generic.List<byte>();
                if (!string.IsNullOrWhiteSpace(_respTailData))
                {
                    readCustomMsg.RespTailBuf = AdapterConvert.HexStrToBytes(_respTailData, _dataContentType, _inputType);
                }
                readCustomMsg.RespTailLen = readCustomMsg.RespTailBuf.Count;
                // TryParse leaves n at 0 on failure, so a blank or non-numeric RespLen becomes 0,
                // while text such as "12" becomes 12.
                int n;
                int.TryParse(_respLen, out n);
                readCustomMsg.RespLen = n;

                // Mirrors the inbound branch: SpecialASCII writes a new SpecialInfo and leaves
                // Single untouched; other content types rebuild Single and leave SpecialInfo as it
                // was.
                if (_dataContentType == AdapterEnum.DataContentTypes.SpecialASCII)
                {
                    readCustomMsg.SpecialInfo = new ParseSpecialInfo();
                    if (!_specialPackage.ThisConvertOther(readCustomMsg.SpecialInfo))
                      {
                        LogFile.LogErr("转换成ParseSpecialInfo失败!");
                        return false;
                    }
                }
                else
                {
                    readCustomMsg.Single = new System.Collections.Generic.List<SingleInfo>();

                    // Signals are written in ListSignal order; the first one that fails returns
                    // false, and the ones already added stay in Single.
                    for (int j = base.ListSignal.Count, i = 0; i < j; i++)
                    {
                        var singleMsg = base.ListSignal[i];
                        var singleInfo = new SingleInfo();
                        if (!singleMsg.ThisConvertOther(singleInfo))
                        {
                            LogFile.LogErr("转换成AdapterSingle失败!");
                            return false;
                        }
                        readCustomMsg.Single.Add(singleInfo);
                    }
                }
                return true;
            }
            catch (Exception ex)
            {
                LogFile.LogErr(ex.ToString());
                return false;
            }
        }

        #endregion 转换方法
    }

    /// <summary>
    /// Register-based read request: function type, register address, bit address and register
    /// count, all held as text, plus the inherited ListSignal of signal definitions.
    /// </summary>
    [Serializable]
    public class ReadSpecifyMsg : ReadMsgBase
    {
        /// <summary>
        /// ModbusTcpFunType is the default here, in the parameterless constructor, and as the
        /// fallback of the protocol constructor.
        /// </summary>
        private AdapterEnum.FunTypes _funType = AdapterEnum.FunTypes.ModbusTcpFunType;

        private string _regAddr = string.Empty;

        private string _regBitAddr = string.Empty;

        private string _regCount = string.Empty;

        public AdapterEnum.FunTypes FunType
        {
            get { return _funType; }
            set { _funType = value; }
        }

        public string RegAddr
        {
            get { return _regAddr; }
            set { _regAddr = value; }
        }

        public string RegBitAddr
        {
            get { return _regBitAddr; }
            set { _regBitAddr = value; }
        }

        public string RegCount
        {
            get { return _regCount; }
            set { _regCount = value; }
        }

        public ReadSpecifyMsg()
        {
            _funType = AdapterEnum.FunTypes.ModbusTcpFunType;
            _regAddr = string.Empty;
            _regBitAddr = string.Empty;
            _regCount = string.Empty;
        }

        /// <summary>
        /// Picks the first function type that AdapterEnum.GetAllFunTypes returns for the protocol;
        /// a null or empty result falls back to ModbusTcpFunType, so _funType always holds a value.
        /// </summary>
        public ReadSpecifyMsg(AdapterEnum.ProtocolTypes t)
        {
            var funs = AdapterEnum.GetAllFunTypes(t, true);
            if (funs != null && funs.Count > 0)
            {
                _funType = funs[0];
            }
            else
            {
                _funType = AdapterEnum.FunTypes.ModbusTcpFunType;
            }
            _regAddr = string.Empty;
            _regBitAddr = string.Empty;
            _regCount = string.Empty;
        }

        public ReadSpecifyMsg Clone()
        {
            return Serializer.CloneObject(this);
        }
        #region 转换方法

        /// <summary>
        /// A null frame returns false with nothing changed. Register fields become their decimal
        /// text, and the signal list is rebuilt in order, stopping at the first signal that fails.
        /// </summary>
        public bool OtherConvertThis(Common.ExternalAdapter.ReadSpecifyFrameMsg readSpcMsg, AdapterEnum.ProtocolTypes t)
        {
            try
            {
                if (readSpcMsg == null)
                {
                    return false;
                }

                // GetFunTypes receives the function code as decimal text, e.g. 3 as "3", and
                // resolves it for protocol t.
                _funType = AdapterEnum.GetFunTypes(readSpcMsg.FunType.ToString(), t);
                _regAddr = readSpcMsg.RegAddr.ToString();
                _regBitAddr = readSpcMsg.RegBitAddr.ToString();
                _regCount = readSpcMsg.RegCount.ToString();

                base.ListSignal = new System.Collections.Generic.List<AdapterSignal>();

                // The count is captured once; each SingleInfo becomes one AdapterSignal in the
                // same position.
                for (int j = readSpcMsg.Single.Count, i = 0; i < j; i++)
                {
                    var singleInfo = readSpcMsg.Single[i];
                    var singleMsg = new AdapterSignal();
                    if (!singleMsg.OtherConvertThis(singleInfo))
                    {
                        LogFile.LogErr("转换成AdapterSingle失败!");
                        return false;
                    }
                    base.ListSignal.Add(singleMsg);
                }

                return true;
            }
            catch (Exception ex)
            {
                LogFile.LogErr(ex.ToString());
                return false;
            }
        }

        /// <summary>
        /// The function type goes out as the integer parsed from AdapterEnum.Text(_funType), or as
        /// 0 if that text is not an integer. RegAddr and RegBitAddr are written only when their
        /// text is non-blank, so a blank field leaves the frame's existing value in place. RegCount
        /// is always written, and a blank count becomes 0.
        /// </summary>
        public bool ThisConvertOther(Common.ExternalAdapter.ReadSpecifyFrameMsg readSpcMsg, AdapterEnum.ProtocolTypes t)
        {
            try
            {
                // n is reused across parses; each TryParse overwrites it, with 0 on failure, so no
                // earlier value carries into a later field.
                int n;
                int.TryParse(AdapterEnum.Text(_funType), out n);
                readSpcMsg.FunType = (n);
                if (!string.IsNullOrWhiteSpace(_regAddr))
                {
                    int.TryParse(_regAddr, out n);
                    readSpcMsg.RegAddr = (n);
                }
                if (!string.IsNullOrWhiteSpace(_regBitAddr))
                {
                    int.TryParse(_regBitAddr, out n);
                    readSpcMsg.RegBitAddr = (n);
                }

                int.TryParse(_regCount, out n);
                readSpcMsg.RegCount = (n);
                // Single is replaced, so signals already on the frame are dropped before the list
                // is refilled from ListSignal.
                readSpcMsg.Single = new System.Collections.Generic.List<SingleInfo>();

                for (int j = base.ListSignal.Count, i = 0; i < j; i++)
                {
                    var singleMsg = base.ListSignal[i];
                    var singleInfo = new SingleInfo();
                    if (!singleMsg.ThisConvertOther(singleInfo))
                    {
                        LogFile.LogErr("转换成AdapterSingle失败!");
                        return false;
                    }
                    readSpcMsg.Single.Add(singleInfo);
                }

                return true;
            }
            catch (Exception ex)
            {
                LogFile.LogErr(ex.ToString());
                return false;
            }
        }

        #endregion 转换方法
    }

    /// <summary>
    /// Display-side identity of a signal: name, level index text, unit, global index and a hidden
    /// flag. AdapterSignalBase forwards its matching properties here.
    /// </summary>
    [Serializable]
    public class ReadElementBase
    {
        private string _name = string.Empty;

        /// <summary>
        /// Level index as text; the conversions treat it as one more than the external
        /// BelongToLevel.
        /// </summary>
        private string _levelIndex = string.Empty;

        private string _unit = string.Empty;

        private int _gloIndex;

        private bool _isHidden = false;

        public string Name
        {
            get { return _name; }
            set { _name = value; }
        }

        public string LevelIndex
        {
            get { return _levelIndex; }
            set { _levelIndex = value; }
        }

        public string Unit
        {
            get { return _unit; }
            set { _unit = value; }
        }

        public int GloIndex
        {
            get { return _gloIndex; }
            set { _gloIndex = value; }
        }

        public bool IsHidden
        {
            get { return _isHidden; }
            set { _isHidden = value; }
        }

        public ReadElementBase()
        {
            _name = string.Empty;
            _unit = string.Empty;
            _levelIndex = string.Empty;
            _gloIndex = 0;
            _isHidden = false;
        }

        public ReadElementBase Clone()
        {
            return Serializer.CloneObject(this);
        }
    }

    /// <summary>
    /// Scaling part of a signal: factor, offset and data type, plus the identity fields held in a
    /// ReadElementBase. It is used on its own for the fixed signals of a special package and as the
    /// base of AdapterSignal.
    /// </summary>
    [Serializable]
    public class AdapterSignalBase
    {
        /// <summary>
        /// Backing object for the forwarded properties; setting ReadItem to null makes Name, Unit,
        /// LevelIndex, GloIndex and IsHidden throw NullReferenceException.
        /// </summary>
        private ReadElementBase _readItem = new ReadElementBase();

        /// <summary>
        /// Factor "1" and offset "0" are the defaults. Both are parsed as doubles on output, and
        /// text that fails to parse becomes 0, so an unparsable factor goes out as 0, not 1.
        /// </summary>
        private string _factor = "1";

        private string _offset = "0";

        private AdapterEnum.DataTypes _dataType = AdapterEnum.DataTypes.Type_int32;

        #region 属性值

        public ReadElementBase ReadItem
        {
            get { return _readItem; }
            set { _readItem = value; }
        }

        /// <summary>
        /// Name through IsHidden read and write _readItem directly, so two signals that share one
        /// ReadElementBase see each other's changes.
        /// </summary>
        public string Name
        {
            get { return _readItem.Name; }
            set { _readItem.Name = value; }
        }

        public string Unit
        {
            get { return _readItem.Unit; }
            set { _readItem.Unit = value; }
        }

        public string LevelIndex
        {
            get { return _readItem.LevelIndex; }
            set { _readItem.LevelIndex = value; }
        }

        public int GloIndex
        {
            get { return _readItem.GloIndex; }
            set { _readItem.GloIndex = value; }
        }

        public bool IsHidden
        {
            get { return _readItem.IsHidden; }
            set { _readItem.IsHidden = value; }
        }

        public string Factor
        {
            get { return _factor; }
            set { _factor = value; }
        }

        public string Offset
        {
            get { return _offset; }
            set { _offset = value; }
        }

        public AdapterEnum.DataTypes DataType
        {
            get { return _dataType; }
            set { _dataType = value; }
        }

        #endregion 属性值

        public AdapterSignalBase()
        {
            _readItem = new ReadElementBase();
            _factor = "1";
            _offset = "0";
            _dataType = AdapterEnum.DataTypes.Type_int32;
        }

        public AdapterSignalBase Clone()
        {
            return Serializer.CloneObject(this);
        }

        /// <summary>
        /// Returns the yes or no resource string; SetIsHidden expects the same string back.
        /// </summary>
        public string GetIsHiddenText()
        {
            if (IsHidden)
            {
                return Common.Resource.Resource.yes;
            }
            return Common.Resource.Resource.no;
        }

        /// <summary>
        /// Only an exact, case-sensitive match with the yes resource string sets the flag; any
        /// other text clears it, and a null string throws NullReferenceException.
        /// </summary>
        public void SetIsHidden(string str)
        {
            IsHidden = (str.Equals(Common.Resource.Resource.yes) ? true : false);
        }

        #region 转换方法

        /// <summary>
        /// Reads one fixed signal of a special package. Name is cleared, while Unit and IsHidden
        /// are not touched. Factor and offset become six-decimal text in the current culture's
        /// format, e.g. 0.1 gives "0.100000", and a BelongToLevel of 0 gives LevelIndex "1".
        /// </summary>
        public bool OtherConvertThis(Common.ExternalAdapter.ParseFiexdSingle fiexdSig)
        {
            try
            {
                if (fiexdSig == null)
                {
                    return false;
                }
                Name = string.Empty;
                LevelIndex = (fiexdSig.BelongToLevel + 1).ToString();
                _factor = fiexdSig.Factor.ToString("f6");
                _offset = fiexdSig.Offset.ToString("f6");
                _dataType = (AdapterEnum.DataTypes)(byte)(fiexdSig.DataType);
                GloIndex = fiexdSig.DataIndex;
                return true;
            }
            catch (Exception ex)
            {
                LogFile.LogErr(ex.ToString());
                return false;
            }
        }

        /// <summary>
        /// Reverses OtherConvertThis: LevelIndex "3" gives BelongToLevel 2, and a blank or
        /// non-numeric LevelIndex parses as 0 and gives -1. Factor and offset are parsed with the
        /// current culture, matching how OtherConvertThis formatted them; text that fails to parse
        /// becomes 0.
        /// </summary>
        public bool ThisConvertOther(Common.ExternalAdapter.ParseFiexdSingle fiexdSig)
        {
            try
            {
                int n;
                int.TryParse(LevelIndex, out n);
                fiexdSig.BelongToLevel = (n - 1);
                double m;
                double.TryParse(_factor, out m);
                fiexdSig.Factor = m;
                double.TryParse(_offset, out m);
                fiexdSig.Offset = m;
                fiexdSig.DataType = ((byte)_dataType);
                fiexdSig.DataIndex = GloIndex;
                return true;
            }
            catch (Exception ex)
            {
                LogFile.LogErr(ex.ToString());
                return false;
            }
        }

        #endregion 转换方法
    }

    /// <summary>
    /// Full signal definition for a read frame: the scaling data from AdapterSignalBase plus bit
    /// position, bit length, range, signedness, byte order and a special parse type, converted to
    /// and from SingleInfo.
    /// </summary>
    [Serializable]
    public class AdapterSignal : AdapterSignalBase
    {
        private string _startBit = string.Empty;

        /// <summary>
        /// The constructor sets "32", matching the base's default Type_int32, so the empty
        /// initializer value never outlasts construction.
        /// </summary>
        private string _bitLen = string.Empty;

        private string _max = string.Empty;

        private string _min = string.Empty;

        private bool _signedFlag = false;

        private AdapterEnum.EndianTypes _endianType = AdapterEnum.EndianTypes.Little;

        private AdapterEnum.SpecialEndianTypes _specifyParseType;

        public string StartBit
        {
            get { return _startBit; }
            set { _startBit = value; }
        }

        public string BitLen
        {
            get { return _bitLen; }
            set { _bitLen = value; }
        }

        public string Max
        {
            get { return _max; }
            set { _max = value; }
        }

        public string Min
        {
            get { return _min; }
            set { _min = value; }
        }

        public bool SignedFlag
        {
            get { return _signedFlag; }
            set { _signedFlag = value; }
        }

        public AdapterEnum.EndianTypes EndianType
        {
            get { return _endianType; }
            set { _endianType = value; }
        }

        public AdapterEnum.SpecialEndianTypes SpecifyParseType
        {
            get { return _specifyParseType; }
            set { _specifyParseType = value; }
        }

        public AdapterSignal()
        {
            _startBit = string.Empty;
            _bitLen = "32";
            _max = string.Empty;
            _min = string.Empty;
            _signedFlag = false;
            _endianType = AdapterEnum.EndianTypes.Little;
            _specifyParseType = AdapterEnum.SpecialEndianTypes.Undefined;
        }

        public AdapterSignal Clone()
        {
            return Serializer.CloneObject(this);
        }

        /// <summary>
        /// Returns the fixed text "Signed" or "Unsigned", which SetSignedFlag expects back.
        /// </summary>
        public string GetSignedText()
        {
            if (_signedFlag)
            {
                return "Signed";
            }
            return "Unsigned";
        }

        /// <summary>
        /// Only the exact text "Signed" sets the flag; "signed", "Unsigned" or any other text
        /// clears it, and null throws NullReferenceException.
        /// </summary>
        public void SetSignedFlag(string str)
        {
            _signedFlag = (str.Equals("Signed") ? true : false);
        }

        #region 转换方法

        /// <summary>
        /// Fills every field from a SingleInfo except Name, Unit and IsHidden, which keep their
        /// current values. Max and min become six-decimal text, any non-zero SignedFlag counts as
        /// signed, and LevelIndex is BelongToLevel plus 1.
        /// </summary>
        public bool OtherConvertThis(Common.ExternalAdapter.SingleInfo sigInfo)
        {
            try
            {
                if (sigInfo == null)
                {
                    return false;
                }
                _startBit = sigInfo.StartBit.ToString();
                _bitLen = sigInfo.BitLength.ToString();
                _max = sigInfo.Maximum.ToString("f6");
                _min = sigInfo.Minimum.ToString("f6");
                _signedFlag = (sigInfo.SignedFlag == 0 ? false : true);
                _endianType = (AdapterEnum.EndianTypes)(byte)(sigInfo.EndianType);
                // Both enum fields are cast to byte first, as in the other conversions.
                _specifyParseType = (AdapterEnum.SpecialEndianTypes)(byte)(sigInfo.SpecifyParseType);
                LevelIndex = (sigInfo.BelongToLevel + 1).ToString();
                Factor = sigInfo.Factor.ToString("f6");
                Offset = sigInfo.Offset.ToString("f6");
                DataType = (AdapterEnum.DataTypes)(byte)(sigInfo.DataType);
                GloIndex = sigInfo.DataIndex;
                return true;
            }
            catch (Exception ex)
            {
                LogFile.LogErr(ex.ToString());
                return false;
            }
        }

        /// <summary>
        /// Writes every field into the caller's SingleInfo; a null target throws, which is logged
        /// and gives false. StartBit and BitLength are parsed as uint, so blank, negative or
        /// non-numeric text gives 0; e.g. BitLen "16" gives 16, while "-8" gives 0.
        /// </summary>
        public bool ThisConvertOther(Common.ExternalAdapter.SingleInfo sigInfo)
        {
            try
            {
                uint n;
                uint.TryParse(_startBit, out n);
                sigInfo.StartBit = n;
                uint.TryParse(_bitLen, out n);
                sigInfo.BitLength = n;
                double m;
                double.TryParse(_max, out m);
                sigInfo.Maximum = m;
                double.TryParse(_min, out m);
                sigInfo.Minimum = m;

                // The flag goes out as 1 or 0, so a SignedFlag read in as 2 comes back as 1.
                if (_signedFlag)
                {
                    sigInfo.SignedFlag = (1);
                }
                else
                {
                    sigInfo.SignedFlag = (0);
                }
                sigInfo.EndianType = ((byte)_endianType);
                sigInfo.SpecifyParseType = ((byte)_specifyParseType);
                // LevelIndex is parsed as int, unlike the uint fields above: "1" gives
                // BelongToLevel 0, and blank gives -1.
                int k;
                int.TryParse(LevelIndex, out k);
                sigInfo.BelongToLevel = (k - 1);
                double.TryParse(Factor, out m);
                sigInfo.Factor = m;
                double.TryParse(Offset, out m);
                sigInfo.Offset = m;
                sigInfo.DataType = ((byte)DataType);
                sigInfo.DataIndex = GloIndex;
                return true;
            }
            catch (Exception ex)
            {
                LogFile.LogErr(ex.ToString());
                return false;
            }
        }

        #endregion 转换方法
    }

    /// <summary>
    /// Parsing description for SpecialASCII content: a list of string checks, a content-format
    /// string, a head-jump setting and a list of fixed signals. Both conversions walk these four
    /// parts in that order, converting each child through its own method.
    /// </summary>
    [Serializable]
    public class AdapterSpecialPackage
    {
        private System.Collections.Generic.List<SpecialStrValidate> _listSpecialStrValidate = new System.Collections.Generic.List<SpecialStrValidate>();

        private string _contentFormat = string.Empty;

        private JumpHeadInfo _jumpHead = new JumpHeadInfo();

        private System.Collections.Generic.List<AdapterSignalBase> _listSignalBase = new System.Collections.Generic.List<AdapterSignalBase>();

        public System.Collections.Generic.List<SpecialStrValidate> ListSpecialStrValidate
        {
            get { return _listSpecialStrValidate; }
            set { _listSpecialStrValidate = value; }
        }

        public string ContentFormat
        {
            get { return _contentFormat; }
            set { _contentFormat = value; }
        }

        public JumpHeadInfo JumpHead
        {
            get { return _jumpHead; }
            set { _jumpHead = value; }
        }

        public System.Collections.Generic.List<AdapterSignalBase> ListSignalBase
        {
            get { return _listSignalBase; }
            set { _listSignalBase = value; }
        }

        public AdapterSpecialPackage()
        {
            _listSpecialStrValidate = new System.Collections.Generic.List<SpecialStrValidate>();
            _contentFormat = string.Empty;
            _jumpHead = new JumpHeadInfo();
            _listSignalBase = new System.Collections.Generic.List<AdapterSignalBase>();
        }

        public AdapterSpecialPackage Clone()
        {
            return Serializer.CloneObject(this);
        }

        #region 转换方法

        /// <summary>
        /// Null lists on the external side count as empty, and a null FixedJump keeps the default
        /// JumpHeadInfo (NoJump) instead of failing. Each part is reset just before it is filled;
        /// if one part fails, the parts after it keep their earlier values.
        /// </summary>
        public bool OtherConvertThis(Common.ExternalAdapter.ParseSpecialInfo spcInfo)
        {
            try
            {
                if (spcInfo == null)
                {
                    return false;
                }

                int count = 0;
                if (spcInfo.FixedValidate != null)
                {
                    count = spcInfo.FixedValidate.Count;
                }
                _listSpecialStrValidate = new System.Collections.Generic.List<SpecialStrValidate>();

                for (int i = 0; i < count; i++)
                {
                    Common.ExternalAdapter.FixedStrValidate fixedValidate = spcInfo.FixedValidate[i];
                    var specVal = new SpecialStrValidate();
                    if (!specVal.OtherConvertThis(fixedValidate))
                    {
                        LogFile.LogErr("转换成SpecialStrValidate失败!");
                        return false;
                    }
                    _listSpecialStrValidate.Add(specVal);
                }

                _contentFormat = string.Empty;
                if (spcInfo.ContentFormatBuf != null && spcInfo.ContentFormatBuf.Count > 0)
                {
                    // The content format is always decoded as ASCII with non-escaped input,
                    // whatever the owning frame's settings are.
                    _contentFormat = AdapterConvert.BytesToHexStr(spcInfo.ContentFormatBuf, false, AdapterEnum.DataContentTypes.ASCII, AdapterEnum.InputTypes.NonEscapeChar);
                }

                _jumpHead = new JumpHeadInfo();
                if (spcInfo.FixedJump != null && !_jumpHead.OtherConvertThis(spcInfo.FixedJump))
                {
                    LogFile.LogErr("转换成JumpHeadInfo失败!");
                    return false;
                }
                _listSignalBase = new System.Collections.Generic.List<AdapterSignalBase>();

                count = 0;
                if (spcInfo.FiexdSingle != null)
                {
                    count = spcInfo.FiexdSingle.Count;
                }
                for (int i = 0; i < count; i++)
                {
                    Common.ExternalAdapter.ParseFiexdSingle baseSingleInfo = spcInfo.FiexdSingle[i];
                    var singleBase = new AdapterSignalBase();
                    if (!singleBase.OtherConvertThis(baseSingleInfo))
                    {
                        LogFile.LogErr("转换成AdapterSingleBase失败!");
                        return false;
                    }
                    _listSignalBase.Add(singleBase);
                }
                return true;
            }
            catch (Exception ex)
            {
                LogFile.LogErr(ex.ToString());
                return false;
            }
        }

        /// <summary>
        /// Writes all four parts into the caller's ParseSpecialInfo and sets each count or length
        /// field from the list it belongs to, e.g. two string checks give FixedCount 2. FixedJump
        /// is always replaced with a new structure, even for NoJump.
        /// </summary>
        public bool ThisConvertOther(Common.ExternalAdapter.ParseSpecialInfo spcInfo)
        {
            try
            {
                int count = _listSpecialStrValidate.Count;
                spcInfo.FixedValidate = new System.Collections.Generic.List<FixedStrValidate>();
                for (int i = 0; i < count; i++)
                {
                    SpecialStrValidate specVal = _listSpecialStrValidate[i];
                    Common.ExternalAdapter.FixedStrValidate fixedValidate = new Common.ExternalAdapter.FixedStrValidate();
                    if (!specVal.ThisConvertOther(fixedValidate))
                    {
                        LogFile.LogErr("转换成FixedStrValidate失败!");
                        return false;
                    }
                    spcInfo.FixedValidate.Add(fixedValidate);
                }
                spcInfo.FixedCount = spcInfo.FixedValidate.Count;
                // If the converter returns null, ContentFormatLen is set to 0 below; any other
                // result sets it to the byte count.
                spcInfo.ContentFormatBuf = AdapterConvert.HexStrToBytes(_contentFormat, AdapterEnum.DataContentTypes.ASCII, AdapterEnum.InputTypes.NonEscapeChar);
                if (spcInfo.ContentFormatBuf != null)
                {
                    spcInfo.ContentFormatLen = spcInfo.ContentFormatBuf.Count;
                }
                else
                {
                    spcInfo.ContentFormatLen = 0;
                }
                spcInfo.FixedJump = new Common.ExternalAdapter.FixedJumpInfo();
                if (!_jumpHead.ThisConvertOther(spcInfo.FixedJump))
                {
                    LogFile.LogErr("转换成FixedJumpInfo失败!");
                    return false;
                }
                // FiexdSingle is rebuilt from ListSignalBase in order, and SingleCount takes its
                // final count.
                spcInfo.FiexdSingle = new System.Collections.Generic.List<ParseFiexdSingle>();
                count = _listSignalBase.Count;
                for (int i = 0; i < count; i++)
                {
                    AdapterSignalBase sigInfo = _listSignalBase[i];
                    var baseFixedSingle = new Common.ExternalAdapter.ParseFiexdSingle();
                    if (!sigInfo.ThisConvertOther(baseFixedSingle))
                    {
                        LogFile.LogErr("转换成ParseFiexdSingle失败!");
                        return false;
                    }
                    spcInfo.FiexdSingle.Add(baseFixedSingle);
                }
                spcInfo.SingleCount = spcInfo.FiexdSingle.Count;
                return true;
            }
            catch (Exception ex)
            {
                LogFile.LogErr(ex.ToString());
                return false;
            }
        }

        #endregion 转换方法

        /// <summary>
        /// One string check of a special package: a count, a comparison type and a string,
        /// converted to and from FixedStrValidate.
        /// </summary>
        [Serializable]
        public class SpecialStrValidate
        {
            private string _count = string.Empty;

            private AdapterEnum.CompareTypes _cmpType = AdapterEnum.CompareTypes.GreaterOrEqual;

            /// <summary>
            /// Used only when ThisConvertOther encodes SpecialStr; OtherConvertThis decodes with
            /// non-escaped input and leaves this field unchanged.
            /// </summary>
            private AdapterEnum.InputTypes _inputType;

            private string _specialStr = string.Empty;

            public string Count
            {
                get { return _count; }
                set { _count = value; }
            }

            public AdapterEnum.CompareTypes CmpType
            {
                get { return _cmpType; }
                set { _cmpType = value; }
            }

            public AdapterEnum.InputTypes InputType
            {
                get { return _inputType; }
                set { _inputType = value; }
            }

            public string SpecialStr
            {
                get { return _specialStr; }
                set { _specialStr = value; }
            }

            public SpecialStrValidate()
            {
                _count = string.Empty;
                _cmpType = AdapterEnum.CompareTypes.GreaterOrEqual;
                _inputType = AdapterEnum.InputTypes.NonEscapeChar;
                _specialStr = string.Empty;
            }

            public SpecialStrValidate Clone()
            {
                return Serializer.CloneObject(this);
            }
            #region 转换方法

            /// <summary>
            /// Count becomes decimal text, CmdOption becomes the comparison type through a byte
            /// cast, and CharStr is decoded as ASCII.
            /// </summary>
            public bool OtherConvertThis(Common.ExternalAdapter.FixedStrValidate fixedValidate)
            {
                try
                {
                    if (fixedValidate == null)
                    {
                        return false;
                    }
                    _count = fixedValidate.Count.ToString();
                    _cmpType = (AdapterEnum.CompareTypes)(byte)(fixedValidate.CmdOption);
                    _specialStr = AdapterConvert.BytesToHexStr(fixedValidate.CharStr, false, AdapterEnum.DataContentTypes.ASCII, AdapterEnum.InputTypes.NonEscapeChar);
                    return true;
                }
                catch (Exception ex)
                {
                    LogFile.LogErr(ex.ToString());
                    return false;
                }
            }

            /// <summary>
            /// A blank count goes out as 0. Len is set to 0 first and replaced by the byte count
            /// only when the converter returned a list, so Len agrees with CharStr; e.g. three
            /// bytes give Len 3.
            /// </summary>
            public bool ThisConvertOther(Common.ExternalAdapter.FixedStrValidate fixedValidate)
            {
                try
                {
                    int n;
                    int.TryParse(_count, out n);
                    fixedValidate.Count = (n);
                    fixedValidate.CmdOption = ((byte)_cmpType);
                    fixedValidate.CharStr = AdapterConvert.HexStrToBytes(_specialStr, AdapterEnum.DataContentTypes.ASCII, _inputType);
                    fixedValidate.Len = 0;
                    if (fixedValidate.CharStr != null)
                    {
                        fixedValidate.Len = fixedValidate.CharStr.Count;
                    }
                    return true;
                }
                catch (Exception ex)
                {
                    LogFile.LogErr(ex.ToString());
                    return false;
                }
            }

            #endregion 转换方法
        }

        /// <summary>
        /// Head-jump setting: a jump type together with either a length or a marker string; only
        /// the value that belongs to the type is kept, and the other is cleared.
        /// </summary>
        [Serializable]
        public class JumpHeadInfo
        {
			private AdapterEnum.HeadJumpTypes _jumpType;

            private string _jumpLen = string.Empty;

            private string _jumpCharStr = string.Empty;

            public AdapterEnum.HeadJumpTypes JumpType
            {
                get { return _jumpType; }
                set { _jumpType = value; }
            }

            public string JumpLen
            {
                get { return _jumpLen; }
                set { _jumpLen = value; }
            }

            public string JumpCharStr
            {
                get { return _jumpCharStr; }
                set { _jumpCharStr = value; }
            }

            public JumpHeadInfo()
            {
                _jumpType = AdapterEnum.HeadJumpTypes.NoJump;
                _jumpLen = string.Empty;
                _jumpCharStr = string.Empty;
            }

            public JumpHeadInfo Clone()
            {
                return Serializer.CloneObject(this);
            }
            #region 转换方法

            /// <summary>
            /// Keeps only the value that matches the jump type: the JumpLen type keeps the length;
            /// JumpToStr keeps the decoded string and ignores the external length; any other type
            /// clears both.
            /// </summary>
            public bool OtherConvertThis(Common.ExternalAdapter.FixedJumpInfo fixedJump)
            {
                try
                {
                    if (fixedJump == null)
                    {
                        return false;
                    }

                    _jumpType = (AdapterEnum.HeadJumpTypes)(byte)fixedJump.JumpType;
                    if (_jumpType == AdapterEnum.HeadJumpTypes.JumpLen)
                    {
                        _jumpLen = fixedJump.JumpLen.ToString();
                        _jumpCharStr = string.Empty;
                    }
                    else if (_jumpType == AdapterEnum.HeadJumpTypes.JumpToStr)
                    {
                        _jumpCharStr = AdapterConvert.BytesToHexStr(fixedJump.JumpCharStr, false, AdapterEnum.DataContentTypes.ASCII, AdapterEnum.InputTypes.NonEscapeChar);
                        _jumpLen = string.Empty;
                    }
                    else
                    {
                        _jumpLen = string.Empty;
                        _jumpCharStr = string.Empty;
                    }
                    return true;
                }
                catch (Exception ex)
                {
                    LogFile.LogErr(ex.ToString());
                    return false;
                }
            }

            /// <summary>
            /// For JumpLen the length is parsed (blank gives 0) and the string list is emptied. For
            /// JumpToStr the string is encoded as ASCII and JumpLen is set to its byte count, so a
            /// three-byte marker gives JumpLen 3. Any other type sends 0 and an empty list.
            /// </summary>
            public bool ThisConvertOther(Common.ExternalAdapter.FixedJumpInfo fixedJump)
            {
                try
                {
                    fixedJump.JumpType = ((byte)_jumpType);
                    if (_jumpType == AdapterEnum.HeadJumpTypes.JumpLen)
                    {
                        int n;
                        int.TryParse(_jumpLen, out n);
                        fixedJump.JumpLen = (n);
                        fixedJump.JumpCharStr = new System.Collections.Generic.List<byte>();
                    }
                    else if (_jumpType == AdapterEnum.HeadJumpTypes.JumpToStr)
                    {
                        fixedJump.JumpCharStr = AdapterConvert.HexStrToBytes(_jumpCharStr, AdapterEnum.DataContentTypes.ASCII, AdapterEnum.InputTypes.NonEscapeChar);
                        fixedJump.JumpLen = fixedJump.JumpCharStr.Count;
                    }
                    else
                    {
                        fixedJump.JumpLen = (0);
                        fixedJump.JumpCharStr = new System.Collections.Generic.List<byte>();
                    }
                    return true;
                }
                catch (Exception ex)
                {
                    LogFile.LogErr(ex.ToString());
                    return false;
                }
            }

            #endregion 转换方法
        }
    }
}
