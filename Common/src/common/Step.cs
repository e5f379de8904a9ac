/*
 * Holds a step program as a list of StepItem entries plus program-wide settings such as
 * capacities, rate type, operator, file name and global protection. EncodeBts70 and EncodeBts80
 * turn each step into one byte frame for a device. Decode rebuilds the steps from stored rows
 * whose hex strings hold bitmaps and data, and routes global rows to DecodeGlobalPrt. The
 * rate-type helpers map between unit indexes and RateType values, and encode and decode carry the
 * rate type and operator in each step's Other fields. MergeTelletiaPrt copies program-wide
 * protection into every step, recursing into sub-steps.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Common
{
    [Serializable]
    public partial class Step
    {
        public const int MAX_STEP_COUNT = 255;
        public const int MAX_STEP_COUNT_PLUS = 60000;
        public const int MAX_CYCLE_COUNT = 65535;
        public const int MAX_SUB_STEP_LEVEL = 4;

        /// <summary>
        /// Set by Decode when hidden control steps shift the start step, and read by EncodeBts80
        /// when it maps the start step back to an actual step number.
        /// </summary>
        private bool _hideCtrlStep;
        private bool _isRetest;
        private StepPrtItem _wholePrt;
        private StepGlobalPrt _globalPrt;
        private StepTelletiaPrt _telletiaPrt;
        private bool _isCycleStart;
        private bool _isUploadMes;
        private StepFileType _fileType;

        /// <summary>
        /// Reads the program's current rate type and reports whether it is one of the rate-mode
        /// members accepted by IsRateModee.
        /// </summary>
        public bool IsRateMode
        {
            get
            {
                return IsRateModee(_rateType);
            }
        }

        /// <summary>
        /// Picks the display unit for a rate. With bCap true, the length, square and cube families
        /// give mAh per cm, cm2 or cm3. With bCap false they give the mWh counterparts. Any other
        /// type falls back to the system's CapRate or EngRate unit. For example,
        /// SpecificCapSquareRateMode with bCap false returns mWhcm2.
        /// </summary>
        public static Unit.UnitIndex GetRateUnit(SystemUnit sysUnit, RateType t, bool bCap)
        {
            if (bCap)
            {
                switch (t)
                {
                    case RateType.MultCapLengthMode:
                    case RateType.SpecificCapLengthMode:
                    case RateType.MultCapLengthRateMode:
                    case RateType.SpecificCapLengthRateMode:
                        return Unit.UnitIndex.mAhcm;
                    case RateType.MultCapSquareMode:
                    case RateType.SpecificCapSquareMode:
                    case RateType.MultCapSquareRateMode:
                    case RateType.SpecificCapSquareRateMode:
                        return Unit.UnitIndex.mAhcm2;
                    case RateType.MultCapCubeMode:
                    case RateType.SpecificCapCubeMode:
                    case RateType.MultCapCubeRateMode:
                    case RateType.SpecificCapCubeRateMode:
                        return Unit.UnitIndex.mAhcm3;
                    default:
                        return sysUnit.GetUnitIndex(Unit.type.CapRate);
                }
            }
            else
            {
                switch (t)
                {
                    case RateType.MultCapLengthMode:
                    case RateType.SpecificCapLengthMode:
                    case RateType.MultCapLengthRateMode:
                    case RateType.SpecificCapLengthRateMode:
                        return Unit.UnitIndex.mWhcm;
                    case RateType.MultCapSquareMode:
                    case RateType.SpecificCapSquareMode:
                    case RateType.MultCapSquareRateMode:
                    case RateType.SpecificCapSquareRateMode:
                        return Unit.UnitIndex.mWhcm2;
                    case RateType.MultCapCubeMode:
                    case RateType.SpecificCapCubeMode:
                    case RateType.MultCapCubeRateMode:
                    case RateType.SpecificCapCubeRateMode:
                        return Unit.UnitIndex.mWhcm3;
                    default:
                        return sysUnit.GetUnitIndex(Unit.type.EngRate);
                }
            }
        }

        /// <summary>
        /// Gives the divisor unit that matches GetRateUnit: cm, cm2 or cm3 for the three geometric
        /// families, and mg for every other type, including the plain and F types.
        /// </summary>
        public static Unit.UnitIndex GetBatteryMassUnit(RateType t)
        {
            switch (t)
            {
                case RateType.MultCapLengthMode:
                case RateType.SpecificCapLengthMode:
                case RateType.MultCapLengthRateMode:
                case RateType.SpecificCapLengthRateMode:
                    return Unit.UnitIndex.cm;
                case RateType.MultCapSquareMode:
                case RateType.SpecificCapSquareMode:
                case RateType.MultCapSquareRateMode:
                case RateType.SpecificCapSquareRateMode:
                    return Unit.UnitIndex.cm2;
                case RateType.MultCapCubeMode:
                case RateType.SpecificCapCubeMode:
                case RateType.MultCapCubeRateMode:
                case RateType.SpecificCapCubeRateMode:
                    return Unit.UnitIndex.cm3;
                default:
                    return Unit.UnitIndex.mg;
            }
        }
        /// <summary>
        /// Exactly ten members count as rate mode: the plain and F rate modes for both capacity
        /// kinds, and the length, square and cube rate modes for both kinds.
        /// </summary>
        public static bool IsRateModee(RateType t)
        {
            if (t == RateType.MultCapRateMode ||
                t == RateType.SpecificCapRateMode ||
                t == RateType.MultCapRateModeF ||
                t == RateType.SpecificCapRateModeF ||

                t == RateType.MultCapLengthRateMode ||
                t == RateType.SpecificCapLengthRateMode ||

                t == RateType.MultCapSquareRateMode ||
                t == RateType.SpecificCapSquareRateMode ||

                t == RateType.MultCapCubeRateMode ||
                t == RateType.SpecificCapCubeRateMode)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// True for the ten Specific members, both rate-mode and non-rate-mode. Decode uses it to
        /// decide whether a capacity goes to SpecificCap or to MultCap.
        /// </summary>
        public static bool IsSpecificCap(RateType t)
        {
            switch (t)
            {
                case RateType.SpecificCap:
                case RateType.SpecificCapRateMode:
                case RateType.SpecificCapF:
                case RateType.SpecificCapRateModeF:
                case RateType.SpecificCapLengthMode:
                case RateType.SpecificCapLengthRateMode:
                case RateType.SpecificCapSquareMode:
                case RateType.SpecificCapSquareRateMode:
                case RateType.SpecificCapCubeMode:
                case RateType.SpecificCapCubeRateMode:
                    return true;
                default:
                    return false;
            }
        }

        /// <summary>
        /// Any unit other than mg, cm, cm2 or cm3 makes GetRateType throw, and then _rateType is
        /// left unchanged.
        /// </summary>
        public void SetRateType(Unit.UnitIndex u, bool bRateMode, bool bSpecificCap)
        {
            _rateType = GetRateType(u, bRateMode, bSpecificCap);
        }

        /// <summary>
        /// Reverses GetBatteryMassUnit for its four units. mg yields the F variants, and cm, cm2
        /// and cm3 yield the length, square and cube variants. The two flags then choose rate mode
        /// or not, and specific or mult. For example, cm2 with bRateMode true and bSpecificCap
        /// false gives MultCapSquareRateMode, and GetBatteryMassUnit maps that back to cm2.
        /// </summary>
        public static RateType GetRateType(Unit.UnitIndex u, bool bRateMode, bool bSpecificCap)
        {
            if (u == Unit.UnitIndex.mg)
            {
                if (bRateMode)
                {
                    if (bSpecificCap)
                    {
                        return RateType.SpecificCapRateModeF;
                    }
                    else
                    {
                        return RateType.MultCapRateModeF;
                    }
                }
                else
                {
                    if (bSpecificCap)
                    {
                        return RateType.SpecificCapF;
                    }
                    else
                    {
                        return RateType.MultCapF;
                    }
                }
            }
            else if (u == Unit.UnitIndex.cm)
            {
                if (bRateMode)
                {
                    if (bSpecificCap)
                    {
                        return RateType.SpecificCapLengthRateMode;
                    }
                    else
                    {
                        return RateType.MultCapLengthRateMode;
                    }
                }
                else
                {
                    if (bSpecificCap)
                    {
                        return RateType.SpecificCapLengthMode;
                    }
                    else
                    {
                        return RateType.MultCapLengthMode;
                    }
                }
            }
            else if (u == Unit.UnitIndex.cm2)
            {
                if (bRateMode)
                {
                    if (bSpecificCap)
                    {
                        return RateType.SpecificCapSquareRateMode;
                    }
                    else
                    {
                        return RateType.MultCapSquareRateMode;
                    }
                }
                else
                {
                    if (bSpecificCap)
                    {
                        return RateType.SpecificCapSquareMode;
                    }
                    else
                    {
                        return RateType.MultCapSquareMode;
                    }
                }
            }
            else if (u == Unit.UnitIndex.cm3)
            {
                if (bRateMode)
                {
                    if (bSpecificCap)
                    {
                        return RateType.SpecificCapCubeRateMode;
                    }
                    else
                    {
                        return RateType.MultCapCubeRateMode;
                    }
                }
                else
                {
                    if (bSpecificCap)
                    {
                        return RateType.SpecificCapCubeMode;
                    }
                    else
                    {
                        return RateType.MultCapCubeMode;
                    }
                }
            }
            else
            {
                // Every other unit is rejected with the localized message rather than given a
                // default type.
                throw new Exception(string.Format(Resource.Resource.MagnificationModeNotSupport));
            }
        }

        public StepGlobalPrt StepGlobalPrt
        {
            get { return _globalPrt; }
            set { _globalPrt = value; }
        }

        public StepTelletiaPrt TelletiaPrt
        {
            get { return _telletiaPrt; }
            set { _telletiaPrt = value; }
        }

        public List<StepItem> ListStep
        {
            get { return _listStep; }
            set { _listStep = value; }
        }

        public int StartStepID
        {
            get { return _startStepID; }
            set { _startStepID = value; }
        }

        public bool HideCtrlStep
        {
            get { return _hideCtrlStep; }
            set { _hideCtrlStep = value; }
        }

        public string Creator
        {
            get { return _creator; }
            set { _creator = value; }
        }


        public string SN
        {
            get { return _SN; }
            set { _SN = value; }
        }

        public string BatteryMass
        {
            get { return _batteryMass; }
            set { _batteryMass = value; }
        }

        //大小容量率 mAh
        public string MultCap
        {
            get { return _multCap; }
            set { _multCap = value; }
        }

        public string SpecificCap
        {
            get { return _specificCap; }
            set { _specificCap = value; }
        }

        public string Remark
        {
            get { return _remark; }
            set { _remark = value; }
        }

        public string CheckTestName
        {
            get { return _checkTestName; }
            set { _checkTestName = value; }
        }

        public string LongRemark
        {
            get { return _LongRemark; }
            set { _LongRemark = value; }
        }

        public SysGlobalPrt GlobalPrt
        {
            get;
            set;
        }

        public BackupParam BackupParam
        {
            get;
            set;
        }

        public double Scale
        {
            get { return _sacle; }
            set { _sacle = value; }
        }

        public string Operator
        {
            get { return _operator; }
            set { _operator = value; }
        }

        public Guid GUID
        {
            get { return _guid; }
            set { _guid = value; }
        }
        public bool IsRetest
        {
            get { return _isRetest; }
            set { _isRetest = value; }
        }

        public string StepFileName
        {
            get { return _stepFileName; }
            set { _stepFileName = value; }
        }

        public string TestName
        {
            get { return _testName; }
            set { _testName = value; }
        }


        public RateType RateTypee
        {
            get { return _rateType; }
            set { _rateType = value; }
        }

        public StepPrtItem WholePrt
        {
            get { return _wholePrt; }
            set { _wholePrt = value; }
        }

        public List<GARRAVEX> ListGarravex
        {
            get
            {
                return _listGarravex;
            }
            set
            {
                _listGarravex = value;
            }
        }

        public SMBUS Smbus
        {
            get
            {
                return _smbus;
            }

            set
            {
                _smbus = value;
            }
        }

        public Grouping CusVarGroup
        {
            get
            {
                return _cusVarGroup;
            }

            set
            {
                _cusVarGroup = value;
            }
        }

        public AdapterConfigInfo Adapter
        {
            get { return _adapter; }
            set { _adapter = value; }
        }
        public bool IsCycleStart
        {
            get { return _isCycleStart; }
            set { _isCycleStart = value; }
        }

        public bool IsUploadMes
        {
            get { return _isUploadMes; }
            set { _isUploadMes = value; }
        }

        public string PrePressure
        {
            get { return _PrePressure; }
            set { _PrePressure = value; }
        }

        public string PreTemperature
        {
            get { return _PreTemperature; }
            set { _PreTemperature = value; }
        }

        public string PressTolerance
        {
            get { return _PressTolerance; }
            set { _PressTolerance = value; }
        }

        public string TempTolerance
        {
            get { return _TempTolerance; }
            set { _TempTolerance = value; }
        }

        /// <summary>
        /// Parses the integer between the first and second hyphen of StepFileName; "A-20-B" yields
        /// 20. It returns 1 when the name is blank, when the first hyphen is missing or at index 0,
        /// when nothing sits between the two hyphens (as in "A--B"), when the text is not an
        /// integer, or when the value is zero or negative. Any exception is logged and also gives
        /// 1.
        /// </summary>
        public int StandardCap
        {
            get
            {
                try
                {
                    if (string.IsNullOrWhiteSpace(StepFileName))
                    {
                        return 1;
                    }
                    string strName = StepFileName;
                    int iHyphen = strName.IndexOf("-");
                    if (iHyphen > 0)
                    {
                        strName = strName.Substring(iHyphen + 1);
                        int iNextHyphen = strName.IndexOf("-", 0);
                        if (iNextHyphen > 0)
                        {
                            string strCap = strName.Substring(0, iNextHyphen);
                            int nCap = 0;
                            if (int.TryParse(strCap, out nCap))
                            {
                                if(nCap>0)
                                return nCap;
                            }
                        }
                    }
                }
                catch (Exception e)
                {
                    LogFile.LogErr(e.ToString());
                }

                return 1;
            }
        }

        public string LgTestName
        {
            get { return _lgTestName; }
            set { _lgTestName = value; }
        }

        public string LgTestNameDir
        {
            get { return _lgTestNameDir; }
            set { _lgTestNameDir = value; }
        }

        public int FixID
        {
            get { return _fixID; }
            set { _fixID = value; }
        }

        /// <summary>
        /// True when at least one step has a non-null CapCountEnable or CycleCapEnable in its Prt.
        /// The loop does not stop early, but the result is the same.
        /// </summary>
        private bool HaveCapEnable
        {
            get
            {
                bool bHaveCapEnable = false;
                foreach (StepItem item in ListStep)
                {
                    if (item.Prt.CapCountEnable != null ||
                        item.Prt.CycleCapEnable != null)
                    {
                        bHaveCapEnable = true;
                    }
                }
                return bHaveCapEnable;
            }
        }

        public StepFileType FileType
        {
            get { return _fileType; }
            set { _fileType = value; }
        }

        public string ClientVersion
        {
            get
            {
                return _clientVersion;
            }

            set
            {
                _clientVersion = value;
            }
        }

        public StepStartXmlInfo XmlInfo
        {
            get
            {
                return _xmlInfo;
            }

            set
            {
                _xmlInfo = value;
            }
        }

        /// <summary>
        /// Has no setter, so callers fill or clear the list in place.
        /// </summary>
        public List<StepErr> ListCheckErr
        {
            get
            {
                return _listCheckErr;
            }
        }

        public List<StepErr> ListCheckWarning
        {
            get
            {
                return _listCheckWarning;
            }
        }

        public Dictionary<string, string> DicCustomGlobalValueName
        {
            get
            {
                return _dicCustomGlobalValueName;
            }

            set
            {
                _dicCustomGlobalValueName = value;
            }
        }

        public List<AldetorFirstEndCap> AldetorFirstEndCapStepList
        {
            get
            {
                return _aldetorFirstEndCapStepList;
            }

            set
            {
                _aldetorFirstEndCapStepList = value;
            }
        }

        /// <summary>
        /// Builds one frame per step in list order and keeps each step's existing StepID. The frame
        /// is a UInt16 length, the StepID written twice as UInt16, one type byte, the bitmap words,
        /// the step data and a four-byte trailer. Each step's Other.param1 is overwritten with the
        /// operator, so encoding changes the steps.
        /// </summary>
        public void EncodeBts70(List<List<byte>> listBuf, float fCurrRange, Device dev, SystemSet sysSet)
        {
            uint crc = 0x00000016;

            foreach (StepItem step in _listStep)
            {
                StepType.type endType = step.StepTypee;
                // Step types numbered above MAX are sent to the device as ctrl, while the step
                // itself keeps its type.
                if ((int)step.StepTypee > (int)StepType.type.MAX)
                {
                    endType = StepType.type.ctrl;
                }
                // Sub-steps cannot be encoded here. The throw happens mid-loop, so listBuf may
                // already hold frames for earlier steps.
                if (step.StepTypee == StepType.type.SubStep)
                {
                    throw (new Exception(Resource.Resource.disableSubStep));
                }
                // Stored so that Decode can restore the operator from the first step's param1.
                step.Other.param1 = _operator;

                List<byte> listStepTotalData = new List<byte>();
                List<byte> listStepData = new List<byte>();
                List<UInt32> listBitMap = new List<uint>();
                step.Encode(listStepData, listBitMap, fCurrRange, StandardCap, dev, sysSet);
                // The 11 covers the header and trailer: 2 bytes of length, 2 + 2 for the two IDs,
                // 1 type byte and 4 trailer bytes. For example, 20 data bytes and 3 bitmap words
                // give 20 + 12 + 11 = 43.
                int length = listStepData.Count + listBitMap.Count * 4 + 11;
                EncodeDecodeBase.EncodeValue(listStepTotalData, (UInt16)length, false);
                EncodeDecodeBase.EncodeValue(listStepTotalData, (UInt16)step.StepID, false);
                EncodeDecodeBase.EncodeValue(listStepTotalData, (UInt16)step.StepID, false);
                EncodeDecodeBase.EncodeValue(listStepTotalData, (byte)endType);

                foreach (uint b in listBitMap)
                {
                    EncodeDecodeBase.EncodeValue(listStepTotalData, b, false);
                }
                EncodeDecodeBase.EncodeValue(listStepTotalData, listStepData.ToArray(), 0);
                // The trailer is the fixed value held in crc, the same for every frame.
                EncodeDecodeBase.EncodeValue(listStepTotalData, crc, false);
                listBuf.Add(listStepTotalData);
            }
        }

        /// <summary>
        /// Like EncodeBts70, but renumbers the steps from 1 in list order and writes a separate
        /// display number that skips control steps. It also stores the rate type and nominal
        /// capacity in each step. BTS83 and later use EncodeF and a 16-bit actual ID, while older
        /// types use Encode and a single-byte ID.
        /// </summary>
        public void EncodeBts80(List<List<byte>> listBuf, float fCurrRange, Device dev, SystemSet sysSet)
        {
            uint crc = 0x00000001;
            int actualStepID = 0;
            int displayStepID = 1;
            int startStepID = StartStepID;
            foreach (StepItem step in _listStep)
            {
                StepType.type endType = step.StepTypee;
                if ((int)step.StepTypee > (int)StepType.type.MAX)
                {
                    endType = StepType.type.ctrl;
                }
                if (step.StepTypee == StepType.type.SubStep)
                {
                    throw (new Exception(Resource.Resource.disableSubStep));
                }
                if (actualStepID == 0)//串联N2Group的关联关系
                {
                    // Only the first step's list gets fresh GUIDs. Steps that went through
                    // MergeTelletiaPrt share one list object, so the new GUIDs reach those steps
                    // too.
                    foreach (ConditionStep conditionStep in step.Telletia.Safe.ListN2Group)
                    {
                        conditionStep.GUID = System.Guid.NewGuid();
                    }
                }
                actualStepID++;
                step.Other.param1 = _operator;
                // Overwrites the step's own ID with its 1-based position, so IDs in the frames and
                // in the list always run consecutively.
                step.StepID = actualStepID;

                List<byte> listStepTotalData = new List<byte>();
                List<byte> listStepData = new List<byte>();
                List<UInt32> listBitMap = new List<uint>();
                // The numeric rate type goes into param2, and Decode reads it back from the first
                // step.
                step.Other.param2 = ((int)this.RateTypee).ToString();
                // MultCap wins when both capacities are set. When both are blank, NominalCapacity
                // keeps whatever the step already had.
                if (!string.IsNullOrWhiteSpace(MultCap))
                {
                    step.NominalCapacity = MultCap;
                }
                else if (!string.IsNullOrWhiteSpace(SpecificCap))
                {
                    step.NominalCapacity = SpecificCap;
                }
                if ((int)dev.DevType >= (int)DevType.type.BTS83)
                {
                    step.EncodeF(listStepData, listBitMap, fCurrRange, StandardCap, dev, sysSet);
                }
                else
                {
                    step.Encode(listStepData, listBitMap, fCurrRange, StandardCap, dev, sysSet);
                }

                // 10 = 2 length + 2 display ID + 1 byte actual ID + 1 type + 4 trailer. The newer
                // layout uses a 2-byte actual ID, which gives 11.
                int length = listStepData.Count + listBitMap.Count * 4 + 10;
                if ((int)dev.DevType >= (int)DevType.type.BTS83)
                {
                    length = listStepData.Count + listBitMap.Count * 4 + 11;
                }
                EncodeDecodeBase.EncodeValue(listStepTotalData, (UInt16)length, false);
                EncodeDecodeBase.EncodeValue(listStepTotalData, (UInt16)displayStepID, false);
                if ((int)dev.DevType >= (int)DevType.type.BTS83)
                {
                    EncodeDecodeBase.EncodeValue(listStepTotalData, (Int16)step.StepID, false);
                }
                else
                {
                    // Older device types get one byte, so an actual ID above 255 keeps only its
                    // low byte.
                    EncodeDecodeBase.EncodeValue(listStepTotalData, (byte)step.StepID);
                }
                EncodeDecodeBase.EncodeValue(listStepTotalData, (byte)endType);

                foreach (uint b in listBitMap)
                {
                    EncodeDecodeBase.EncodeValue(listStepTotalData, b, false);
                }
                EncodeDecodeBase.EncodeValue(listStepTotalData, listStepData.ToArray(), 0);
                EncodeDecodeBase.EncodeValue(listStepTotalData, crc, false);
                listBuf.Add(listStepTotalData);

                // StartStepID arrives as a display number and is turned into an actual number.
                // When the step just written is the display step right before the target, the
                // start becomes the next actual step. For steps cc, ctrl, cc with StartStepID 2,
                // the first cc triggers this and the start becomes actual step 2, the ctrl step
                // that leads into display step 2. With StartStepID 1 nothing matches and the value
                // stays 1.
                if (HideCtrlStep && StartStepID == (displayStepID + 1))
                {
                    startStepID = step.StepID + 1;
                }
                // Only ordinary step types advance the display number. A ctrl step, or a type
                // equal to or above MAX, shares the number of the next display step.
                if (step.StepTypee != StepType.type.ctrl && (int)step.StepTypee < (int)StepType.type.MAX)
                {
                    displayStepID++;
                }
            }
            // From here on StartStepID holds an actual step number, not a display number.
            StartStepID = startStepID;
        }

        /// <summary>
        /// Rebuilds the step list from stored rows. Each BitMap is read as eight hex characters per
        /// word, and each StepData as two hex characters per byte; leftover characters are ignored.
        /// Any parse or decode failure is printed to the console and returns false, leaving the
        /// steps decoded so far in the list.
        /// </summary>
        public bool Decode(List<SqlStep> listSqlStep, float fCurrRange, DevType.type devType, bool bHideCtrl)
        {
            try
            {
                _listStep.Clear();
                int iCtrlCount = 0;
                int iStartStepID = StartStepID;
                foreach (SqlStep item in listSqlStep)
                {
                    // Rows of type 254 hold the program's global protection instead of a step.
                    // They are not added to the list and do not count as control rows.
                    if (item.StepType == 254)
                    {
                        DecodeGlobalPrt(item);
                        continue;
                    }
                    StepItem on = new StepItem();
                    // Older device types store the ID in a single byte, so only the low byte is
                    // kept for them. Device types 25 and above keep the full 16-bit ID.
                    on.StepID = (int)devType >= (int)DevType.type.BTS83 ? item.StepID : (byte)item.StepID;
                    on.StepTypee = (StepType.type)item.StepType;

                    List<uint> listBitMap = new List<uint>();
                    int iBitMap = item.BitMap.Length / 8;
                    for (int b = 0; b < iBitMap; b++)
                    {
                        uint n = uint.Parse(item.BitMap.Substring(b * 8, 8), System.Globalization.NumberStyles.AllowHexSpecifier);
                        listBitMap.Add(n);
                    }

                    List<byte> listData = new List<byte>();
                    int ilistData = item.StepData.Length / 2;
                    for (int b = 0; b < ilistData; b++)
                    {
                        byte n = byte.Parse(item.StepData.Substring(b * 2, 2), System.Globalization.NumberStyles.AllowHexSpecifier);
                        listData.Add(n);
                    }

                    int indexData = 0;
                    if ((int)devType >= (int)DevType.type.BTS83)
                    {
                        // Device types from BTS83 on use the F decoder, matching EncodeBts80's
                        // choice of EncodeF.
                        on.DecodeF(listData, listBitMap, ref indexData, fCurrRange, StandardCap, devType);
                    }
                    else
                    {
                        on.Decode(listData, listBitMap, ref indexData, fCurrRange, StandardCap, devType);
                    }
                    _listStep.Add(on);

                    // Converts the actual start ID back to a display number by subtracting the
                    // control rows seen before it. The count is taken before the current row is
                    // counted. For rows cc(1), ctrl(2), cc(3) with StartStepID 3, one control row
                    // precedes, so the start becomes 2.
                    if (bHideCtrl && StartStepID == item.StepID)
                    {
                        iStartStepID -= iCtrlCount;
                    }

                    // Sub-steps, ctrl steps and types above MAX are counted as hidden rows.
                    if (item.StepType == (int)StepType.type.SubStep || item.StepType == (int)StepType.type.ctrl || item.StepType > (int)StepType.type.MAX)
                    {
                        iCtrlCount++;
                    }

                    // Signal lookups need the variable list; without it, follow, BMS and signal
                    // limits are left unresolved.
                    if (item.StepType == (int)StepType.type.follow && on.Limit.followValue != null && (_listGarravex != null))
                    {
                        on.Limit.followValue.SetFollowStepSignal(_listGarravex, _smbus, _cusVarGroup);
                    }
                    if (on.Limit.BmsLimit != null && _listGarravex != null)
                    {
                        SetBmsLimitParamSignal(on.Limit.BmsLimit);
                    }
                    if (on.Limit.SignalLimit != null && _listGarravex != null)
                    {
                        SetBmsLimitParamSignal(on.Limit.SignalLimit);
                    }
                }
                // HideCtrlStep is switched on only when the start actually moved. If no control
                // rows precede the start, the flag and start ID stay as they were even with
                // bHideCtrl set.
                if (iStartStepID > 0 && iStartStepID != StartStepID)
                {
                    HideCtrlStep = true;
                    StartStepID = iStartStepID;
                }
                // The first step carries the operator, the rate type in param2 and the nominal
                // capacity written by EncodeBts80.
                if (_listStep.Count > 0)
                {
                    _operator = _listStep[0].Other.param1;

                    int irateType = 0;
                    RateType t = RateType.Client760;
                    // A blank or non-numeric param2 gives rate type 0.
                    int.TryParse(_listStep[0].Other.param2, out irateType);
                    t = (RateType)irateType;
                    if (!string.IsNullOrWhiteSpace(_listStep[0].NominalCapacity))
                    {
                        float fcap = 0;
                        float.TryParse(_listStep[0].NominalCapacity, out fcap);

                        //只有兼容BTS7.6才需要对容量值进行转换操作
                        if (t<=RateType.Client800)
                        {
                            // For rate types ordered at or below Client800, the float's four bytes
                            // are reread as an unsigned integer, so the stored bit pattern is
                            // taken as an integer value.
                            List<byte> listByte = new List<byte>();
                            int iIndex = 0;
                            EncodeDecodeBase.EncodeValue(listByte, fcap, false);
                            fcap = EncodeDecodeBase.DecodeUInt32(listByte, ref iIndex, false);
                        }

                        // Temp720 stores a raw capacity that is divided by 1,000,000 and scaled by
                        // the battery mass in display units; a blank or zero mass counts as 1. For
                        // example, 2,000,000 with a mass of 1.5 gives 3, which is converted to
                        // base units as mAh and stored in MultCap. The mass unit comes from the
                        // rate type that was current before this call.
                        if (t == RateType.Temp720)
                        {
                            double dScale = 0;
                            if (!string.IsNullOrWhiteSpace(_batteryMass))
                            {
                                dScale = SystemUnit.ToDisplayValue(_batteryMass, GetBatteryMassUnit(this.RateTypee));
                            }
                            if (dScale == 0)
                            {
                                dScale = 1;
                            }
                            fcap = fcap / 1000 / 1000;
                            double dCap = dScale * fcap;
                            this.MultCap = (SystemUnit.ToBaseValue(dCap, Unit.UnitIndex.mAh)).ToString();
                            t = RateType.SpecificCapRateModeF;
                        }
                        else if (t == RateType.Temp800 || t == RateType.Client800)
                        {
                            this.MultCap = (SystemUnit.ToBaseValue(fcap, Unit.UnitIndex.mAh)).ToString();
                            t = RateType.MultCapF;
                        }
                        else if (t == RateType.SpecificCap || t == RateType.SpecificCapRateMode)
                        {
                            // The stored value is a hundredfold integer, so 250 becomes "2.5". The
                            // new rate type is the member whose numeric value is 100 higher.
                            this.SpecificCap = (fcap / 100).ToString();
                            t = (RateType)((int)t + 100);
                        }
                        else if (t == RateType.MultCap || t == RateType.MultCapRateMode)
                        {
                            // Divided by 1000 and then converted to base units as mAh, and again
                            // moved to the member numbered 100 higher.
                            this.MultCap = SystemUnit.ToBaseValue(fcap / 1000, Unit.UnitIndex.mAh).ToString();
                            t = (RateType)((int)t + 100);
                        }
                        else if (t == RateType.MultCapF || t == RateType.MultCapRateModeF)
                        {
                            // F types already hold the final value.
                            this.MultCap = fcap.ToString();
                        }
                        else if (t <= RateType.SpecificCapCubeRateMode)
                        {
                            if (IsSpecificCap(t))
                            {
                                this.SpecificCap = fcap.ToString();
                            }
                            else
                            {
                                this.MultCap = fcap.ToString();
                            }
                        }
                    }
                    // Set even when no nominal capacity was stored, in which case it is the raw
                    // param2 value.
                    _rateType = t;
                }
            }
            catch (Exception ex)
            {
                System.Console.WriteLine(ex.ToString());
                return false;
            }
            return false;
        }

        /// <summary>
        /// Uses the same hex parsing as Decode. A new StepGlobalPrt is built only when the row has
        /// at least one bitmap word; otherwise any earlier _globalPrt is kept. It returns true
        /// whenever parsing does not throw.
        /// </summary>
        private bool DecodeGlobalPrt(SqlStep sqlStep)
        {
            List<uint> listBitMap = new List<uint>();
            int iBitMap = sqlStep.BitMap.Length / 8;
            for (int b = 0; b < iBitMap; b++)
            {
                uint n = uint.Parse(sqlStep.BitMap.Substring(b * 8, 8), System.Globalization.NumberStyles.AllowHexSpecifier);
                listBitMap.Add(n);
            }

            List<byte> listData = new List<byte>();
            int ilistData = sqlStep.StepData.Length / 2;
            for (int b = 0; b < ilistData; b++)
            {
                byte n = byte.Parse(sqlStep.StepData.Substring(b * 2, 2), System.Globalization.NumberStyles.AllowHexSpecifier);
                listData.Add(n);
            }

            if (listBitMap.Count > 0)
            {
                _globalPrt = new StepGlobalPrt();

                int indexData = 0;
                _globalPrt.Decode(listData, listBitMap, ref indexData);
            }
            return true;
        }

        /// <summary>
        /// Merges the system global protection and saves the XML info first. It then gives every N2
        /// group condition a new GUID and a jump line chosen by the start mode, and recurses
        /// through the steps. The default absolute current applies only with a non-zero current
        /// range and a numeric CurrAbsDefault, read as a percentage: "80" becomes 0.8.
        /// </summary>
        public void MergeTelletiaPrt(StepTelletiaPrt telletiaPrt, SystemSet sysSet, float fCurrRange = 0, bool EnableAldetorStep = false)
        {
            MergeSysSetStepGlobalPrt(sysSet);
            SaveXmlInfo(sysSet.HideCtrlStepID, telletiaPrt, sysSet.PrtWhenSingleStartt);
            StepTelletiaPrtItem wholePrt = telletiaPrt.Telletia;
            foreach (ConditionStep conditionStep in wholePrt.Safe.ListN2Group)
            {
                conditionStep.GUID = System.Guid.NewGuid();
            }
            foreach (ConditionStep conditionStep in wholePrt.Safe.ListN2Group)
            {
                if (SystemSet.IsCPief(sysSet.StartModee))
                {
                    conditionStep.JumpLine = ConditionStep.jumpType.Group10PPM;
                }
                else
                {
                    conditionStep.JumpLine = ConditionStep.jumpType.n2Group;
                }
            }

            bool bCurrAbsDefault = false;
            double dCurrAbsDefault = 0.0;
            if (!BTS.IsZero(fCurrRange) && double.TryParse(sysSet.CurrAbsDefault, out dCurrAbsDefault))
            {
                bCurrAbsDefault = true;
                dCurrAbsDefault = dCurrAbsDefault / 100;
            }
            MergeTelletiaPrt(this, wholePrt, sysSet, fCurrRange, bCurrAbsDefault, dCurrAbsDefault, EnableAldetorStep);
        }

        /// <summary>
        /// Walks the steps, recursing into sub-steps with fresh tracking state. The dictionary
        /// marks the first step of each type with true and later ones with false; cycle and end
        /// steps are recorded but not merged. Each merged step gets the same N2 group list object.
        /// A blank prtCurrAbs on a cc, ccdchg or cccv step is filled with the step's current range
        /// times the default; for example, a range of 10 at 0.8 gives "8".
        /// </summary>
        private void MergeTelletiaPrt(Step step, StepTelletiaPrtItem wholePrt, SystemSet sysSet, float fCurrRange,
            bool bCurrAbsDefault, double dCurrAbsDefault, bool EnableAldetorStep)
        {
            Dictionary<StepType.type, bool> dicNewStepType = new Dictionary<StepType.type, bool>();
            StepType.type lastType = StepType.type.undefine;
            foreach (StepItem stepItem in step.ListStep)
            {
                if (!dicNewStepType.ContainsKey(stepItem.StepTypee))
                {
                    dicNewStepType.Add(stepItem.StepTypee, true);
                }
                else
                {
                    dicNewStepType[stepItem.StepTypee] = false;
                }
                if (stepItem.StepTypee == StepType.type.cycle || stepItem.StepTypee == StepType.type.end)
                {
                    continue;
                }
                else if (stepItem.StepTypee == StepType.type.SubStep)
                {
                    if (stepItem.SubStep != null)
                    {
                        MergeTelletiaPrt(stepItem.SubStep, wholePrt, sysSet, fCurrRange, bCurrAbsDefault, dCurrAbsDefault, EnableAldetorStep);
                    }
                }
                else
                {
                    MergeSingleTelletiaPrt(wholePrt, stepItem, sysSet, EnableAldetorStep, lastType, dicNewStepType[stepItem.StepTypee]);
                    lastType = stepItem.StepTypee;
                    stepItem.Telletia.Safe.ListN2Group = wholePrt.Safe.ListN2Group;
                    if (bCurrAbsDefault)
                    {
                        float fStepCurrRange = BTS.ToFloat(Unit.GetCurrRange(fCurrRange));
                        if (!string.IsNullOrWhiteSpace(stepItem.Prt.CurrRange))
                        {
                            // A step-level CurrRange overrides the device range, and a non-numeric
                            // value throws here.
                            fStepCurrRange = float.Parse(stepItem.Prt.CurrRange);
                        }
                        if (stepItem.StepTypee == StepType.type.cc_chg)
                        {
                            if (string.IsNullOrWhiteSpace(stepItem.Telletia.CCChg.prtCurrAbs))
                            {
                                stepItem.Telletia.CCChg.prtCurrAbs = ((fStepCurrRange * dCurrAbsDefault)).ToString();
                            }
                        }
                        else if (stepItem.StepTypee == StepType.type.cc_dchg)
                        {
                            if (string.IsNullOrWhiteSpace(stepItem.Telletia.CCDChg.prtCurrAbs))
                            {
                                stepItem.Telletia.CCDChg.prtCurrAbs = ((fStepCurrRange * dCurrAbsDefault)).ToString();
                            }
                        }
                        else if (stepItem.StepTypee == StepType.type.cccv_chg)
                        {
                            if (string.IsNullOrWhiteSpace(stepItem.Telletia.CCCVChg.prtCurrAbs))
                            {
                                stepItem.Telletia.CCCVChg.prtCurrAbs = ((fStepCurrRange * dCurrAbsDefault)).ToString();
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Applies each section merge in a fixed order. Safety and N2 group merging are skipped for
        /// the HZ_HP and SH_PRIRALOR start modes.
        /// </summary>
        private void MergeSingleTelletiaPrt(StepTelletiaPrtItem wholePrt, StepItem stepItem, SystemSet sysSet, bool EnableAldetorStep, StepType.type lastType, bool isFirstStep = true)
        {
            MergeTelletiaCCChg(wholePrt, stepItem, sysSet, EnableAldetorStep, lastType, isFirstStep);
            MergeTelletiaCVChg(wholePrt, stepItem, EnableAldetorStep, isFirstStep);
            MergeTelletiaCCCVChg(wholePrt, stepItem, EnableAldetorStep, isFirstStep);
            MergeTelletiaCCDChg(wholePrt, stepItem, sysSet, EnableAldetorStep, lastType, isFirstStep);

            MergeTelletiaRest(wholePrt, stepItem, isFirstStep);
            MergeTelletiaRecord(wholePrt, stepItem);
            MergeTelletiaWhole(wholePrt, stepItem);
            MergeTelletiaLead(wholePrt, stepItem);
            if (sysSet.StartModee != SystemSet.StartMode.HZ_HP &&
                sysSet.StartModee != SystemSet.StartMode.SH_PRIRALOR)
            {
                MergeTelletiaSafe(wholePrt, stepItem);
                MergeN2Group(stepItem);
            }
        }
    }
}
