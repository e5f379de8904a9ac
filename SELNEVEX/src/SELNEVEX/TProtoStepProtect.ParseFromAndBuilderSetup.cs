/*
 * Turns protocol buffer input into immutable TProtoStepProtect messages, and supplies the Builder
 * that assembles them. Every static parse method creates a fresh Builder, merges the input into it
 * and finishes with BuildParsed. The Builder works copy-on-write: it holds a result instance and a
 * flag saying whether that instance is shared and frozen. PrepareBuilder makes a private copy
 * before the first write, and BuildPartial freezes the result with MakeReadOnly and hands it out.
 * Typed merging copies each singular field that is set, appends the repeated lists and then brings
 * over unknown fields. The static constructor builds the shared default instance and the parallel
 * name and tag tables.
 */
#pragma warning disable 1591, 0612
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
namespace SELNEVEX {
  #region Messages
  public sealed partial class TProtoStepProtect : pb::GeneratedMessage<TProtoStepProtect, TProtoStepProtect.Builder>, ProtoInterface {
    /// <summary>
    /// Each ParseFrom overload follows the same path: an empty builder, a merge of the given input
    /// and BuildParsed; the registry is passed through so extension fields in the data can be
    /// recognized.
    /// </summary>
    public static TProtoStepProtect ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(data, extensionRegistry).BuildParsed();
    }
    /// <summary>
    /// The byte array must hold exactly one encoded message; no length prefix is expected.
    /// </summary>
    public static TProtoStepProtect ParseFrom(byte[] data) {
      return CreateBuilder().MergeFrom(data).BuildParsed();
    }
    public static TProtoStepProtect ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(data, extensionRegistry).BuildParsed();
    }
    /// <summary>
    /// The non-delimited stream form treats the rest of the stream as one message, so the stream
    /// cannot hold anything after it.
    /// </summary>
    public static TProtoStepProtect ParseFrom(global::System.IO.Stream input) {
      return CreateBuilder().MergeFrom(input).BuildParsed();
    }
    public static TProtoStepProtect ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(input, extensionRegistry).BuildParsed();
    }
    /// <summary>
    /// Delimited parsing first reads a length prefix and then only that many bytes, so several
    /// messages written one after another can be read back in turn from the same stream.
    /// </summary>
    public static TProtoStepProtect ParseDelimitedFrom(global::System.IO.Stream input) {
      return CreateBuilder().MergeDelimitedFrom(input).BuildParsed();
    }
    public static TProtoStepProtect ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
    }
    /// <summary>
    /// These overloads read from a coded stream the caller has already opened, for example when the
    /// message is embedded in a larger read.
    /// </summary>
    public static TProtoStepProtect ParseFrom(pb::ICodedInputStream input) {
      return CreateBuilder().MergeFrom(input).BuildParsed();
    }
    public static TProtoStepProtect ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(input, extensionRegistry).BuildParsed();
    }
    /// <summary>
    /// Freezes each of the sixteen repeated-field lists in place and returns this instance so
    /// callers can chain it; a repeated field added to the message also has to be frozen here, or
    /// the list of a built message would stay writable.
    /// </summary>
    private TProtoStepProtect MakeReadOnly() {
      cCVolRiseRate_.MakeReadOnly();
      dCVolDescendRate_.MakeReadOnly();
      volViasDeviate_.MakeReadOnly();
      volDescendErrorCount_.MakeReadOnly();
      curBiasDeviate_.MakeReadOnly();
      curRiseErrorCount_.MakeReadOnly();
      volRiseErrorCount_.MakeReadOnly();
      leadTempUpper_.MakeReadOnly();
      leadTempLower_.MakeReadOnly();
      secParaType_.MakeReadOnly();
      cVCurRiseRate_.MakeReadOnly();
      volDescendAbnormal_.MakeReadOnly();
      volRiseAbnormal_.MakeReadOnly();
      curRiseAbnormal_.MakeReadOnly();
      adjacentVoltDrop_.MakeReadOnly(); 
      voltRiseSpeed_.MakeReadOnly();
      return this;
    }
    
    /// <summary>
    /// ToBuilder and CreateBuilder(prototype) share the existing message with the new builder;
    /// nothing is copied until the builder's first write goes through PrepareBuilder.
    /// </summary>
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(TProtoStepProtect prototype) {
      return new Builder(prototype);
    }

    /// <summary>
    /// Runs once before the type is first used; the default instance is created and frozen first,
    /// so builders made afterwards can point at it.
    /// </summary>
    static TProtoStepProtect() {
      defaultInstance = new TProtoStepProtect().MakeReadOnly();
      // The name and tag arrays are parallel: the name at index i pairs with the tag at index i,
      // so "AddVolt" at index 0 goes with the first tag; both arrays must keep the same length and
      // order when fields change.
      _tProtoStepProtectFieldNames = new string[] { "AddVolt", "AdjacentVoltDrop", "AirPressDelayTime", "AirPressHoldTime", "AllStopWhenFree", "AuxIdleTempDesendSud", "AuxIdleTempRiseSud", "AuxMaxMinVol", "AuxPressLower", "AuxPressUpper", "AuxSecondTempLower", "AuxSecondTempUpper", "AuxSecondVoltLower", "AuxSecondVoltUpper", "AuxTempLower", "AuxTempRiseSud", "AuxTempUpper", "AuxVolLower", "AuxVolUpper", "BMSCommunicationErr", "CCCTime", "CCCVolLower", "CCCVolUpper", "CCVolRiseRate", "CVCurRiseRate", "CapEngBaseValue", "CapMult", "CapMultLower", "CapMultUpper", "CapStatisticsEnable", "CapUpper", "ChgDchgStartVoltRate", "ChgDchgTimePrt", "CurAbnormalProtect", "CurAbsSuperDiff", "CurBiasDeviate", "CurLower", "CurPerSuperDiff", "CurRiseAbnormal", "CurRiseErrorCount", "CurSuperDiffCCCVC", "CurSuperDiffPer", "CurUpper", "CurrErrCountPrt", "CurrSurge", "CycleCCapChange", "CycleCapStatisticsEnable", "CycleDCapChange", "CycleEndCCap", "DCVolDescendRate", "DelayTime", "DeltaIDelayTime", "DeltaIDown", "DeltaIUp", "DeltaVDown", "DeltaVUp", "DetalVol", "DetalVolTime", "Dtdt", "EndCapLower", "FreeCurr", "GlobalVoltUpLow", "HasVolChangeOpen", "HasVolLowerBefStart", "HasVolUpperBefStart", "HoldAirDelayTime", "IdleVolDesendSud", "IdleVolRiseSud", "IntervalVolDeviate", "LeadTempLower", "LeadTempUpper", "LoopResi", "MainAuxDelayTime", "MultTemp", "N2User", "PPMUser", "PowUpLow", "PowerVolLower", "PowerVolUpper", "PressLower", "PressUpper", "PrtVoltDrop", "RateValueOnTime", "ReleaseTime", "ReleaseValue", "Remark", "RestVolDesendSud", "RestVolRiseSud", "RestVolSudTime", "ResumeDelayTime", "SecParaType", "SecTempUnion", "SecondVoltLower", "SecondVoltUpper", "SteadyPressTime", "StepDelayTime", "StepStartCurrDelay", "StepStartCurrLowerDelay", "StepStartVoltDelay", "TP1Down", "TP1Up", "TP2Down", "TP2Up", "TResumAuto", "TailBattery", "ThridPartyVolLower", "ThridPartyVolUpper", "UseBedTempRange", "VBBT", "VLowerResumeDelayTime", "VacuumLeakRate", "VacuumLeakRateTime", "VacuumTime", "VacuumValue", "VolAbsSupperDiff", "VolChangeSud", "VolDescendAbnormal", "VolDescendErrorCount", "VolInspect", "VolInspectCond", "VolJumpValue", "VolJumpValue2", "VolLower", "VolPerSuperDiff", "VolRiseAbnormal", "VolRiseErrorCount", "VolSuperDiffCCCVC", "VolUpper", "VolViasDeviate", "VoltDrop", "VoltGreaterOnTime", "VoltIntervalDeviation", "VoltLessOnTime", "VoltRiseSpeed", "WXTempLower", "WXTempUpper" };
      _tProtoStepProtectFieldTags = new uint[] { 1090, 970, 490, 498, 986, 626, 618, 378, 370, 362, 562, 554, 546, 538, 338, 394, 330, 354, 346, 962, 106, 122, 114, 130, 810, 1082, 242, 266, 258, 938, 66, 898, 890, 818, 146, 194, 18, 154, 848, 200, 274, 978, 10, 994, 1034, 906, 930, 914, 922, 138, 42, 762, 754, 746, 738, 730, 58, 50, 698, 634, 1074, 1050, 298, 514, 506, 450, 586, 578, 1042, 477, 469, 666, 386, 306, 674, 690, 1058, 234, 226, 98, 90, 858, 1066, 442, 434, 946, 602, 594, 610, 322, 658, 570, 530, 522, 458, 314, 882, 1106, 874, 786, 778, 802, 794, 682, 954, 650, 642, 706, 722, 714, 402, 410, 426, 418, 178, 290, 832, 168, 250, 770, 218, 1098, 34, 186, 840, 208, 282, 26, 162, 1026, 1010, 866, 1002, 1018, 82, 74 };
      // The string result is thrown away; the call exists only to touch StepInfo.Descriptor, which
      // runs that type's static initialization before this message is used.
      global::SELNEVEX.StepInfo.Descriptor.ToString();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed partial class Builder : pb::GeneratedBuilder<TProtoStepProtect, Builder> {
      /// <summary>
      /// True while result may be shared (the default instance, a prototype or a message already
      /// handed out by BuildPartial); in that state result must not be written, and PrepareBuilder
      /// copies it first.
      /// </summary>
      private bool resultIsReadOnly;
      private TProtoStepProtect result;

      /// <summary>
      /// Lets the fluent methods of the generic base class return this concrete Builder type.
      /// </summary>
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      /// <summary>
      /// Starts out sharing the frozen default instance, so an unused builder allocates no message
      /// of its own.
      /// </summary>
      public Builder() {
        result = TProtoStepProtect.DefaultInstance;
        resultIsReadOnly = true;
      }

      /// <summary>
      /// Shares cloneFrom without copying it; the read-only flag makes sure the first write copies
      /// it rather than changing a message others may hold.
      /// </summary>
      internal Builder(TProtoStepProtect cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }

      /// <summary>
      /// Copy-on-write step. With new Builder() then one setter call, result starts as
      /// DefaultInstance with the flag true; this method creates a new message, clears the flag and
      /// merges the original into it. The flag has to be cleared before MergeFrom, because
      /// MergeFrom calls back into this method and would otherwise loop forever.
      /// </summary>
      private TProtoStepProtect PrepareBuilder() {
        if (resultIsReadOnly) {
          TProtoStepProtect original = result;
          result = new TProtoStepProtect();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }

      /// <summary>
      /// Reads the current result directly, so checking initialization never forces a copy.
      /// </summary>
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      /// <summary>
      /// Goes through PrepareBuilder so that base-class code writing through this property always
      /// gets a private, writable instance.
      /// </summary>
      protected override TProtoStepProtect MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }

      /// <summary>
      /// Replaces the reference rather than wiping fields, so a message already returned by
      /// BuildPartial keeps its values.
      /// </summary>
      public override Builder Clear() {
        result = TProtoStepProtect.DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }

      /// <summary>
      /// A read-only result can be shared by both builders, because each copies before writing; a
      /// writable result is copied field by field into the new builder, so the two do not share
      /// mutable lists.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }

      public override pbd::MessageDescriptor DescriptorForType {
        get { return global::SELNEVEX.TProtoStepProtect.Descriptor; }
      }
      
      public override TProtoStepProtect DefaultInstanceForType {
        get { return global::SELNEVEX.TProtoStepProtect.DefaultInstance; }
      }
      
      /// <summary>
      /// Does not check required fields. If the result is still shared (nothing was set, or it was
      /// already built), that same instance comes back again. Otherwise it is frozen and the flag
      /// set, so any later change to this builder copies first and the returned message stays
      /// unchanged.
      /// </summary>
      public override TProtoStepProtect BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      /// <summary>
      /// Messages of this exact type take the typed field-by-field path; any other message falls
      /// back to the base class's generic merge.
      /// </summary>
      public override Builder MergeFrom(pb::IMessage other) {
        if (other is TProtoStepProtect) {
          return MergeFrom((TProtoStepProtect) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }

      /// <summary>
      /// Merging the default instance is a no-op, tested by reference. Singular fields are taken
      /// from other only when their Has flag is set, so unset fields never overwrite values already
      /// in the builder.
      /// </summary>
      public override Builder MergeFrom(TProtoStepProtect other) {
        if (other == global::SELNEVEX.TProtoStepProtect.DefaultInstance) return this;
        // Needed here because the repeated-field lines below write to result's lists directly,
        // bypassing the setters that would otherwise make the copy.
        PrepareBuilder();
        if (other.HasCurUpper) {
          MergeCurUpper(other.CurUpper);
        }
        if (other.HasCurLower) {
          MergeCurLower(other.CurLower);
        }
        if (other.HasVolUpper) {
          MergeVolUpper(other.VolUpper);
        }
        if (other.HasVolLower) {
          MergeVolLower(other.VolLower);
        }
        if (other.HasDelayTime) {
          MergeDelayTime(other.DelayTime);
        }
        if (other.HasDetalVolTime) {
          MergeDetalVolTime(other.DetalVolTime);
        }
        if (other.HasDetalVol) {
          MergeDetalVol(other.DetalVol);
        }
        if (other.HasCapUpper) {
          MergeCapUpper(other.CapUpper);
        }
        if (other.HasWXTempUpper) {
          MergeWXTempUpper(other.WXTempUpper);
        }
        if (other.HasWXTempLower) {
          MergeWXTempLower(other.WXTempLower);
        }
        if (other.HasPressUpper) {
          MergePressUpper(other.PressUpper);
        }
        if (other.HasPressLower) {
          MergePressLower(other.PressLower);
        }
        if (other.HasCCCTime) {
          MergeCCCTime(other.CCCTime);
        }
        if (other.HasCCCVolUpper) {
          MergeCCCVolUpper(other.CCCVolUpper);
        }
        if (other.HasCCCVolLower) {
          MergeCCCVolLower(other.CCCVolLower);
        }
        // Repeated fields are appended, not replaced: a builder list [a] merged with [b, c] ends
        // up as [a, b, c], and merging the same message twice duplicates its elements.
        if (other.cCVolRiseRate_.Count != 0) {
          result.cCVolRiseRate_.Add(other.cCVolRiseRate_);
        }
        if (other.dCVolDescendRate_.Count != 0) {
          result.dCVolDescendRate_.Add(other.dCVolDescendRate_);
        }
        if (other.HasCurAbsSuperDiff) {
          MergeCurAbsSuperDiff(other.CurAbsSuperDiff);
        }
        if (other.HasCurPerSuperDiff) {
          MergeCurPerSuperDiff(other.CurPerSuperDiff);
        }
        // Same append rule as above, applied to two more repeated lists; an empty list in other
        // changes nothing.
        if (other.volViasDeviate_.Count != 0) {
          result.volViasDeviate_.Add(other.volViasDeviate_);
        }
        if (other.volDescendErrorCount_.Count != 0) {
          result.volDescendErrorCount_.Add(other.volDescendErrorCount_);
        }
        if (other.HasVolAbsSupperDiff) {
          MergeVolAbsSupperDiff(other.VolAbsSupperDiff);
        }
        if (other.HasVolPerSuperDiff) {
          MergeVolPerSuperDiff(other.VolPerSuperDiff);
        }
        if (other.curBiasDeviate_.Count != 0) {
          result.curBiasDeviate_.Add(other.curBiasDeviate_);
        }
        if (other.curRiseErrorCount_.Count != 0) {
          result.curRiseErrorCount_.Add(other.curRiseErrorCount_);
        }
        if (other.volRiseErrorCount_.Count != 0) {
          result.volRiseErrorCount_.Add(other.volRiseErrorCount_);
        }
        if (other.HasVolJumpValue) {
          MergeVolJumpValue(other.VolJumpValue);
        }
        if (other.HasPowerVolUpper) {
          MergePowerVolUpper(other.PowerVolUpper);
        }
        if (other.HasPowerVolLower) {
          MergePowerVolLower(other.PowerVolLower);
        }
        if (other.HasCapMult) {
          MergeCapMult(other.CapMult);
        }
        if (other.HasVolInspect) {
          MergeVolInspect(other.VolInspect);
        }
        if (other.HasCapMultUpper) {
          MergeCapMultUpper(other.CapMultUpper);
        }
        if (other.HasCapMultLower) {
          MergeCapMultLower(other.CapMultLower);
        }
        if (other.HasCurSuperDiffCCCVC) {
          MergeCurSuperDiffCCCVC(other.CurSuperDiffCCCVC);
        }
        if (other.HasVolSuperDiffCCCVC) {
          MergeVolSuperDiffCCCVC(other.VolSuperDiffCCCVC);
        }
        if (other.HasVolChangeSud) {
          MergeVolChangeSud(other.VolChangeSud);
        }
        // The Has-prefixed accessor name checks whether the HasVolChangeOpen field itself is set,
        // not its value.
        if (other.HasHasVolChangeOpen) {
          MergeHasVolChangeOpen(other.HasVolChangeOpen);
        }
        if (other.HasMultTemp) {
          MergeMultTemp(other.MultTemp);
        }
        if (other.HasStepDelayTime) {
          MergeStepDelayTime(other.StepDelayTime);
        }
        if (other.HasResumeDelayTime) {
          MergeResumeDelayTime(other.ResumeDelayTime);
        }
        if (other.HasAuxTempUpper) {
          MergeAuxTempUpper(other.AuxTempUpper);
        }
        if (other.HasAuxTempLower) {
          MergeAuxTempLower(other.AuxTempLower);
        }
        if (other.HasAuxVolUpper) {
          MergeAuxVolUpper(other.AuxVolUpper);
        }
        if (other.HasAuxVolLower) {
          MergeAuxVolLower(other.AuxVolLower);
        }
        if (other.HasAuxPressUpper) {
          MergeAuxPressUpper(other.AuxPressUpper);
        }
        if (other.HasAuxPressLower) {
          MergeAuxPressLower(other.AuxPressLower);
        }
        if (other.HasAuxMaxMinVol) {
          MergeAuxMaxMinVol(other.AuxMaxMinVol);
        }
        if (other.HasMainAuxDelayTime) {
          MergeMainAuxDelayTime(other.MainAuxDelayTime);
        }
        if (other.HasAuxTempRiseSud) {
          MergeAuxTempRiseSud(other.AuxTempRiseSud);
        }
        if (other.HasVacuumLeakRate) {
          MergeVacuumLeakRate(other.VacuumLeakRate);
        }
        if (other.HasVacuumLeakRateTime) {
          MergeVacuumLeakRateTime(other.VacuumLeakRateTime);
        }
        if (other.HasVacuumValue) {
          MergeVacuumValue(other.VacuumValue);
        }
        if (other.HasVacuumTime) {
          MergeVacuumTime(other.VacuumTime);
        }
        if (other.HasReleaseValue) {
          MergeReleaseValue(other.ReleaseValue);
        }
        if (other.HasReleaseTime) {
          MergeReleaseTime(other.ReleaseTime);
        }
        if (other.HasHoldAirDelayTime) {
          MergeHoldAirDelayTime(other.HoldAirDelayTime);
        }
        if (other.HasSteadyPressTime) {
          MergeSteadyPressTime(other.SteadyPressTime);
        }
        // The lead temperature limits are repeated lists and are appended like the other repeated
        // fields, not merged through a helper.
        if (other.leadTempUpper_.Count != 0) {
          result.leadTempUpper_.Add(other.leadTempUpper_);
        }
        if (other.leadTempLower_.Count != 0) {
          result.leadTempLower_.Add(other.leadTempLower_);
        }
        if (other.HasAirPressDelayTime) {
          MergeAirPressDelayTime(other.AirPressDelayTime);
        }
        if (other.HasAirPressHoldTime) {
          MergeAirPressHoldTime(other.AirPressHoldTime);
        }
        if (other.HasHasVolUpperBefStart) {
          MergeHasVolUpperBefStart(other.HasVolUpperBefStart);
        }
        if (other.HasHasVolLowerBefStart) {
          MergeHasVolLowerBefStart(other.HasVolLowerBefStart);
        }
        if (other.HasSecondVoltUpper) {
          MergeSecondVoltUpper(other.SecondVoltUpper);
        }
        if (other.HasSecondVoltLower) {
          MergeSecondVoltLower(other.SecondVoltLower);
        }
        if (other.HasAuxSecondVoltUpper) {
          MergeAuxSecondVoltUpper(other.AuxSecondVoltUpper);
        }
        if (other.HasAuxSecondVoltLower) {
          MergeAuxSecondVoltLower(other.AuxSecondVoltLower);
        }
        if (other.HasAuxSecondTempUpper) {
          MergeAuxSecondTempUpper(other.AuxSecondTempUpper);
        }
        if (other.HasAuxSecondTempLower) {
          MergeAuxSecondTempLower(other.AuxSecondTempLower);
        }
        if (other.HasSecTempUnion) {
          MergeSecTempUnion(other.SecTempUnion);
        }
        if (other.HasIdleVolRiseSud) {
          MergeIdleVolRiseSud(other.IdleVolRiseSud);
        }
        if (other.HasIdleVolDesendSud) {
          MergeIdleVolDesendSud(other.IdleVolDesendSud);
        }
        if (other.HasRestVolRiseSud) {
          MergeRestVolRiseSud(other.RestVolRiseSud);
        }
        if (other.HasRestVolDesendSud) {
          MergeRestVolDesendSud(other.RestVolDesendSud);
        }
        if (other.HasRestVolSudTime) {
          MergeRestVolSudTime(other.RestVolSudTime);
        }
        if (other.HasAuxIdleTempRiseSud) {
          MergeAuxIdleTempRiseSud(other.AuxIdleTempRiseSud);
        }
        if (other.HasAuxIdleTempDesendSud) {
          MergeAuxIdleTempDesendSud(other.AuxIdleTempDesendSud);
        }
        if (other.HasEndCapLower) {
          MergeEndCapLower(other.EndCapLower);
        }
        if (other.HasThridPartyVolUpper) {
          MergeThridPartyVolUpper(other.ThridPartyVolUpper);
        }
        if (other.HasThridPartyVolLower) {
          MergeThridPartyVolLower(other.ThridPartyVolLower);
        }
        // secParaType_ is appended as a list; each repeated field merged here is also frozen in
        // MakeReadOnly.
        if (other.secParaType_.Count != 0) {
          result.secParaType_.Add(other.secParaType_);
        }
        if (other.HasLoopResi) {
          MergeLoopResi(other.LoopResi);
        }
        if (other.HasN2User) {
          MergeN2User(other.N2User);
        }
        if (other.HasTResumAuto) {
          MergeTResumAuto(other.TResumAuto);
        }
        if (other.HasPPMUser) {
          MergePPMUser(other.PPMUser);
        }
        if (other.HasDtdt) {
          MergeDtdt(other.Dtdt);
        }
        if (other.HasUseBedTempRange) {
          MergeUseBedTempRange(other.UseBedTempRange);
        }
        if (other.HasVLowerResumeDelayTime) {
          MergeVLowerResumeDelayTime(other.VLowerResumeDelayTime);
        }
        if (other.HasVBBT) {
          MergeVBBT(other.VBBT);
        }
        if (other.HasDeltaVUp) {
          MergeDeltaVUp(other.DeltaVUp);
        }
        if (other.HasDeltaVDown) {
          MergeDeltaVDown(other.DeltaVDown);
        }
        if (other.HasDeltaIUp) {
          MergeDeltaIUp(other.DeltaIUp);
        }
        if (other.HasDeltaIDown) {
          MergeDeltaIDown(other.DeltaIDown);
        }
        if (other.HasDeltaIDelayTime) {
          MergeDeltaIDelayTime(other.DeltaIDelayTime);
        }
        if (other.HasVolInspectCond) {
          MergeVolInspectCond(other.VolInspectCond);
        }
        if (other.HasTP1Up) {
          MergeTP1Up(other.TP1Up);
        }
        if (other.HasTP1Down) {
          MergeTP1Down(other.TP1Down);
        }
        if (other.HasTP2Up) {
          MergeTP2Up(other.TP2Up);
        }
        if (other.HasTP2Down) {
          MergeTP2Down(other.TP2Down);
        }
        // The remaining repeated lists keep the same append rule in the typed merge.
        if (other.cVCurRiseRate_.Count != 0) {
          result.cVCurRiseRate_.Add(other.cVCurRiseRate_);
        }
        if (other.HasCurAbnormalProtect) {
          MergeCurAbnormalProtect(other.CurAbnormalProtect);
        }
        if (other.volDescendAbnormal_.Count != 0) {
          result.volDescendAbnormal_.Add(other.volDescendAbnormal_);
        }
        if (other.volRiseAbnormal_.Count != 0) {
          result.volRiseAbnormal_.Add(other.volRiseAbnormal_);
        }
        if (other.curRiseAbnormal_.Count != 0) {
          result.curRiseAbnormal_.Add(other.curRiseAbnormal_);
        }
        if (other.HasPrtVoltDrop) {
          MergePrtVoltDrop(other.PrtVoltDrop);
        }
        if (other.HasVoltIntervalDeviation) {
          MergeVoltIntervalDeviation(other.VoltIntervalDeviation);
        }
        if (other.HasStepStartVoltDelay) {
          MergeStepStartVoltDelay(other.StepStartVoltDelay);
        }
        if (other.HasStepStartCurrDelay) {
          MergeStepStartCurrDelay(other.StepStartCurrDelay);
        }
        if (other.HasChgDchgTimePrt) {
          MergeChgDchgTimePrt(other.ChgDchgTimePrt);
        }
        if (other.HasChgDchgStartVoltRate) {
          MergeChgDchgStartVoltRate(other.ChgDchgStartVoltRate);
        }
        if (other.HasCycleCCapChange) {
          MergeCycleCCapChange(other.CycleCCapChange);
        }
        if (other.HasCycleDCapChange) {
          MergeCycleDCapChange(other.CycleDCapChange);
        }
        if (other.HasCycleEndCCap) {
          MergeCycleEndCCap(other.CycleEndCCap);
        }
        if (other.HasCycleCapStatisticsEnable) {
          MergeCycleCapStatisticsEnable(other.CycleCapStatisticsEnable);
        }
        if (other.HasCapStatisticsEnable) {
          MergeCapStatisticsEnable(other.CapStatisticsEnable);
        }
        // Only a Remark that is set in other is carried over; a builder's existing Remark stays
        // when other has none.
        if (other.HasRemark) {
          MergeRemark(other.Remark);
        }
        if (other.HasTailBattery) {
          MergeTailBattery(other.TailBattery);
        }
        if (other.HasBMSCommunicationErr) {
          MergeBMSCommunicationErr(other.BMSCommunicationErr);
        }
        // adjacentVoltDrop_ and voltRiseSpeed_ further down are repeated lists too, so their
        // elements accumulate across merges.
        if (other.adjacentVoltDrop_.Count != 0) {
          result.adjacentVoltDrop_.Add(other.adjacentVoltDrop_);
        }
        if (other.HasCurSuperDiffPer) {
          MergeCurSuperDiffPer(other.CurSuperDiffPer);
        }
        if (other.HasAllStopWhenFree) {
          MergeAllStopWhenFree(other.AllStopWhenFree);
        }
        if (other.HasCurrErrCountPrt) {
          MergeCurrErrCountPrt(other.CurrErrCountPrt);
        }
        if (other.HasVoltLessOnTime) {
          MergeVoltLessOnTime(other.VoltLessOnTime);
        }
        if (other.HasVoltGreaterOnTime) {
          MergeVoltGreaterOnTime(other.VoltGreaterOnTime);
        }
        if (other.voltRiseSpeed_.Count != 0) {
          result.voltRiseSpeed_.Add(other.voltRiseSpeed_);
        }
        if (other.HasVoltDrop) {
          MergeVoltDrop(other.VoltDrop);
        }
        if (other.HasCurrSurge) {
          MergeCurrSurge(other.CurrSurge);
        }
        if (other.HasIntervalVolDeviate) {
          MergeIntervalVolDeviate(other.IntervalVolDeviate);
        }
        if (other.HasGlobalVoltUpLow) {
          MergeGlobalVoltUpLow(other.GlobalVoltUpLow);
        }
        if (other.HasPowUpLow) {
          MergePowUpLow(other.PowUpLow);
        }
        if (other.HasRateValueOnTime) {
          MergeRateValueOnTime(other.RateValueOnTime);
        }
        if (other.HasFreeCurr) {
          MergeFreeCurr(other.FreeCurr);
        }
        if (other.HasCapEngBaseValue) {
          MergeCapEngBaseValue(other.CapEngBaseValue);
        }
        if (other.HasAddVolt) {
          MergeAddVolt(other.AddVolt);
        }
        if (other.HasVolJumpValue2) {
          MergeVolJumpValue2(other.VolJumpValue2);
        }
        if (other.HasStepStartCurrLowerDelay) {
          MergeStepStartCurrLowerDelay(other.StepStartCurrLowerDelay);
        }
        // Unknown fields go last, so fields this type does not recognize survive a merge or a
        // re-serialization.
        this.MergeUnknownFields(other.UnknownFields);
        return this;
      }

      /// <summary>
      /// Passes an empty extension registry, so this overload recognizes no extension fields in the
      /// input.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
    }
  }
  #endregion
  
}

#endregion Designer generated code
