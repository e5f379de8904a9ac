/*
 * Connects the SMBUS model, in which chips hold registers and registers hold bit registers, with
 * table views built from strings. GetListChipView converts a model into a ChipView tree, and the
 * GetValue overloads read one column's text from an Info, ChipView, RegisterView or BitRegView
 * row. ChipViewSetSmbus writes the edited ListChipView back into an SMBUS, optionally keeping only
 * selected rows. GetViewSMBUS flattens a model into Info rows, and the ColType arrays list the
 * columns used by each grid. Info and ChipView are the row types; both compare by JSON text and
 * clone through Serializer.CloneObject.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Common
{
    /// <summary>
    /// 表格辅助类
    /// </summary>
    public class ViewSMBUS
    {
        /// 类型定义
        public enum ColType : int
        {

            /// <summary>
            /// Values run consecutively from Index = 0 to ReadType = 33, with no gaps.
            /// </summary>
            Index = 0, //索引列
            Select, //选择列

            ChipName, //芯片名称
            ChipType, //芯片型号
            ChipAddress, //芯片地址
            AddressLength, //地址长度
            CommFrequency, //通讯频率
            Producer, //生产厂商
            ChipComment, //备注

            RegisterName, //寄存器名称
            RegisterAddress, //寄存器地址
            RegisterAddressLength, //寄存器地址长度
            RegisterLength, //寄存器字节长度
            RegisterComment, //注释

            BitRegName, //bit寄存器名称
            BitRegStartBit, //bit寄存器开始位
            BitRegLength, //bit寄存器长度
            BitRegMin, //最小值
            BitRegMax, //最大值
            ReadWrite, //读写
            BitRegUnit, //bit寄存器单位
            BitFormat,//输出格式
            CycleReads, //循环读取
            BitRegComment, //db bit comment
            CustomVar,    //自定义变量
            Order,         //字节序 
            Factor,       //系数
            Offset,      //偏移量

            //寄存器写入用到的字段
            WriteType,//写入方式
            WriteNum,//写入次数
            Interval,//间隔时间
            WriteData, //写入数据

            //寄存器读出用到的字段
            ReadLen, //读出长度
            ReadType, //读取方式

            /// <summary>
            /// Count is set explicitly to 34, one past ReadType. Adding a member before it leaves
            /// this number unchanged unless it is edited too.
            /// </summary>
            Count = 34,
        }

        //BIT寄存器界面
        public static ColType[] BitRegisterCol =
        {
            ColType.Index,
            ColType.Select,
            ColType.BitRegName,
            ColType.BitRegStartBit,
            ColType.BitRegLength,
            ColType.Order,
            ColType.Factor,
            ColType.Offset,
            ColType.BitRegMin,
            ColType.BitRegMax,
            ColType.BitRegUnit,
            ColType.BitFormat,
            ColType.CustomVar,
            ColType.BitRegComment,
        };

        //Register寄存器界面
        public static ColType[] RegisterCol =
        {
            ColType.Index,
            ColType.Select,
            ColType.RegisterName,
            ColType.RegisterAddress,
            ColType.RegisterAddressLength,
            ColType.ReadWrite,
            ColType.RegisterComment,
        };

        //Chip界面
        public static ColType[] ChipCol =
        {
            ColType.Index,
            ColType.ChipName,
            ColType.ChipType,
            ColType.ChipAddress,
            ColType.AddressLength,
            ColType.CommFrequency,
            ColType.Producer,
            ColType.ChipComment,
        };


        //B6版本监测页面SMBUS界面
        //射频B6部分版本没有厂商、类型、备注信息，故将其去除
        public static ColType[] BinChipCol =
        {
            ColType.Index,
            ColType.ChipName,
            ColType.ChipAddress,
            ColType.AddressLength,
            ColType.CommFrequency,
        };

        //B6寄存器界面SMBUS
        public static ColType[] BinRegisterCol =
        {
            ColType.Index,
            ColType.Select,
            ColType.RegisterName,
            ColType.RegisterAddress,
            ColType.RegisterAddressLength,
            ColType.WriteType,
            ColType.WriteNum,
            ColType.Interval,
            ColType.WriteData,
        };

        /// <summary>
        /// SMBUS转Info
        /// </summary>
        /// <param name="smbus"></param>
        /// <returns></returns>
        public List<Info> GetViewSMBUS(SMBUS smbus)
        {
            // Write registers produce one row with a null bit register. Every other register
            // produces one row per bit register, so a read register without bits adds no row. On
            // an exception, the rows built so far are returned.
            List<Info> list = new List<Info>();
            try
            {
                // A null model gives an empty list.
                if (smbus == null)
                {
                    return list;
                }

                foreach (Chip item in smbus.listChip)
                {
                    foreach (Register register in item.listReg)
                    {
                        if (register.readWrite == SMBUS.RwType.Write)
                        {
                            Info info = smbus.GetInfo(item, register, null);
                            list.Add(info);
                        }
                        else
                        {
                            foreach (BitRegister bit in register.listBit)
                            {
                                Info info = smbus.GetInfo(item, register, bit);
                                list.Add(info);
                            }
                        }
                    }
                }

                return list;
            }
            catch (Exception ex)
            {
                LogFile.LogErr("GetViewSMBUS() Exception:" + ex.ToString());
                return list;
            }
        }

        /// <summary>
        /// 获取参数的值
        /// </summary>
        /// <param name="t">列类型</param>
        /// <param name="info">索引对象</param>
        /// <returns></returns>
        public static string GetValue(ColType t, Info info)
        {
            string strVal = string.Empty;
            try
            {
                // Only five columns are mapped, and any other ColType returns an empty string.
                // RegisterAddress is shown as uppercase hex without a prefix; for example, 26
                // becomes "1A".
                switch (t)
                {
                    case ColType.ChipName:
                        strVal = info.ChipName;
                        break;
                    case ColType.RegisterName:
                        strVal = info.RegisterName;
                        break;
                    case ColType.RegisterAddress: strVal = info.RegisterAddress.ToString("X");
                        break;
                    case ColType.BitRegName:
                        strVal = info.BitRegName;
                        break;
                    case ColType.BitRegComment:
                        strVal = info.BitRegComment;
                        break;
                }

                return strVal;
            }
            catch (Exception ex)
            {

                LogFile.LogErr("GetParamValue() Exception:" + ex.ToString());
                return strVal;
            }
        }

        /// <summary>
        /// 列表对象
        /// </summary>
        public List<Info> ListInfo = new List<Info>();

        /// <summary>
        /// These are the edited chip rows, and ChipViewSetSmbus reads from this list.
        /// GetListChipView returns a new list and does not store it here.
        /// </summary>
        private List<ChipView> _listChipView = new List<ChipView>();
        public List<ChipView> ListChipView
        {
            get { return _listChipView; }
            set { _listChipView = value; }
        }

        /// <summary>
        /// SMBUS转ChipView
        /// </summary>
        /// <param name="smbus"></param>
        /// <returns></returns>
        public List<ChipView> GetListChipView(SMBUS smbus)
        {
            // Each register gets a view created as unselected and read-type before SetRegisterView
            // fills it. Its bits are always placed in ReadInfo.ListBitView, the same list
            // ChipViewSetSmbus reads bits back from.
            List<ChipView> list = new List<ChipView>();
            try
            {
                if (smbus == null)
                {
                    return list;
                }

                foreach (var chip in smbus.listChip)
                {
                    ChipView chipView = new ChipView();
                    chip.SetChipView(chipView);

                    foreach (var register in chip.listReg)
                    {
                        RegisterView regView = new RegisterView(false, SMBUS.RwType.Read);
                        register.SetRegisterView(regView);

                        foreach (var bit in register.listBit)
                        {
                            BitRegView bitView = new BitRegView(false);
                            bit.SetBitRegView(bitView);

                            regView.ReadInfo.ListBitView.Add(bitView);
                        }

                        chipView.ListRegView.Add(regView);
                    }


                    // A chip is added only after all its registers are converted, so after an
                    // exception the returned list holds only fully built chips.
                    list.Add(chipView);
                }

                return list;

            }
            catch (Exception ex)
            {
                LogFile.LogErr(ex.ToString());
                return list;
            }
        }

        /// <summary>
        /// 获取参数的值
        /// </summary>
        /// <param name="t">列类型</param>
        /// <param name="info">索引对象</param>
        /// <returns></returns>
        public static string GetValue(ColType t, ChipView info)
        {
            string outStr = string.Empty;
            try
            {
                // Covers the seven chip-level columns. Index, Select and all register or bit
                // columns return an empty string.
                switch (t)
                {
                    case ColType.ChipName:
                        outStr = info.Name;
                        break;
                    case ColType.ChipType:
                        outStr = info.ChipType;
                        break;
                    case ColType.ChipAddress:
                        outStr = info.Add;
                        break;
                    case ColType.AddressLength:
                        outStr = info.AddLen;
                        break;
                    case ColType.CommFrequency:
                        outStr = info.CommFrequency;
                        break;
                    case ColType.Producer:
                        outStr = info.Producer;
                        break;
                    case ColType.ChipComment:
                        outStr = info.Comment;
                        break;

                }

                return outStr;
            }
            catch (Exception ex)
            {
                LogFile.LogErr(ex.ToString());
                return outStr;
            }
        }

        /// <summary>
        /// 获取参数的值
        /// </summary>
        /// <param name="t">列类型</param>
        /// <param name="info">索引对象</param>
        /// <returns></returns>
        public static string GetValue(ColType t, RegisterView info)
        {
            string outStr = string.Empty;
            try
            {
                // Maps register columns plus the read and write settings. RegisterLength has a
                // case but leaves the text empty, and any unlisted column does the same.
                switch (t)
                {
                    case ColType.RegisterName:
                        outStr = info.Name;
                        break;
                    case ColType.RegisterAddress:
                        outStr = info.Add;
                        break;
                    case ColType.RegisterAddressLength:
                        outStr = info.AddLen;
                        break;
                    case ColType.ReadWrite:
                        outStr = info.GetReadWrite();
                        break;
                    case ColType.RegisterComment:
                        outStr = info.Comment;
                        break;
                    //读取
                    case ColType.ReadLen:
                        // ReadLen and ReadType come from ReadInfo, and the write columns come from
                        // WriteInfo. A null sub-object throws inside the try, is logged, and gives
                        // an empty string.
                        outStr = info.ReadInfo.Len;
                        break;
                    case ColType.ReadType:
                        outStr = info.ReadInfo.ReadType;
                        break;

                    case ColType.WriteNum:
                        outStr = info.WriteInfo.Num;
                        break;

                    case ColType.Interval:
                        outStr = info.WriteInfo.Interval;
                        break;

                    case ColType.WriteData:
                        outStr = info.WriteInfo.Data;
                        break;
                    case ColType.WriteType:
                        outStr = info.WriteInfo.GetWriteType();
                        break;
                    case ColType.RegisterLength:
                        break;
                }

                return outStr;
            }
            catch (Exception ex)
            {

                LogFile.LogErr(ex.ToString());
                return outStr;
            }
        }

        /// <summary>
        /// 获取参数的值
        /// </summary>
        /// <param name="t">列类型</param>
        /// <param name="info">索引对象</param>
        /// <returns></returns>
        public static string GetValue(ColType t, BitRegView info)
        {
            string outStr = string.Empty;
            try
            {
                // Handles the twelve data columns of BitRegisterCol, that is all but Index and
                // Select. Order, BitFormat and CustomVar come from BitRegView helpers rather than
                // from stored text.
                switch (t)
                {
                    case ColType.BitRegName:
                        outStr = info.Name;
                        break;
                    case ColType.BitRegStartBit:
                        outStr = info.Start;
                        break;
                    case ColType.BitRegLength:
                        outStr = info.Len;
                        break;
                    case ColType.Order:
                        outStr = info.GetOrder();
                        break;
                    case ColType.Factor:
                        outStr = info.Factor;
                        break;
                    case ColType.Offset:
                        outStr = info.Offset;
                        break;
                    case ColType.BitRegMin:
                        outStr = info.Min;
                        break;
                    case ColType.BitRegMax:
                        outStr = info.Max;
                        break;
                    case ColType.BitRegUnit:
                        outStr = info.Unit;
                        break;
                    case ColType.BitFormat:
                        outStr = info.GetFormat();
                        break;
                    case ColType.BitRegComment:
                        outStr = info.Comment;
                        break;
                    case ColType.CustomVar:
                        outStr = info.GetCustomVarStr();
                        break;

                }

                return outStr;
            }
            catch (Exception ex)
            {

                LogFile.LogErr(ex.ToString());
                return outStr;
            }
        }

        /// <summary>
        /// ChipView转SMBUS
        /// </summary>
        /// <param name="smbus"></param>
        /// <returns></returns>
        public bool ChipViewSetSmbus(SMBUS smbus, bool bOnlySelect = false)
        {
            // Appends to smbus.listChip without clearing it, so calling this twice adds every chip
            // twice. A null smbus throws inside the try and returns false. On an exception, chips
            // added before it stay in smbus.
            try
            {
                foreach (var chipView in this.ListChipView)
                {
                    // Rows with a null, empty or whitespace name are skipped along with everything
                    // under them, both for chips here and for registers below.
                    if (string.IsNullOrWhiteSpace(chipView.Name))
                    {
                        continue;
                    }

                    Chip chip = new Chip();
                    chipView.SetChip(chip);

                    foreach (var regView in chipView.ListRegView)
                    {
                        if (string.IsNullOrWhiteSpace(regView.Name))
                        {
                            continue;
                        }

                        Register register = new Register();
                        regView.SetRegister(register);

                        //只测试选中的项
                        if (bOnlySelect)
                        {
                            // For a read register in selection mode, only selected bit views are
                            // copied. The register is kept if it has at least one selected bit or
                            // is itself selected. For example, bits A (selected) and B (not) under
                            // an unselected register give a register holding only A.
                            if (regView.bReadWrite == (byte)SMBUS.RwType.Read) //读
                            {
                                foreach (var bitRegView in regView.ReadInfo.ListBitView)
                                {
                                    if (bitRegView.Select)
                                    {
                                        BitRegister bit = new BitRegister();
                                        bitRegView.SetBitRegister(bit);

                                        register.listBit.Add(bit);

                                    }
                                }

                                if (register.listBit.Count == 0 && !regView.Select) //没有选中
                                {
                                    continue;
                                }

                            }
                            else  //写
                            {
                                // Write registers are kept only when selected, and no bit views
                                // are copied for them in this mode.
                                if (!regView.Select) //没有选中
                                {
                                    continue;
                                }
                            }
                        }
                        else
                        {
                            // Without selection filtering, every register is kept and gets all bit
                            // views from ReadInfo, whatever its read/write type.
                            foreach (var bitRegView in regView.ReadInfo.ListBitView)
                            {
                                BitRegister bit = new BitRegister();
                                bitRegView.SetBitRegister(bit);

                                register.listBit.Add(bit);
                            }
                        }




                        chip.listReg.Add(register);
                    }

                    // A chip is added even if all of its registers were filtered out or skipped.
                    smbus.listChip.Add(chip);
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

    /// <summary>
    /// 固定信息
    /// </summary>
    [Serializable]
    public class Info
    {
        /// <summary>
        /// Info is a flat lookup row for one bit register or one write register, holding chip,
        /// register and bit names plus the register address.
        /// </summary>
        private string _chipName = string.Empty;
        public string ChipName
        {
            get { return _chipName; }
            set { _chipName = value; }
        }

        private string _registerName = string.Empty;
        public string RegisterName
        {
            get { return _registerName; }
            set { _registerName = value; }
        }

        private uint _registerAddress = 0;
        public uint RegisterAddress
        {
            get { return _registerAddress; }
            set { _registerAddress = value; }
        }

        private string _bitRegName = string.Empty;
        public string BitRegName
        {
            get { return _bitRegName; }
            set { _bitRegName = value; }
        }

        private string _bitRegComment = string.Empty;
        public string BitRegComment
        {
            get { return _bitRegComment; }
            set { _bitRegComment = value; }
        }


        public Info()
        {
            _chipName = string.Empty;
            _registerName = string.Empty;
            _registerAddress = 0;
            _bitRegName = string.Empty;
            _bitRegComment = string.Empty;
        }

        /// <summary>
        /// 深拷贝
        /// </summary>
        /// <returns></returns>
        public Info Clone()
        {
            return Serializer.CloneObject(this);
        }

        /// <summary>
        /// 值判断
        /// </summary>
        /// <param name="obj">索引对象</param>
        /// <returns></returns>
        public bool Equals(Info obj)
        {
            try
            {
                // Compares the JSON text of all five properties. A null obj serializes to "null"
                // and never matches.
                string strObj = JsonConvert.SerializeObject(obj);
                return JsonConvert.SerializeObject(this).Equals(strObj);
            }
            catch (Exception ex)
            {
                LogFile.LogErr(ex.ToString());
                return false;
            }
        }
    }

    /// <summary>
    /// SMBUS List视图
    /// </summary>
    [Serializable]
    public class ChipView
    {
        /// <summary>
        /// Every chip field is kept as text so the grid can hold whatever is typed. SetChip parses
        /// the text when the model is rebuilt.
        /// </summary>
        private string _name = string.Empty;
        public string Name
        {
            get { return _name; }
            set { _name = value; }
        }

        private string _chipType = string.Empty;
        public string ChipType
        {
            get { return _chipType; }
            set { _chipType = value; }
        }

        private string _add = string.Empty;
        public string Add
        {
            get { return _add; }
            set { _add = value; }
        }

        private string _addLen = string.Empty;
        public string AddLen
        {
            get { return _addLen; }
            set { _addLen = value; }
        }

        private string _commFrequency = string.Empty;
        public string CommFrequency
        {
            get { return _commFrequency; }
            set { _commFrequency = value; }
        }

        private string _producer = string.Empty;
        public string Producer
        {
            get { return _producer; }
            set { _producer = value; }
        }

        private string _comment = string.Empty;
        public string Comment
        {
            get { return _comment; }
            set { _comment = value; }
        }

        /// <summary>
        /// ListRegView is the part that Equals can leave out. The constructor starts it empty.
        /// </summary>
        private List<RegisterView> _listRegView = new List<RegisterView>();
        public List<RegisterView> ListRegView
        {
            get { return _listRegView; }
            set { _listRegView = value; }
        }

        /// <summary>
        /// 构造
        /// </summary>
        public ChipView()
        {
            _name = string.Empty;
            _chipType = string.Empty;
            _add = string.Empty;
            _addLen = string.Empty;
            _commFrequency = string.Empty;
            _producer = string.Empty;
            _comment = string.Empty;
            _listRegView = new List<RegisterView>();
        }

        /// <summary>
        /// 深拷贝
        /// </summary>
        /// <returns></returns>
        public ChipView Clone()
        {
            return Serializer.CloneObject(this);
        }

        /// <summary>
        /// 值判断
        /// </summary>
        /// <param name="obj">索引对象</param>
        /// <returns></returns>
        public bool Equals(ChipView obj, bool bEqualsRegView = true)
        {
            try
            {
                // When bEqualsRegView is false, register views are dropped from a clone, so this
                // instance's list is untouched. obj is serialized whole, so it matches only if its
                // own ListRegView is also empty.
                string strObj = JsonConvert.SerializeObject(obj);
                string strThis = string.Empty;

                if (!bEqualsRegView)
                {
                    ChipView chip = this.Clone();
                    chip.ListRegView.Clear();
                    strThis = JsonConvert.SerializeObject(chip);
                }
                else
                {
                    strThis = JsonConvert.SerializeObject(this);
                }

                return strThis.Equals(strObj);
            }
            catch (Exception ex)
            {
                LogFile.LogErr(ex.ToString());
                return false;
            }
        }

        public bool Equals(Chip obj)
        {
            try
            {
                // Builds a temporary view from the chip and compares it with this instance's
                // register views excluded.
                ChipView chipView = new ChipView();
                obj.SetChipView(chipView);

                return (this.Equals(chipView, false));
            }
            catch (Exception ex)
            {

                LogFile.LogErr(ex.ToString());
                return false;
            }
        }

        /// <summary>
        /// 设置列表中某列的值
        /// </summary>
        /// <param name="t">列所属类型</param>
        /// <param name="obj">值对象</param>
        public void SetValue(ViewSMBUS.ColType t, object obj)
        {
            try
            {
                // A null value becomes an empty string. Columns outside the chip set are ignored.
                string strVal = string.Empty;
                if (obj != null)
                {
                    strVal = obj.ToString();
                }

                switch (t)
                {
                    case ViewSMBUS.ColType.ChipName:
                        this.Name = strVal;
                        break;
                    case ViewSMBUS.ColType.ChipType:
                        this.ChipType = strVal;
                        break;
                    case ViewSMBUS.ColType.ChipAddress:
                        this.Add = strVal;
                        break;
                    case ViewSMBUS.ColType.AddressLength:
                        this.AddLen = strVal;
                        break;
                    case ViewSMBUS.ColType.CommFrequency:
                        this.CommFrequency = strVal;
                        break;
                    case ViewSMBUS.ColType.Producer:
                        this.Producer = strVal;
                        break;
                    case ViewSMBUS.ColType.ChipComment:
                        this.Comment = strVal;
                        break;
                }
            }
            catch (Exception ex)
            {
                LogFile.LogErr(ex.ToString());
            }
        }

        /// <summary>
        /// ChipView转SMBUS芯片数据
        /// </summary>
        public void SetChip(Chip chip)
        {
            try
            {
                chip.ChipName = this.Name;
                chip.ChipType = this.ChipType;
                // The address text is converted by StrChg.HexStrToUInt, not by uint.TryParse like
                // the fields below.
                chip.ChipAddress = StrChg.HexStrToUInt(this.Add);
                // AddLen text that fails to parse gives 0. The byte cast keeps the low 8 bits, so
                // 300 becomes 44.
                uint n = 0;
                uint.TryParse(this.AddLen, out n);
                chip.AddressLength = (byte)n;
                // n is reused, and TryParse resets it to 0 on failure, so a bad frequency never
                // inherits the address length.
                uint.TryParse(this.CommFrequency, out n);
                chip.CommFrequency = n;
                chip.Producer = this.Producer;
                chip.ChipComment = this.Comment;
            }
            catch (Exception ex)
            {
                LogFile.LogErr(ex.ToString());
            }
        }
    }
}
