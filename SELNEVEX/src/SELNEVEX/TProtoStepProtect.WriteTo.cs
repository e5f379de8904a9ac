/*
 * Serializes a step-protection settings message to a protocol buffer output stream. WriteTo first
 * calls CalcSerializedSize, then writes each singular field whose presence flag is set and each
 * repeated field that has at least one element, in ascending tag order from 1 to 138, and finally
 * appends any unknown fields the message carries. Every field's name comes from the shared
 * _tProtoStepProtectFieldNames array by a fixed index that does not follow the tag number.
 * SerializedSize returns the memoized size unless it still holds -1, and only in that case
 * computes it again.
 */
using pb = global::Google.ProtocolBuffers;

namespace SELNEVEX
{
    public sealed partial class TProtoStepProtect : pb::GeneratedMessage<TProtoStepProtect, TProtoStepProtect.Builder>, ProtoInterface {
    /// <summary>
    /// Writes the message's contents to output. Fields appear in ascending tag order no matter
    /// which ones are set, so two messages with the same set values produce the same bytes. A
    /// message with no flags set, no list elements and no unknown fields writes nothing here.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      // Runs before any byte is written, and its return value is discarded. SerializedSize below
      // reads memoizedSerializedSize and only recomputes while that field is -1, so whatever this
      // call stores is what later size queries return.
      CalcSerializedSize();
      // Local alias of the shared name table. The index used for each field is chosen per field
      // and unrelated to its tag: tag 1 reads index 42, tag 2 reads index 36, and tag 136 reads
      // index 0.
      string[] field_names = _tProtoStepProtectFieldNames;
      // Singular fields are gated on their has-flag and not on their value. A field whose flag is
      // set is written even when its value equals the default, and a field whose flag is clear is
      // skipped even if a value was assigned to the backing storage by other means.
      if (hasCurUpper) {
        // Written with WriteMessage, so CurUpper is encoded as a nested message under tag 1, as is
        // every singular field in this method.
        output.WriteMessage(1, field_names[42], CurUpper);
      }
      if (hasCurLower) {
        output.WriteMessage(2, field_names[36], CurLower);
      }
      if (hasVolUpper) {
        output.WriteMessage(3, field_names[127], VolUpper);
      }
      if (hasVolLower) {
        output.WriteMessage(4, field_names[122], VolLower);
      }
      if (hasDelayTime) {
        output.WriteMessage(5, field_names[50], DelayTime);
      }
      if (hasDetalVolTime) {
        output.WriteMessage(6, field_names[57], DetalVolTime);
      }
      if (hasDetalVol) {
        output.WriteMessage(7, field_names[56], DetalVol);
      }
      if (hasCapUpper) {
        output.WriteMessage(8, field_names[30], CapUpper);
      }
      if (hasWXTempUpper) {
        output.WriteMessage(9, field_names[135], WXTempUpper);
      }
      if (hasWXTempLower) {
        output.WriteMessage(10, field_names[134], WXTempLower);
      }
      if (hasPressUpper) {
        output.WriteMessage(11, field_names[80], PressUpper);
      }
      if (hasPressLower) {
        output.WriteMessage(12, field_names[79], PressLower);
      }
      if (hasCCCTime) {
        output.WriteMessage(13, field_names[20], CCCTime);
      }
      if (hasCCCVolUpper) {
        output.WriteMessage(14, field_names[22], CCCVolUpper);
      }
      if (hasCCCVolLower) {
        output.WriteMessage(15, field_names[21], CCCVolLower);
      }
      // Repeated fields have no presence flag and are gated on Count instead. An empty list writes
      // nothing, so after a round trip an empty list and a never-filled list cannot be told apart.
      if (cCVolRiseRate_.Count > 0) {
        // WriteMessageArray receives the backing list directly and writes its elements under tag
        // 16, keeping the list's order.
        output.WriteMessageArray(16, field_names[23], cCVolRiseRate_);
      }
      if (dCVolDescendRate_.Count > 0) {
        output.WriteMessageArray(17, field_names[49], dCVolDescendRate_);
      }
      if (hasCurAbsSuperDiff) {
        output.WriteMessage(18, field_names[34], CurAbsSuperDiff);
      }
      if (hasCurPerSuperDiff) {
        output.WriteMessage(19, field_names[37], CurPerSuperDiff);
      }
      if (volViasDeviate_.Count > 0) {
        output.WriteMessageArray(20, field_names[128], volViasDeviate_);
      }
      if (volDescendErrorCount_.Count > 0) {
        // Unlike the message lists around it, this list holds unsigned 32-bit integers and goes
        // through WriteUInt32Array under tag 21. The same writer is used for tags 25 and 26 and
        // for the abnormal-count lists at tags 104 to 106.
        output.WriteUInt32Array(21, field_names[117], volDescendErrorCount_);
      }
      if (hasVolAbsSupperDiff) {
        output.WriteMessage(22, field_names[114], VolAbsSupperDiff);
      }
      if (hasVolPerSuperDiff) {
        output.WriteMessage(23, field_names[123], VolPerSuperDiff);
      }
      if (curBiasDeviate_.Count > 0) {
        output.WriteMessageArray(24, field_names[35], curBiasDeviate_);
      }
      if (curRiseErrorCount_.Count > 0) {
        output.WriteUInt32Array(25, field_names[39], curRiseErrorCount_);
      }
      if (volRiseErrorCount_.Count > 0) {
        output.WriteUInt32Array(26, field_names[125], volRiseErrorCount_);
      }
      if (hasVolJumpValue) {
        output.WriteMessage(27, field_names[120], VolJumpValue);
      }
      if (hasPowerVolUpper) {
        output.WriteMessage(28, field_names[78], PowerVolUpper);
      }
      if (hasPowerVolLower) {
        output.WriteMessage(29, field_names[77], PowerVolLower);
      }
      if (hasCapMult) {
        output.WriteMessage(30, field_names[26], CapMult);
      }
      if (hasVolInspect) {
        output.WriteMessage(31, field_names[118], VolInspect);
      }
      if (hasCapMultUpper) {
        output.WriteMessage(32, field_names[28], CapMultUpper);
      }
      if (hasCapMultLower) {
        output.WriteMessage(33, field_names[27], CapMultLower);
      }
      if (hasCurSuperDiffCCCVC) {
        output.WriteMessage(34, field_names[40], CurSuperDiffCCCVC);
      }
      if (hasVolSuperDiffCCCVC) {
        output.WriteMessage(35, field_names[126], VolSuperDiffCCCVC);
      }
      if (hasVolChangeSud) {
        output.WriteMessage(36, field_names[115], VolChangeSud);
      }
      // The property name itself starts with Has, so its presence flag reads hasHasVolChangeOpen.
      // It follows the same rule as every other singular field.
      if (hasHasVolChangeOpen) {
        output.WriteMessage(37, field_names[62], HasVolChangeOpen);
      }
      if (hasMultTemp) {
        output.WriteMessage(38, field_names[73], MultTemp);
      }
      if (hasStepDelayTime) {
        output.WriteMessage(39, field_names[95], StepDelayTime);
      }
      if (hasResumeDelayTime) {
        output.WriteMessage(40, field_names[89], ResumeDelayTime);
      }
      if (hasAuxTempUpper) {
        output.WriteMessage(41, field_names[16], AuxTempUpper);
      }
      if (hasAuxTempLower) {
        output.WriteMessage(42, field_names[14], AuxTempLower);
      }
      if (hasAuxVolUpper) {
        output.WriteMessage(43, field_names[18], AuxVolUpper);
      }
      if (hasAuxVolLower) {
        output.WriteMessage(44, field_names[17], AuxVolLower);
      }
      if (hasAuxPressUpper) {
        output.WriteMessage(45, field_names[9], AuxPressUpper);
      }
      if (hasAuxPressLower) {
        output.WriteMessage(46, field_names[8], AuxPressLower);
      }
      if (hasAuxMaxMinVol) {
        output.WriteMessage(47, field_names[7], AuxMaxMinVol);
      }
      if (hasMainAuxDelayTime) {
        output.WriteMessage(48, field_names[72], MainAuxDelayTime);
      }
      if (hasAuxTempRiseSud) {
        output.WriteMessage(49, field_names[15], AuxTempRiseSud);
      }
      if (hasVacuumLeakRate) {
        output.WriteMessage(50, field_names[110], VacuumLeakRate);
      }
      if (hasVacuumLeakRateTime) {
        output.WriteMessage(51, field_names[111], VacuumLeakRateTime);
      }
      if (hasVacuumValue) {
        output.WriteMessage(52, field_names[113], VacuumValue);
      }
      if (hasVacuumTime) {
        output.WriteMessage(53, field_names[112], VacuumTime);
      }
      if (hasReleaseValue) {
        output.WriteMessage(54, field_names[84], ReleaseValue);
      }
      if (hasReleaseTime) {
        output.WriteMessage(55, field_names[83], ReleaseTime);
      }
      if (hasHoldAirDelayTime) {
        output.WriteMessage(56, field_names[65], HoldAirDelayTime);
      }
      if (hasSteadyPressTime) {
        output.WriteMessage(57, field_names[94], SteadyPressTime);
      }
      if (leadTempUpper_.Count > 0) {
        // Tags 58 and 59 are the only float lists in the message and go through WriteFloatArray.
        // Their backing fields are passed unchanged, in element order.
        output.WriteFloatArray(58, field_names[70], leadTempUpper_);
      }
      if (leadTempLower_.Count > 0) {
        output.WriteFloatArray(59, field_names[69], leadTempLower_);
      }
      // Tag numbers jump from 59 to 61 here. No field is written under tag 60, so input that
      // carries a value under tag 60 would only come back out through UnknownFields if the parser
      // kept it there.
      if (hasAirPressDelayTime) {
        output.WriteMessage(61, field_names[2], AirPressDelayTime);
      }
      if (hasAirPressHoldTime) {
        output.WriteMessage(62, field_names[3], AirPressHoldTime);
      }
      if (hasHasVolUpperBefStart) {
        output.WriteMessage(63, field_names[64], HasVolUpperBefStart);
      }
      if (hasHasVolLowerBefStart) {
        output.WriteMessage(64, field_names[63], HasVolLowerBefStart);
      }
      if (hasSecondVoltUpper) {
        output.WriteMessage(65, field_names[93], SecondVoltUpper);
      }
      if (hasSecondVoltLower) {
        output.WriteMessage(66, field_names[92], SecondVoltLower);
      }
      if (hasAuxSecondVoltUpper) {
        output.WriteMessage(67, field_names[13], AuxSecondVoltUpper);
      }
      if (hasAuxSecondVoltLower) {
        output.WriteMessage(68, field_names[12], AuxSecondVoltLower);
      }
      if (hasAuxSecondTempUpper) {
        output.WriteMessage(69, field_names[11], AuxSecondTempUpper);
      }
      if (hasAuxSecondTempLower) {
        output.WriteMessage(70, field_names[10], AuxSecondTempLower);
      }
      if (hasSecTempUnion) {
        output.WriteMessage(71, field_names[91], SecTempUnion);
      }
      if (hasIdleVolRiseSud) {
        output.WriteMessage(72, field_names[67], IdleVolRiseSud);
      }
      if (hasIdleVolDesendSud) {
        output.WriteMessage(73, field_names[66], IdleVolDesendSud);
      }
      if (hasRestVolRiseSud) {
        output.WriteMessage(74, field_names[87], RestVolRiseSud);
      }
      if (hasRestVolDesendSud) {
        output.WriteMessage(75, field_names[86], RestVolDesendSud);
      }
      if (hasRestVolSudTime) {
        output.WriteMessage(76, field_names[88], RestVolSudTime);
      }
      if (hasAuxIdleTempRiseSud) {
        output.WriteMessage(77, field_names[6], AuxIdleTempRiseSud);
      }
      if (hasAuxIdleTempDesendSud) {
        output.WriteMessage(78, field_names[5], AuxIdleTempDesendSud);
      }
      if (hasEndCapLower) {
        output.WriteMessage(79, field_names[59], EndCapLower);
      }
      if (hasThridPartyVolUpper) {
        output.WriteMessage(80, field_names[106], ThridPartyVolUpper);
      }
      if (hasThridPartyVolLower) {
        output.WriteMessage(81, field_names[105], ThridPartyVolLower);
      }
      if (secParaType_.Count > 0) {
        // secParaType_ is a message list like the ones at tags 16, 17, 20 and 24. It follows the
        // same Count > 0 rule, so it writes nothing when empty.
        output.WriteMessageArray(82, field_names[90], secParaType_);
      }
      if (hasLoopResi) {
        output.WriteMessage(83, field_names[71], LoopResi);
      }
      if (hasN2User) {
        output.WriteMessage(84, field_names[74], N2User);
      }
      if (hasTResumAuto) {
        output.WriteMessage(85, field_names[103], TResumAuto);
      }
      if (hasPPMUser) {
        output.WriteMessage(86, field_names[75], PPMUser);
      }
      if (hasDtdt) {
        output.WriteMessage(87, field_names[58], Dtdt);
      }
      if (hasUseBedTempRange) {
        output.WriteMessage(88, field_names[107], UseBedTempRange);
      }
      if (hasVLowerResumeDelayTime) {
        output.WriteMessage(89, field_names[109], VLowerResumeDelayTime);
      }
      if (hasVBBT) {
        output.WriteMessage(90, field_names[108], VBBT);
      }
      if (hasDeltaVUp) {
        output.WriteMessage(91, field_names[55], DeltaVUp);
      }
      if (hasDeltaVDown) {
        output.WriteMessage(92, field_names[54], DeltaVDown);
      }
      if (hasDeltaIUp) {
        output.WriteMessage(93, field_names[53], DeltaIUp);
      }
      if (hasDeltaIDown) {
        output.WriteMessage(94, field_names[52], DeltaIDown);
      }
      if (hasDeltaIDelayTime) {
        output.WriteMessage(95, field_names[51], DeltaIDelayTime);
      }
      if (hasVolInspectCond) {
        output.WriteMessage(96, field_names[119], VolInspectCond);
      }
      if (hasTP1Up) {
        output.WriteMessage(97, field_names[100], TP1Up);
      }
      if (hasTP1Down) {
        output.WriteMessage(98, field_names[99], TP1Down);
      }
      if (hasTP2Up) {
        output.WriteMessage(99, field_names[102], TP2Up);
      }
      if (hasTP2Down) {
        output.WriteMessage(100, field_names[101], TP2Down);
      }
      if (cVCurRiseRate_.Count > 0) {
        output.WriteMessageArray(101, field_names[24], cVCurRiseRate_);
      }
      if (hasCurAbnormalProtect) {
        output.WriteMessage(102, field_names[33], CurAbnormalProtect);
      }
      // Tags jump from 102 to 104, so tag 103 is not written by this method. The three unsigned
      // lists at tags 104, 105 and 106 each write only when they are non-empty.
      if (volDescendAbnormal_.Count > 0) {
        output.WriteUInt32Array(104, field_names[116], volDescendAbnormal_);
      }
      if (volRiseAbnormal_.Count > 0) {
        output.WriteUInt32Array(105, field_names[124], volRiseAbnormal_);
      }
      if (curRiseAbnormal_.Count > 0) {
        output.WriteUInt32Array(106, field_names[38], curRiseAbnormal_);
      }
      if (hasPrtVoltDrop) {
        output.WriteMessage(107, field_names[81], PrtVoltDrop);
      }
      if (hasVoltIntervalDeviation) {
        output.WriteMessage(108, field_names[131], VoltIntervalDeviation);
      }
      if (hasStepStartVoltDelay) {
        output.WriteMessage(109, field_names[98], StepStartVoltDelay);
      }
      if (hasStepStartCurrDelay) {
        output.WriteMessage(110, field_names[96], StepStartCurrDelay);
      }
      if (hasChgDchgTimePrt) {
        output.WriteMessage(111, field_names[32], ChgDchgTimePrt);
      }
      if (hasChgDchgStartVoltRate) {
        output.WriteMessage(112, field_names[31], ChgDchgStartVoltRate);
      }
      if (hasCycleCCapChange) {
        output.WriteMessage(113, field_names[45], CycleCCapChange);
      }
      if (hasCycleDCapChange) {
        output.WriteMessage(114, field_names[47], CycleDCapChange);
      }
      if (hasCycleEndCCap) {
        output.WriteMessage(115, field_names[48], CycleEndCCap);
      }
      if (hasCycleCapStatisticsEnable) {
        output.WriteMessage(116, field_names[46], CycleCapStatisticsEnable);
      }
      if (hasCapStatisticsEnable) {
        output.WriteMessage(117, field_names[29], CapStatisticsEnable);
      }
      if (hasRemark) {
        output.WriteMessage(118, field_names[85], Remark);
      }
      if (hasTailBattery) {
        output.WriteMessage(119, field_names[104], TailBattery);
      }
      if (hasBMSCommunicationErr) {
        output.WriteMessage(120, field_names[19], BMSCommunicationErr);
      }
      if (adjacentVoltDrop_.Count > 0) {
        // adjacentVoltDrop_ uses name index 1, near the start of the table, even though its tag is
        // 121. This is another case of the table index not tracking the tag.
        output.WriteMessageArray(121, field_names[1], adjacentVoltDrop_);
      }
      if (hasCurSuperDiffPer) {
        output.WriteMessage(122, field_names[41], CurSuperDiffPer);
      }
      if (hasAllStopWhenFree) {
        output.WriteMessage(123, field_names[4], AllStopWhenFree);
      }
      if (hasCurrErrCountPrt) {
        output.WriteMessage(124, field_names[43], CurrErrCountPrt);
      }
      if (hasVoltLessOnTime) {
        output.WriteMessage(125, field_names[132], VoltLessOnTime);
      }
      if (hasVoltGreaterOnTime) {
        output.WriteMessage(126, field_names[130], VoltGreaterOnTime);
      }
      if (voltRiseSpeed_.Count > 0) {
        // voltRiseSpeed_ is the last repeated field in tag order. Everything after it up to tag
        // 138 is singular and flag-gated.
        output.WriteMessageArray(127, field_names[133], voltRiseSpeed_);
      }
      if (hasVoltDrop) {
        output.WriteMessage(128, field_names[129], VoltDrop);
      }
      if (hasCurrSurge) {
        output.WriteMessage(129, field_names[44], CurrSurge);
      }
      if (hasIntervalVolDeviate) {
        output.WriteMessage(130, field_names[68], IntervalVolDeviate);
      }
      if (hasGlobalVoltUpLow) {
        output.WriteMessage(131, field_names[61], GlobalVoltUpLow);
      }
      if (hasPowUpLow) {
        output.WriteMessage(132, field_names[76], PowUpLow);
      }
      if (hasRateValueOnTime) {
        output.WriteMessage(133, field_names[82], RateValueOnTime);
      }
      if (hasFreeCurr) {
        output.WriteMessage(134, field_names[60], FreeCurr);
      }
      if (hasCapEngBaseValue) {
        output.WriteMessage(135, field_names[25], CapEngBaseValue);
      }
      if (hasAddVolt) {
        // AddVolt has the highest name index as index 0 while its tag is 136, showing the name
        // table's order is unrelated to the write order.
        output.WriteMessage(136, field_names[0], AddVolt);
      }
      if (hasVolJumpValue2) {
        output.WriteMessage(137, field_names[121], VolJumpValue2);
      }
      if (hasStepStartCurrLowerDelay) {
        // Tag 138 is the highest known field. Nothing with a larger tag is written before the
        // unknown fields.
        output.WriteMessage(138, field_names[97], StepStartCurrLowerDelay);
      }
      // Unknown fields are written last, after every known tag. Data the message held but did not
      // recognize is passed through, so a re-serialized message keeps it.
      UnknownFields.WriteTo(output);
    }
    /// <summary>
    /// Gives the encoded byte length of the message. It prefers the cached value and only falls
    /// back to a full computation while nothing is cached.
    /// </summary>
    public override int SerializedSize {
            get {
              int size = memoizedSerializedSize;
              // -1 marks "not yet computed". Any other value, including 0 for a message that
              // writes nothing, is returned as is without walking the fields.
              if (size != -1) return size;
              
              // Reached only while the cache still holds -1. The computed size is returned
              // directly from CalcSerializedSize.
              return CalcSerializedSize();
            }
    }
}
}
