/*
 * Holds every setting of one test-plan step and turns it into a versioned binary record and back
 * again. Encode writes a fixed header, walks the position list from GetAllStepTPrmPos through
 * EncodeStepTPrm, then seeks back to patch the total size into the first word. Decode walks the
 * same list through DecodeStepTPrm, so the writer and the reader must be given the same eVerSWJ.
 * Nested blocks such as stop conditions, record settings, DCR and simulation data are handed to
 * their own Encode and Decode methods. The rest of the class copies steps (by reflection,
 * shallowly, or field by field), keeps two condition bitmaps, and picks the comparison operator
 * for end conditions.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using static TALVABEX.BTS;

namespace TALVABEX
{
    /// <summary>
    /// One step of a test plan. Most settings come as triples: a word, a flag, and a value.
    /// Protection values start at fDefaultValue, which serves as the unset marker.
    /// </summary>
    public class StepInfoT
    {
        /// <summary>
        /// Written as a 4-byte int right after the size word and read back with ReadInt32, so any
        /// int value round-trips unchanged.
        /// </summary>
        public int wStepLineID;
        /// <summary>
        /// Must be non-zero, because Encode and Decode both return 0 when it is zero. It is an int,
        /// so it takes 4 bytes on the stream.
        /// </summary>
        public int dwStepID;
        /// <summary>
        /// Stored as a single byte through a cast, so only the low 8 bits of the enum value reach
        /// the stream. Encode and Decode both refuse stCondition steps.
        /// </summary>
        public EnumStepType btStepType;//工步类型
        /// <summary>
        /// Not part of the binary record. Only the constructor and the copy methods touch it.
        /// </summary>
        public byte btStepBgLine;//工步颜色显示
        /// <summary>
        /// Written as one byte between the type byte and the control bitmap. It is the last
        /// single-byte field in the fixed header.
        /// </summary>
        public byte btResetStepCount;

        /// <summary>
        /// Private, so only the bit methods, Encode and Decode touch it. It is serialized right
        /// after btResetStepCount and ahead of all parameter groups.
        /// </summary>
        private uint dwCtrlDataBitmap1;   //位数, bit0为第一位，整个值代表控制条件下参数是否被允许

        //control condition
        public uint dwCtlParam;//uint display as binary
        /// <summary>
        /// The first control triple's flag and value go out together under ePos_CtrParam. The value
        /// takes 4 bytes before VER_GUI and 8 bytes from it on.
        /// </summary>
        public bool boCtlParamValType;
        public double dCtlParamValue;
        /// <summary>
        /// The second control triple is not stored next to the first one. It is written inside the
        /// ePos_StepExcuteID group, and three discarded flag bytes sit between its flag and its
        /// value.
        /// </summary>
        public uint dwCtlParam1;//电压控制条件
        public bool boCtlParam1ValType;
        public double dCtlParam1Value;
        /// <summary>
        /// Stored under ePos_CndVolt, directly after the first control triple. Like the other
        /// control values, its value starts at 0.0 rather than at the marker.
        /// </summary>
        public uint dwCtlVolt;//电压控制条件
        public bool boCtlVoltValType;
        public double dCtlVoltValue;

        //Protect condition
        public uint dwPrtVoltUpper;
        /// <summary>
        /// Every protection triple from here on starts with its word at 0, its flag false and its
        /// value at fDefaultValue. CopyStepPrtParam copies all of them as a whole.
        /// </summary>
        public bool boPrtVoltUpperType;
        public double dPrtVoltUpperValue;
        public uint dwPrtVoltLower;
        public bool boPrtVoltLowerType;
        public double dPrtVoltLowerValue;
        public uint dwPrtCurrUpper;
        public bool boPrtCurrUpperType;
        public double dPrtCurrUpperValue;
        public uint dwPrtCurrLower;
        public bool boPrtCurrLowerType;
        public double dPrtCurrLowerValue;
        /// <summary>
        /// The capacity and energy limit values always take 8 bytes on the stream, whatever eVerSWJ
        /// is. The protection values around them switch between float and double.
        /// </summary>
        public uint dwPrtCapUpper;
        public bool boPrtCapUpperType;
        public double dPrtCapUpperValue;
        public uint dwPrtEngUpper;
        public bool boPrtEngUpperType;
        public double dPrtEngUpperValue;
        public uint dwPrtVoltInspect;
        public bool boPrtVoltInspectType;
        public double dPrtVoltInspectValue;
        public uint dwPrtTemptureUpper;
        public bool boPrtTemptureUpperType;
        public double dPrtTemptureUpperValue;
        public uint dwPrtTemptureLower;
        public bool boPrtTemptureLowerType;
        public double dPrtTemptureLowerValue;
        public uint dwPrtSingleVoltUpper;
        public bool boPrtSingleVoltUpperType;
        public double dPrtSingleVoltUpperValue;
        public uint dwPrtSingleVoltLower;
        public bool boPrtSingleVoltLowerType;
        public double dPrtSingleVoltLowerValue;

        public uint dwPrtOpenVoltUpper;
        public bool boPrtOpenVoltUpperType;
        public double dPrtOpenVoltUpperValue;
        public uint dwPrtOpenVoltLower;
        public bool boPrtOpenVoltLowerType;
        public double dPrtOpenVoltLowerValue;
        /// <summary>
        /// The voltage and current difference limits are the last two protection triples in the
        /// position list. The RCR groups follow them.
        /// </summary>
        public uint dwPrtVoltDiff;
        public bool boPrtVoltDiffType;
        public double dPrtVoltDiffValue;
        public uint dwPrtCurrDiff;
        public bool boPrtCurrDiffType;
        public double dPrtCurrDiffValue;

        //rcr acquire
        public uint dwRcrTime;
        public bool boRcrTimeType;
        /// <summary>
        /// Holds an unsigned 64-bit integer, so it always takes 8 bytes and is never narrowed to a
        /// float. CopyStepPrtParam copies it together with the other RCR fields.
        /// </summary>
        public UInt64 dRcrTimeValue;
        public uint dwRcrVolt;
        public bool boRcrVoltType;
        public double dRcrVoltValue;
        public uint dwRcrCurr;
        public bool boRcrCurrType;
        public double dRcrCurrValue;
        /// <summary>
        /// Stored on its own under ePos_CurrMode as a bare 4-byte word, with no flag or value. The
        /// constructor does not assign it, so it starts at the language default of 0.
        /// </summary>
        public uint dwStepCurrMode; //!< 交流内阻测试电流模式

        //others
        public uint dwCndLoopLayer;//Output only
        /// <summary>
        /// These four bytes make up the whole ePos_CycLoopLayer group, written and read as bytes 0
        /// to 3.
        /// </summary>
        public byte[] btCycleStackID = new byte[4];
        /// <summary>
        /// The init and ending markers are each stored as a 1-byte bool followed by a 4-byte ID, at
        /// the start of the ePos_StepExcuteID group.
        /// </summary>
        public bool boInitStep;//初始化步次
        public uint dwInitStepID;
        public bool boEndingStep;//结束步次
        public uint dwEndingStepID;

        /// <summary>
        /// The 29 words take 116 bytes in every encoded step. Both per-field methods loop a fixed
        /// 29 times rather than using the array's length.
        /// </summary>
        public uint[] dwReserved = new uint[29];

        //脉冲参数
        public st_PulsePrm stPulsePrm = new st_PulsePrm(16);//struct and class canbi
        //DCR参数
        public st_DCRPrm stDCRPrm = new st_DCRPrm(0);//struct and class canbi

        //G5扩展字段，根止条件 和 记录设置
        public uint dwStopCndBitMap1 = 0;
        /// <summary>
        /// A fixed array of slots. Its Decode assigns every slot (null for an empty marker, a new
        /// record otherwise), so nothing from earlier contents survives a decode.
        /// </summary>
        public StopCondParamS m_vcStopParamS = new StopCondParamS();
        /// <summary>
        /// The ePos_RecordSet position hands its encoding and decoding to this object.
        /// DeepCloneBySelf rebuilds its list one item at a time.
        /// </summary>
        public RecordDetailSetStS setRecordDetailSetStS = new RecordDetailSetStS();

        /// <summary>
        /// Serialized only when eVerSWJ is at least VER_GF. For older versions it is neither
        /// written nor read, so it keeps whatever it held.
        /// </summary>
        public ProfessialProtectParam mProfPrtParam = new ProfessialProtectParam();

        /// <summary>
        /// The three temperature pairs are each written as a uint followed by a double, 36 bytes in
        /// all, and only from VER_MHZ on.
        /// </summary>
        public uint dwWorkTemp = 0;//!< 工作温度
        public double dWorkTempture = 0.0;//!< 工作温度
        public uint dwTempKeep = 0;//!< 温度保持模式
        public double dTemptureKeep = 0.0;//!< 温度保持模式
        public uint dwTempBias = 0;//!< 温度偏差
        public double dTemptureBias = 0.0;//!< 温度偏差

        /// <summary>
        /// Protection, RCR and temperature values start at this marker rather than at zero, so that
        /// zero can still be a real setting.
        /// </summary>
        public double fDefaultValue = -99999.0f;

        /// <summary>
        /// Acts as the gate for the rest of the simulation block. Only a non-zero mode causes
        /// stSIMFile, the CRC, the three reserved words and the name bytes to be written and read.
        /// </summary>
        public byte btSimMode;
        public SIMFile stSIMFile = new SIMFile();
        /// <summary>
        /// Stored exactly as given. Nothing in this class computes it or checks it against
        /// stSIMFile.
        /// </summary>
        public uint dwSIMCRC;
        /// <summary>
        /// The three reserved words follow the CRC in the simulation block and round-trip
        /// unchanged.
        /// </summary>
        public uint dwSIMRes0 = 0;
        public uint dwSIMRes1 = 0;
        public uint dwSIMRes2 = 0;
        /// <summary>
        /// Encode and Decode both use this array's Length, which is 256 as constructed. The name
        /// field is therefore that many raw bytes, with no terminator handling.
        /// </summary>
        public byte[] vcSimFileName = new byte[256];
        /// <summary>
        /// The field initializers have already run when this body starts, so fDefaultValue holds
        /// the marker and every array and nested object exists. The body assigns most fields again
        /// and replaces each array and nested object with a fresh one. dwCtlParam1's triple and
        /// dwStepCurrMode are not assigned here, so they keep zero, false and 0.0.
        /// </summary>
        public StepInfoT()
        {
            wStepLineID = 0;
            dwStepID = 0;
            btStepType = EnumStepType.stUndefined;
            btStepBgLine = 0;
            btResetStepCount = 0;

            //control condition
            this.dwCtrlDataBitmap1 = 0;
            this.dwCtlParam = 0;
            this.boCtlParamValType = false;
            // Control values start at 0.0, not at fDefaultValue, so an unset control value looks
            // the same as a real zero.
            this.dCtlParamValue = 0.0;
            this.dwCtlVolt = 0;
            this.boCtlVoltValType = false;
            this.dCtlVoltValue = 0.0;

            //protect condition
            this.boPrtVoltUpperType = false;
            // For a record older than VER_GUI this marker is written as a float. -99999 is exactly
            // representable as a float, so the marker survives the round trip unchanged.
            this.dPrtVoltUpperValue = fDefaultValue;
            this.dwPrtVoltUpper = 0;
            this.boPrtVoltLowerType = false;
            this.dPrtVoltLowerValue = fDefaultValue;
            this.dwPrtVoltLower = 0;
            this.boPrtCurrUpperType = false;
            this.dPrtCurrUpperValue = fDefaultValue;
            this.dwPrtCurrUpper = 0;
            this.boPrtCurrLowerType = false;
            this.dPrtCurrLowerValue = fDefaultValue;
            this.dwPrtCurrLower = 0;
            this.boPrtCapUpperType = false;
            this.dPrtCapUpperValue = fDefaultValue;
            this.dwPrtCapUpper = 0;
            this.boPrtEngUpperType = false;
            this.dPrtEngUpperValue = fDefaultValue;
            this.dwPrtEngUpper = 0;
            this.boPrtVoltInspectType = false;
            this.dPrtVoltInspectValue = fDefaultValue;
            this.dwPrtVoltInspect = 0;
            this.boPrtTemptureUpperType = false;
            this.dPrtTemptureUpperValue = fDefaultValue;
            this.dwPrtTemptureUpper = 0;
            this.boPrtTemptureLowerType = false;
            this.dPrtTemptureLowerValue = fDefaultValue;
            this.dwPrtTemptureLower = 0;
            this.boPrtSingleVoltUpperType = false;
            this.dPrtSingleVoltUpperValue = fDefaultValue;
            this.dwPrtSingleVoltUpper = 0;
            this.boPrtSingleVoltLowerType = false;
            this.dPrtSingleVoltLowerValue = fDefaultValue;
            this.dwPrtSingleVoltLower = 0;
            this.boPrtOpenVoltUpperType = false;
            this.dPrtOpenVoltUpperValue = fDefaultValue;
            this.dwPrtOpenVoltUpper = 0;
            this.boPrtOpenVoltLowerType = false;
            this.dPrtOpenVoltLowerValue = fDefaultValue;
            this.dwPrtOpenVoltLower = 0;
            this.boPrtVoltDiffType = false;
            this.dPrtVoltDiffValue = fDefaultValue;
            this.dwPrtVoltDiff = 0;
            this.boPrtCurrDiffType = false;
            this.dPrtCurrDiffValue = fDefaultValue;
            this.dwPrtCurrDiff = 0;

            //rcr acquire
            this.boRcrTimeType = false;
            // The acquisition time defaults to 1000000, unlike the other values, which use the
            // marker.
            this.dRcrTimeValue = 1000000UL;
            this.dwRcrTime = 0;
            this.boRcrVoltType = false;
            this.dRcrVoltValue = fDefaultValue;
            this.dwRcrVolt = 0;
            this.boRcrCurrType = false;
            this.dRcrCurrValue = fDefaultValue;
            this.dwRcrCurr = 0;

            //others
            this.dwCndLoopLayer = 0;

            // The replacement array must stay 4 bytes long, because the ePos_CycLoopLayer group
            // reads and writes indices 0 to 3 directly.
            this.btCycleStackID = new byte[4];
            this.boInitStep = false;
            this.dwInitStepID = 0;
            this.boEndingStep = false;
            this.dwEndingStepID = 0;

            // 29 words, matching the fixed loop count in the step-execute group on both the encode
            // and decode side.
            this.dwReserved = new uint[29];
            this.stPulsePrm = new st_PulsePrm(16);//struct and class canbi
            this.stDCRPrm = new st_DCRPrm(0);//struct and class canbi

            this.dwStopCndBitMap1 = 0;
            m_vcStopParamS = new StopCondParamS();
            this.setRecordDetailSetStS = new RecordDetailSetStS();

            mProfPrtParam = new ProfessialProtectParam();
            //temperature
            this.dwWorkTemp = 0;
            this.dwTempKeep = 0;
            this.dwTempBias = 0;
            // The temperature words start at 0, but the three temperature values start at the
            // marker, the same as the protection values.
            this.dWorkTempture = fDefaultValue;
            this.dTemptureKeep = fDefaultValue;
            this.dTemptureBias = fDefaultValue;

            // With the mode at 0, a freshly built step encodes its whole simulation block as that
            // single mode byte.
            this.btSimMode = 0;
            this.dwSIMCRC = 0;
            this.dwSIMRes0 = 0;
            this.dwSIMRes1 = 0;
            this.dwSIMRes2 = 0;
            this.stSIMFile = new SIMFile();
            this.vcSimFileName = new byte[256];
        }

        /// <summary>
        /// 深拷贝对象。通过反射复制全部字段，非值类型的成员（Array、引用类型等）递归复制。
        /// </summary>
        /// <typeparam name="T">复制对象的类型</typeparam>
        /// <param name="obj">要被复制的对象实例</param>
        /// <returns>返回指定类型的对象实例</returns>
        public T DeepCloneObject<T>(T obj) where T : class
        {
            // A string is returned as the same instance because strings cannot be changed. A null
            // input returns at once, which ends the recursion for null fields and null array
            // elements.
            if (null == obj || obj.GetType() == typeof(string))
            {
                return obj;
            }

            // Arrays are not cloned by walking their fields. They are cloned with Array.Clone, and
            // their elements may then be cloned one by one.
            Array srcArray = obj as Array;
            if (srcArray != null)
            {
                // Clone produces an array of the same length whose elements are copied one level
                // deep. A value-type array or a multi-dimensional array is returned as exactly
                // this copy.
                Array dstArray = (Array)srcArray.Clone();
                if (srcArray.Rank == 1 && !srcArray.GetType().GetElementType().IsValueType)
                {
                    for (int i = 0; i < srcArray.Length; i++)
                    {
                        // Each element of a one-dimensional array of reference types is cloned
                        // through the same method, so nested arrays and objects inside it are
                        // copied too. Null elements stay null through the first check.
                        dstArray.SetValue(DeepCloneObject(srcArray.GetValue(i)), i);
                    }
                }
                return (T)(object)dstArray;
            }

            // This stays null only if the parameterless path and every constructor tried in the
            // fallback loop fail.
            object retval = null;

            try
            {
                // If the parameterless construction fails, this falls back to the first
                // constructor that can be invoked with default or null arguments. If none works,
                // retval stays null and SetValue on the fields will throw.
                retval = Activator.CreateInstance(obj.GetType());
            }
            catch
            {
                // Constructors are tried in the order reflection returns them, public and
                // non-public alike. The first one that runs without throwing is used.
                foreach (var con in obj.GetType().GetConstructors(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance))
                {
                    try
                    {
                        var ps = con.GetParameters();
                        var os = new object[ps.Length];
                        for (int i = 0; i < ps.Length; i++)
                        {
                            if (ps[i].ParameterType.IsValueType)
                            {
                                // A value-type parameter gets its default value, such as 0 for an
                                // int or false for a bool, by creating an instance of the
                                // parameter type.
                                os[i] = Activator.CreateInstance(ps[i].ParameterType);
                            }
                            else
                            {
                                os[i] = null;
                            }
                        }
                        retval = con.Invoke(os);
                        break;
                    }
                    catch
                    {
                    }
                }
            }

            // Returns the public and non-public fields declared on the concrete type plus the
            // non-private fields it inherits. The private fields of base types are left to Deep.
            var fields = obj.GetType().GetFields(System.Reflection.BindingFlags.Public |
                                                 System.Reflection.BindingFlags.NonPublic |
                                                 System.Reflection.BindingFlags.Instance);

            for (int i = 0; i < fields.Length; i++)
            {
                // Arrays are not value types, so they take the recursive path, where they are
                // copied with their length and elements.
                if (fields[i].FieldType.IsValueType || fields[i].FieldType == typeof(string))
                {
                    // A value-type field is copied through boxing as one whole value. Any
                    // reference stored inside such a struct stays shared with the source.
                    fields[i].SetValue(retval, fields[i].GetValue(obj));
                }
                else
                {
                    // Every other field, including arrays, lists and nested objects, goes through
                    // the recursive call. The clone therefore gets its own instances throughout
                    // the reachable object graph.
                    fields[i].SetValue(retval, DeepCloneObject(fields[i].GetValue(obj)));
                }
            }

            // GetFields on the concrete type does not return private fields declared in base
            // classes, so Deep walks up the base types to copy those as well.
            Deep(retval, obj);

            return (T)retval;
        }

        /// <summary>
        /// Copies only the private instance fields of each base type between newObj and obj,
        /// stopping below object. Both objects are assumed to share the same type chain.
        /// </summary>
        public void Deep(object newObj, object obj)
        {
            // Starts at the base type rather than the concrete type, because DeepCloneObject has
            // already copied the fields the concrete type reports. For a class that derives
            // directly from object, such as StepInfoT, the loop body never runs.
            var baseType = newObj.GetType().BaseType;
            while (baseType != typeof(object))
            {
                foreach (var field in baseType.GetFields(System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance))
                {
                    // Non-private base fields were already returned by the concrete type's
                    // GetFields. Skipping them here avoids copying them a second time.
                    if (!field.IsPrivate)
                        continue;
                    if (field.FieldType.IsValueType || field.FieldType == typeof(string))
                    {
                        field.SetValue(newObj, field.GetValue(obj));
                    }
                    else
                    {
                        field.SetValue(newObj, DeepCloneObject(field.GetValue(obj)));
                    }
                }
                // Each pass moves one level up the hierarchy, so the walk ends after the last
                // class below object.
                baseType = baseType.BaseType;
            }
        }

        /// <summary>
        /// A shallow copy: arrays, lists and parameter objects stay shared with this step, so
        /// changing them in the copy changes the original.
        /// </summary>
        public StepInfoT CopyClone()
        {
            return (StepInfoT)this.MemberwiseClone();
        }

        //深度clone
        public void DeepCloneBySelf(ref StepInfoT stepTDst)
        {
            // The shallow copy brings over every value field in one step, and the lines that
            // follow give the copy its own arrays and nested objects. The new object is stored
            // through the ref parameter, so whatever the caller's variable referred to before is
            // left untouched.
            stepTDst = (StepInfoT)this.MemberwiseClone();
            stepTDst.stPulsePrm = stPulsePrm.CopyClone();
            stepTDst.stDCRPrm = stDCRPrm.CopyClone();
            // These arrays have a fixed size and are not resized to the source length, so a longer
            // source array would throw on copy.
            stepTDst.btCycleStackID = new byte[4];
            for (int i = 0; i < this.btCycleStackID.Length; ++i)
            {
                stepTDst.btCycleStackID[i] = this.btCycleStackID[i];
            }
            stepTDst.dwReserved = new uint[29];
            for (int i = 0; i < this.dwReserved.Length; ++i)
            {
                stepTDst.dwReserved[i] = this.dwReserved[i];
            }

            // Every field this class declares as an array or nested object is reassigned in this
            // method, so at the top level the copy shares none of them with the source.
            stepTDst.m_vcStopParamS = new StopCondParamS();
            for (int i = 0; i < this.m_vcStopParamS.m_vcStopCondParam.Length; ++i)
            {
                // Null slots are left empty in the copy rather than being given new objects.
                if (this.m_vcStopParamS.m_vcStopCondParam[i] == null)
                    continue;
                // StopCondParam.CopyClone is a memberwise copy, and every StopCondParam field is a
                // value type or an enum. Each copied slot is therefore fully independent of the
                // source slot.
                StopCondParam vcClone = m_vcStopParamS.m_vcStopCondParam[i].CopyClone();
                stepTDst.m_vcStopParamS.m_vcStopCondParam[i] = vcClone;
            }

            stepTDst.setRecordDetailSetStS = new RecordDetailSetStS();
            // The record list is rebuilt one item at a time, in order, so the copy keeps the same
            // ordering and count.
            for (int i = 0; i < setRecordDetailSetStS.m_vcRecordDetailSetStS.Count(); ++i)
            {
                RecordDetailSt vcClone = setRecordDetailSetStS.m_vcRecordDetailSetStS[i].CopyClone();
                stepTDst.setRecordDetailSetStS.m_vcRecordDetailSetStS.Add(vcClone);
            }

            stepTDst.stSIMFile = stSIMFile.CopyClone();
            stepTDst.vcSimFileName = new byte[256];
            for (int i = 0; i < this.vcSimFileName.Length; ++i)
            {
                stepTDst.vcSimFileName[i] = this.vcSimFileName[i];
            }
            stepTDst.mProfPrtParam = mProfPrtParam.CopyClone();
        }

        /// <summary>
        /// Fixes both the set and the order of the fields in a step's binary layout. Encode and
        /// Decode walk this list, so reordering, inserting or removing an entry changes the format
        /// for every version that includes it.
        /// </summary>
        private List<EnumStepTPrmPos> GetAllStepTPrmPos(EnumVerSWJ eVerSWJ)
        {
            // A new list is built on every call, so Encode and Decode never share one. The base
            // entries come to 28 positions, and each version check below adds entries at the end.
            List<EnumStepTPrmPos> vcList = new List<EnumStepTPrmPos>();

            // ePos_CtrlBitmap1 never appears in this list, because Encode writes the control
            // bitmap itself before the loop. That is why both per-field methods treat that
            // position as a logic error.
            vcList.Add(EnumStepTPrmPos.ePos_CtrParam);
            vcList.Add(EnumStepTPrmPos.ePos_CndVolt);
            vcList.Add(EnumStepTPrmPos.ePos_PrtVoltUpper);
            vcList.Add(EnumStepTPrmPos.ePos_PrtVoltLower);
            vcList.Add(EnumStepTPrmPos.ePos_PrtCurrUpper);
            vcList.Add(EnumStepTPrmPos.ePos_PrtCurrLower);
            vcList.Add(EnumStepTPrmPos.ePos_PrtCapUpper);
            vcList.Add(EnumStepTPrmPos.ePos_PrtEngUpper);
            vcList.Add(EnumStepTPrmPos.ePos_PrtVoltInspect);
            vcList.Add(EnumStepTPrmPos.ePos_PrtTemptureUpper);
            vcList.Add(EnumStepTPrmPos.ePos_PrtTemptureLower);
            vcList.Add(EnumStepTPrmPos.ePos_PrtSingleVoltUpper);
            vcList.Add(EnumStepTPrmPos.ePos_PrtSingleVoltLower);
            vcList.Add(EnumStepTPrmPos.ePos_PrtOpenVoltUpper);
            vcList.Add(EnumStepTPrmPos.ePos_PrtOpenVoltLower);
            vcList.Add(EnumStepTPrmPos.ePos_PrtVoltDiff);
            vcList.Add(EnumStepTPrmPos.ePos_PrtCurrDiff);
            vcList.Add(EnumStepTPrmPos.ePos_RcrTime);
            vcList.Add(EnumStepTPrmPos.ePos_RcrVolt);
            vcList.Add(EnumStepTPrmPos.ePos_RcrCurr);
            vcList.Add(EnumStepTPrmPos.ePos_CurrMode);
            vcList.Add(EnumStepTPrmPos.ePos_CycLoopLayer);
            // This single position carries the init and ending markers, the 29 reserved words and
            // the second control triple. It takes 138 bytes before VER_GUI (10 + 116 + 8 + 4) and
            // 142 bytes from it on.
            vcList.Add(EnumStepTPrmPos.ePos_StepExcuteID);
            // The pulse and DCR blocks sit in the middle of the list. Their encoded size therefore
            // moves the offset of everything after them, including the stop conditions and the
            // record settings.
            vcList.Add(EnumStepTPrmPos.ePos_PulsePrm);
            vcList.Add(EnumStepTPrmPos.ePos_DCRPrm);
            vcList.Add(EnumStepTPrmPos.ePos_StopCondBit);
            vcList.Add(EnumStepTPrmPos.ePos_CndExp);
            vcList.Add(EnumStepTPrmPos.ePos_RecordSet);
            // The professional protection block exists only from VER_GF on, and the temperature
            // and simulation blocks only from VER_MHZ on. They are appended at the end so that
            // older layouts stay a prefix of newer ones.
            if (eVerSWJ >= EnumVerSWJ.VER_GF)
            {
                vcList.Add(EnumStepTPrmPos.ePos_ProfPrtParam);
            }
            if (eVerSWJ >= EnumVerSWJ.VER_MHZ)
            {
                vcList.Add(EnumStepTPrmPos.ePos_WorkTempture);
                vcList.Add(EnumStepTPrmPos.ePos_SIMFileName);
            }
            return vcList;
        }

        /// <summary>
        /// Reads one field group at the current stream position. The byte count must match
        /// EncodeStepTPrm for the same eVerSWJ, because nothing in the stream marks where a group
        /// ends.
        /// </summary>
        private bool DecodeStepTPrm(EnumStepTPrmPos eStepPrmPos, System.IO.BinaryReader binStream, EnumVerSWJ eVerSWJ, ref string strError)
        {
            // Each case matches the same case in EncodeStepTPrm field for field. A triple takes 9
            // bytes before VER_GUI (a 4-byte word, a 1-byte flag and a 4-byte float) and 13 bytes
            // from it on.
            switch (eStepPrmPos)
            {
                case EnumStepTPrmPos.ePos_CtrlBitmap1:
                    strError = Common.Resource.Resource.LogicErr;
                    return false;//LOGIC ERROR, FUNCTION SHOULD NOT BE CALLED

                case EnumStepTPrmPos.ePos_CtrParam:
                    this.dwCtlParam = binStream.ReadUInt32();
                    this.boCtlParamValType = binStream.ReadBoolean();
                    // Before VER_GUI the value is stored as a 4-byte float; from VER_GUI on it is
                    // an 8-byte double. The encoder follows the same rule.
                    if (eVerSWJ >= EnumVerSWJ.VER_GUI)
                    {
                        this.dCtlParamValue = binStream.ReadDouble();
                    }
                    else
                    {
                        // The float read is widened to double. A value stored as 0.1 therefore
                        // comes back as about 0.100000001490116, not as exactly 0.1.
                        this.dCtlParamValue = binStream.ReadSingle();
                    }
                    break;
                case EnumStepTPrmPos.ePos_CndVolt:
                    this.dwCtlVolt = binStream.ReadUInt32();
                    this.boCtlVoltValType = binStream.ReadBoolean();
                    if (eVerSWJ >= EnumVerSWJ.VER_GUI)
                    {
                        this.dCtlVoltValue = binStream.ReadDouble();
                    }
                    else
                    {
                        this.dCtlVoltValue = binStream.ReadSingle();
                    }
                    break;
                case EnumStepTPrmPos.ePos_PrtVoltUpper:
                    this.dwPrtVoltUpper = binStream.ReadUInt32();
                    this.boPrtVoltUpperType = binStream.ReadBoolean();
                    if (eVerSWJ >= EnumVerSWJ.VER_GUI)
                    {
                        this.dPrtVoltUpperValue = binStream.ReadDouble();
                    }
                    else
                    {
                        this.dPrtVoltUpperValue = binStream.ReadSingle();
                    }
                    break;
                case EnumStepTPrmPos.ePos_PrtVoltLower:
                    this.dwPrtVoltLower = binStream.ReadUInt32();
                    this.boPrtVoltLowerType = binStream.ReadBoolean();
                    if (eVerSWJ >= EnumVerSWJ.VER_GUI)
                    {
                        this.dPrtVoltLowerValue = binStream.ReadDouble();
                    }
                    else
                    {
                        this.dPrtVoltLowerValue = binStream.ReadSingle();
                    }
                    break;
                case EnumStepTPrmPos.ePos_PrtCurrUpper:
                    this.dwPrtCurrUpper = binStream.ReadUInt32();
                    this.boPrtCurrUpperType = binStream.ReadBoolean();
                    if (eVerSWJ >= EnumVerSWJ.VER_GUI)
                    {
                        this.dPrtCurrUpperValue = binStream.ReadDouble();
                    }
                    else
                    {
                        this.dPrtCurrUpperValue = binStream.ReadSingle();
                    }
                    break;
                case EnumStepTPrmPos.ePos_PrtCurrLower:
                    this.dwPrtCurrLower = binStream.ReadUInt32();
                    this.boPrtCurrLowerType = binStream.ReadBoolean();
                    if (eVerSWJ >= EnumVerSWJ.VER_GUI)
                    {
                        this.dPrtCurrLowerValue = binStream.ReadDouble();
                    }
                    else
                    {
                        this.dPrtCurrLowerValue = binStream.ReadSingle();
                    }
                    break;
                case EnumStepTPrmPos.ePos_PrtCapUpper:
                    this.dwPrtCapUpper = binStream.ReadUInt32();
                    this.boPrtCapUpperType = binStream.ReadBoolean();
                    // Unlike most values, capacity and energy limits are always read as 8-byte
                    // doubles, whatever the version.
                    this.dPrtCapUpperValue = binStream.ReadDouble();
                    break;
                case EnumStepTPrmPos.ePos_PrtEngUpper:
                    this.dwPrtEngUpper = binStream.ReadUInt32();
                    this.boPrtEngUpperType = binStream.ReadBoolean();
                    this.dPrtEngUpperValue = binStream.ReadDouble();
                    break;
                case EnumStepTPrmPos.ePos_PrtVoltInspect:
                    this.dwPrtVoltInspect = binStream.ReadUInt32();
                    this.boPrtVoltInspectType = binStream.ReadBoolean();

                    if (eVerSWJ >= EnumVerSWJ.VER_GUI)
                    {
                        this.dPrtVoltInspectValue = binStream.ReadDouble();
                    }
                    else
                    {

                        this.dPrtVoltInspectValue = binStream.ReadSingle();
                    }
                    break;
                case EnumStepTPrmPos.ePos_PrtTemptureUpper:
                    this.dwPrtTemptureUpper = binStream.ReadUInt32();
                    this.boPrtTemptureUpperType = binStream.ReadBoolean();
                    if (eVerSWJ >= EnumVerSWJ.VER_GUI)
                    {
                        this.dPrtTemptureUpperValue = binStream.ReadDouble();
                    }
                    else
                    {
                        this.dPrtTemptureUpperValue = binStream.ReadSingle();
                    }
                    break;
                case EnumStepTPrmPos.ePos_PrtTemptureLower:
                    this.dwPrtTemptureLower = binStream.ReadUInt32();
                    this.boPrtTemptureLowerType = binStream.ReadBoolean();
                    if (eVerSWJ >= EnumVerSWJ.VER_GUI)
                    {
                        this.dPrtTemptureLowerValue = binStream.ReadDouble();
                    }
                    else
                    {
                        this.dPrtTemptureLowerValue = binStream.ReadSingle();
                    }
                    break;
                case EnumStepTPrmPos.ePos_PrtSingleVoltUpper:
                    this.dwPrtSingleVoltUpper = binStream.ReadUInt32();
                    this.boPrtSingleVoltUpperType = binStream.ReadBoolean();
                    if (eVerSWJ >= EnumVerSWJ.VER_GUI)
                    {
                        this.dPrtSingleVoltUpperValue = binStream.ReadDouble();
                    }
                    else
                    {
                        this.dPrtSingleVoltUpperValue = binStream.ReadSingle();
                    }
                    break;
                case EnumStepTPrmPos.ePos_PrtSingleVoltLower:
                    this.dwPrtSingleVoltLower = binStream.ReadUInt32();
                    this.boPrtSingleVoltLowerType = binStream.ReadBoolean();
                    if (eVerSWJ >= EnumVerSWJ.VER_GUI)
                    {
                        this.dPrtSingleVoltLowerValue = binStream.ReadDouble();
                    }
                    else
                    {
                        this.dPrtSingleVoltLowerValue = binStream.ReadSingle();
                    }
                    break;
                case EnumStepTPrmPos.ePos_PrtOpenVoltUpper:
                    this.dwPrtOpenVoltUpper = binStream.ReadUInt32();
                    this.boPrtOpenVoltUpperType = binStream.ReadBoolean();
                    if (eVerSWJ >= EnumVerSWJ.VER_GUI)
                    {
                        this.dPrtOpenVoltUpperValue = binStream.ReadDouble();
                    }
                    else
                    {
                        this.dPrtOpenVoltUpperValue = binStream.ReadSingle();
                    }
                    break;
                case EnumStepTPrmPos.ePos_PrtOpenVoltLower:
                    this.dwPrtOpenVoltLower = binStream.ReadUInt32();
                    this.boPrtOpenVoltLowerType = binStream.ReadBoolean();
                    if (eVerSWJ >= EnumVerSWJ.VER_GUI)
                    {
                        this.dPrtOpenVoltLowerValue = binStream.ReadDouble();
                    }
                    else
                    {
                        this.dPrtOpenVoltLowerValue = binStream.ReadSingle();
                    }
                    break;
                case EnumStepTPrmPos.ePos_PrtVoltDiff:
                    this.dwPrtVoltDiff = binStream.ReadUInt32();
                    this.boPrtVoltDiffType = binStream.ReadBoolean();
                    if (eVerSWJ >= EnumVerSWJ.VER_GUI)
                    {
                        this.dPrtVoltDiffValue = binStream.ReadDouble();
                    }
                    else
                    {
                        this.dPrtVoltDiffValue = binStream.ReadSingle();
                    }
                    break;
                case EnumStepTPrmPos.ePos_PrtCurrDiff:
                    this.dwPrtCurrDiff = binStream.ReadUInt32();
                    this.boPrtCurrDiffType = binStream.ReadBoolean();
                    if (eVerSWJ >= EnumVerSWJ.VER_GUI)
                    {
                        this.dPrtCurrDiffValue = binStream.ReadDouble();
                    }
                    else
                    {
                        this.dPrtCurrDiffValue = binStream.ReadSingle();
                    }
                    break;
                case EnumStepTPrmPos.ePos_RcrTime:
                    this.dwRcrTime = binStream.ReadUInt32();
                    this.boRcrTimeType = binStream.ReadBoolean();
                    // The acquisition time is an unsigned 64-bit integer, not a floating value, so
                    // it is read the same way in every version.
                    this.dRcrTimeValue = binStream.ReadUInt64();
                    break;
                case EnumStepTPrmPos.ePos_RcrVolt:
                    this.dwRcrVolt = binStream.ReadUInt32();
                    this.boRcrVoltType = binStream.ReadBoolean();
                    if (eVerSWJ >= EnumVerSWJ.VER_GUI)
                    {
                        this.dRcrVoltValue = binStream.ReadDouble();
                    }
                    else
                    {
                        this.dRcrVoltValue = binStream.ReadSingle();
                    }
                    break;
                case EnumStepTPrmPos.ePos_RcrCurr:
                    this.dwRcrCurr = binStream.ReadUInt32();
                    this.boRcrCurrType = binStream.ReadBoolean();
                    if (eVerSWJ >= EnumVerSWJ.VER_GUI)
                    {
                        this.dRcrCurrValue = binStream.ReadDouble();
                    }
                    else
                    {
                        this.dRcrCurrValue = binStream.ReadSingle();
                    }
                    break;

                case EnumStepTPrmPos.ePos_CurrMode:
                    // A bare 4-byte word with no flag and no value, unlike the triples around it.
                    this.dwStepCurrMode = binStream.ReadUInt32();
                    break;
                case EnumStepTPrmPos.ePos_CycLoopLayer:
                    // Exactly four bytes, matching the fixed size of btCycleStackID. A longer or
                    // shorter array would break the layout.
                    for (int i = 0; i < 4; ++i)
                    {
                        this.btCycleStackID[i] = binStream.ReadByte();
                    }
                    break;
                case EnumStepTPrmPos.ePos_StepExcuteID:
                    this.boInitStep = binStream.ReadBoolean();
                    this.dwInitStepID = binStream.ReadUInt32();
                    this.boEndingStep = binStream.ReadBoolean();
                    this.dwEndingStepID = binStream.ReadUInt32();
                    // The 29 reserved words are kept on the stream so that later fields stay at
                    // fixed offsets, and they are round-tripped as read.
                    for (int i = 0; i < 29; i++)
                    {
                        this.dwReserved[i] = binStream.ReadUInt32();
                    }
                    // The second control triple is read here, not after the first one. Its value
                    // starts 8 bytes after its word: 4 for the word, 1 for the flag and 3 for the
                    // discarded flags.
                    this.dwCtlParam1 = binStream.ReadUInt32();
                    this.boCtlParam1ValType = binStream.ReadBoolean();
                    // These three flags are read and discarded. The encoder always writes false in
                    // their place, so any values read in are never kept.
                    binStream.ReadBoolean();//数据IV 曲线结束电流是否有效
                    binStream.ReadBoolean();//数据IV 曲线电流整形点     是否有效
                    binStream.ReadBoolean();//数据IV 曲线电流跳变是否有效
                    if (eVerSWJ >= EnumVerSWJ.VER_GUI)
                    {
                        this.dCtlParam1Value = binStream.ReadDouble();
                    }
                    else
                    {
                        this.dCtlParam1Value = binStream.ReadSingle();
                    }
                    break;
                case EnumStepTPrmPos.ePos_PulsePrm:
                    // When the pulse block fails to decode, strError is set to the generic
                    // decode-failed text.
                    if (!stPulsePrm.Decode(binStream))
                    {
                        strError = Common.Resource.Resource.decodeFailed;
                        return false;
                    }
                    break;
                case EnumStepTPrmPos.ePos_DCRPrm:
                    // The value 129 is passed to both Decode and Encode of the DCR block and must
                    // be the same on both sides.
                    if (!stDCRPrm.Decode(129, binStream, ref strError))
                    {
                        // st_DCRPrm.Decode returns false without reading any bytes for a device
                        // type it does not list, so this failure leaves the stream at the start of
                        // the DCR block.
                        strError = Common.Resource.Resource.decodeFailed;
                        return false;
                    }
                    break;
                case EnumStepTPrmPos.ePos_SIMFileName:
                    // The simulation block has a 1-byte mode. Only when the mode is non-zero do
                    // the file record, CRC, three reserved words and the 256-byte name follow.
                    // When the mode is zero the other simulation fields keep their previous
                    // values.
                    if (eVerSWJ >= EnumVerSWJ.VER_MHZ)
                    {
                        // The mode byte is read for every VER_MHZ record. Any non-zero value, not
                        // only 1, pulls in the rest of the block.
                        btSimMode = binStream.ReadByte();
                        if (btSimMode > 0)
                        {
                            // The result of the SIM file decode is not checked here, so its
                            // failure only shows in strError.
                            stSIMFile.Decode(binStream, ref strError);
                            dwSIMCRC = binStream.ReadUInt32();
                            dwSIMRes0 = binStream.ReadUInt32();
                            dwSIMRes1 = binStream.ReadUInt32();
                            dwSIMRes2 = binStream.ReadUInt32();
                            // If the stream ends early, ReadBytes returns fewer bytes. Only those
                            // bytes are copied, and the rest of the name keeps its previous
                            // content.
                            binStream.ReadBytes(vcSimFileName.Length).CopyTo(vcSimFileName, 0);
                        }
                    }
                    break;
                case EnumStepTPrmPos.ePos_StopCondBit:
                    // The stop bitmap is read before the stop-condition slots, matching the
                    // StopCondBit-then-CndExp order in the position list.
                    this.dwStopCndBitMap1 = binStream.ReadUInt32();
                    break;
                case EnumStepTPrmPos.ePos_CndExp:
                    {
                        // Decodes into the existing m_vcStopParamS object. StopCondParamS.Decode
                        // returns 1 once every slot is read and 0 when a record fails.
                        uint dwDecode = m_vcStopParamS.Decode(binStream, eVerSWJ, ref strError);
                        // The decoder returns an unsigned count, so this test only catches zero.
                        if (dwDecode <= 0)
                        {
                            // Whatever text the slot decoder left in strError is replaced by a
                            // fixed resource message.
                            strError = Common.Resource.Resource.PackErr;
                            return false;
                        }
                    }
                    break;
                case EnumStepTPrmPos.ePos_RecordSet:
                    {
                        // Whatever text the record decoder left in strError is replaced when it
                        // returns zero.
                        uint dwRecordDecode = setRecordDetailSetStS.Decode(binStream, ref strError);
                        if (dwRecordDecode <= 0)
                        {
                            strError = Common.Resource.Resource.UnpackErr;
                            return false;
                        }
                    }
                    break;

                case EnumStepTPrmPos.ePos_ProfPrtParam:       //专业判断条件
                    // This repeats the version check in GetAllStepTPrmPos. Calling this method
                    // directly with an older version therefore reads nothing for this block.
                    if (eVerSWJ >= EnumVerSWJ.VER_GF)
                    {
                        if (mProfPrtParam.Decode(binStream, ref strError) <= 0)
                        {
                            strError = Common.Resource.Resource.UnpackErr;
                            return false;
                        }
                    }
                    break;

                case EnumStepTPrmPos.ePos_WorkTempture:
                    {
                        // Below VER_MHZ nothing is read, and the six temperature fields keep their
                        // current values.
                        if (eVerSWJ >= EnumVerSWJ.VER_MHZ)
                        {
                            this.dwWorkTemp = binStream.ReadUInt32();
                            this.dWorkTempture = binStream.ReadDouble();

                            this.dwTempKeep = binStream.ReadUInt32();
                            this.dTemptureKeep = binStream.ReadDouble();

                            this.dwTempBias = binStream.ReadUInt32();
                            this.dTemptureBias = binStream.ReadDouble();
                        }

                    }
                    break;
                // Unknown positions fail decoding, while the encoder silently writes nothing for
                // them.
                default:
                    {
                        // strError is not set here, so the caller sees whatever text it held
                        // before.
                        return false;
                    }
            }
            return true;
        }

        /// <summary>
        /// Every versioned triple in EncodeStepTPrm goes through this method, so the
        /// float-or-double rule lives in one place. Before VER_GUI the cast rounds the value to the
        /// nearest float, and a magnitude beyond the float range becomes infinity.
        /// </summary>
        private static void WriteVerValue(System.IO.BinaryWriter binStream, double dValue, EnumVerSWJ eVerSWJ)
        {
            if (eVerSWJ >= EnumVerSWJ.VER_GUI)
            {
                binStream.Write(dValue);
            }
            else
            {
                binStream.Write((float)dValue);
            }
        }

        /// <summary>
        /// Writes one field group for the given position. Values are written as doubles from
        /// VER_GUI on and as floats before it, except for the capacity and energy limits, which
        /// are always doubles, and the 64-bit acquisition time.
        /// </summary>
        public bool EncodeStepTPrm(EnumStepTPrmPos eStepPrmPos, System.IO.BinaryWriter binStream, EnumVerSWJ eVerSWJ, ref string strError)
        {
            // Starts true and is cleared by the cases that fail. The ProfPrtParam case returns
            // false directly instead of clearing it.
            bool bEncode = true;
            switch (eStepPrmPos)
            {
                case EnumStepTPrmPos.ePos_CtrlBitmap1:
                    strError = Common.Resource.Resource.LogicErr;
                    bEncode = false;
                    //LOGIC ERROR,FUNCTION SHOULD NOT BE CALLED
                    break;
                case EnumStepTPrmPos.ePos_CtrParam:
                    binStream.Write(this.dwCtlParam);
                    binStream.Write(this.boCtlParamValType);
                    WriteVerValue(binStream, this.dCtlParamValue, eVerSWJ);
                    break;
                case EnumStepTPrmPos.ePos_CndVolt:
                    binStream.Write(this.dwCtlVolt);
                    binStream.Write(this.boCtlVoltValType);
                    WriteVerValue(binStream, this.dCtlVoltValue, eVerSWJ);
                    break;

                case EnumStepTPrmPos.ePos_PrtVoltUpper:
                    binStream.Write(this.dwPrtVoltUpper);
                    binStream.Write(this.boPrtVoltUpperType);
                    WriteVerValue(binStream, this.dPrtVoltUpperValue, eVerSWJ);
                    break;
                case EnumStepTPrmPos.ePos_PrtVoltLower:
                    binStream.Write(this.dwPrtVoltLower);
                    binStream.Write(this.boPrtVoltLowerType);
                    WriteVerValue(binStream, this.dPrtVoltLowerValue, eVerSWJ);
                    break;
                case EnumStepTPrmPos.ePos_PrtCurrUpper:
                    binStream.Write(this.dwPrtCurrUpper);
                    binStream.Write(this.boPrtCurrUpperType);
                    WriteVerValue(binStream, this.dPrtCurrUpperValue, eVerSWJ);
                    break;
                case EnumStepTPrmPos.ePos_PrtCurrLower:
                    binStream.Write(this.dwPrtCurrLower);
                    binStream.Write(this.boPrtCurrLowerType);
                    WriteVerValue(binStream, this.dPrtCurrLowerValue, eVerSWJ);
                    break;
                case EnumStepTPrmPos.ePos_PrtCapUpper:
                    binStream.Write(this.dwPrtCapUpper);
                    binStream.Write(this.boPrtCapUpperType);
                    binStream.Write(this.dPrtCapUpperValue);
                    break;
                case EnumStepTPrmPos.ePos_PrtEngUpper:
                    binStream.Write(this.dwPrtEngUpper);
                    binStream.Write(this.boPrtEngUpperType);
                    binStream.Write(this.dPrtEngUpperValue);
                    break;
                case EnumStepTPrmPos.ePos_PrtVoltInspect:
                    binStream.Write(this.dwPrtVoltInspect);
                    binStream.Write(this.boPrtVoltInspectType);
                    WriteVerValue(binStream, this.dPrtVoltInspectValue, eVerSWJ);
                    break;
                case EnumStepTPrmPos.ePos_PrtTemptureUpper:
                    binStream.Write(this.dwPrtTemptureUpper);
                    binStream.Write(this.boPrtTemptureUpperType);
                    WriteVerValue(binStream, this.dPrtTemptureUpperValue, eVerSWJ);
                    break;
                case EnumStepTPrmPos.ePos_PrtTemptureLower:
                    binStream.Write(this.dwPrtTemptureLower);
                    binStream.Write(this.boPrtTemptureLowerType);
                    WriteVerValue(binStream, this.dPrtTemptureLowerValue, eVerSWJ);
                    break;
                case EnumStepTPrmPos.ePos_PrtSingleVoltUpper:
                    binStream.Write(this.dwPrtSingleVoltUpper);
                    binStream.Write(this.boPrtSingleVoltUpperType);
                    WriteVerValue(binStream, this.dPrtSingleVoltUpperValue, eVerSWJ);
                    break;
                case EnumStepTPrmPos.ePos_PrtSingleVoltLower:
                    binStream.Write(this.dwPrtSingleVoltLower);
                    binStream.Write(this.boPrtSingleVoltLowerType);
                    WriteVerValue(binStream, this.dPrtSingleVoltLowerValue, eVerSWJ);
                    break;
                case EnumStepTPrmPos.ePos_PrtOpenVoltUpper:
                    binStream.Write(this.dwPrtOpenVoltUpper);
                    binStream.Write(this.boPrtOpenVoltUpperType);
                    WriteVerValue(binStream, this.dPrtOpenVoltUpperValue, eVerSWJ);
                    break;
                case EnumStepTPrmPos.ePos_PrtOpenVoltLower:
                    binStream.Write(this.dwPrtOpenVoltLower);
                    binStream.Write(this.boPrtOpenVoltLowerType);
                    WriteVerValue(binStream, this.dPrtOpenVoltLowerValue, eVerSWJ);
                    break;
                case EnumStepTPrmPos.ePos_PrtVoltDiff:
                    binStream.Write(this.dwPrtVoltDiff);
                    binStream.Write(this.boPrtVoltDiffType);
                    WriteVerValue(binStream, this.dPrtVoltDiffValue, eVerSWJ);
                    break;
                case EnumStepTPrmPos.ePos_PrtCurrDiff:
                    binStream.Write(this.dwPrtCurrDiff);
                    binStream.Write(this.boPrtCurrDiffType);
                    WriteVerValue(binStream, this.dPrtCurrDiffValue, eVerSWJ);
                    break;

                case EnumStepTPrmPos.ePos_RcrTime:
                    binStream.Write(this.dwRcrTime);
                    binStream.Write(this.boRcrTimeType);
                    // dRcrTimeValue is a UInt64, so this call uses the 8-byte unsigned overload in
                    // every version.
                    binStream.Write(this.dRcrTimeValue);
                    break;
                case EnumStepTPrmPos.ePos_RcrVolt:
                    binStream.Write(this.dwRcrVolt);
                    binStream.Write(this.boRcrVoltType);
                    WriteVerValue(binStream, this.dRcrVoltValue, eVerSWJ);
                    break;
                case EnumStepTPrmPos.ePos_RcrCurr:
                    binStream.Write(this.dwRcrCurr);
                    binStream.Write(this.boRcrCurrType);
                    WriteVerValue(binStream, this.dRcrCurrValue, eVerSWJ);
                    break;

                case EnumStepTPrmPos.ePos_CurrMode:
                    binStream.Write(this.dwStepCurrMode);
                    break;

                case EnumStepTPrmPos.ePos_CycLoopLayer:
                    for (int i = 0; i < 4; ++i)
                    {
                        // Writes exactly bytes 0 to 3, one at a time through the byte overload.
                        // Bytes past index 3 are never written.
                        binStream.Write((this.btCycleStackID[i]));
                    }
                    break;
                case EnumStepTPrmPos.ePos_StepExcuteID:
                    binStream.Write(this.boInitStep);
                    binStream.Write(this.dwInitStepID);
                    binStream.Write(this.boEndingStep);
                    binStream.Write(this.dwEndingStepID);
                    for (int i = 0; i < 29; i++)
                    {
                        binStream.Write(this.dwReserved[i]);
                    }
                    binStream.Write(this.dwCtlParam1);
                    binStream.Write(this.boCtlParam1ValType);
                    // These three constant false bytes stand where DecodeStepTPrm reads and
                    // discards three flags. This keeps both sides 8 bytes apart between the word
                    // and the value.
                    binStream.Write(false);//数据IV 曲线结束电流是否有效
                    binStream.Write(false);//数据IV 曲线电流整形点     是否有效
                    binStream.Write(false);//数据IV 曲线电流跳变是否有效
                    WriteVerValue(binStream, this.dCtlParam1Value, eVerSWJ);
                    break;

                case EnumStepTPrmPos.ePos_PulsePrm:
                    if (!stPulsePrm.Encode(binStream))
                    {
                        strError = Common.Resource.Resource.PackFail;
                        bEncode = false;
                    }
                    break;
                case EnumStepTPrmPos.ePos_DCRPrm:
                    // The same constant is passed to stDCRPrm.Decode. st_DCRPrm.Encode writes its
                    // 43 bytes only for the three device types it lists; for any other type it
                    // writes nothing and returns false.
                    bEncode = stDCRPrm.Encode(129, binStream, ref strError);
                    if (!bEncode)
                    {
                        strError = Common.Resource.Resource.PackFail;
                        bEncode = false;
                    }
                    break;
                case EnumStepTPrmPos.ePos_SIMFileName:
                    // The positions captured around each block are not used by the output.
                    long lPosStart = binStream.BaseStream.Position;
                    // There is no version check here. This case depends on GetAllStepTPrmPos
                    // adding ePos_SIMFileName only from VER_MHZ on, the same version from which
                    // DecodeStepTPrm reads the block.
                    binStream.Write(btSimMode);
                    if (btSimMode > 0)
                    {
                        stSIMFile.Encode(binStream, ref strError);
                        binStream.Write(dwSIMCRC);
                        binStream.Write(dwSIMRes0);
                        binStream.Write(dwSIMRes1);
                        binStream.Write(dwSIMRes2);
                        binStream.Write(vcSimFileName, 0, vcSimFileName.Length);
                    }
                    long lPosEnd = binStream.BaseStream.Position;
                    break;
                case EnumStepTPrmPos.ePos_StopCondBit:
                    binStream.Write(this.dwStopCndBitMap1);
                    break;

                case EnumStepTPrmPos.ePos_CndExp:
                    long lPosCurr = binStream.BaseStream.Position;
                    // Writes a 4-byte marker for each slot, plus the record for each filled slot.
                    // A filled slot takes 4 + 38 = 42 bytes when eVerSWJ passes none of
                    // StopCondParam's version checks. Encode returns 1 once every slot is written.
                    uint dwLen = m_vcStopParamS.Encode(binStream, eVerSWJ, ref strError);
                    if (dwLen <= 0)
                    {
                        strError = Common.Resource.Resource.PackErr;
                        bEncode = false;
                    }
                    long lPosStops = binStream.BaseStream.Position;
                    break;
                case EnumStepTPrmPos.ePos_RecordSet:
                    long lPosSave = binStream.BaseStream.Position;
                    uint dwLenrecord = setRecordDetailSetStS.Encode(binStream, ref strError);
                    if (dwLenrecord <= 0)
                    {
                        strError = Common.Resource.Resource.PackErr;
                        bEncode = false;
                    }
                    long lPosAve = binStream.BaseStream.Position;
                    break;
                case EnumStepTPrmPos.ePos_ProfPrtParam:       //专业判断条件
                    long lPosCdtion = binStream.BaseStream.Position;
                    // When eVerSWJ is below VER_GF, this writes nothing and still succeeds.
                    if (eVerSWJ >= EnumVerSWJ.VER_GF && mProfPrtParam.Encode(binStream, ref strError) <= 0)
                    {
                        strError = Common.Resource.Resource.PackErr;
                        return false;
                    }
                    long lPosCdtion1 = binStream.BaseStream.Position;
                    break;
                case EnumStepTPrmPos.ePos_WorkTempture:
                    long lPosWorkt = binStream.BaseStream.Position;
                    // Below VER_MHZ, nothing is written for the temperature block, matching the
                    // reader's skip.
                    if (eVerSWJ >= EnumVerSWJ.VER_MHZ)
                    {
                        binStream.Write(dwWorkTemp);
                        binStream.Write(dWorkTempture);
                        binStream.Write(dwTempKeep);
                        binStream.Write(dTemptureKeep);
                        binStream.Write(dwTempBias);
                        binStream.Write(dTemptureBias);
                    }
                    long lPosWorkt1 = binStream.BaseStream.Position;
                    break;
                default:
                    break;
            }

            return bEncode;
        }

        /// <summary>
        /// Layout: a 4-byte size placeholder, line ID, step ID, a type byte, a reset byte, the
        /// control bitmap, the versioned field groups, and a trailing 4-byte zero. Returns the byte
        /// count, or 0 if the step is rejected.
        /// </summary>
        public int Encode(System.IO.BinaryWriter binStream, EnumVerSWJ eVerSWJ, ref string strError)
        {
            // posb marks where this step's record begins. The size is both patched and measured
            // from this position.
            long posb = binStream.BaseStream.Position;

            // This placeholder is patched after all fields are written. Keep it as the first write
            // so that posb points at it.
            binStream.Write((uint)0);//reserved for StepT total size
            // wStepLineID is an int, so this is a 4-byte write.
            binStream.Write(this.wStepLineID);//LocatedStepNum in PUI

            // The step ID is written before it is checked. On rejection the stream already holds
            // the partial header, and the method returns 0 without rewinding.
            binStream.Write(dwStepID);//1. b_StepT_Encode
            if (dwStepID == 0)
            {
                strError = Common.Resource.Resource.InvalidStepNumZero;
                return 0;
            }
            // The enum is cast to a byte, so only its low 8 bits reach the stream. A rejected
            // condition step leaves 13 bytes behind: size, line ID, step ID and this type byte.
            binStream.Write((byte)btStepType);//3. b_StepT_Encode
            // Condition steps are never packed. The type byte is already on the stream when this
            // check returns 0.
            if (btStepType == EnumStepType.stCondition)
            {
                strError = Common.Resource.Resource.SpecifiedStepForbidPacking;
                return 0;
            }
            // The reset byte and the 4-byte control bitmap complete the 18-byte fixed header: 4
            // size + 4 line ID + 4 step ID + 1 type + 1 reset + 4 bitmap.
            binStream.Write(this.btResetStepCount);
            binStream.Write(this.dwCtrlDataBitmap1);

            // The writer and reader must use the same eVerSWJ. The field list grows with the
            // version, and any mismatch shifts every later field.
            List<EnumStepTPrmPos> vcPrmList = GetAllStepTPrmPos(eVerSWJ);
            for (int i = 0; i < vcPrmList.Count; ++i)
            {
                long currs = binStream.BaseStream.Position;

                // A failed field encoder rejects the step; the partial bytes stay on the stream.
                if (!EncodeStepTPrm(vcPrmList[i], binStream, eVerSWJ, ref strError))
                {
                    return 0;
                }

                long currs1 = binStream.BaseStream.Position;
            }

            binStream.Write((uint)0);//reserved for totalSize

            long posCurr = binStream.BaseStream.Position;
            // The total size spans from the first placeholder word through the trailing
            // placeholder, so it counts both 4-byte placeholders. For example, if the step starts
            // at position 100 and ends at 612, the patched value is 512.
            int nTotalSize = (int)(posCurr - posb);
            // Seeks back to overwrite the leading placeholder with the real size, then returns to
            // the end so the caller's next write lands after this step. If the second seek is
            // skipped, the next step overwrites this one.
            long posA = binStream.BaseStream.Seek(posb, System.IO.SeekOrigin.Begin);
            // The size is patched into the first word only; the trailing word stays zero.
            binStream.Write((uint)(nTotalSize));               //!< totalSize for StepT
            binStream.BaseStream.Seek(posCurr, System.IO.SeekOrigin.Begin);
            return nTotalSize;
        }

        /// <summary>
        /// Reads a step written by Encode with the same eVerSWJ. Returns 0 on a zero step ID or a
        /// condition step type, after raising a trace assert.
        /// </summary>
        public int Decode(System.IO.BinaryReader binStream, EnumVerSWJ eVerSWJ, ref string strError)
        {
            long posb = binStream.BaseStream.Position;

            // The stored size is read and discarded, so the reader never uses it to skip unknown
            // data. Every field must line up exactly with the field list for eVerSWJ.
            binStream.ReadUInt32();//reserved for StepT total size
            // ReadInt32 matches the 4-byte int that Encode writes for the line ID.
            this.wStepLineID = binStream.ReadInt32();//LocatedStepNum in PUI

            //1. b_StepT_Encode
            this.dwStepID = binStream.ReadInt32();
            // At this point 12 bytes (size, line ID, step ID) have been consumed, and the stream
            // is not rewound on rejection. The condition-type check below returns after 13 bytes.
            if (dwStepID == 0)
            {
                System.Diagnostics.Trace.Assert(false, Common.Resource.Resource.InvalidStepNumZero);
                return 0;
            }

            //3. b_StepT_Encode
            this.btStepType = (EnumStepType)binStream.ReadByte();
            if (this.btStepType == EnumStepType.stCondition)
            {
                System.Diagnostics.Trace.Assert(false, Common.Resource.Resource.SpecifiedStepForbidPacking);
                return 0;
            }

            // These two reads finish the 18-byte header. The bitmap goes straight into the private
            // field without passing through SetCtrlPrmBit.
            this.btResetStepCount = binStream.ReadByte();
            this.dwCtrlDataBitmap1 = binStream.ReadUInt32();

            List<EnumStepTPrmPos> vcPrmList = GetAllStepTPrmPos(eVerSWJ);
            for (int i = 0; i < vcPrmList.Count; ++i)
            {
                // A failed sub-decode stops the loop and rejects the step, with strError holding
                // the error.
                if (!DecodeStepTPrm(vcPrmList[i], binStream, eVerSWJ, ref strError))
                {
                    return 0;
                }
            }

            // The trailing word is consumed but not checked against zero.
            binStream.ReadUInt32();//reserved for totalSize
            long posCureent = binStream.BaseStream.Position;
            // This is the number of bytes consumed, measured from the start of the step. Returns 0
            // only on the step ID, step type and field checks above.
            int nTotalSize = (int)(posCureent - posb);
            return nTotalSize;
        }

        //控制参数
        public bool IsEnableCtrlPrmBit(uint nIndex)
        {
            // The value is cast to int before the range check, so a uint above int.MaxValue
            // becomes negative and reports false.
            return IsEnableCtrlPrmBit((int)nIndex);
        }
        /// <summary>
        /// Indices outside 0 to 31 report false instead of being shifted. For index 5 the mask is
        /// 1u &lt;&lt; 5 = 32, so the result is true when bit 5 of the control bitmap is set.
        /// </summary>
        public bool IsEnableCtrlPrmBit(int nIndex)
        {
            if (nIndex < 0 || nIndex > 31)
            {
                return false;
            }
            bool bFlag = false;
            uint unValue = this.dwCtrlDataBitmap1;
            if (((this.dwCtrlDataBitmap1) & (1u << nIndex)) != 0)
            {
                bFlag = true;
            }
            else
            {
                bFlag = false;
            }
            this.dwCtrlDataBitmap1 = unValue;
            return bFlag;
        }
        /// <summary>
        /// Out-of-range indices are ignored. For example, index 3 set to true ORs in 8, and set to
        /// false masks with ~8.
        /// </summary>
        public void SetCtrlPrmBit(int nIndex, bool bFlag)
        {
            if (nIndex < 0 || nIndex > 31)
            {
                return;
            }

            if (bFlag)
            {
                // 1 << 31 is int.MinValue, and the unchecked cast turns it into 0x80000000, so
                // index 31 still sets the top bit.
                this.dwCtrlDataBitmap1 = this.dwCtrlDataBitmap1 | (uint)(1 << nIndex);
            }
            else
            {
                // ~(1 << nIndex) is an int, so the & with the uint bitmap is evaluated as long.
                // The cast back keeps the low 32 bits, which clears only the chosen bit.
                this.dwCtrlDataBitmap1 = (uint)(this.dwCtrlDataBitmap1 & (~(1 << nIndex)));
            }
        }

        /// <summary>
        /// Clears every control bit at once and leaves all other settings untouched.
        /// </summary>
        public void ClearCtrlPrmBit()
        {
            this.dwCtrlDataBitmap1 = 0;
        }

        //判定条件
        public bool IsEnableStopCondPrmBit(int nIndex)
        {
            // The limit of 32 lets index 32 through. In C#, a shift by 32 wraps to 0, so index 32
            // tests bit 0.
            if (nIndex < 0 || nIndex > 32)
            {
                return false;
            }
            bool bFlag = false;
            uint unValue = this.dwStopCndBitMap1;
            if (((this.dwStopCndBitMap1) & (1u << nIndex)) != 0)
            {
                bFlag = true;
            }
            else
            {
                bFlag = false;
            }
            this.dwStopCndBitMap1 = unValue;
            return bFlag;
        }
        /// <summary>
        /// Uses the same bit rules as SetCtrlPrmBit but works on dwStopCndBitMap1, the word Encode
        /// writes under ePos_StopCondBit. It accepts the same indices as IsEnableStopCondPrmBit, so
        /// each index maps to the same bit in both methods.
        /// </summary>
        public void SetStopCondPrmBit(int nIndex, bool bFlag)
        {
            if (nIndex < 0 || nIndex > 32)
            {
                return;
            }

            if (bFlag)
            {
                this.dwStopCndBitMap1 = this.dwStopCndBitMap1 | (uint)(1 << nIndex);
            }
            else
            {
                this.dwStopCndBitMap1 = (uint)(this.dwStopCndBitMap1 & (~(1 << nIndex)));
            }
        }

        /// <summary>
        /// Picks the comparison for an end condition from the step type and unit. Charge-type steps
        /// generally end on greater-or-equal, and discharge-type steps end on less-or-equal.
        /// Current, resistance and power reverse this for some types. Unlisted step types return
        /// CMP_Invld, while unlisted units return greater-or-equal.
        /// </summary>
        public BTS.EnumCndStep_Operator GetEndCondOperator(BTS.EnumStepType btStepType, UnitType eUnitType)
        {
            // The btStepType parameter hides this step's own field, so the result depends only on
            // the arguments. It stays CMP_Invld only when a unit with a switch receives a step
            // type that none of its cases lists.
            BTS.EnumCndStep_Operator eType = BTS.EnumCndStep_Operator.CMP_Invld;

            // For example, (stChgCurr, Volt) gives greater-or-equal, while (stDChgCurr, Volt)
            // gives less-or-equal.
            if (UnitType.Volt == eUnitType)
            {
                switch (btStepType)
                {
                    case BTS.EnumStepType.stChgCurr:
                    case BTS.EnumStepType.stChgVolt:
                    case BTS.EnumStepType.stRest:
                    case BTS.EnumStepType.stCycle:
                    case BTS.EnumStepType.stChgCurrVolt:
                    case BTS.EnumStepType.stChgPower:
                    case BTS.EnumStepType.stChgRes:
                    case BTS.EnumStepType.stMeasureRes:
                    case BTS.EnumStepType.stLCCV:
                    case BTS.EnumStepType.stLCCCCV:
                    case BTS.EnumStepType.stPulse:
                    case BTS.EnumStepType.stSim:
                    case BTS.EnumStepType.stPCCCV:
                    case BTS.EnumStepType.stChgPowerVolt:
                        eType = BTS.EnumCndStep_Operator.CMP_LARGE_EQUEL;
                        break;
                    case BTS.EnumStepType.stDChgCurr:
                    case BTS.EnumStepType.stDChgPower:
                    case BTS.EnumStepType.stDChgRes:
                    case BTS.EnumStepType.stDChgVolt:
                    case BTS.EnumStepType.stDChgCurrVolt:
                    case BTS.EnumStepType.stDChgPowerVolt:
                        eType = BTS.EnumCndStep_Operator.CMP_LESS_EQUEL;
                        break;
                    case BTS.EnumStepType.stConstom:                //定制工步，结束条件为电压<=
                        eType = BTS.EnumCndStep_Operator.CMP_LESS_EQUEL;
                        break;
                    default:
                        break;
                }
            }
            else if (UnitType.Curr == eUnitType || UnitType.RateStatic == eUnitType || UnitType.RateDynamic == eUnitType)
            {
                // Both rate units share the current table. Here stDChgCurr gives greater-or-equal
                // and stChgVolt gives less-or-equal, which is the reverse of the voltage table for
                // those two types.
                switch (btStepType)
                {
                    case BTS.EnumStepType.stChgCurr:
                    case BTS.EnumStepType.stRest:
                    case BTS.EnumStepType.stCycle:
                    case BTS.EnumStepType.stMeasureRes:
                    case BTS.EnumStepType.stConstom:                //定制工步:结束条件为电流>=
                        eType = BTS.EnumCndStep_Operator.CMP_LARGE_EQUEL;
                        break;
                    case BTS.EnumStepType.stChgVolt:
                    case BTS.EnumStepType.stChgCurrVolt:
                    case BTS.EnumStepType.stDChgPower:
                    case BTS.EnumStepType.stChgPower:
                    case BTS.EnumStepType.stChgRes:
                    case BTS.EnumStepType.stLCCV:
                    case BTS.EnumStepType.stLCCCCV:
                    case BTS.EnumStepType.stChgPowerVolt:
                        eType = BTS.EnumCndStep_Operator.CMP_LESS_EQUEL;
                        break;
                    // For current, discharge types compare greater-or-equal, the same as
                    // charge-current.
                    case BTS.EnumStepType.stDChgCurr:
                    case BTS.EnumStepType.stDChgRes:
                    case BTS.EnumStepType.stPulse:
                    case BTS.EnumStepType.stSim:
                    case BTS.EnumStepType.stPCCCV:
                    case BTS.EnumStepType.stDChgVolt:
                    case BTS.EnumStepType.stDChgCurrVolt:
                    case BTS.EnumStepType.stDChgPowerVolt:
                        eType = BTS.EnumCndStep_Operator.CMP_LARGE_EQUEL;
                        break;
                    default:
                        break;
                }
            }
            else if (UnitType.Time == eUnitType)
            {
                // Time ignores the step type completely, so even stUndefined gets
                // greater-or-equal.
                eType = BTS.EnumCndStep_Operator.CMP_LARGE_EQUEL;
            }
            else if (UnitType.Tempture == eUnitType)
            {
                // Temperature also ignores the step type and always gives greater-or-equal.
                eType = BTS.EnumCndStep_Operator.CMP_LARGE_EQUEL;
            }
            else if (UnitType.Cap == eUnitType || UnitType.RSOC == eUnitType || UnitType.ASOC == eUnitType)
            {
                //容量结束条件 如果只填了电流/功率，让进入充电状态工步结束条件为数值>=，放电状态工步结束条件为数值<=
                switch (btStepType)
                {
                    // Capacity, both SOC units and energy use the same step lists as voltage. The
                    // one difference is stConstom, which gives greater-or-equal here instead of
                    // less-or-equal.
                    case BTS.EnumStepType.stChgCurr:
                    case BTS.EnumStepType.stChgVolt:
                    case BTS.EnumStepType.stRest:
                    case BTS.EnumStepType.stCycle:
                    case BTS.EnumStepType.stChgCurrVolt:
                    case BTS.EnumStepType.stChgPower:
                    case BTS.EnumStepType.stChgRes:
                    case BTS.EnumStepType.stMeasureRes:
                    case BTS.EnumStepType.stLCCV:
                    case BTS.EnumStepType.stLCCCCV:
                    case BTS.EnumStepType.stPulse:
                    case BTS.EnumStepType.stSim:
                    case BTS.EnumStepType.stPCCCV:
                    case BTS.EnumStepType.stChgPowerVolt:
                    case BTS.EnumStepType.stConstom:                //定制工步:结束条件为容量>=
                        eType = BTS.EnumCndStep_Operator.CMP_LARGE_EQUEL;
                        break;
                    case BTS.EnumStepType.stDChgCurr:
                    case BTS.EnumStepType.stDChgPower:
                    case BTS.EnumStepType.stDChgRes:
                    case BTS.EnumStepType.stDChgVolt:
                    case BTS.EnumStepType.stDChgCurrVolt:
                    case BTS.EnumStepType.stDChgPowerVolt:
                        eType = BTS.EnumCndStep_Operator.CMP_LESS_EQUEL;
                        break;
                    default:
                        break;
                }
            }
            else if (UnitType.Eng == eUnitType)
            {
                //能量结束条件 如果只填了电流/功率，让进入充电状态工步结束条件为数值>=，放电状态工步结束条件为数值<=
                switch (btStepType)
                {
                    case BTS.EnumStepType.stChgCurr:
                    case BTS.EnumStepType.stChgVolt:
                    case BTS.EnumStepType.stRest:
                    case BTS.EnumStepType.stCycle:
                    case BTS.EnumStepType.stChgCurrVolt:
                    case BTS.EnumStepType.stChgPower:
                    case BTS.EnumStepType.stChgRes:
                    case BTS.EnumStepType.stMeasureRes:
                    case BTS.EnumStepType.stLCCV:
                    case BTS.EnumStepType.stLCCCCV:
                    case BTS.EnumStepType.stPulse:
                    case BTS.EnumStepType.stSim:
                    case BTS.EnumStepType.stPCCCV:
                    case BTS.EnumStepType.stChgPowerVolt:
                    case BTS.EnumStepType.stConstom:                //定制工步:结束条件为能量值>=
                        eType = BTS.EnumCndStep_Operator.CMP_LARGE_EQUEL;
                        break;
                    case BTS.EnumStepType.stDChgCurr:
                    case BTS.EnumStepType.stDChgPower:
                    case BTS.EnumStepType.stDChgRes:
                    case BTS.EnumStepType.stDChgVolt:
                    case BTS.EnumStepType.stDChgCurrVolt:
                    case BTS.EnumStepType.stDChgPowerVolt:
                        eType = BTS.EnumCndStep_Operator.CMP_LESS_EQUEL;
                        break;
                    default:
                        break;
                }
            }
            else if (UnitType.IR == eUnitType)
            {
                switch (btStepType)
                {
                    // For internal resistance, charge-type steps and stConstom give less-or-equal.
                    // For example, (stChgCurr, IR) gives less-or-equal, while (stRest, IR) gives
                    // greater-or-equal.
                    case BTS.EnumStepType.stChgCurr:
                    case BTS.EnumStepType.stChgVolt:
                    case BTS.EnumStepType.stChgCurrVolt:
                    case BTS.EnumStepType.stChgPower:
                    case BTS.EnumStepType.stChgRes:
                    case BTS.EnumStepType.stLCCV:
                    case BTS.EnumStepType.stLCCCCV:
                    case BTS.EnumStepType.stPCCCV:
                    case BTS.EnumStepType.stChgPowerVolt:
                    case BTS.EnumStepType.stConstom:
                        eType = BTS.EnumCndStep_Operator.CMP_LESS_EQUEL;      //continue
                        break;
                    case BTS.EnumStepType.stDChgCurr:
                    case BTS.EnumStepType.stRest:
                    case BTS.EnumStepType.stCycle:
                    case BTS.EnumStepType.stDChgPower:
                    case BTS.EnumStepType.stDChgRes:
                    case BTS.EnumStepType.stMeasureRes:
                    case BTS.EnumStepType.stPulse:
                    case BTS.EnumStepType.stSim:
                    case BTS.EnumStepType.stDChgVolt:
                    case BTS.EnumStepType.stDChgCurrVolt:
                    case BTS.EnumStepType.stDChgPowerVolt:
                        eType = BTS.EnumCndStep_Operator.CMP_LARGE_EQUEL;
                        break;
                    default:
                        break;
                }
            }
            else if (UnitType.Power == eUnitType)
            {
                //功率结束条件 如果只填了电流/电压，让进入充电状态工步结束条件为数值<=，放电状态工步结束条件为数值>=
                switch (btStepType)
                {
                    // Most charge and discharge types give less-or-equal here, including
                    // stDChgCurr and stDChgPower. stChgPowerVolt and stDChgPowerVolt are not
                    // listed, so they return CMP_Invld.
                    case BTS.EnumStepType.stChgCurr:
                    case BTS.EnumStepType.stDChgCurr:
                    case BTS.EnumStepType.stChgVolt:
                    case BTS.EnumStepType.stChgCurrVolt:
                    case BTS.EnumStepType.stDChgPower:
                    case BTS.EnumStepType.stChgPower:
                    case BTS.EnumStepType.stDChgRes:
                    case BTS.EnumStepType.stChgRes:

                    case BTS.EnumStepType.stLCCV:
                    case BTS.EnumStepType.stLCCCCV:
                    case BTS.EnumStepType.stPCCCV:
                    case BTS.EnumStepType.stDChgVolt:
                    case BTS.EnumStepType.stDChgCurrVolt:
                    case BTS.EnumStepType.stConstom:
                        eType = BTS.EnumCndStep_Operator.CMP_LESS_EQUEL;                  //continue
                        break;
                    // Only rest, cycle, measure, pulse and sim steps give greater-or-equal for
                    // power.
                    case BTS.EnumStepType.stRest:
                    case BTS.EnumStepType.stCycle:
                    case BTS.EnumStepType.stMeasureRes:
                    case BTS.EnumStepType.stPulse:
                    case BTS.EnumStepType.stSim:
                        eType = BTS.EnumCndStep_Operator.CMP_LARGE_EQUEL;
                        break;
                    default:
                        break;
                }
            }
            else if (UnitType.VoltC == eUnitType)
            {
                // VoltC, like any unit not tested above, gives greater-or-equal without looking at
                // the step type.
                eType = BTS.EnumCndStep_Operator.CMP_LARGE_EQUEL;
            }
            else
            {
                eType = BTS.EnumCndStep_Operator.CMP_LARGE_EQUEL;
            }
            return eType;
        }


        /// <summary>
        /// Copies the protection limits, the temperature settings and, for non-pulse targets only,
        /// the RCR settings into stepInfo. The decision depends on the target's step type, not on
        /// this step's type.
        /// </summary>
        public void CopyStepPrtParam(ref StepInfoT stepInfo)
        {
            //UI参数，工步复制显示
            stepInfo.dwPrtVoltUpper = this.dwPrtVoltUpper;
            // Only fields of the target are assigned, and the ref parameter is never reassigned,
            // so the caller's object is changed in place. Control settings, stop conditions,
            // record settings, mProfPrtParam and the simulation fields keep their values on
            // stepInfo.
            stepInfo.boPrtVoltUpperType = this.boPrtVoltUpperType;
            stepInfo.dPrtVoltUpperValue = this.dPrtVoltUpperValue;
            stepInfo.dwPrtVoltLower = this.dwPrtVoltLower;
            stepInfo.boPrtVoltLowerType = this.boPrtVoltLowerType;
            stepInfo.dPrtVoltLowerValue = this.dPrtVoltLowerValue;
            stepInfo.dwPrtCurrUpper = this.dwPrtCurrUpper;
            stepInfo.boPrtCurrUpperType = this.boPrtCurrUpperType;
            stepInfo.dPrtCurrUpperValue = this.dPrtCurrUpperValue;
            stepInfo.dwPrtCurrLower = this.dwPrtCurrLower;
            stepInfo.boPrtCurrLowerType = this.boPrtCurrLowerType;
            stepInfo.dPrtCurrLowerValue = this.dPrtCurrLowerValue;
            stepInfo.dwPrtCapUpper = this.dwPrtCapUpper;
            stepInfo.boPrtCapUpperType = this.boPrtCapUpperType;
            stepInfo.dPrtCapUpperValue = this.dPrtCapUpperValue;
            stepInfo.dwPrtEngUpper = this.dwPrtEngUpper;
            stepInfo.boPrtEngUpperType = this.boPrtEngUpperType;
            stepInfo.dPrtEngUpperValue = this.dPrtEngUpperValue;
            stepInfo.dwPrtVoltInspect = this.dwPrtVoltInspect;
            stepInfo.boPrtVoltInspectType = this.boPrtVoltInspectType;
            stepInfo.dPrtVoltInspectValue = this.dPrtVoltInspectValue;
            stepInfo.dwPrtTemptureUpper = this.dwPrtTemptureUpper;
            stepInfo.boPrtTemptureUpperType = this.boPrtTemptureUpperType;
            stepInfo.dPrtTemptureUpperValue = this.dPrtTemptureUpperValue;
            stepInfo.dwPrtTemptureLower = this.dwPrtTemptureLower;
            stepInfo.boPrtTemptureLowerType = this.boPrtTemptureLowerType;
            stepInfo.dPrtTemptureLowerValue = this.dPrtTemptureLowerValue;
            stepInfo.dwPrtSingleVoltUpper = this.dwPrtSingleVoltUpper;
            stepInfo.boPrtSingleVoltUpperType = this.boPrtSingleVoltUpperType;
            stepInfo.dPrtSingleVoltUpperValue = this.dPrtSingleVoltUpperValue;
            stepInfo.dwPrtSingleVoltLower = this.dwPrtSingleVoltLower;
            stepInfo.boPrtSingleVoltLowerType = this.boPrtSingleVoltLowerType;
            stepInfo.dPrtSingleVoltLowerValue = this.dPrtSingleVoltLowerValue;
            stepInfo.dwPrtOpenVoltUpper = this.dwPrtOpenVoltUpper;
            stepInfo.boPrtOpenVoltUpperType = this.boPrtOpenVoltUpperType;
            stepInfo.dPrtOpenVoltUpperValue = this.dPrtOpenVoltUpperValue;
            stepInfo.dwPrtOpenVoltLower = this.dwPrtOpenVoltLower;
            stepInfo.boPrtOpenVoltLowerType = this.boPrtOpenVoltLowerType;
            stepInfo.dPrtOpenVoltLowerValue = this.dPrtOpenVoltLowerValue;
            stepInfo.dwPrtVoltDiff = this.dwPrtVoltDiff;
            stepInfo.boPrtVoltDiffType = this.boPrtVoltDiffType;
            stepInfo.dPrtVoltDiffValue = this.dPrtVoltDiffValue;
            stepInfo.dwPrtCurrDiff = this.dwPrtCurrDiff;
            stepInfo.boPrtCurrDiffType = this.boPrtCurrDiffType;
            stepInfo.dPrtCurrDiffValue = this.dPrtCurrDiffValue;
            // The temperature words and values are copied together with the protection limits. The
            // target therefore takes over this step's work, keep and bias temperatures, including
            // the marker if they were never set.
            stepInfo.dwWorkTemp = this.dwWorkTemp;
            stepInfo.dWorkTempture = this.dWorkTempture;
            stepInfo.dwTempKeep = this.dwTempKeep;
            stepInfo.dTemptureKeep = this.dTemptureKeep;
            stepInfo.dwTempBias = this.dwTempBias;
            stepInfo.dTemptureBias = this.dTemptureBias;
            // A pulse target keeps its own RCR time, voltage and current values.
            if (stepInfo.btStepType != EnumStepType.stPulse)
            {
                // For any target that is not a pulse step, including stUndefined, all three RCR
                // triples are overwritten. dRcrTimeValue is copied as its full 64-bit value.
                stepInfo.dwRcrVolt = this.dwRcrVolt;
                stepInfo.boRcrVoltType = this.boRcrVoltType;
                stepInfo.dRcrVoltValue = this.dRcrVoltValue;
                stepInfo.dwRcrTime = this.dwRcrTime;
                stepInfo.boRcrTimeType = this.boRcrTimeType;
                stepInfo.dRcrTimeValue = this.dRcrTimeValue;
                stepInfo.dwRcrCurr = this.dwRcrCurr;
                stepInfo.boRcrCurrType = this.boRcrCurrType;
                stepInfo.dRcrCurrValue = this.dRcrCurrValue;
            }
        }
    }
}
