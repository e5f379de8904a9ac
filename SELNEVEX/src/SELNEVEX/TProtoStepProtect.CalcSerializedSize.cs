/*
 * Computes and caches how many bytes a TProtoStepProtect message takes in protocol buffer wire
 * format, and parses one from a ByteString through its Builder. The size method walks the fields
 * in turn. An optional submessage counts only when its has-flag is set, and each element of a
 * repeated submessage list counts separately. Each repeated uint32 list adds one varint per value
 * plus a two-byte tag per value, and two fixed-width lists add four bytes plus a two-byte tag per
 * element. Unknown fields kept from parsing are added last, and the total is stored in
 * memoizedSerializedSize so that later calls return it without walking the fields again.
 */
using pb = global::Google.ProtocolBuffers;
using pbc=global::Google.ProtocolBuffers.Collections;
using pbd=global::Google.ProtocolBuffers.Descriptors;
using ms = global::System.IO;
namespace SELNEVEX {
  #region Messages
  public sealed partial class TProtoStepProtect : pb::GeneratedMessage<TProtoStepProtect, TProtoStepProtect.Builder>, ProtoInterface {
    /// <summary>
    /// Returns the encoded length by adding, for each field that is present, its tag, any length
    /// prefix and its body. Fields whose has-flag is false and lists that are empty add nothing. So
    /// a message with no fields set and no unknown fields yields 0, and that 0 is cached like any
    /// other result.
    /// </summary>
    private int CalcSerializedSize() {
      // memoizedSerializedSize holds -1 until the first computation finishes, so any other value,
      // including 0, counts as a finished result. The cache works only if field values don't
      // change after the first call, because later calls return here and never read the fields
      // again.
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      // The local still holds the -1 marker at this point, so it must be reset to 0 before the
      // fields are added in. Otherwise every total would come out one byte short.
      size = 0;
      if (hasCurUpper) {
        // ComputeMessageSize adds the field's tag, a varint length prefix and the submessage's own
        // serialized size. For field 1 with a 3-byte body, the tag value (1<<3)|2 = 10 fits in one
        // byte and the length 3 takes one byte, so the field costs 1 + 1 + 3 = 5 bytes.
        size += pb::CodedOutputStream.ComputeMessageSize(1, CurUpper);
      }
      if (hasCurLower) {
        size += pb::CodedOutputStream.ComputeMessageSize(2, CurLower);
      }
      if (hasVolUpper) {
        size += pb::CodedOutputStream.ComputeMessageSize(3, VolUpper);
      }
      if (hasVolLower) {
        size += pb::CodedOutputStream.ComputeMessageSize(4, VolLower);
      }
      if (hasDelayTime) {
        size += pb::CodedOutputStream.ComputeMessageSize(5, DelayTime);
      }
      if (hasDetalVolTime) {
        size += pb::CodedOutputStream.ComputeMessageSize(6, DetalVolTime);
      }
      if (hasDetalVol) {
        size += pb::CodedOutputStream.ComputeMessageSize(7, DetalVol);
      }
      if (hasCapUpper) {
        size += pb::CodedOutputStream.ComputeMessageSize(8, CapUpper);
      }
      if (hasWXTempUpper) {
        // Fields 1 through 9 pass their numbers as literals. A field number of 15 or less gives a
        // one-byte tag, so each of these costs one tag byte plus the length prefix and the body.
        size += pb::CodedOutputStream.ComputeMessageSize(9, WXTempUpper);
      }
      if (hasWXTempLower) {
        // From here on, field numbers come from the FieldNumber constants. ComputeMessageSize
        // picks the tag width from the number it is given: one byte up to 15 and two bytes from 16
        // to 2047. So moving a field to a new number can change the total even when its value
        // stays the same.
        size += pb::CodedOutputStream.ComputeMessageSize(WXTempLowerFieldNumber, WXTempLower);
      }
      if (hasPressUpper) {
        size += pb::CodedOutputStream.ComputeMessageSize(PressUpperFieldNumber, PressUpper);
      }
      if (hasPressLower) {
        size += pb::CodedOutputStream.ComputeMessageSize(PressLowerFieldNumber, PressLower);
      }
      if (hasCCCTime) {
        size += pb::CodedOutputStream.ComputeMessageSize(CCCTimeFieldNumber, CCCTime);
      }
      if (hasCCCVolUpper) {
        size += pb::CodedOutputStream.ComputeMessageSize(CCCVolUpperFieldNumber, CCCVolUpper);
      }
      if (hasCCCVolLower) {
        size += pb::CodedOutputStream.ComputeMessageSize(CCCVolLowerFieldNumber, CCCVolLower);
      }
      // In a repeated submessage list, each element is written with its own tag and length prefix.
      // So the list's cost is the sum of ComputeMessageSize over its elements. No has-flag is
      // involved, and an empty list adds nothing.
      foreach (global::SELNEVEX.TProtoSpeedSetting element in CCVolRiseRateList) {
        size += pb::CodedOutputStream.ComputeMessageSize(CCVolRiseRateFieldNumber, element);
      }
      foreach (global::SELNEVEX.TProtoSpeedSetting element in DCVolDescendRateList) {
        size += pb::CodedOutputStream.ComputeMessageSize(DCVolDescendRateFieldNumber, element);
      }
      if (hasCurAbsSuperDiff) {
        size += pb::CodedOutputStream.ComputeMessageSize(CurAbsSuperDiffFieldNumber, CurAbsSuperDiff);
      }
      if (hasCurPerSuperDiff) {
        size += pb::CodedOutputStream.ComputeMessageSize(CurPerSuperDiffFieldNumber, CurPerSuperDiff);
      }
      // This list follows the same per-element rule. Each TProtoBiasDeviate element brings its own
      // tag and length prefix, even when two elements hold equal values.
      foreach (global::SELNEVEX.TProtoBiasDeviate element in VolViasDeviateList) {
        size += pb::CodedOutputStream.ComputeMessageSize(VolViasDeviateFieldNumber, element);
      }
      {
        // Repeated uint32 values are sized unpacked, with no shared length prefix.
        // ComputeUInt32SizeNoTag gives each value's varint length, from 1 byte for values below
        // 128 up to 5 bytes for values of 2^28 and above. For the values {5, 300}, 5 fits in one
        // byte and 300 needs two, so dataSize becomes 3.
        int dataSize = 0;
        foreach (uint element in VolDescendErrorCountList) {
          dataSize += pb::CodedOutputStream.ComputeUInt32SizeNoTag(element);
        }
        size += dataSize;
        // Each value also carries its own tag, counted here as a flat two bytes per element, which
        // is the tag width for a field number from 16 to 2047. In the {5, 300} example this adds 2
        // * 2 = 4, so the field costs 3 + 4 = 7 bytes. An empty list adds 0.
        size += 2 * volDescendErrorCount_.Count;
      }
      if (hasVolAbsSupperDiff) {
        size += pb::CodedOutputStream.ComputeMessageSize(VolAbsSupperDiffFieldNumber, VolAbsSupperDiff);
      }
      if (hasVolPerSuperDiff) {
        size += pb::CodedOutputStream.ComputeMessageSize(VolPerSuperDiffFieldNumber, VolPerSuperDiff);
      }
      foreach (global::SELNEVEX.TProtoBiasDeviate element in CurBiasDeviateList) {
        size += pb::CodedOutputStream.ComputeMessageSize(CurBiasDeviateFieldNumber, element);
      }
      {
        int dataSize = 0;
        // CurRiseErrorCountList uses the same unpacked sizing: each value's varint length is added
        // here, and a two-byte tag per element follows below.
        foreach (uint element in CurRiseErrorCountList) {
          dataSize += pb::CodedOutputStream.ComputeUInt32SizeNoTag(element);
        }
        size += dataSize;
        size += 2 * curRiseErrorCount_.Count;
      }
      {
        int dataSize = 0;
        // VolRiseErrorCountList is sized the same way. A list holding the single value 0 costs 1
        // byte of data plus 2 bytes of tag.
        foreach (uint element in VolRiseErrorCountList) {
          dataSize += pb::CodedOutputStream.ComputeUInt32SizeNoTag(element);
        }
        size += dataSize;
        size += 2 * volRiseErrorCount_.Count;
      }
      if (hasVolJumpValue) {
        size += pb::CodedOutputStream.ComputeMessageSize(VolJumpValueFieldNumber, VolJumpValue);
      }
      if (hasPowerVolUpper) {
        size += pb::CodedOutputStream.ComputeMessageSize(PowerVolUpperFieldNumber, PowerVolUpper);
      }
      if (hasPowerVolLower) {
        size += pb::CodedOutputStream.ComputeMessageSize(PowerVolLowerFieldNumber, PowerVolLower);
      }
      if (hasCapMult) {
        size += pb::CodedOutputStream.ComputeMessageSize(CapMultFieldNumber, CapMult);
      }
      if (hasVolInspect) {
        size += pb::CodedOutputStream.ComputeMessageSize(VolInspectFieldNumber, VolInspect);
      }
      if (hasCapMultUpper) {
        size += pb::CodedOutputStream.ComputeMessageSize(CapMultUpperFieldNumber, CapMultUpper);
      }
      if (hasCapMultLower) {
        size += pb::CodedOutputStream.ComputeMessageSize(CapMultLowerFieldNumber, CapMultLower);
      }
      if (hasCurSuperDiffCCCVC) {
        size += pb::CodedOutputStream.ComputeMessageSize(CurSuperDiffCCCVCFieldNumber, CurSuperDiffCCCVC);
      }
      if (hasVolSuperDiffCCCVC) {
        size += pb::CodedOutputStream.ComputeMessageSize(VolSuperDiffCCCVCFieldNumber, VolSuperDiffCCCVC);
      }
      if (hasVolChangeSud) {
        size += pb::CodedOutputStream.ComputeMessageSize(VolChangeSudFieldNumber, VolChangeSud);
      }
      // hasHasVolChangeOpen is the presence flag of the field named HasVolChangeOpen, not that
      // field's value. The field is sized whenever the flag is set, whatever value it holds.
      if (hasHasVolChangeOpen) {
        size += pb::CodedOutputStream.ComputeMessageSize(HasVolChangeOpenFieldNumber, HasVolChangeOpen);
      }
      if (hasMultTemp) {
        size += pb::CodedOutputStream.ComputeMessageSize(MultTempFieldNumber, MultTemp);
      }
      if (hasStepDelayTime) {
        size += pb::CodedOutputStream.ComputeMessageSize(StepDelayTimeFieldNumber, StepDelayTime);
      }
      if (hasResumeDelayTime) {
        size += pb::CodedOutputStream.ComputeMessageSize(ResumeDelayTimeFieldNumber, ResumeDelayTime);
      }
      if (hasAuxTempUpper) {
        size += pb::CodedOutputStream.ComputeMessageSize(AuxTempUpperFieldNumber, AuxTempUpper);
      }
      if (hasAuxTempLower) {
        size += pb::CodedOutputStream.ComputeMessageSize(AuxTempLowerFieldNumber, AuxTempLower);
      }
      if (hasAuxVolUpper) {
        size += pb::CodedOutputStream.ComputeMessageSize(AuxVolUpperFieldNumber, AuxVolUpper);
      }
      if (hasAuxVolLower) {
        size += pb::CodedOutputStream.ComputeMessageSize(AuxVolLowerFieldNumber, AuxVolLower);
      }
      if (hasAuxPressUpper) {
        size += pb::CodedOutputStream.ComputeMessageSize(AuxPressUpperFieldNumber, AuxPressUpper);
      }
      if (hasAuxPressLower) {
        size += pb::CodedOutputStream.ComputeMessageSize(AuxPressLowerFieldNumber, AuxPressLower);
      }
      if (hasAuxMaxMinVol) {
        size += pb::CodedOutputStream.ComputeMessageSize(AuxMaxMinVolFieldNumber, AuxMaxMinVol);
      }
      if (hasMainAuxDelayTime) {
        size += pb::CodedOutputStream.ComputeMessageSize(MainAuxDelayTimeFieldNumber, MainAuxDelayTime);
      }
      if (hasAuxTempRiseSud) {
        size += pb::CodedOutputStream.ComputeMessageSize(AuxTempRiseSudFieldNumber, AuxTempRiseSud);
      }
      if (hasVacuumLeakRate) {
        size += pb::CodedOutputStream.ComputeMessageSize(VacuumLeakRateFieldNumber, VacuumLeakRate);
      }
      if (hasVacuumLeakRateTime) {
        size += pb::CodedOutputStream.ComputeMessageSize(VacuumLeakRateTimeFieldNumber, VacuumLeakRateTime);
      }
      if (hasVacuumValue) {
        size += pb::CodedOutputStream.ComputeMessageSize(VacuumValueFieldNumber, VacuumValue);
      }
      if (hasVacuumTime) {
        size += pb::CodedOutputStream.ComputeMessageSize(VacuumTimeFieldNumber, VacuumTime);
      }
      if (hasReleaseValue) {
        size += pb::CodedOutputStream.ComputeMessageSize(ReleaseValueFieldNumber, ReleaseValue);
      }
      if (hasReleaseTime) {
        size += pb::CodedOutputStream.ComputeMessageSize(ReleaseTimeFieldNumber, ReleaseTime);
      }
      if (hasHoldAirDelayTime) {
        size += pb::CodedOutputStream.ComputeMessageSize(HoldAirDelayTimeFieldNumber, HoldAirDelayTime);
      }
      if (hasSteadyPressTime) {
        size += pb::CodedOutputStream.ComputeMessageSize(SteadyPressTimeFieldNumber, SteadyPressTime);
      }
      {
        int dataSize = 0;
        // These elements are sized at a flat 4 bytes each, whatever their values, so unlike the
        // uint32 lists there is no loop over the values. Each element also carries a two-byte tag.
        // Three elements give 4 * 3 + 2 * 3 = 18 bytes.
        dataSize = 4 * leadTempUpper_.Count;
        size += dataSize;
        size += 2 * leadTempUpper_.Count;
      }
      {
        int dataSize = 0;
        // leadTempLower_ follows the same fixed-width rule as leadTempUpper_. Its cost depends
        // only on the element count: five elements take 5 * 6 = 30 bytes.
        dataSize = 4 * leadTempLower_.Count;
        size += dataSize;
        size += 2 * leadTempLower_.Count;
      }
      if (hasAirPressDelayTime) {
        size += pb::CodedOutputStream.ComputeMessageSize(AirPressDelayTimeFieldNumber, AirPressDelayTime);
      }
      if (hasAirPressHoldTime) {
        size += pb::CodedOutputStream.ComputeMessageSize(AirPressHoldTimeFieldNumber, AirPressHoldTime);
      }
      if (hasHasVolUpperBefStart) {
        size += pb::CodedOutputStream.ComputeMessageSize(HasVolUpperBefStartFieldNumber, HasVolUpperBefStart);
      }
      if (hasHasVolLowerBefStart) {
        size += pb::CodedOutputStream.ComputeMessageSize(HasVolLowerBefStartFieldNumber, HasVolLowerBefStart);
      }
      if (hasSecondVoltUpper) {
        size += pb::CodedOutputStream.ComputeMessageSize(SecondVoltUpperFieldNumber, SecondVoltUpper);
      }
      if (hasSecondVoltLower) {
        size += pb::CodedOutputStream.ComputeMessageSize(SecondVoltLowerFieldNumber, SecondVoltLower);
      }
      if (hasAuxSecondVoltUpper) {
        size += pb::CodedOutputStream.ComputeMessageSize(AuxSecondVoltUpperFieldNumber, AuxSecondVoltUpper);
      }
      if (hasAuxSecondVoltLower) {
        size += pb::CodedOutputStream.ComputeMessageSize(AuxSecondVoltLowerFieldNumber, AuxSecondVoltLower);
      }
      if (hasAuxSecondTempUpper) {
        size += pb::CodedOutputStream.ComputeMessageSize(AuxSecondTempUpperFieldNumber, AuxSecondTempUpper);
      }
      if (hasAuxSecondTempLower) {
        size += pb::CodedOutputStream.ComputeMessageSize(AuxSecondTempLowerFieldNumber, AuxSecondTempLower);
      }
      if (hasSecTempUnion) {
        size += pb::CodedOutputStream.ComputeMessageSize(SecTempUnionFieldNumber, SecTempUnion);
      }
      if (hasIdleVolRiseSud) {
        size += pb::CodedOutputStream.ComputeMessageSize(IdleVolRiseSudFieldNumber, IdleVolRiseSud);
      }
      if (hasIdleVolDesendSud) {
        size += pb::CodedOutputStream.ComputeMessageSize(IdleVolDesendSudFieldNumber, IdleVolDesendSud);
      }
      if (hasRestVolRiseSud) {
        size += pb::CodedOutputStream.ComputeMessageSize(RestVolRiseSudFieldNumber, RestVolRiseSud);
      }
      if (hasRestVolDesendSud) {
        size += pb::CodedOutputStream.ComputeMessageSize(RestVolDesendSudFieldNumber, RestVolDesendSud);
      }
      if (hasRestVolSudTime) {
        size += pb::CodedOutputStream.ComputeMessageSize(RestVolSudTimeFieldNumber, RestVolSudTime);
      }
      if (hasAuxIdleTempRiseSud) {
        size += pb::CodedOutputStream.ComputeMessageSize(AuxIdleTempRiseSudFieldNumber, AuxIdleTempRiseSud);
      }
      if (hasAuxIdleTempDesendSud) {
        size += pb::CodedOutputStream.ComputeMessageSize(AuxIdleTempDesendSudFieldNumber, AuxIdleTempDesendSud);
      }
      if (hasEndCapLower) {
        size += pb::CodedOutputStream.ComputeMessageSize(EndCapLowerFieldNumber, EndCapLower);
      }
      if (hasThridPartyVolUpper) {
        size += pb::CodedOutputStream.ComputeMessageSize(ThridPartyVolUpperFieldNumber, ThridPartyVolUpper);
      }
      if (hasThridPartyVolLower) {
        size += pb::CodedOutputStream.ComputeMessageSize(ThridPartyVolLowerFieldNumber, ThridPartyVolLower);
      }
      // Each TProtoSecondParaType element adds its own tag, length prefix and body. A list holding
      // one element whose body is empty still costs its tag bytes plus a one-byte zero length.
      foreach (global::SELNEVEX.TProtoSecondParaType element in SecParaTypeList) {
        size += pb::CodedOutputStream.ComputeMessageSize(SecParaTypeFieldNumber, element);
      }
      if (hasLoopResi) {
        size += pb::CodedOutputStream.ComputeMessageSize(LoopResiFieldNumber, LoopResi);
      }
      if (hasN2User) {
        size += pb::CodedOutputStream.ComputeMessageSize(N2UserFieldNumber, N2User);
      }
      if (hasTResumAuto) {
        size += pb::CodedOutputStream.ComputeMessageSize(TResumAutoFieldNumber, TResumAuto);
      }
      if (hasPPMUser) {
        size += pb::CodedOutputStream.ComputeMessageSize(PPMUserFieldNumber, PPMUser);
      }
      if (hasDtdt) {
        size += pb::CodedOutputStream.ComputeMessageSize(DtdtFieldNumber, Dtdt);
      }
      if (hasUseBedTempRange) {
        size += pb::CodedOutputStream.ComputeMessageSize(UseBedTempRangeFieldNumber, UseBedTempRange);
      }
      if (hasVLowerResumeDelayTime) {
        size += pb::CodedOutputStream.ComputeMessageSize(VLowerResumeDelayTimeFieldNumber, VLowerResumeDelayTime);
      }
      if (hasVBBT) {
        size += pb::CodedOutputStream.ComputeMessageSize(VBBTFieldNumber, VBBT);
      }
      if (hasDeltaVUp) {
        size += pb::CodedOutputStream.ComputeMessageSize(DeltaVUpFieldNumber, DeltaVUp);
      }
      if (hasDeltaVDown) {
        size += pb::CodedOutputStream.ComputeMessageSize(DeltaVDownFieldNumber, DeltaVDown);
      }
      if (hasDeltaIUp) {
        size += pb::CodedOutputStream.ComputeMessageSize(DeltaIUpFieldNumber, DeltaIUp);
      }
      if (hasDeltaIDown) {
        size += pb::CodedOutputStream.ComputeMessageSize(DeltaIDownFieldNumber, DeltaIDown);
      }
      if (hasDeltaIDelayTime) {
        size += pb::CodedOutputStream.ComputeMessageSize(DeltaIDelayTimeFieldNumber, DeltaIDelayTime);
      }
      if (hasVolInspectCond) {
        size += pb::CodedOutputStream.ComputeMessageSize(VolInspectCondFieldNumber, VolInspectCond);
      }
      if (hasTP1Up) {
        size += pb::CodedOutputStream.ComputeMessageSize(TP1UpFieldNumber, TP1Up);
      }
      if (hasTP1Down) {
        size += pb::CodedOutputStream.ComputeMessageSize(TP1DownFieldNumber, TP1Down);
      }
      if (hasTP2Up) {
        size += pb::CodedOutputStream.ComputeMessageSize(TP2UpFieldNumber, TP2Up);
      }
      if (hasTP2Down) {
        size += pb::CodedOutputStream.ComputeMessageSize(TP2DownFieldNumber, TP2Down);
      }
      // CVCurRiseRateList is sized per element, like the other TProtoSpeedSetting lists above. It
      // has no presence flag, so only its element count and contents decide its cost.
      foreach (global::SELNEVEX.TProtoSpeedSetting element in CVCurRiseRateList) {
        size += pb::CodedOutputStream.ComputeMessageSize(CVCurRiseRateFieldNumber, element);
      }
      if (hasCurAbnormalProtect) {
        size += pb::CodedOutputStream.ComputeMessageSize(CurAbnormalProtectFieldNumber, CurAbnormalProtect);
      }
      {
        int dataSize = 0;
        // The abnormal-count lists use the same unpacked uint32 sizing as the error-count lists.
        // The varint length of each value is summed first, then two tag bytes per element are
        // added.
        foreach (uint element in VolDescendAbnormalList) {
          dataSize += pb::CodedOutputStream.ComputeUInt32SizeNoTag(element);
        }
        size += dataSize;
        size += 2 * volDescendAbnormal_.Count;
      }
      {
        int dataSize = 0;
        // For VolRiseAbnormalList holding {127, 128}, 127 fits in one byte and 128 needs two. That
        // gives a dataSize of 3, plus 4 tag bytes.
        foreach (uint element in VolRiseAbnormalList) {
          dataSize += pb::CodedOutputStream.ComputeUInt32SizeNoTag(element);
        }
        size += dataSize;
        size += 2 * volRiseAbnormal_.Count;
      }
      {
        int dataSize = 0;
        // CurRiseAbnormalList is sized the same way. Its total grows with both the number of
        // values and their size, because larger values take longer varints.
        foreach (uint element in CurRiseAbnormalList) {
          dataSize += pb::CodedOutputStream.ComputeUInt32SizeNoTag(element);
        }
        size += dataSize;
        size += 2 * curRiseAbnormal_.Count;
      }
      if (hasPrtVoltDrop) {
        size += pb::CodedOutputStream.ComputeMessageSize(PrtVoltDropFieldNumber, PrtVoltDrop);
      }
      if (hasVoltIntervalDeviation) {
        size += pb::CodedOutputStream.ComputeMessageSize(VoltIntervalDeviationFieldNumber, VoltIntervalDeviation);
      }
      if (hasStepStartVoltDelay) {
        size += pb::CodedOutputStream.ComputeMessageSize(StepStartVoltDelayFieldNumber, StepStartVoltDelay);
      }
      if (hasStepStartCurrDelay) {
        size += pb::CodedOutputStream.ComputeMessageSize(StepStartCurrDelayFieldNumber, StepStartCurrDelay);
      }
      if (hasChgDchgTimePrt) {
        size += pb::CodedOutputStream.ComputeMessageSize(ChgDchgTimePrtFieldNumber, ChgDchgTimePrt);
      }
      if (hasChgDchgStartVoltRate) {
        size += pb::CodedOutputStream.ComputeMessageSize(ChgDchgStartVoltRateFieldNumber, ChgDchgStartVoltRate);
      }
      if (hasCycleCCapChange) {
        size += pb::CodedOutputStream.ComputeMessageSize(CycleCCapChangeFieldNumber, CycleCCapChange);
      }
      if (hasCycleDCapChange) {
        size += pb::CodedOutputStream.ComputeMessageSize(CycleDCapChangeFieldNumber, CycleDCapChange);
      }
      if (hasCycleEndCCap) {
        size += pb::CodedOutputStream.ComputeMessageSize(CycleEndCCapFieldNumber, CycleEndCCap);
      }
      if (hasCycleCapStatisticsEnable) {
        size += pb::CodedOutputStream.ComputeMessageSize(CycleCapStatisticsEnableFieldNumber, CycleCapStatisticsEnable);
      }
      if (hasCapStatisticsEnable) {
        size += pb::CodedOutputStream.ComputeMessageSize(CapStatisticsEnableFieldNumber, CapStatisticsEnable);
      }
      if (hasRemark) {
        size += pb::CodedOutputStream.ComputeMessageSize(RemarkFieldNumber, Remark);
      }
      if (hasTailBattery) {
        size += pb::CodedOutputStream.ComputeMessageSize(TailBatteryFieldNumber, TailBattery);
      }
      if (hasBMSCommunicationErr) {
        size += pb::CodedOutputStream.ComputeMessageSize(BMSCommunicationErrFieldNumber, BMSCommunicationErr);
      }
      // Each TProtoBiasDeviateCond element in AdjacentVoltDropList is sized as a separate embedded
      // message, and the costs are summed one by one.
      foreach (global::SELNEVEX.TProtoBiasDeviateCond element in AdjacentVoltDropList) {
        size += pb::CodedOutputStream.ComputeMessageSize(AdjacentVoltDropFieldNumber, element);
      }
      if (hasCurSuperDiffPer) {
        size += pb::CodedOutputStream.ComputeMessageSize(CurSuperDiffPerFieldNumber, CurSuperDiffPer);
      }
      if (hasAllStopWhenFree) {
        size += pb::CodedOutputStream.ComputeMessageSize(AllStopWhenFreeFieldNumber, AllStopWhenFree);
      }
      if (hasCurrErrCountPrt) {
        size += pb::CodedOutputStream.ComputeMessageSize(CurrErrCountPrtFieldNumber, CurrErrCountPrt);
      }
      if (hasVoltLessOnTime) {
        size += pb::CodedOutputStream.ComputeMessageSize(VoltLessOnTimeFieldNumber, VoltLessOnTime);
      }
      if (hasVoltGreaterOnTime) {
        size += pb::CodedOutputStream.ComputeMessageSize(VoltGreaterOnTimeFieldNumber, VoltGreaterOnTime);
      }
      // Each TProtoVoltRiseSpeed element in VoltRiseSpeedList is a separate embedded message with
      // its own tag and length prefix. An empty list contributes nothing to the total.
      foreach (global::SELNEVEX.TProtoVoltRiseSpeed element in VoltRiseSpeedList) {
        size += pb::CodedOutputStream.ComputeMessageSize(VoltRiseSpeedFieldNumber, element);
      }
      if (hasVoltDrop) {
        size += pb::CodedOutputStream.ComputeMessageSize(VoltDropFieldNumber, VoltDrop);
      }
      if (hasCurrSurge) {
        size += pb::CodedOutputStream.ComputeMessageSize(CurrSurgeFieldNumber, CurrSurge);
      }
      if (hasIntervalVolDeviate) {
        size += pb::CodedOutputStream.ComputeMessageSize(IntervalVolDeviateFieldNumber, IntervalVolDeviate);
      }
      if (hasGlobalVoltUpLow) {
        size += pb::CodedOutputStream.ComputeMessageSize(GlobalVoltUpLowFieldNumber, GlobalVoltUpLow);
      }
      if (hasPowUpLow) {
        size += pb::CodedOutputStream.ComputeMessageSize(PowUpLowFieldNumber, PowUpLow);
      }
      if (hasRateValueOnTime) {
        size += pb::CodedOutputStream.ComputeMessageSize(RateValueOnTimeFieldNumber, RateValueOnTime);
      }
      if (hasFreeCurr) {
        size += pb::CodedOutputStream.ComputeMessageSize(FreeCurrFieldNumber, FreeCurr);
      }
      if (hasCapEngBaseValue) {
        size += pb::CodedOutputStream.ComputeMessageSize(CapEngBaseValueFieldNumber, CapEngBaseValue);
      }
      if (hasAddVolt) {
        size += pb::CodedOutputStream.ComputeMessageSize(AddVoltFieldNumber, AddVolt);
      }
      if (hasVolJumpValue2) {
        size += pb::CodedOutputStream.ComputeMessageSize(VolJumpValue2FieldNumber, VolJumpValue2);
      }
      if (hasStepStartCurrLowerDelay) {
        size += pb::CodedOutputStream.ComputeMessageSize(StepStartCurrLowerDelayFieldNumber, StepStartCurrLowerDelay);
      }
      // Unknown fields are those read while parsing whose numbers this message does not define.
      // Their size is added so that writing the message back out reproduces them, and a message
      // built without parsing normally adds 0 here.
      size += UnknownFields.SerializedSize;
      // The total is stored before it is returned, so every later call takes the early return at
      // the top of the method. The order of the additions above doesn't change the sum.
      memoizedSerializedSize = size;
      return size;
    }
    /// <summary>
    /// Parses a complete TProtoStepProtect from an encoded ByteString. Fields are read in the same
    /// wire format that the size method measures, and unrecognized fields are kept as unknown
    /// fields.
    /// </summary>
    public static TProtoStepProtect ParseFrom(pb::ByteString data) {
      // The cast lets the chain call Builder's MergeFrom and BuildParsed. MergeFrom reads every
      // field in data into the new builder, and BuildParsed turns the builder into the finished
      // message. Input that cannot be decoded makes the chain throw, so no message is returned.
      return ((Builder) CreateBuilder()).MergeFrom(data).BuildParsed();
    }
  }
  #endregion
  
}
