/*
 * Holds the settings of one PLC link: protocol, TCP/UDP, client/server role, address, timeouts,
 * and four sub-configurations (read messages, write messages, tri-colour lamp, temperature
 * follow). It copies these to and from the external EachPlcConfig. The address fields live in an
 * owned AdapterPlcComm and are exposed through pass-through properties. IsProtoTypeChange,
 * IsCustomChange and IsFunTypeChange compare a candidate protocol type with the current one, and
 * CustomChange or FunTypeChange pass a type on to each sub-configuration. Validation gathers
 * AdapterErr entries for blank fields and for each sub-configuration's own checks. Exceptions in
 * conversion, protocol changes and validation are logged through LogFile and turned into false or
 * empty results.
 */
using System.Collections.Generic;
using System.Text;
using System.Linq;
using System;
using Common.Resource;
using Common.ExternalAdapter;

namespace Common
{
    [Serializable]
    public class AdapterPlc
    {
        public string Remark
        {
            get { return _remark; }
            set { _remark = value; }
        }
        public AdapterEnum.ProtocolTypes ProtoType
        {
            get { return _protoType; }
            set { _protoType = value; }
        }
        public AdapterEnum.CommTypes CommType
        {
            get { return _commType; }
            set { _commType = value; }
        }
        public AdapterEnum.Types Type
        {
            get { return _type; }
            set { _type = value; }
        }
        public AdapterPlcComm PlcComm
        {
            get { return _plcComm; }
            set { _plcComm = value; }
        }

        /// <summary>
        /// Ip, Port and DevAddr keep no state of their own. They read and write the current PlcComm
        /// object, so assigning a new PlcComm changes all three, and a null PlcComm makes them
        /// throw a NullReferenceException.
        /// </summary>
        public string Ip
        {
            get { return this.PlcComm.Ip; }
            set { this.PlcComm.Ip = value; }
        }
        public string Port
        {
            get { return this.PlcComm.Port; }
            set { this.PlcComm.Port = value; }
        }
        public string DevAddr
        {
            get { return this.PlcComm.DevAddr; }
            set { this.PlcComm.DevAddr = value; }
        }

        /// <summary>
        /// Numeric settings are kept as strings as entered. ThisConvertOther parses them with
        /// int.TryParse, and CheckingParam only checks that they are not blank.
        /// </summary>
        public string CommTimeout
        {
            get { return _commTimeout; }
            set { _commTimeout = value; }
        }

        public string RepeatReadNum
        {
            get { return _repeatReadNum; }
            set { _repeatReadNum = value; }
        }
        public CommErrJudgeLogic ErrJudgeLogic
        {
            get { return _errJudgeLogic; }
            set { _errJudgeLogic = value; }
        }
        public string FrameCommInterval
        {
            get { return _frameCommInterval; }
            set { _frameCommInterval = value; }
        }
        public AdapterPlcRead PlcRead
        {
            get { return _plcRead; }
            set { _plcRead = value; }
        }
        public AdapterPlcWrite PlcWrite
        {
            get { return _plcWrite; }
            set { _plcWrite = value; }
        }
        public AdapterLed Led
        {
            get { return _led; }
            set { _led = value; }
        }
        public AdapterTempFollow TempFollow
        {
            get { return _tempFollow; }
            set { _tempFollow = value; }
        }


        private string _remark = string.Empty;
        private AdapterEnum.ProtocolTypes _protoType;
        private AdapterEnum.CommTypes _commType;
        private AdapterEnum.Types _type;
        private AdapterPlcComm _plcComm = new AdapterPlcComm();
        private string _commTimeout = "300";
        private string _repeatReadNum = "4";    //重复读次数
        private CommErrJudgeLogic _errJudgeLogic = new CommErrJudgeLogic();   //通讯判断
        /// <summary>
        /// Starts empty, so a new AdapterPlc reports a blank frame interval in CheckingParam until
        /// a value is set.
        /// </summary>
        private string _frameCommInterval = string.Empty;   //帧与帧通讯间隔时间
        private AdapterPlcRead _plcRead = new AdapterPlcRead(); //读PLC消息
        private AdapterPlcWrite _plcWrite = new AdapterPlcWrite();  //写PLC消息
        private AdapterLed _led = new AdapterLed();  //三色灯
        private AdapterTempFollow _tempFollow = new AdapterTempFollow(); //温度跟随


        /// <summary>
        /// Defaults are the Custom protocol, TCP, the client role, timeout "300", repeat count "4"
        /// and new sub-configurations, the same values as the field initializers.
        /// </summary>
        public AdapterPlc()
        {
            this._protoType = AdapterEnum.ProtocolTypes.Custom;
            this._commType = AdapterEnum.CommTypes.TCP;
            this._type = AdapterEnum.Types.Client;
            this._plcComm = new AdapterPlcComm();
            this._commTimeout = "300";
            this._repeatReadNum = "4";
            this._errJudgeLogic = new CommErrJudgeLogic();
            this._frameCommInterval = string.Empty;
            this._plcRead = new AdapterPlcRead();
            this._plcWrite = new AdapterPlcWrite();
            this._led = new AdapterLed();
            this._tempFollow = new AdapterTempFollow();
        }

        /// <summary>
        /// Copying is left to Serializer.CloneObject, applied to this whole object including
        /// PlcComm and the four sub-configurations.
        /// </summary>
        public AdapterPlc Clone()
        {
            return Serializer.CloneObject(this);
        }

        /// <summary>
        /// Returns the remark when it has non-blank text, else a one-based label: index 0 gives
        /// "PLC1" and index 2 gives "PLC3", the same form AssociationProtect.GetPlcString produces.
        /// </summary>
        public string GetTextName(int nPlcIndex)
        {
            if (!string.IsNullOrWhiteSpace(this._remark))
            {
                return this._remark;
            }
            return string.Format("PLC{0}", nPlcIndex + 1);
        }

        /// <summary>
        /// True whenever t differs from the current protocol type.
        /// </summary>
        public bool IsProtoTypeChange(AdapterEnum.ProtocolTypes t)
        {
            if (this._protoType == t)
            {
                return false;
            }
            return true;
        }
        /// <summary>
        /// Returns false as soon as t differs from the current type. When the types are equal it
        /// returns true only if that type is Custom, since both sides then hold the same value.
        /// </summary>
        public bool IsCustomChange(AdapterEnum.ProtocolTypes t)
        {
            if (this.IsProtoTypeChange(t))
            {
                return false;
            }
            if (t == AdapterEnum.ProtocolTypes.Custom || this._protoType == AdapterEnum.ProtocolTypes.Custom)
            {
                return true;
            }
            return false;
        }
        /// <summary>
        /// Returns false when t differs from the current type. When they are equal it returns true
        /// for any type other than Custom that lies below the Count value.
        /// </summary>
        public bool IsFunTypeChange(AdapterEnum.ProtocolTypes t)
        {
            if (this.IsProtoTypeChange(t))
            {
                return false;
            }
            if (t != AdapterEnum.ProtocolTypes.Custom && t < AdapterEnum.ProtocolTypes.Count)
            {
                return true;
            }
            return false;
        }
        /// <summary>
        /// Passes t to the read, write, lamp and temperature-follow settings in that order;
        /// _protoType itself is not changed here. An exception in one step is logged, and the
        /// remaining steps are skipped.
        /// </summary>
        public void CustomChange(AdapterEnum.ProtocolTypes t)
        {
            try
            {
                this._plcRead.CustomChange(t);
                this._plcWrite.CustomChange(t);
                this._led.CustomChange(t);
                this._tempFollow.CustomChange(t);
            }
            catch (Exception ex)
            {
                LogFile.LogErr(ex.ToString());
            }
        }
        public void FunTypeChange(AdapterEnum.ProtocolTypes t)
        {
            try
            {
                // Custom and Count are ignored, so no sub-configuration is touched for them. For
                // other types the four calls run in order, and an exception skips the rest after
                // logging.
                if (t == AdapterEnum.ProtocolTypes.Custom || t == AdapterEnum.ProtocolTypes.Count)
                {
                    return;
                }
                this._plcRead.FunTypeChange(t);
                this._plcWrite.FunTypeChange(t);
                this._led.FunTypeChange(t);
                this._tempFollow.FunTypeChange(t);
            }
            catch (Exception ex)
            {
                LogFile.LogErr(ex.ToString());
            }
        }

        /// <summary>
        /// Builds a tooltip with one "\n"-separated line each for protocol, TCP/UDP, client/server,
        /// IP, port and device address, with labels taken from resource strings. Any exception,
        /// such as one from a null PlcComm behind Ip, is logged and yields an empty string.
        /// </summary>
        public string GetToolTipText()
        {
            try
            {
                StringBuilder sb = new StringBuilder(string.Format(Common.Resource.Resource1.ProtoType, AdapterEnum.Text(_protoType)));
                sb.Append("\n" + string.Format("TCP/UDP: {0}", AdapterEnum.Text(_commType)));
                sb.Append("\n" + string.Format("C/S: {0}", AdapterEnum.Text(_type)));
                sb.Append("\n" + string.Format("IP: {0}", Ip));
                sb.Append("\n" + Resource.Resource.Port + string.Format(": {0}", Port));
                sb.Append("\n" + Resource.Resource.ExtDevAddr + string.Format(": {0}", DevAddr));
                return sb.ToString();
            }
            catch (Exception ex)
            {
                LogFile.LogErr(ex.ToString());
                return string.Empty;
            }
        }
        /// <summary>
        /// The count comes from the read settings for the current protocol type; a null _plcRead
        /// gives 0.
        /// </summary>
        public int GetPlcReadMsgCount()
        {
            if (_plcRead == null)
            {
                return 0;
            }
            return _plcRead.GetMsgCount(_protoType);
        }
        /// <summary>
        /// Loads every field from the external config, replacing PlcComm and each sub-configuration
        /// with new objects before filling them. Returns false for a null input, for any
        /// sub-conversion that fails, or on an exception. In those cases the fields assigned before
        /// the failing step keep their new values.
        /// </summary>
        public bool OtherConvertThis(ExternalAdapter.EachPlcConfig plcConf)
        {
            try
            {
                if (plcConf == null)
                {
                    return false;
                }
                // The byte codes are cast straight to the enums, so the numeric values of
                // ProtocolTypes, CommTypes and Types must match the external codes;
                // ThisConvertOther casts back the same way.
                this._protoType = (AdapterEnum.ProtocolTypes)plcConf.ProtoType;
                this._commType = (AdapterEnum.CommTypes)plcConf.IsTcpUdp;
                this._type = (AdapterEnum.Types)plcConf.IsServerClient;
                // PlcComm is replaced first because the Ip, Port and DevAddr setters below write
                // into it.
                this._plcComm = new AdapterPlcComm();
                this.Ip = AdapterConvert.BytesToIp(plcConf.IP);
                this.Port = plcConf.Port.ToString();
                this.DevAddr = plcConf.DevAddr.ToString();
                this._commTimeout = plcConf.CommTimeout.ToString();
                this._repeatReadNum = plcConf.RepeactReadToTimes.ToString();
                this._errJudgeLogic = new CommErrJudgeLogic();
                // Each sub-conversion runs on a new object, and the load stops at the first
                // failure, logging which part failed.
                if (!this._errJudgeLogic.OtherConvertThis(plcConf.ErrLogicType))
                {
                    LogFile.LogErr("转换成CommErrJudgeLogic(通讯异常逻辑判断)失败!");
                    return false;
                }
                this._frameCommInterval = plcConf.FrameCommInterval.ToString();
                this._plcRead = new AdapterPlcRead();
                if (!this._plcRead.OtherConvertThis(plcConf))
                {
                    LogFile.LogErr("转换成AdapterPlcRead失败!");
                    return false;
                }
                this._plcWrite = new AdapterPlcWrite();
                if (!this._plcWrite.OtherConvertThis(plcConf))
                {
                    LogFile.LogErr("转换成AdapterPlcWrite失败!");
                    return false;
                }
                this._led = new AdapterLed();
                if (!this._led.OtherConvertThis(plcConf))
                {
                    LogFile.LogErr("转换成AdapterLed失败!");
                    return false;
                }
                this._tempFollow = new AdapterTempFollow();
                if (!this._tempFollow.OtherConvertThis(plcConf))
                {
                    LogFile.LogErr("转换成AdapterTempFollow失败!");
                    return false;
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
        /// Writes this configuration into an existing EachPlcConfig. A null plcConf throws inside
        /// the try and ends in a logged false. The sub-configurations then write into the same
        /// plcConf in order: error logic, read, write, lamp, temperature follow.
        /// </summary>
        public bool ThisConvertOther(ExternalAdapter.EachPlcConfig plcConf)
        {
            try
            {
                plcConf.ProtoType = (byte)this._protoType;
                plcConf.IsTcpUdp = (byte)this._commType;
                plcConf.IsServerClient = (byte)this._type;
                plcConf.IP = AdapterConvert.IpToBytes(this.Ip);
                // The shared n is reset by each int.TryParse, which sets it to 0 on failure. A
                // blank or non-numeric string is therefore exported as 0 rather than carrying the
                // previous value; for example, Port "" becomes 0.
                int n = 0;
                int.TryParse(this.Port, out n);
                plcConf.Port = n;
                int.TryParse(this.DevAddr, out n);
                plcConf.DevAddr = n;
                int.TryParse(this._commTimeout, out n);
                plcConf.CommTimeout = n;
                int.TryParse(this._repeatReadNum, out n);
                plcConf.RepeactReadToTimes = n;
                // ErrLogicType gets a new object before the error logic fills it.
                plcConf.ErrLogicType = new CommErrLogicType();
                if (!this._errJudgeLogic.ThisConvertOther(plcConf.ErrLogicType))
                {
                    LogFile.LogErr("转换成CommErrLogicType(通讯异常逻辑判断)失败!");
                    return false;
                }
                int.TryParse(this._frameCommInterval, out n);
                plcConf.FrameCommInterval = n;

                if (!this._plcRead.ThisConvertOther(plcConf))
                {
                    LogFile.LogErr("转换成读消息信号参数失败!");
                    return false;
                }
                if (!this._plcWrite.ThisConvertOther(plcConf))
                {
                    LogFile.LogErr("转换成写信号参数失败!");
                    return false;
                }
                if (!this._led.ThisConvertOther(plcConf))
                {
                    LogFile.LogErr("转换成三色灯参数失败!");
                    return false;
                }
                if (!this._tempFollow.ThisConvertOther(plcConf))
                {
                    LogFile.LogErr("转换成温度跟随参数失败!");
                    return false;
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
        /// Validates this PLC and adds any problems found to listErr, tagged with nPlcIndex.
        /// Returns true when the check ran, even if errors were found. False means a sub-check
        /// returned false or an exception occurred, and then nothing is added to listErr, because
        /// problems are held in listErrTmp and copied over only at the end.
        /// </summary>
        public bool CheckingParam(List<AdapterErr> listErr, int nPlcIndex, List<AdapterWriteElement> listElement)
        {
            try
            {
                List<AdapterErr> listErrTmp = new List<AdapterErr>();
                // A blank IP gives only the empty error; the format check runs only on non-blank
                // text.
                if (string.IsNullOrWhiteSpace(this.Ip))
                {
                    listErrTmp.Add(new AdapterErr(nPlcIndex, AdapterEnum.ErrTypes.Plc, Common.Resource.Resource.ipEmpty));
                }
                else if (!ValueValidate.IsIP(this.Ip))
                {
                    listErrTmp.Add(new AdapterErr(nPlcIndex, AdapterEnum.ErrTypes.Plc, Common.Resource.Resource.ipFormatErr));
                }
                // Port, device address, frame interval, timeout and repeat count are checked only
                // for blank text, not for their numeric value.
                if (string.IsNullOrWhiteSpace(this.Port))
                {
                    listErrTmp.Add(new AdapterErr(nPlcIndex, AdapterEnum.ErrTypes.Plc, string.Format(Common.Resource.Resource1.empty, Resource.Resource.Port)));
                }
                if (string.IsNullOrWhiteSpace(this.DevAddr))
                {
                    listErrTmp.Add(new AdapterErr(nPlcIndex, AdapterEnum.ErrTypes.Plc, string.Format(Common.Resource.Resource1.empty, Common.Resource.Resource.ExtDevAddr)));
                }
                if (string.IsNullOrWhiteSpace(this._frameCommInterval))
                {
                    listErrTmp.Add(new AdapterErr(nPlcIndex, AdapterEnum.ErrTypes.Plc, string.Format(Common.Resource.Resource1.empty, Resource.Resource.FrameCommInterval)));
                }
                if (string.IsNullOrWhiteSpace(this._commTimeout))
                {
                    listErrTmp.Add(new AdapterErr(nPlcIndex, AdapterEnum.ErrTypes.Plc, string.Format(Common.Resource.Resource1.empty, Resource.Resource.RevTimeOut)));
                }
                if (string.IsNullOrWhiteSpace(this._repeatReadNum))
                {
                    listErrTmp.Add(new AdapterErr(nPlcIndex, AdapterEnum.ErrTypes.Plc, string.Format(Common.Resource.Resource1.empty, Resource.Resource.RevTimeOutCount)));
                }
                if (!this._plcRead.HaveSignal(this._protoType))
                {
                    listErrTmp.Add(new AdapterErr(nPlcIndex, AdapterEnum.ErrTypes.Plc, Resource.Resource.PlcReadSignalEmpty));
                }

                // Each sub-configuration checks into its own list, which is merged only if that
                // sub-check returns true. A false from any of them ends the whole check with
                // false.
                List<AdapterErr> listPlcReadParam = new List<AdapterErr>();
                if (!this._plcRead.CheckingParam(listPlcReadParam, nPlcIndex, this._protoType))
                {
                    return false;
                }
                if (listPlcReadParam.Count > 0)
                {
                    listErrTmp.AddRange(listPlcReadParam);
                }

                List<AdapterErr> listPlcWriteParam = new List<AdapterErr>();
                // Write settings are checked against every level the read settings return for the
                // current protocol, so _plcRead must be in place before this call.
                if (!this._plcWrite.CheckingParam(listPlcWriteParam, nPlcIndex, this._protoType, this._plcRead.GetAllLevel(this._protoType)))
                {
                    return false;
                }
                if (listPlcWriteParam.Count > 0)
                {
                    listErrTmp.AddRange(listPlcWriteParam);
                }

                List<AdapterErr> listLedParam = new List<AdapterErr>();
                if (!this._led.CheckingParam(listLedParam, nPlcIndex, this._protoType))
                {
                    return false;
                }
                if (listLedParam.Count > 0)
                {
                    listErrTmp.AddRange(listLedParam);
                }

                List<AdapterErr> listTempFollowParam = new List<AdapterErr>();
                // Temperature-follow settings are checked against the caller's listElement.
                if (!this._tempFollow.CheckingParam(listTempFollowParam, nPlcIndex, this._protoType, listElement))
                {
                    return false;
                }
                if (listTempFollowParam.Count > 0)
                {
                    listErrTmp.AddRange(listTempFollowParam);
                }

                List<AdapterErr> listErrJudgeParam = new List<AdapterErr>();
                if (!this._errJudgeLogic.CheckingParam(listErrJudgeParam, nPlcIndex))
                {
                    return false;
                }
                if (listErrJudgeParam.Count > 0)
                {
                    listErrTmp.AddRange(listErrJudgeParam);
                }
                if (listErrTmp.Count > 0)
                {
                    listErr.AddRange(listErrTmp);
                }
                return true;
            }
            catch (Exception ex)
            {
                LogFile.LogErr(ex.ToString());
                return false;
            }
        }
    }
}
