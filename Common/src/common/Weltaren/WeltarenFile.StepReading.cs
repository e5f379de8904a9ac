/*
 * Reads step definitions and related data blocks from a Weltaren file and turns them into
 * in-memory step objects. ReadSteps picks a record layout from the file version, and for Ver29
 * also from the step version. It decodes the records with one of the two BytesToStep overloads and
 * converts them to the weltaren_step_N29_9 layout through ChangeStep. ReadWeltaren and
 * ReadWeltarenBuf read fixed-size records from the shared _fileReader at its current position.
 * ReadSimFile and ReadGuidFile seek to blocks described by _headInfo, so they move that shared
 * position; they index each block's entries by GUID and attach the decoded data to the steps of an
 * already built Step. ReadWeltaren, ReadWeltarenBuf, ReadSimFile and ReadGuidFile catch and log
 * exceptions, and the first two also store the message in ErrCode.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Common.Ndc;
using System.Runtime.InteropServices;
using Common.Weltaren.WeltarenStep;

namespace Common.Weltaren
{
    public partial class WeltarenFile : IDisposable, IBTSFile
    {
        public static byte[] WeltarenStepTypeV1 = new byte[]
        {
            0x00, 0x01, 0x03, 0x00, 0x02, 0x04, 0x05, 0x07, 0x08, 0x09, 0x0A, 0x0B
        };

        /// <summary>
        /// Reads the step table for one file and step format version and converts it to the newest
        /// step layout, weltaren_step_N29_9. Formats Ver26 to Ver29 consume nStepCount records from data
        /// at nPos and advance nPos. Older formats take the whole buffer as the step table and
        /// leave nPos unchanged. Returns null and sets ErrCode when the version is not handled.
        /// </summary>
        private List<WeltarenStep.WeltarenStep.weltaren_step_N29_9> ReadSteps(FileVer verWeltaren, DevType.type devType, ushort verStep, WeltarenDefine.WeltarenModifyStepHead? modifyInfo, byte[] data, ref int nPos)
        {
            // One converter instance carries devType into every ChangeStep call below, so the
            // device type is fixed before any record is converted.
            var weltarenStep = new WeltarenStep.WeltarenStep {DevType = devType};
            List<WeltarenStep.WeltarenStep.weltaren_step_N29_9> newStepStruct = null;
            // Ver29 is the only file version whose record layout also depends on verStep; each
            // other version maps to exactly one layout.
            if (verWeltaren == FileVer.Ver29)
            {
                if (verStep == 9)
                {
                    // Step version 9 is already the target layout, so its records are returned
                    // without going through ChangeStep.
                    newStepStruct = BytesToStep<WeltarenStep.WeltarenStep.weltaren_step_N29_9>(modifyInfo, data, ref nPos);
                }
                else if (verStep == 8)
                {
                    var stepStruct = BytesToStep<WeltarenStep.WeltarenStep.weltaren_step_N29_8>(modifyInfo, data, ref nPos);
                    newStepStruct = weltarenStep.ChangeStep(stepStruct);
                }
                else if (verStep == 7)
                {
                    var stepStruct = BytesToStep<WeltarenStep.WeltarenStep.weltaren_step_N29_7>(modifyInfo, data, ref nPos);
                    newStepStruct = weltarenStep.ChangeStep(stepStruct);
                }
                else if (verStep == 6)
                {
                    var stepStruct = BytesToStep<WeltarenStep.WeltarenStep.weltaren_step_N29_6>(modifyInfo, data, ref nPos);
                    newStepStruct = weltarenStep.ChangeStep(stepStruct);
                }
                else if (verStep == 5)
                {
                    var stepStruct = BytesToStep<WeltarenStep.WeltarenStep.weltaren_step_N29_5>(modifyInfo, data, ref nPos);
                    newStepStruct = weltarenStep.ChangeStep(stepStruct);
                }
                else if (verStep == 4)
                {
                    var stepStruct = BytesToStep<WeltarenStep.WeltarenStep.weltaren_step_N29_4>(modifyInfo, data, ref nPos);
                    newStepStruct = weltarenStep.ChangeStep(stepStruct);
                }
                else if (verStep == 3)
                {
                    var stepStruct = BytesToStep<WeltarenStep.WeltarenStep.weltaren_step_N29_3>(modifyInfo, data, ref nPos);
                    newStepStruct = weltarenStep.ChangeStep(stepStruct);
                }
                else
                {
                    // An unhandled step version returns null with ErrCode set; callers must check
                    // for null before using the list.
                    LogFile.LogErr($"暂不支持的NDA工步版本{verStep}");
                    ErrCode = Resource.Resource.invalidWeltarenStepVer;
                    return newStepStruct;
                }
            }
            else if (verWeltaren == FileVer.Ver27)
            {
                // Ver27 uses the N19 record layout but reads nStepCount records at nPos, unlike
                // Ver25/19/18/15 below, which use the same layout over the whole buffer.
                var stepStruct = BytesToStep<WeltarenStep.WeltarenStep.weltaren_step_N19>(modifyInfo, data, ref nPos);
                newStepStruct = weltarenStep.ChangeStep(stepStruct);
            }
            else if (verWeltaren == FileVer.Ver28)
            {
                var stepStruct = BytesToStep<WeltarenStep.WeltarenStep.weltaren_step_N28>(modifyInfo, data, ref nPos);
                newStepStruct = weltarenStep.ChangeStep(stepStruct);
            }
            else if (verWeltaren == FileVer.Ver26)
            {
                var stepStruct = BytesToStep<WeltarenStep.WeltarenStep.weltaren_step_N26>(modifyInfo, data, ref nPos);
                newStepStruct = weltarenStep.ChangeStep(stepStruct);
            }
            else if (verWeltaren == FileVer.Ver24)
            {
                // From here on, the formats pass the whole buffer to the overload without nPos, so
                // data must hold only the step table, and nPos is left as it was.
                var stepStruct = BytesToStep<WeltarenStep.WeltarenStep.weltaren_step_N24>(data);
                newStepStruct = weltarenStep.ChangeStep(stepStruct);
            }
            else if (verWeltaren == FileVer.Ver23)
            {
                var stepStruct = BytesToStep<WeltarenStep.WeltarenStep.weltaren_step_N23>(data);
                newStepStruct = weltarenStep.ChangeStep(stepStruct);
            }
            else if (verWeltaren == FileVer.Ver22)
            {
                var stepStruct = BytesToStep<WeltarenStep.WeltarenStep.weltaren_step_N22>(data);
                newStepStruct = weltarenStep.ChangeStep(stepStruct);
            }
            else if (verWeltaren == FileVer.Ver20)
            {
                var stepStruct = BytesToStep<WeltarenStep.WeltarenStep.weltaren_step_N20>(data);
                newStepStruct = weltarenStep.ChangeStep(stepStruct);
            }
            else if (verWeltaren == FileVer.Ver25 || verWeltaren == FileVer.Ver19 || verWeltaren == FileVer.Ver18 || verWeltaren == FileVer.Ver15)
            {
                // Four file versions share the N19 layout and its conversion.
                var stepStruct = BytesToStep<WeltarenStep.WeltarenStep.weltaren_step_N19>(data);
                newStepStruct = weltarenStep.ChangeStep(stepStruct);
            }
            else if (verWeltaren == FileVer.Ver17)
            {
                var stepStruct = BytesToStep<WeltarenStep.WeltarenStep.weltaren_step_N17>(data);
                newStepStruct = weltarenStep.ChangeStep(stepStruct);
            }
            else if (verWeltaren == FileVer.Ver16)
            {
                var stepStruct = BytesToStep<WeltarenStep.WeltarenStep.weltaren_step_N16>(data);
                newStepStruct = weltarenStep.ChangeStep(stepStruct);
            }
            else if (verWeltaren == FileVer.Ver14)
            {
                var stepStruct = BytesToStep<WeltarenStep.WeltarenStep.weltaren_step_N14>(data);
                newStepStruct = weltarenStep.ChangeStep(stepStruct);
            }
            else if (verWeltaren == FileVer.Ver13)
            {
                var stepStruct = BytesToStep<WeltarenStep.WeltarenStep.weltaren_step_N13>(data);
                newStepStruct = weltarenStep.ChangeStep(stepStruct);
            }
            else if (verWeltaren == FileVer.Ver12)
            {
                var stepStruct = BytesToStep<WeltarenStep.WeltarenStep.weltaren_step_N12>(data);
                newStepStruct = weltarenStep.ChangeStep(stepStruct);
            }
            else if (verWeltaren == FileVer.Ver11)
            {
                var stepStruct = BytesToStep<WeltarenStep.WeltarenStep.weltaren_step_N11>(data);
                newStepStruct = weltarenStep.ChangeStep(stepStruct);
            }
            else if (verWeltaren == FileVer.Ver10)
            {
                var stepStruct = BytesToStep<WeltarenStep.WeltarenStep.weltaren_step_N10>(data);
                newStepStruct = weltarenStep.ChangeStep(stepStruct);
            }
            else if (verWeltaren == FileVer.Ver9)
            {
                var stepStruct = BytesToStep<WeltarenStep.WeltarenStep.weltaren_step_N9>(data);
                newStepStruct = weltarenStep.ChangeStep(stepStruct);
            }
            else if (verWeltaren == FileVer.Ver8 || verWeltaren == FileVer.Ver6 || verWeltaren == FileVer.Ver5 || verWeltaren == FileVer.Ver4 || verWeltaren == FileVer.Ver3 || verWeltaren == FileVer.Ver2 || verWeltaren == FileVer.Ver1)
            {
                // Seven file versions share the N8 layout; Ver7 is handled on its own with the N7
                // layout.
                var stepStruct = BytesToStep<WeltarenStep.WeltarenStep.weltaren_step_N8>(data);
                newStepStruct = weltarenStep.ChangeStep(stepStruct);
            }
            else if (verWeltaren == FileVer.Ver7)
            {
                var stepStruct = BytesToStep<WeltarenStep.WeltarenStep.weltaren_step_N7>(data);
                newStepStruct = weltarenStep.ChangeStep(stepStruct);
            }
            else
            {
                // An unknown file version returns null and sets a different ErrCode from the
                // unknown-step-version case.
                LogFile.LogErr($"暂不支持的NDA文件版本{verWeltaren}");
                ErrCode = Resource.Resource.invalidWeltarenVer;
                return newStepStruct;
            }

            return newStepStruct;
        }

        /// <summary>
        /// Decodes exactly nStepCount records of T starting at nPos, then advances nPos past them.
        /// modifyInfo must have a value, because .Value is read with no check. For example, a
        /// 200-byte struct with nStepCount 5 takes bytes nPos to nPos+999 and moves nPos on by
        /// 1000.
        /// </summary>
        private List<T> BytesToStep<T>(WeltarenDefine.WeltarenModifyStepHead? modifyInfo, byte[] data, ref int nPos)
        {
            var stepLen = Marshal.SizeOf(typeof(T));
            var listStepStruct = StructChange.BytesToStruct<T>(data.Skip(nPos).Take(stepLen * modifyInfo.Value.nStepCount).ToArray(), modifyInfo.Value.nStepCount);
            // nPos advances by the full expected length even when Take returned fewer bytes
            // because data ended early.
            nPos += stepLen * modifyInfo.Value.nStepCount;
            return listStepStruct;
        }

        /// <summary>
        /// Treats the whole buffer as back-to-back records and leaves any trailing partial record
        /// out. For example, 1000 bytes with a 96-byte struct give 10 records, and the last 40
        /// bytes are ignored.
        /// </summary>
        private List<T> BytesToStep<T>(byte[] data)
        {
            var stepLen = Marshal.SizeOf(typeof(T));
            var stepCount = data.Count() / stepLen;
            return StructChange.BytesToStruct<T>(data, stepCount);
        }

        /// <summary>
        /// Reads nCount records of T from the current reader position and returns them. On an
        /// exception it logs, sets ErrCode and returns an empty list.
        /// </summary>
        public List<T> ReadWeltaren<T>(int nCount)
        {
            var list = new List<T>();
            try
            {
                var len = Marshal.SizeOf(typeof(T));
                var totalLen = nCount * len;
                var data = _fileReader.ReadBytes(totalLen);
                // The record count comes from the bytes actually returned, so a short read near
                // the end of the file yields fewer records, and a partial trailing record is
                // dropped.
                var nReadCount = data.Count() / len;
                list = StructChange.BytesToStruct<T>(data, nReadCount);
            }
            catch (Exception ex)
            {
                LogFile.LogErr(ex.ToString());
                ErrCode = ex.Message;
            }

            return list;
        }

        /// <summary>
        /// Returns the raw bytes of nCount data records from the current reader position without
        /// decoding them. On an exception it logs, sets ErrCode and returns an empty array.
        /// </summary>
        public byte[] ReadWeltarenBuf(int nCount)
        {
            try
            {
                if (Is9sWeltaren())
                {
                    // 9-series files use a record size taken from the file (_dfSize9022) instead
                    // of the fixed WeltarenData29 struct size.
                    var len = (int)(nCount * _dfSize9022);
                    return _fileReader.ReadBytes(len);
                }
                else
                {
                    // Files that are not 9-series use the fixed size of the WeltarenData29 struct
                    // for each record.
                    var len = Marshal.SizeOf(typeof(WeltarenData29));
                    var totalLen = nCount * len;
                    return _fileReader.ReadBytes(totalLen);
                }
            }
            catch (Exception ex)
            {
                LogFile.LogErr(ex.ToString());
                ErrCode = ex.Message;
            }

            return new byte[0];
        }

        /// <summary>
        /// Loads the SIM block named by _headInfo.piSim and fills the ListSimData of each sim step
        /// in step. Nothing happens when the block is empty or starts at or beyond the end of the
        /// file.
        /// </summary>
        public void ReadSimFile(Step step)
        {
            try
            {
                if (_headInfo.piSim.nLen <= 0)
                    return;
                if (_headInfo.piSim.nBegin >=FileSize)
                {
                    return;
                }

                // The entries are kept two ways. dicSim maps GUID text to payload, and a later
                // duplicate GUID replaces the earlier one. lstByteSim keeps every payload in file
                // order for the positional matching used by files older than Ver28.
                var dicSim = new Dictionary<string, byte[]>();
                var lstByteSim = new List<byte[]>();

                _fileReader.Seek(_headInfo.piSim.nBegin, SeekOrigin.Begin);
                var pos = 0;
                // Each entry is a WeltarenSimHead followed by payload. dwOffeset counts the header plus
                // the payload, so the payload length is dwOffeset minus the header size. For
                // example, a 40-byte header with dwOffeset 1040 gives 1000 payload bytes.
                while (pos < _headInfo.piSim.nLen)
                {
                    // The loop stops if the block runs past the file end, as well as when the
                    // block length is used up.
                    if (_headInfo.piSim.nBegin + pos > (uint)FileSize)
                        break;

                    var headLen = Marshal.SizeOf(typeof(WeltarenDefine.WeltarenSimHead));
                    // A header that would cross the declared block length ends parsing, and
                    // entries read before it are kept.
                    if (_headInfo.piSim.nLen - pos < headLen)
                    {
                        LogFile.LogErr($"加载SIM信息失败，当前位置{pos},SIM数据块长度{_headInfo.piSim.nLen},头信息长度{headLen}");
                        break;
                    }
                    var simHead = (WeltarenDefine.WeltarenSimHead)StructChange.BytesToStruct(_fileReader.ReadBytes(headLen), typeof(WeltarenDefine.WeltarenSimHead));
                    pos += headLen;
                    var dataLen = (int)(simHead.dwOffeset - headLen);
                    // A payload longer than what remains in the block also ends parsing, so an
                    // entry is never read past the block boundary.
                    if (_headInfo.piSim.nLen - pos < dataLen)
                    {
                        LogFile.LogErr($"加载SIM信息失败，当前位置{pos},SIM数据块长度{_headInfo.piSim.nLen},SIM数据长度{dataLen}");
                        break;
                    }
                    var simBuf = _fileReader.ReadBytes(dataLen);
                    pos += dataLen;
                    // The GUID bytes are turned into a key with the same call and flag used for
                    // the step GUIDs below, so the two sides can match.
                    var simKey = StrChg.BufToStr16(simHead.btGuid, false);
                    dicSim[simKey] = simBuf;
                    lstByteSim.Add(simBuf);
                }
                // nSimIndex counts only sim steps with a non-null simStep, so the Nth such step
                // gets the Nth payload in the older, order-based matching.
                var nSimIndex = 0;
                foreach (var item in step.ListStep)
                {
                    if (item.StepTypee == Common.StepType.type.sim)
                    {
                        var sim = item.Limit.simStep;
                        if (sim != null)
                        {
                            var dZushu = string.Empty;
                            // Ver28 and later match a step to its payload by GUID; older files
                            // match by position.
                            if (WeltarenVer >= FileVer.Ver28)
                            {
                                var simKey = StrChg.BufToStr16(sim.GUID.ToByteArray(), false);
                                if (dicSim.ContainsKey(simKey))
                                {
                                    dZushu = StrChg.ByteToStr(dicSim[simKey]);
                                }
                            }
                            else
                            {
                                if (nSimIndex < lstByteSim.Count)
                                {
                                    dZushu = StrChg.ByteToStr(lstByteSim[nSimIndex]);
                                }
                            }

                            // The payload text holds records separated by the three-character
                            // sequence CR CR LF. Each record has whitespace-separated tokens, and
                            // the first is read as time, the second as value. For example, "0.5
                            // 3.2" adds a point with time 0.5 and value 3.2.
                            if (!string.IsNullOrWhiteSpace(dZushu))
                            {
                                var items = dZushu.Split(new[] { "\r\r\n" }, StringSplitOptions.RemoveEmptyEntries);
                                foreach (string t in items)
                                {
                                    var its = t.Split(new[] { " " }, StringSplitOptions.RemoveEmptyEntries);

                                    var simItem = new SimDataItem();
                                    // Double.Parse follows the current culture and throws on a
                                    // malformed token. The catch below then stops processing, and
                                    // points added so far stay in place.
                                    simItem.TimeData = Double.Parse(its[0]);
                                    simItem.ValueData = Double.Parse(its[1]);
                                    sim.ListSimData.Add(simItem);
                                }
                            }
                            // The index advances even when the payload was empty, so later sim
                            // steps still line up with their own payloads.
                            nSimIndex++;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                LogFile.LogErr($"WeltarenFile.ReadSimFile {ex.ToString()}");
            }
        }

        /// <summary>
        /// Loads the GUID-keyed block named by _headInfo.piGUIDFile, which uses the same entry
        /// header as the SIM block. It then rebuilds each step's file-based conditions and fills
        /// expression data from that block. chl supplies the current range for scaling and may be
        /// null.
        /// </summary>
        public void ReadGuidFile(Step step, Channel chl)
        {
            try
            {
                if (_headInfo.piGUIDFile.nLen <= 0)
                    return;

                var dicBuf = new Dictionary<string, byte[]>();

                // Unlike ReadSimFile, this seek and loop do not compare the block position with
                // FileSize.
                _fileReader.Seek(_headInfo.piGUIDFile.nBegin, SeekOrigin.Begin);
                var pos = 0;
                while (pos < _headInfo.piGUIDFile.nLen)
                {
                    var headLen = Marshal.SizeOf(typeof(WeltarenDefine.WeltarenSimHead));
                    if (_headInfo.piGUIDFile.nLen - pos < headLen)
                    {
                        LogFile.LogErr($"加载GUID文件信息失败，当前位置{pos},SIM数据块长度{_headInfo.piGUIDFile.nLen},头信息长度{headLen}");
                        break;
                    }

                    var guidHead = (WeltarenDefine.WeltarenSimHead)StructChange.BytesToStruct(_fileReader.ReadBytes(headLen), typeof(WeltarenDefine.WeltarenSimHead));
                    pos += headLen;
                    var dataLen = (int)(guidHead.dwOffeset - headLen);
                    if (_headInfo.piGUIDFile.nLen - pos < dataLen)
                    {
                        LogFile.LogErr($"加载GUID文件信息失败，当前位置{pos},SIM数据块长度{_headInfo.piGUIDFile.nLen},SIM数据长度{dataLen}");
                        break;
                    }
                    var buf = _fileReader.ReadBytes(dataLen);
                    pos += dataLen;
                    var guidKey = StrChg.BufToStr16(guidHead.btGuid, false);
                    dicBuf[guidKey] = buf;
                }

                foreach (var item in step.ListStep)
                {
                    // conditionFile entries are first copied to a separate list, so they can be
                    // removed from ListCondition without changing the collection being enumerated.
                    var ListCondigionAux = new List<ConditionStep>();
                    foreach (var cnd in item.Limit.ListCondition)
                    {
                        if (cnd.ConditionType == ConditionStep.type.conditionFile)
                        {
                            ListCondigionAux.Add(cnd);
                        }
                    }

                    foreach (var cnd in ListCondigionAux)
                    {
                        // The file-based placeholder is always removed. If no data matches its
                        // GUID, nothing replaces it.
                        item.Limit.ListCondition.Remove(cnd);
                        var cndKey = StrChg.BufToStr16(cnd.GUID.ToByteArray(), false);                      // 不转大小端
                        if (dicBuf.ContainsKey(cndKey))
                        {
                            var lstCndData = new List<byte>();
                            lstCndData.AddRange(dicBuf[cndKey]);
                            // The scale stays 1 without a channel. With a channel, a non-blank
                            // CurrRange on the step replaces the channel's ChgCurrRange before
                            // GetCurrScale is called.
                            double currScale = 1;
                            if (chl != null)
                            {
                                float currRange = chl.ChgCurrRange;
                                if (!string.IsNullOrWhiteSpace(item.Prt.CurrRange))
                                {
                                    currRange = float.Parse(item.Prt.CurrRange);
                                }

                                currScale = Unit.GetCurrScale(currRange, chl.DevType);
                            }

                            // The loop count is the payload length divided by 33 using integer
                            // division. Each decoder moves pos by the length it consumes.
                            var cndCount = lstCndData.Count / 33;

                            // pos is reused here as the offset into this condition's payload; the
                            // header loop that also used it has already finished.
                            pos = 0;
                            for (int i = 0; i < cndCount; i++)
                            {
                                // The type byte is read through a copy of pos, so each decoder
                                // starts at the type byte and reads the whole record itself.
                                var tmpPos = pos;
                                var type = (ConditionStep.type)EncodeDecodeBase.DecodeByte(lstCndData, ref tmpPos);
                                if (type == ConditionStep.type.GARRAVEX)
                                {
                                    var cc = item.DecodeGARRAVEXCondition(lstCndData, currScale, ref pos);
                                    item.Limit.ListGARRAVEX.Add(cc);
                                }
                                else if (type == ConditionStep.type.SMBUS || type == ConditionStep.type.SmbusFloat)
                                {
                                    var sc = item.DecodeSmbusCnd(lstCndData, currScale, ref pos);
                                    item.Limit.ListSmbusCnd.Add(sc);
                                }
                                else if (type == ConditionStep.type.BmsSendWriteSignal)
                                {
                                    item.DecodeBmsTriggerSendSignal(lstCndData, ref pos);
                                }
                                else if (type == ConditionStep.type.Environment)
                                {
                                    item.DecodeEnvironment(lstCndData, ref pos);
                                }
                                else if (type == ConditionStep.type.AdapterParamSet)
                                {
                                    // Adapter parameter records are decoded with null as the last
                                    // argument, and like the BMS signal and environment records
                                    // they add nothing to a list here.
                                    item.DecodeAdapterParamSet(lstCndData, ref pos, null);
                                }
                                else
                                {
                                    var weltarenCndItem = item.DecodeCondition(lstCndData, currScale, ref pos);
                                    if (weltarenCndItem.ConditionType == ConditionStep.type.expression)
                                    {
                                        // Expression conditions with these two jump types go to
                                        // ListN2Group and are kept out of the step's condition
                                        // list.
                                        if (weltarenCndItem.JumpLine == ConditionStep.jumpType.n2Group || weltarenCndItem.JumpLine == ConditionStep.jumpType.Group10PPM)
                                        {
                                            item.Telletia.Safe.ListN2Group.Add(weltarenCndItem);
                                            continue; // N正极气体、10ppm气体不在工步中显示
                                        }
                                    }

                                    item.Limit.ListCondition.Add(weltarenCndItem);
                                }
                            }
                        }
                    }

                    // 加载表达式
                    foreach (var cnd in item.Limit.ListCondition)
                    {
                        // This pass runs after the file-based conditions were added, so conditions
                        // decoded above also get their expression data when their GUID has an
                        // entry.
                        if (cnd.ConditionType == ConditionStep.type.expression || ((cnd.ConditionType == ConditionStep.type.set || cnd.ConditionType == ConditionStep.type.AnalyticThrow) && cnd.GlobleType == ConditionStep.SetType.Expression))
                        {
                            var epsKey = StrChg.BufToStr16(cnd.GUID.ToByteArray(), false);
                            if (dicBuf.ContainsKey(epsKey))
                            {
                                var lstEpsData = new List<byte>();
                                lstEpsData.AddRange(dicBuf[epsKey]);
                                ExpressionStepFile.Decode(cnd, lstEpsData);
                            }
                        }
                    }

                    // If the GUID of either limit expression has no entry, continue skips the rest
                    // of this step, including the ListN2Group decoding below.
                    if (item.Limit.LimitExpression1 != null)
                    {
                        var epsKey = StrChg.BufToStr16(item.Limit.LimitExpression1.GUID.ToByteArray(), false);
                        if (!dicBuf.ContainsKey(epsKey))
                        {
                            continue;
                        }

                        var lstEpsData = new List<byte>();
                        lstEpsData.AddRange(dicBuf[epsKey]);
                        ExpressionStepFile.Decode(item.Limit.LimitExpression1, lstEpsData);
                        // After decoding, each limit expression is marked as an expression
                        // condition whatever type it held before.
                        item.Limit.LimitExpression1.ConditionType = ConditionStep.type.expression;
                    }

                    if (item.Limit.LimitExpression2 != null)
                    {
                        var epsKey = StrChg.BufToStr16(item.Limit.LimitExpression2.GUID.ToByteArray(), false);
                        if (!dicBuf.ContainsKey(epsKey))
                        {
                            continue;
                        }

                        var lstEpsData = new List<byte>();
                        lstEpsData.AddRange(dicBuf[epsKey]);
                        ExpressionStepFile.Decode(item.Limit.LimitExpression2, lstEpsData);
                        item.Limit.LimitExpression2.ConditionType = ConditionStep.type.expression;
                    }

                    // ListN2Group includes the conditions moved there during file-condition
                    // decoding above, plus any the step already held.
                    foreach (var eps in item.Telletia.Safe.ListN2Group)
                    {
                        var epsKey = StrChg.BufToStr16(eps.GUID.ToByteArray(), false);                      // 不转大小端
                        if (dicBuf.ContainsKey(epsKey))
                        {
                            var lstEpsData = new List<byte>();
                            lstEpsData.AddRange(dicBuf[epsKey]);
                            ExpressionStepFile.Decode(eps, lstEpsData);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Any exception ends processing for the remaining steps and is only logged;
                // ErrCode is left unchanged.
                LogFile.LogErr($"WeltarenFile.ReadSimFile {ex.ToString()}");
            }
        }
    }
}
