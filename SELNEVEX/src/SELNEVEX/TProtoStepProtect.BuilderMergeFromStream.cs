/*
 * Reads one serialized TProtoStepProtect from an ICodedInputStream into this builder, field
 * occurrence by field occurrence, and returns the builder so calls can be chained. Each pass of
 * the loop takes a tag from the stream and, when the input names fields instead of numbering them,
 * turns the name into a tag through two parallel lookup arrays. It then dispatches on the tag
 * value. Singular message fields are merged with any value already held, and repeated fields are
 * appended to lists inside result. Tags the switch does not know are kept in an unknown-field set,
 * which is written back to UnknownFields only if at least one such field was seen. PrepareBuilder
 * runs before anything touches result, and reading stops at the end of input or at an end-group
 * tag.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
namespace SELNEVEX {
  #region Messages

  public sealed partial class TProtoStepProtect : pb::GeneratedMessage<TProtoStepProtect, TProtoStepProtect.Builder>, ProtoInterface {
    public sealed partial class Builder : pb::GeneratedBuilder<TProtoStepProtect, Builder> {
      /// <summary>
      /// Consumes tags until ReadTag returns false or an end-group tag appears, and applies each
      /// field to result. The extensionRegistry is passed into every nested ReadMessage and
      /// ReadMessageArray call, so extensions inside sub-messages can be recognised at any depth.
      /// The same builder instance is returned whether the loop ends at end of input or through the
      /// end-group branch.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        // Runs once, before the loop reads any has flag or writes any field of result, so every
        // check and assignment below works on the state it prepares. Moving it below the first
        // field access would let early fields skip that preparation.
        PrepareBuilder();
        // Stays null until the first unrecognised field arrives. A stream holding only known
        // fields therefore never allocates an unknown-field builder and never reassigns
        // UnknownFields.
        global::Google.ProtocolBuffers.UnknownFieldSet.Builder unknownFields = null;
        // Receives the raw wire tag from ReadTag. It is overwritten further down when a field name
        // has to be translated into a numeric tag.
        uint tag;
        // Holds a field name when the input identifies fields by name. The code only consults it
        // when tag comes back as 0.
        string field_name;
        // ReadTag returns false at the end of the input (or of the current length limit). That
        // ends the loop and falls through to the unknown-field save at the bottom.
        while (input.ReadTag(out tag, out field_name)) {
          // A tag of 0 that comes with a name means the field must be looked up by name. Field
          // number 0 is never valid on the binary wire, so 0 can mark this case without clashing
          // with a real field.
          if(tag == 0 && field_name != null) {
            // BinarySearch with StringComparer.Ordinal only finds a name if
            // _tProtoStepProtectFieldNames is sorted in that same ordinal order. A negative result
            // means no match, and a non-negative one is an index that is reused in the tag array.
            int field_ordinal = global::System.Array.BinarySearch(_tProtoStepProtectFieldNames, field_name, global::System.StringComparer.Ordinal);
            // A match rewrites tag to the numeric wire tag stored at the same index, so a named
            // field then takes exactly the same switch case as its binary form. The two arrays
            // must therefore stay aligned entry for entry.
            if(field_ordinal >= 0)
              tag = _tProtoStepProtectFieldTags[field_ordinal];
            else {
              // Only the first unknown field allocates the builder; later ones reuse it.
              if (unknownFields == null) {
                // The builder is seeded from the current UnknownFields, so unknown data kept by
                // earlier merges survives alongside whatever this call adds.
                unknownFields = global::Google.ProtocolBuffers.UnknownFieldSet.CreateBuilder(this.UnknownFields);
              }
              // The unmatched field is handed over with tag still 0 and its name, leaving
              // ParseUnknownField to consume it under that name.
              ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
              // This continue is required. Falling into the switch with tag still 0 would reach
              // case 0 and throw for a field that is merely unknown.
              continue;
            }
          }
          // Each case label is a wire tag: field number times 8 plus wire type. Wire type 2 is a
          // length-delimited value such as a nested message or packed array, 0 is a varint, and 5
          // is a 4-byte fixed value. The order in which labels are written, including where
          // default sits, has no effect on which case matches.
          switch (tag) {
            case 0: {
              // Reached only when tag is 0 and no name came with it, because named fields were
              // resolved or skipped above. Field number 0 cannot occur in well-formed input, so
              // parsing stops with an exception.
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            // 1002 = 125 x 8 + 2, so this is field 125, a length-delimited TProtoVoltOnTime. A
            // fresh sub-builder collects the bytes of this one occurrence.
            case 1002: {
              global::SELNEVEX.TProtoVoltOnTime.Builder subBuilder = global::SELNEVEX.TProtoVoltOnTime.CreateBuilder();
              // When the field already holds a value, the sub-builder is seeded with it, so a
              // second occurrence merges into the first instead of replacing it. This is the
              // protobuf rule for repeated occurrences of a singular embedded message.
              if (result.hasVoltLessOnTime) {
                // Without this seeding, any sub-field present only in the earlier occurrence would
                // be lost when the later one is read.
                subBuilder.MergeFrom(VoltLessOnTime);
              }
              // ReadMessage reads the length prefix and parses exactly that many bytes into
              // subBuilder, then returns with the stream at the next tag.
              input.ReadMessage(subBuilder, extensionRegistry);
              // BuildPartial builds without checking required fields, so an incomplete nested
              // message is stored here rather than rejected. Any completeness check happens later,
              // when the outer message is built.
              VoltLessOnTime = subBuilder.BuildPartial();
              break;
            }
            // 1010 = 126 x 8 + 2. This is the second TProtoVoltOnTime field, handled like field
            // 125 but tracked through its own flag, hasVoltGreaterOnTime.
            case 1010: {
              global::SELNEVEX.TProtoVoltOnTime.Builder subBuilder = global::SELNEVEX.TProtoVoltOnTime.CreateBuilder();
              if (result.hasVoltGreaterOnTime) {
                subBuilder.MergeFrom(VoltGreaterOnTime);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              VoltGreaterOnTime = subBuilder.BuildPartial();
              break;
            }
            // 1018 = 127 x 8 + 2, a repeated TProtoVoltRiseSpeed. ReadMessageArray appends
            // straight into result.voltRiseSpeed_ and uses DefaultInstance as the prototype for
            // new elements. Existing entries are kept, so merging the same bytes twice yields
            // every element twice.
            case 1018: {
              input.ReadMessageArray(tag, field_name, result.voltRiseSpeed_, global::SELNEVEX.TProtoVoltRiseSpeed.DefaultInstance, extensionRegistry);
              break;
            }
            // 1026 = 128 x 8 + 2. VoltDrop uses the TProtoVoltRiseSpeed type, the element type of
            // field 127, but as a single merged value rather than a list entry.
            case 1026: {
              global::SELNEVEX.TProtoVoltRiseSpeed.Builder subBuilder = global::SELNEVEX.TProtoVoltRiseSpeed.CreateBuilder();
              if (result.hasVoltDrop) {
                subBuilder.MergeFrom(VoltDrop);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              VoltDrop = subBuilder.BuildPartial();
              break;
            }
            // 1034 = 129 x 8 + 2, another single TProtoVoltRiseSpeed. Its presence is tracked by
            // hasCurrSurge, independently of VoltDrop.
            case 1034: {
              global::SELNEVEX.TProtoVoltRiseSpeed.Builder subBuilder = global::SELNEVEX.TProtoVoltRiseSpeed.CreateBuilder();
              if (result.hasCurrSurge) {
                subBuilder.MergeFrom(CurrSurge);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              CurrSurge = subBuilder.BuildPartial();
              break;
            }
            // 1042 = 130 x 8 + 2, a TProtoIntervalVolDeviate sub-message, merged into any earlier
            // occurrence in the same way.
            case 1042: {
              global::SELNEVEX.TProtoIntervalVolDeviate.Builder subBuilder = global::SELNEVEX.TProtoIntervalVolDeviate.CreateBuilder();
              if (result.hasIntervalVolDeviate) {
                subBuilder.MergeFrom(IntervalVolDeviate);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              IntervalVolDeviate = subBuilder.BuildPartial();
              break;
            }
            // 1050 = 131 x 8 + 2, a TProtoGlobalVoltUpLow, read through its own builder type.
            case 1050: {
              global::SELNEVEX.TProtoGlobalVoltUpLow.Builder subBuilder = global::SELNEVEX.TProtoGlobalVoltUpLow.CreateBuilder();
              if (result.hasGlobalVoltUpLow) {
                subBuilder.MergeFrom(GlobalVoltUpLow);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              GlobalVoltUpLow = subBuilder.BuildPartial();
              break;
            }
            // 1058 = 132 x 8 + 2. The builder type is TProtoGlobalPowUpLow while the flag and
            // property are PowUpLow; the case ties them together by field number, not by matching
            // names.
            case 1058: {
              global::SELNEVEX.TProtoGlobalPowUpLow.Builder subBuilder = global::SELNEVEX.TProtoGlobalPowUpLow.CreateBuilder();
              if (result.hasPowUpLow) {
                subBuilder.MergeFrom(PowUpLow);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              PowUpLow = subBuilder.BuildPartial();
              break;
            }
            // 1066 = 133 x 8 + 2, a TProtoRateValueOnTime merged over any value already set.
            case 1066: {
              global::SELNEVEX.TProtoRateValueOnTime.Builder subBuilder = global::SELNEVEX.TProtoRateValueOnTime.CreateBuilder();
              if (result.hasRateValueOnTime) {
                subBuilder.MergeFrom(RateValueOnTime);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              RateValueOnTime = subBuilder.BuildPartial();
              break;
            }
            // 1074 = 134 x 8 + 2, a TProtoFreeCurr sub-message.
            case 1074: {
              global::SELNEVEX.TProtoFreeCurr.Builder subBuilder = global::SELNEVEX.TProtoFreeCurr.CreateBuilder();
              if (result.hasFreeCurr) {
                subBuilder.MergeFrom(FreeCurr);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              FreeCurr = subBuilder.BuildPartial();
              break;
            }
            // 1082 = 135 x 8 + 2, a TProtoCapEngBaseValue sub-message.
            case 1082: {
              global::SELNEVEX.TProtoCapEngBaseValue.Builder subBuilder = global::SELNEVEX.TProtoCapEngBaseValue.CreateBuilder();
              if (result.hasCapEngBaseValue) {
                subBuilder.MergeFrom(CapEngBaseValue);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              CapEngBaseValue = subBuilder.BuildPartial();
              break;
            }
            // 1090 = 136 x 8 + 2, a TProtoAddVolt sub-message.
            case 1090: {
              global::SELNEVEX.TProtoAddVolt.Builder subBuilder = global::SELNEVEX.TProtoAddVolt.CreateBuilder();
              if (result.hasAddVolt) {
                subBuilder.MergeFrom(AddVolt);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              AddVolt = subBuilder.BuildPartial();
              break;
            }
            // 1098 = 137 x 8 + 2, an Int32Value wrapper. Field 27, VolJumpValue, is a FloatValue
            // instead. The wrapper lets an absent value be told apart from 0 through
            // hasVolJumpValue2.
            case 1098: {
              global::google.protobuf.Int32Value.Builder subBuilder = global::google.protobuf.Int32Value.CreateBuilder();
              if (result.hasVolJumpValue2) {
                subBuilder.MergeFrom(VolJumpValue2);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              VolJumpValue2 = subBuilder.BuildPartial();
              break;
            }
            // 1106 = 138 x 8 + 2, the highest tag with a case. Any larger field number goes to
            // default and is kept as unknown data.
            case 1106: {
              global::google.protobuf.Int32Value.Builder subBuilder = global::google.protobuf.Int32Value.CreateBuilder();
              if (result.hasStepStartCurrLowerDelay) {
                subBuilder.MergeFrom(StepStartCurrLowerDelay);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              StepStartCurrLowerDelay = subBuilder.BuildPartial();
              break;
            }
            // Catches every tag without its own case. An end-group tag stops parsing; any other
            // tag is preserved as an unknown field rather than being dropped.
            default: {
              // Wire type 4 marks the end of a group. When it appears, this message was being read
              // as a group that has now closed, so control must go back to the caller that opened
              // it.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                // Unknown fields gathered so far are written back here, because the early return
                // skips the identical step after the loop.
                if (unknownFields != null) {
                  this.UnknownFields = unknownFields.Build();
                }
                return this;
              }
              // Created lazily and seeded from existing UnknownFields, mirroring the named-field
              // path above.
              if (unknownFields == null) {
                unknownFields = global::Google.ProtocolBuffers.UnknownFieldSet.CreateBuilder(this.UnknownFields);
              }
              // ParseUnknownField is given the tag, whose wire type decides how much to read. It
              // must consume the value so the next ReadTag starts on a tag boundary; otherwise the
              // remaining bytes would be misread.
              ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
              break;
            }
            // 10 = 1 x 8 + 2, field 1, a FloatValue wrapper. Merge trace: if CurUpper already
            // holds 4.2 and the stream repeats the field with 4.25, the seeded builder ends at
            // 4.25; if the repeat carries no value, 4.2 is kept.
            case 10: {
              global::google.protobuf.FloatValue.Builder subBuilder = global::google.protobuf.FloatValue.CreateBuilder();
              if (result.hasCurUpper) {
                subBuilder.MergeFrom(CurUpper);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              CurUpper = subBuilder.BuildPartial();
              break;
            }
            // 18 = 2 x 8 + 2, field 2, a FloatValue read and merged the same way as field 1.
            case 18: {
              global::google.protobuf.FloatValue.Builder subBuilder = global::google.protobuf.FloatValue.CreateBuilder();
              if (result.hasCurLower) {
                subBuilder.MergeFrom(CurLower);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              CurLower = subBuilder.BuildPartial();
              break;
            }
            // 26 = 3 x 8 + 2, field 3, a FloatValue wrapper.
            case 26: {
              global::google.protobuf.FloatValue.Builder subBuilder = global::google.protobuf.FloatValue.CreateBuilder();
              if (result.hasVolUpper) {
                subBuilder.MergeFrom(VolUpper);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              VolUpper = subBuilder.BuildPartial();
              break;
            }
            // 34 = 4 x 8 + 2, field 4, the FloatValue that pairs with field 3.
            case 34: {
              global::google.protobuf.FloatValue.Builder subBuilder = global::google.protobuf.FloatValue.CreateBuilder();
              if (result.hasVolLower) {
                subBuilder.MergeFrom(VolLower);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              VolLower = subBuilder.BuildPartial();
              break;
            }
            // 42 = 5 x 8 + 2, field 5. This is a UInt32Value, so the value is an unsigned 32-bit
            // whole number carried inside a wrapper message.
            case 42: {
              global::google.protobuf.UInt32Value.Builder subBuilder = global::google.protobuf.UInt32Value.CreateBuilder();
              if (result.hasDelayTime) {
                subBuilder.MergeFrom(DelayTime);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              DelayTime = subBuilder.BuildPartial();
              break;
            }
            // 50 = 6 x 8 + 2, field 6, another UInt32Value wrapper.
            case 50: {
              global::google.protobuf.UInt32Value.Builder subBuilder = global::google.protobuf.UInt32Value.CreateBuilder();
              if (result.hasDetalVolTime) {
                subBuilder.MergeFrom(DetalVolTime);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              DetalVolTime = subBuilder.BuildPartial();
              break;
            }
            // 58 = 7 x 8 + 2, field 7, a FloatValue wrapper.
            case 58: {
              global::google.protobuf.FloatValue.Builder subBuilder = global::google.protobuf.FloatValue.CreateBuilder();
              if (result.hasDetalVol) {
                subBuilder.MergeFrom(DetalVol);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              DetalVol = subBuilder.BuildPartial();
              break;
            }
            // 66 = 8 x 8 + 2, field 8, a FloatValue wrapper.
            case 66: {
              global::google.protobuf.FloatValue.Builder subBuilder = global::google.protobuf.FloatValue.CreateBuilder();
              if (result.hasCapUpper) {
                subBuilder.MergeFrom(CapUpper);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              CapUpper = subBuilder.BuildPartial();
              break;
            }
            // 74 = 9 x 8 + 2, field 9, a FloatValue wrapper.
            case 74: {
              global::google.protobuf.FloatValue.Builder subBuilder = global::google.protobuf.FloatValue.CreateBuilder();
              if (result.hasWXTempUpper) {
                subBuilder.MergeFrom(WXTempUpper);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              WXTempUpper = subBuilder.BuildPartial();
              break;
            }
            // 82 = 10 x 8 + 2, field 10, the FloatValue that pairs with field 9.
            case 82: {
              global::google.protobuf.FloatValue.Builder subBuilder = global::google.protobuf.FloatValue.CreateBuilder();
              if (result.hasWXTempLower) {
                subBuilder.MergeFrom(WXTempLower);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              WXTempLower = subBuilder.BuildPartial();
              break;
            }
            // 90 = 11 x 8 + 2, field 11, a FloatValue wrapper.
            case 90: {
              global::google.protobuf.FloatValue.Builder subBuilder = global::google.protobuf.FloatValue.CreateBuilder();
              if (result.hasPressUpper) {
                subBuilder.MergeFrom(PressUpper);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              PressUpper = subBuilder.BuildPartial();
              break;
            }
            // 98 = 12 x 8 + 2, field 12, the FloatValue that pairs with field 11.
            case 98: {
              global::google.protobuf.FloatValue.Builder subBuilder = global::google.protobuf.FloatValue.CreateBuilder();
              if (result.hasPressLower) {
                subBuilder.MergeFrom(PressLower);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              PressLower = subBuilder.BuildPartial();
              break;
            }
            // 106 = 13 x 8 + 2, field 13. It is the only UInt64Value in this switch, so it holds
            // an unsigned 64-bit value.
            case 106: {
              global::google.protobuf.UInt64Value.Builder subBuilder = global::google.protobuf.UInt64Value.CreateBuilder();
              if (result.hasCCCTime) {
                subBuilder.MergeFrom(CCCTime);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              CCCTime = subBuilder.BuildPartial();
              break;
            }
            // 114 = 14 x 8 + 2, field 14, a FloatValue wrapper.
            case 114: {
              global::google.protobuf.FloatValue.Builder subBuilder = global::google.protobuf.FloatValue.CreateBuilder();
              if (result.hasCCCVolUpper) {
                subBuilder.MergeFrom(CCCVolUpper);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              CCCVolUpper = subBuilder.BuildPartial();
              break;
            }
            // 122 = 15 x 8 + 2, field 15, a FloatValue wrapper. This is the last tag here below
            // 128.
            case 122: {
              global::google.protobuf.FloatValue.Builder subBuilder = global::google.protobuf.FloatValue.CreateBuilder();
              if (result.hasCCCVolLower) {
                subBuilder.MergeFrom(CCCVolLower);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              CCCVolLower = subBuilder.BuildPartial();
              break;
            }
            // 130 = 16 x 8 + 2. From 128 upward a tag takes two varint bytes on the wire, but
            // ReadTag has already decoded it. TProtoSpeedSetting elements are appended to
            // cCVolRiseRate_.
            case 130: {
              input.ReadMessageArray(tag, field_name, result.cCVolRiseRate_, global::SELNEVEX.TProtoSpeedSetting.DefaultInstance, extensionRegistry);
              break;
            }
            // 138 = 17 x 8 + 2. It has the same element type as field 16 but goes into its own
            // list, dCVolDescendRate_. The two are never mixed.
            case 138: {
              input.ReadMessageArray(tag, field_name, result.dCVolDescendRate_, global::SELNEVEX.TProtoSpeedSetting.DefaultInstance, extensionRegistry);
              break;
            }
            // 146 = 18 x 8 + 2, field 18, a FloatValue wrapper.
            case 146: {
              global::google.protobuf.FloatValue.Builder subBuilder = global::google.protobuf.FloatValue.CreateBuilder();
              if (result.hasCurAbsSuperDiff) {
                subBuilder.MergeFrom(CurAbsSuperDiff);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              CurAbsSuperDiff = subBuilder.BuildPartial();
              break;
            }
            // 154 = 19 x 8 + 2, field 19, a FloatValue wrapper.
            case 154: {
              global::google.protobuf.FloatValue.Builder subBuilder = global::google.protobuf.FloatValue.CreateBuilder();
              if (result.hasCurPerSuperDiff) {
                subBuilder.MergeFrom(CurPerSuperDiff);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              CurPerSuperDiff = subBuilder.BuildPartial();
              break;
            }
            // 162 = 20 x 8 + 2. TProtoBiasDeviate elements are appended to volViasDeviate_.
            case 162: {
              input.ReadMessageArray(tag, field_name, result.volViasDeviate_, global::SELNEVEX.TProtoBiasDeviate.DefaultInstance, extensionRegistry);
              break;
            }
            // 168 = 21 x 8 + 0 is a single unpacked varint element, and 170 = 21 x 8 + 2 is a
            // packed run behind a byte-length prefix. Both labels share ReadUInt32Array, which
            // appends to volDescendErrorCount_, so either encoding from the sender is accepted.
            case 168:
            case 170: {
              input.ReadUInt32Array(tag, field_name, result.volDescendErrorCount_);
              break;
            }
            // 178 = 22 x 8 + 2, field 22, a FloatValue wrapper.
            case 178: {
              global::google.protobuf.FloatValue.Builder subBuilder = global::google.protobuf.FloatValue.CreateBuilder();
              if (result.hasVolAbsSupperDiff) {
                subBuilder.MergeFrom(VolAbsSupperDiff);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              VolAbsSupperDiff = subBuilder.BuildPartial();
              break;
            }
            // 186 = 23 x 8 + 2, field 23, a FloatValue wrapper.
            case 186: {
              global::google.protobuf.FloatValue.Builder subBuilder = global::google.protobuf.FloatValue.CreateBuilder();
              if (result.hasVolPerSuperDiff) {
                subBuilder.MergeFrom(VolPerSuperDiff);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              VolPerSuperDiff = subBuilder.BuildPartial();
              break;
            }
            // 194 = 24 x 8 + 2. It uses the TProtoBiasDeviate element type, like field 20, but
            // appends to its own list, curBiasDeviate_.
            case 194: {
              input.ReadMessageArray(tag, field_name, result.curBiasDeviate_, global::SELNEVEX.TProtoBiasDeviate.DefaultInstance, extensionRegistry);
              break;
            }
            // 200 and 202 are field 25 unpacked and packed. A packed run of the values 1, 2 and
            // 300 has a length prefix of 4, because 1 and 2 take one varint byte each and 300
            // takes two.
            case 200:
            case 202: {
              input.ReadUInt32Array(tag, field_name, result.curRiseErrorCount_);
              break;
            }
            // 208 and 210 are field 26 in its two encodings. Both append to volRiseErrorCount_.
            case 208:
            case 210: {
              input.ReadUInt32Array(tag, field_name, result.volRiseErrorCount_);
              break;
            }
            // 218 = 27 x 8 + 2, field 27, a FloatValue. Field 137 holds an Int32Value instead.
            case 218: {
              global::google.protobuf.FloatValue.Builder subBuilder = global::google.protobuf.FloatValue.CreateBuilder();
              if (result.hasVolJumpValue) {
                subBuilder.MergeFrom(VolJumpValue);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              VolJumpValue = subBuilder.BuildPartial();
              break;
            }
            // 226 = 28 x 8 + 2, field 28, a FloatValue wrapper.
            case 226: {
              global::google.protobuf.FloatValue.Builder subBuilder = global::google.protobuf.FloatValue.CreateBuilder();
              if (result.hasPowerVolUpper) {
                subBuilder.MergeFrom(PowerVolUpper);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              PowerVolUpper = subBuilder.BuildPartial();
              break;
            }
            // 234 = 29 x 8 + 2, field 29, the FloatValue that pairs with field 28.
            case 234: {
              global::google.protobuf.FloatValue.Builder subBuilder = global::google.protobuf.FloatValue.CreateBuilder();
              if (result.hasPowerVolLower) {
                subBuilder.MergeFrom(PowerVolLower);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              PowerVolLower = subBuilder.BuildPartial();
              break;
            }
            // 242 = 30 x 8 + 2, field 30. This is a DoubleValue, so it carries 64-bit floating
            // point rather than the 32-bit FloatValue used by most fields here.
            case 242: {
              global::google.protobuf.DoubleValue.Builder subBuilder = global::google.protobuf.DoubleValue.CreateBuilder();
              if (result.hasCapMult) {
                subBuilder.MergeFrom(CapMult);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              CapMult = subBuilder.BuildPartial();
              break;
            }
            // 250 = 31 x 8 + 2, field 31, a FloatValue wrapper.
            case 250: {
              global::google.protobuf.FloatValue.Builder subBuilder = global::google.protobuf.FloatValue.CreateBuilder();
              if (result.hasVolInspect) {
                subBuilder.MergeFrom(VolInspect);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              VolInspect = subBuilder.BuildPartial();
              break;
            }
            // 258 = 32 x 8 + 2, field 32, a DoubleValue like field 30.
            case 258: {
              global::google.protobuf.DoubleValue.Builder subBuilder = global::google.protobuf.DoubleValue.CreateBuilder();
              if (result.hasCapMultUpper) {
                subBuilder.MergeFrom(CapMultUpper);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              CapMultUpper = subBuilder.BuildPartial();
              break;
            }
            // 266 = 33 x 8 + 2, field 33, the DoubleValue that pairs with field 32.
            case 266: {
              global::google.protobuf.DoubleValue.Builder subBuilder = global::google.protobuf.DoubleValue.CreateBuilder();
              if (result.hasCapMultLower) {
                subBuilder.MergeFrom(CapMultLower);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              CapMultLower = subBuilder.BuildPartial();
              break;
            }
            // 274 = 34 x 8 + 2, field 34, a FloatValue wrapper.
            case 274: {
              global::google.protobuf.FloatValue.Builder subBuilder = global::google.protobuf.FloatValue.CreateBuilder();
              if (result.hasCurSuperDiffCCCVC) {
                subBuilder.MergeFrom(CurSuperDiffCCCVC);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              CurSuperDiffCCCVC = subBuilder.BuildPartial();
              break;
            }
            // 282 = 35 x 8 + 2, field 35, a FloatValue wrapper.
            case 282: {
              global::google.protobuf.FloatValue.Builder subBuilder = global::google.protobuf.FloatValue.CreateBuilder();
              if (result.hasVolSuperDiffCCCVC) {
                subBuilder.MergeFrom(VolSuperDiffCCCVC);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              VolSuperDiffCCCVC = subBuilder.BuildPartial();
              break;
            }
            // 290 = 36 x 8 + 2, field 36, a FloatValue wrapper.
            case 290: {
              global::google.protobuf.FloatValue.Builder subBuilder = global::google.protobuf.FloatValue.CreateBuilder();
              if (result.hasVolChangeSud) {
                subBuilder.MergeFrom(VolChangeSud);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              VolChangeSud = subBuilder.BuildPartial();
              break;
            }
            // 298 = 37 x 8 + 2, a BoolValue. The flag reads hasHasVolChangeOpen because the
            // property itself is HasVolChangeOpen. The outer flag records whether the wrapper is
            // present, and the wrapped bool is the value.
            case 298: {
              global::google.protobuf.BoolValue.Builder subBuilder = global::google.protobuf.BoolValue.CreateBuilder();
              if (result.hasHasVolChangeOpen) {
                subBuilder.MergeFrom(HasVolChangeOpen);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              HasVolChangeOpen = subBuilder.BuildPartial();
              break;
            }
            // 306 = 38 x 8 + 2, a TProtoMultTemp sub-message merged over any earlier occurrence.
            case 306: {
              global::SELNEVEX.TProtoMultTemp.Builder subBuilder = global::SELNEVEX.TProtoMultTemp.CreateBuilder();
              if (result.hasMultTemp) {
                subBuilder.MergeFrom(MultTemp);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              MultTemp = subBuilder.BuildPartial();
              break;
            }
            // 314 = 39 x 8 + 2, field 39, a UInt32Value wrapper.
            case 314: {
              global::google.protobuf.UInt32Value.Builder subBuilder = global::google.protobuf.UInt32Value.CreateBuilder();
              if (result.hasStepDelayTime) {
                subBuilder.MergeFrom(StepDelayTime);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              StepDelayTime = subBuilder.BuildPartial();
              break;
            }
            // 322 = 40 x 8 + 2, field 40, a UInt32Value wrapper.
            case 322: {
              global::google.protobuf.UInt32Value.Builder subBuilder = global::google.protobuf.UInt32Value.CreateBuilder();
              if (result.hasResumeDelayTime) {
                subBuilder.MergeFrom(ResumeDelayTime);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              ResumeDelayTime = subBuilder.BuildPartial();
              break;
            }
            // 330 = 41 x 8 + 2, field 41, a FloatValue wrapper.
            case 330: {
              global::google.protobuf.FloatValue.Builder subBuilder = global::google.protobuf.FloatValue.CreateBuilder();
              if (result.hasAuxTempUpper) {
                subBuilder.MergeFrom(AuxTempUpper);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              AuxTempUpper = subBuilder.BuildPartial();
              break;
            }
            // 338 = 42 x 8 + 2, field 42, the FloatValue that pairs with field 41.
            case 338: {
              global::google.protobuf.FloatValue.Builder subBuilder = global::google.protobuf.FloatValue.CreateBuilder();
              if (result.hasAuxTempLower) {
                subBuilder.MergeFrom(AuxTempLower);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              AuxTempLower = subBuilder.BuildPartial();
              break;
            }
            // 346 = 43 x 8 + 2, field 43, a FloatValue wrapper.
            case 346: {
              global::google.protobuf.FloatValue.Builder subBuilder = global::google.protobuf.FloatValue.CreateBuilder();
              if (result.hasAuxVolUpper) {
                subBuilder.MergeFrom(AuxVolUpper);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              AuxVolUpper = subBuilder.BuildPartial();
              break;
            }
            // 354 = 44 x 8 + 2, field 44, the FloatValue that pairs with field 43.
            case 354: {
              global::google.protobuf.FloatValue.Builder subBuilder = global::google.protobuf.FloatValue.CreateBuilder();
              if (result.hasAuxVolLower) {
                subBuilder.MergeFrom(AuxVolLower);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              AuxVolLower = subBuilder.BuildPartial();
              break;
            }
            // 362 = 45 x 8 + 2, field 45, a FloatValue wrapper.
            case 362: {
              global::google.protobuf.FloatValue.Builder subBuilder = global::google.protobuf.FloatValue.CreateBuilder();
              if (result.hasAuxPressUpper) {
                subBuilder.MergeFrom(AuxPressUpper);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              AuxPressUpper = subBuilder.BuildPartial();
              break;
            }
            // 370 = 46 x 8 + 2, field 46, the FloatValue that pairs with field 45.
            case 370: {
              global::google.protobuf.FloatValue.Builder subBuilder = global::google.protobuf.FloatValue.CreateBuilder();
              if (result.hasAuxPressLower) {
                subBuilder.MergeFrom(AuxPressLower);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              AuxPressLower = subBuilder.BuildPartial();
              break;
            }
            // 378 = 47 x 8 + 2, field 47, a FloatValue wrapper.
            case 378: {
              global::google.protobuf.FloatValue.Builder subBuilder = global::google.protobuf.FloatValue.CreateBuilder();
              if (result.hasAuxMaxMinVol) {
                subBuilder.MergeFrom(AuxMaxMinVol);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              AuxMaxMinVol = subBuilder.BuildPartial();
              break;
            }
            // 386 = 48 x 8 + 2, field 48, a UInt32Value wrapper.
            case 386: {
              global::google.protobuf.UInt32Value.Builder subBuilder = global::google.protobuf.UInt32Value.CreateBuilder();
              if (result.hasMainAuxDelayTime) {
                subBuilder.MergeFrom(MainAuxDelayTime);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              MainAuxDelayTime = subBuilder.BuildPartial();
              break;
            }
            // 394 = 49 x 8 + 2, field 49, a FloatValue wrapper.
            case 394: {
              global::google.protobuf.FloatValue.Builder subBuilder = global::google.protobuf.FloatValue.CreateBuilder();
              if (result.hasAuxTempRiseSud) {
                subBuilder.MergeFrom(AuxTempRiseSud);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              AuxTempRiseSud = subBuilder.BuildPartial();
              break;
            }
            // 402 = 50 x 8 + 2, field 50, a FloatValue wrapper.
            case 402: {
              global::google.protobuf.FloatValue.Builder subBuilder = global::google.protobuf.FloatValue.CreateBuilder();
              if (result.hasVacuumLeakRate) {
                subBuilder.MergeFrom(VacuumLeakRate);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              VacuumLeakRate = subBuilder.BuildPartial();
              break;
            }
            // 410 = 51 x 8 + 2, field 51, a UInt32Value wrapper.
            case 410: {
              global::google.protobuf.UInt32Value.Builder subBuilder = global::google.protobuf.UInt32Value.CreateBuilder();
              if (result.hasVacuumLeakRateTime) {
                subBuilder.MergeFrom(VacuumLeakRateTime);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              VacuumLeakRateTime = subBuilder.BuildPartial();
              break;
            }
            // 418 = 52 x 8 + 2, field 52, a FloatValue wrapper.
            case 418: {
              global::google.protobuf.FloatValue.Builder subBuilder = global::google.protobuf.FloatValue.CreateBuilder();
              if (result.hasVacuumValue) {
                subBuilder.MergeFrom(VacuumValue);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              VacuumValue = subBuilder.BuildPartial();
              break;
            }
            // 426 = 53 x 8 + 2, field 53. VacuumTime is read as a FloatValue, whereas
            // VacuumLeakRateTime in field 51 is a UInt32Value.
            case 426: {
              global::google.protobuf.FloatValue.Builder subBuilder = global::google.protobuf.FloatValue.CreateBuilder();
              if (result.hasVacuumTime) {
                subBuilder.MergeFrom(VacuumTime);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              VacuumTime = subBuilder.BuildPartial();
              break;
            }
            // 434 = 54 x 8 + 2, field 54, a FloatValue wrapper.
            case 434: {
              global::google.protobuf.FloatValue.Builder subBuilder = global::google.protobuf.FloatValue.CreateBuilder();
              if (result.hasReleaseValue) {
                subBuilder.MergeFrom(ReleaseValue);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              ReleaseValue = subBuilder.BuildPartial();
              break;
            }
            // 442 = 55 x 8 + 2, field 55, a UInt32Value wrapper.
            case 442: {
              global::google.protobuf.UInt32Value.Builder subBuilder = global::google.protobuf.UInt32Value.CreateBuilder();
              if (result.hasReleaseTime) {
                subBuilder.MergeFrom(ReleaseTime);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              ReleaseTime = subBuilder.BuildPartial();
              break;
            }
            // 450 = 56 x 8 + 2, field 56, a UInt32Value wrapper.
            case 450: {
              global::google.protobuf.UInt32Value.Builder subBuilder = global::google.protobuf.UInt32Value.CreateBuilder();
              if (result.hasHoldAirDelayTime) {
                subBuilder.MergeFrom(HoldAirDelayTime);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              HoldAirDelayTime = subBuilder.BuildPartial();
              break;
            }
            // 458 = 57 x 8 + 2, field 57, a UInt32Value wrapper.
            case 458: {
              global::google.protobuf.UInt32Value.Builder subBuilder = global::google.protobuf.UInt32Value.CreateBuilder();
              if (result.hasSteadyPressTime) {
                subBuilder.MergeFrom(SteadyPressTime);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              SteadyPressTime = subBuilder.BuildPartial();
              break;
            }
            // 466 = 58 x 8 + 2 is a packed block of floats, and 469 = 58 x 8 + 5 is one float as a
            // 4-byte fixed value. A packed block of 3 floats therefore has a length prefix of 12.
            // Both labels append to leadTempUpper_.
            case 466:
            case 469: {
              input.ReadFloatArray(tag, field_name, result.leadTempUpper_);
              break;
            }
            // 474 and 477 are field 59 in packed and single-value form. Both append to
            // leadTempLower_, separately from field 58.
            case 474:
            case 477: {
              input.ReadFloatArray(tag, field_name, result.leadTempLower_);
              break;
            }
            // 490 = 61 x 8 + 2, field 61, a UInt32Value. A tag such as 482 has no case and ends up
            // in default as an unknown field.
            case 490: {
              global::google.protobuf.UInt32Value.Builder subBuilder = global::google.protobuf.UInt32Value.CreateBuilder();
              if (result.hasAirPressDelayTime) {
                subBuilder.MergeFrom(AirPressDelayTime);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              AirPressDelayTime = subBuilder.BuildPartial();
              break;
            }
            // 498 = 62 x 8 + 2, field 62, a UInt32Value wrapper.
            case 498: {
              global::google.protobuf.UInt32Value.Builder subBuilder = global::google.protobuf.UInt32Value.CreateBuilder();
              if (result.hasAirPressHoldTime) {
                subBuilder.MergeFrom(AirPressHoldTime);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              AirPressHoldTime = subBuilder.BuildPartial();
              break;
            }
            // 506 = 63 x 8 + 2, field 63, a BoolValue wrapper.
            case 506: {
              global::google.protobuf.BoolValue.Builder subBuilder = global::google.protobuf.BoolValue.CreateBuilder();
              if (result.hasHasVolUpperBefStart) {
                subBuilder.MergeFrom(HasVolUpperBefStart);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              HasVolUpperBefStart = subBuilder.BuildPartial();
              break;
            }
            // 514 = 64 x 8 + 2, field 64, the BoolValue that pairs with field 63.
            case 514: {
              global::google.protobuf.BoolValue.Builder subBuilder = global::google.protobuf.BoolValue.CreateBuilder();
              if (result.hasHasVolLowerBefStart) {
                subBuilder.MergeFrom(HasVolLowerBefStart);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              HasVolLowerBefStart = subBuilder.BuildPartial();
              break;
            }
            // 522 = 65 x 8 + 2, field 65, a FloatValue wrapper.
            case 522: {
              global::google.protobuf.FloatValue.Builder subBuilder = global::google.protobuf.FloatValue.CreateBuilder();
              if (result.hasSecondVoltUpper) {
                subBuilder.MergeFrom(SecondVoltUpper);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              SecondVoltUpper = subBuilder.BuildPartial();
              break;
            }
            // 530 = 66 x 8 + 2, field 66, a FloatValue wrapper.
            case 530: {
              global::google.protobuf.FloatValue.Builder subBuilder = global::google.protobuf.FloatValue.CreateBuilder();
              if (result.hasSecondVoltLower) {
                subBuilder.MergeFrom(SecondVoltLower);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              SecondVoltLower = subBuilder.BuildPartial();
              break;
            }
            // 538 = 67 x 8 + 2, field 67, a FloatValue wrapper.
            case 538: {
              global::google.protobuf.FloatValue.Builder subBuilder = global::google.protobuf.FloatValue.CreateBuilder();
              if (result.hasAuxSecondVoltUpper) {
                subBuilder.MergeFrom(AuxSecondVoltUpper);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              AuxSecondVoltUpper = subBuilder.BuildPartial();
              break;
            }
            // 546 = 68 x 8 + 2, field 68, a FloatValue wrapper.
            case 546: {
              global::google.protobuf.FloatValue.Builder subBuilder = global::google.protobuf.FloatValue.CreateBuilder();
              if (result.hasAuxSecondVoltLower) {
                subBuilder.MergeFrom(AuxSecondVoltLower);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              AuxSecondVoltLower = subBuilder.BuildPartial();
              break;
            }
            // 554 = 69 x 8 + 2, field 69, a FloatValue wrapper.
            case 554: {
              global::google.protobuf.FloatValue.Builder subBuilder = global::google.protobuf.FloatValue.CreateBuilder();
              if (result.hasAuxSecondTempUpper) {
                subBuilder.MergeFrom(AuxSecondTempUpper);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              AuxSecondTempUpper = subBuilder.BuildPartial();
              break;
            }
            // 562 = 70 x 8 + 2, field 70, a FloatValue wrapper.
            case 562: {
              global::google.protobuf.FloatValue.Builder subBuilder = global::google.protobuf.FloatValue.CreateBuilder();
              if (result.hasAuxSecondTempLower) {
                subBuilder.MergeFrom(AuxSecondTempLower);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              AuxSecondTempLower = subBuilder.BuildPartial();
              break;
            }
            // 570 = 71 x 8 + 2, a TProtoSecTempUnion sub-message merged over any earlier
            // occurrence.
            case 570: {
              global::SELNEVEX.TProtoSecTempUnion.Builder subBuilder = global::SELNEVEX.TProtoSecTempUnion.CreateBuilder();
              if (result.hasSecTempUnion) {
                subBuilder.MergeFrom(SecTempUnion);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              SecTempUnion = subBuilder.BuildPartial();
              break;
            }
            // 578 = 72 x 8 + 2, field 72, a FloatValue wrapper.
            case 578: {
              global::google.protobuf.FloatValue.Builder subBuilder = global::google.protobuf.FloatValue.CreateBuilder();
              if (result.hasIdleVolRiseSud) {
                subBuilder.MergeFrom(IdleVolRiseSud);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              IdleVolRiseSud = subBuilder.BuildPartial();
              break;
            }
            // 586 = 73 x 8 + 2, field 73, a FloatValue wrapper.
            case 586: {
              global::google.protobuf.FloatValue.Builder subBuilder = global::google.protobuf.FloatValue.CreateBuilder();
              if (result.hasIdleVolDesendSud) {
                subBuilder.MergeFrom(IdleVolDesendSud);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              IdleVolDesendSud = subBuilder.BuildPartial();
              break;
            }
            // 594 = 74 x 8 + 2, field 74, a FloatValue wrapper.
            case 594: {
              global::google.protobuf.FloatValue.Builder subBuilder = global::google.protobuf.FloatValue.CreateBuilder();
              if (result.hasRestVolRiseSud) {
                subBuilder.MergeFrom(RestVolRiseSud);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              RestVolRiseSud = subBuilder.BuildPartial();
              break;
            }
            // 602 = 75 x 8 + 2, field 75, a FloatValue wrapper.
            case 602: {
              global::google.protobuf.FloatValue.Builder subBuilder = global::google.protobuf.FloatValue.CreateBuilder();
              if (result.hasRestVolDesendSud) {
                subBuilder.MergeFrom(RestVolDesendSud);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              RestVolDesendSud = subBuilder.BuildPartial();
              break;
            }
            // 610 = 76 x 8 + 2, field 76, a UInt32Value wrapper.
            case 610: {
              global::google.protobuf.UInt32Value.Builder subBuilder = global::google.protobuf.UInt32Value.CreateBuilder();
              if (result.hasRestVolSudTime) {
                subBuilder.MergeFrom(RestVolSudTime);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              RestVolSudTime = subBuilder.BuildPartial();
              break;
            }
            // 618 = 77 x 8 + 2, field 77, a FloatValue wrapper.
            case 618: {
              global::google.protobuf.FloatValue.Builder subBuilder = global::google.protobuf.FloatValue.CreateBuilder();
              if (result.hasAuxIdleTempRiseSud) {
                subBuilder.MergeFrom(AuxIdleTempRiseSud);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              AuxIdleTempRiseSud = subBuilder.BuildPartial();
              break;
            }
            // 626 = 78 x 8 + 2, field 78, a FloatValue wrapper.
            case 626: {
              global::google.protobuf.FloatValue.Builder subBuilder = global::google.protobuf.FloatValue.CreateBuilder();
              if (result.hasAuxIdleTempDesendSud) {
                subBuilder.MergeFrom(AuxIdleTempDesendSud);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              AuxIdleTempDesendSud = subBuilder.BuildPartial();
              break;
            }
            // 634 = 79 x 8 + 2, field 79, a DoubleValue wrapper.
            case 634: {
              global::google.protobuf.DoubleValue.Builder subBuilder = global::google.protobuf.DoubleValue.CreateBuilder();
              if (result.hasEndCapLower) {
                subBuilder.MergeFrom(EndCapLower);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              EndCapLower = subBuilder.BuildPartial();
              break;
            }
            // 642 = 80 x 8 + 2, field 80, a FloatValue wrapper.
            case 642: {
              global::google.protobuf.FloatValue.Builder subBuilder = global::google.protobuf.FloatValue.CreateBuilder();
              if (result.hasThridPartyVolUpper) {
                subBuilder.MergeFrom(ThridPartyVolUpper);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              ThridPartyVolUpper = subBuilder.BuildPartial();
              break;
            }
            // 650 = 81 x 8 + 2, field 81, the FloatValue that pairs with field 80.
            case 650: {
              global::google.protobuf.FloatValue.Builder subBuilder = global::google.protobuf.FloatValue.CreateBuilder();
              if (result.hasThridPartyVolLower) {
                subBuilder.MergeFrom(ThridPartyVolLower);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              ThridPartyVolLower = subBuilder.BuildPartial();
              break;
            }
            // 658 = 82 x 8 + 2. Repeated TProtoSecondParaType elements are appended to
            // secParaType_.
            case 658: {
              input.ReadMessageArray(tag, field_name, result.secParaType_, global::SELNEVEX.TProtoSecondParaType.DefaultInstance, extensionRegistry);
              break;
            }
            // 666 = 83 x 8 + 2, a TProtoLoopResi sub-message.
            case 666: {
              global::SELNEVEX.TProtoLoopResi.Builder subBuilder = global::SELNEVEX.TProtoLoopResi.CreateBuilder();
              if (result.hasLoopResi) {
                subBuilder.MergeFrom(LoopResi);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              LoopResi = subBuilder.BuildPartial();
              break;
            }
            // 674 = 84 x 8 + 2, a TProtoN2UserDefinedCombination sub-message.
            case 674: {
              global::SELNEVEX.TProtoN2UserDefinedCombination.Builder subBuilder = global::SELNEVEX.TProtoN2UserDefinedCombination.CreateBuilder();
              if (result.hasN2User) {
                subBuilder.MergeFrom(N2User);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              N2User = subBuilder.BuildPartial();
              break;
            }
            // 682 = 85 x 8 + 2, a TProtoTempResumAuto sub-message.
            case 682: {
              global::SELNEVEX.TProtoTempResumAuto.Builder subBuilder = global::SELNEVEX.TProtoTempResumAuto.CreateBuilder();
              if (result.hasTResumAuto) {
                subBuilder.MergeFrom(TResumAuto);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              TResumAuto = subBuilder.BuildPartial();
              break;
            }
            // 690 = 86 x 8 + 2, a TProtoPPMUserDefinedCombination sub-message.
            case 690: {
              global::SELNEVEX.TProtoPPMUserDefinedCombination.Builder subBuilder = global::SELNEVEX.TProtoPPMUserDefinedCombination.CreateBuilder();
              if (result.hasPPMUser) {
                subBuilder.MergeFrom(PPMUser);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              PPMUser = subBuilder.BuildPartial();
              break;
            }
            // 698 = 87 x 8 + 2, a TProtoDTdtSetting sub-message.
            case 698: {
              global::SELNEVEX.TProtoDTdtSetting.Builder subBuilder = global::SELNEVEX.TProtoDTdtSetting.CreateBuilder();
              if (result.hasDtdt) {
                subBuilder.MergeFrom(Dtdt);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              Dtdt = subBuilder.BuildPartial();
              break;
            }
            // 706 = 88 x 8 + 2, field 88, a UInt32Value wrapper.
            case 706: {
              global::google.protobuf.UInt32Value.Builder subBuilder = global::google.protobuf.UInt32Value.CreateBuilder();
              if (result.hasUseBedTempRange) {
                subBuilder.MergeFrom(UseBedTempRange);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              UseBedTempRange = subBuilder.BuildPartial();
              break;
            }
            // 714 = 89 x 8 + 2, field 89. VLowerResumeDelayTime is read as a FloatValue, unlike
            // the UInt32Value delay fields nearby.
            case 714: {
              global::google.protobuf.FloatValue.Builder subBuilder = global::google.protobuf.FloatValue.CreateBuilder();
              if (result.hasVLowerResumeDelayTime) {
                subBuilder.MergeFrom(VLowerResumeDelayTime);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              VLowerResumeDelayTime = subBuilder.BuildPartial();
              break;
            }
            // 722 = 90 x 8 + 2, a TProtoVoltBiasByTime sub-message.
            case 722: {
              global::SELNEVEX.TProtoVoltBiasByTime.Builder subBuilder = global::SELNEVEX.TProtoVoltBiasByTime.CreateBuilder();
              if (result.hasVBBT) {
                subBuilder.MergeFrom(VBBT);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              VBBT = subBuilder.BuildPartial();
              break;
            }
            // 730 = 91 x 8 + 2, field 91, a FloatValue wrapper.
            case 730: {
              global::google.protobuf.FloatValue.Builder subBuilder = global::google.protobuf.FloatValue.CreateBuilder();
              if (result.hasDeltaVUp) {
                subBuilder.MergeFrom(DeltaVUp);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              DeltaVUp = subBuilder.BuildPartial();
              break;
            }
            // 738 = 92 x 8 + 2, field 92, a FloatValue wrapper.
            case 738: {
              global::google.protobuf.FloatValue.Builder subBuilder = global::google.protobuf.FloatValue.CreateBuilder();
              if (result.hasDeltaVDown) {
                subBuilder.MergeFrom(DeltaVDown);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              DeltaVDown = subBuilder.BuildPartial();
              break;
            }
            // 746 = 93 x 8 + 2, field 93, a FloatValue wrapper.
            case 746: {
              global::google.protobuf.FloatValue.Builder subBuilder = global::google.protobuf.FloatValue.CreateBuilder();
              if (result.hasDeltaIUp) {
                subBuilder.MergeFrom(DeltaIUp);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              DeltaIUp = subBuilder.BuildPartial();
              break;
            }
            // 754 = 94 x 8 + 2, field 94, a FloatValue wrapper.
            case 754: {
              global::google.protobuf.FloatValue.Builder subBuilder = global::google.protobuf.FloatValue.CreateBuilder();
              if (result.hasDeltaIDown) {
                subBuilder.MergeFrom(DeltaIDown);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              DeltaIDown = subBuilder.BuildPartial();
              break;
            }
            // 762 = 95 x 8 + 2, field 95, a UInt32Value wrapper.
            case 762: {
              global::google.protobuf.UInt32Value.Builder subBuilder = global::google.protobuf.UInt32Value.CreateBuilder();
              if (result.hasDeltaIDelayTime) {
                subBuilder.MergeFrom(DeltaIDelayTime);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              DeltaIDelayTime = subBuilder.BuildPartial();
              break;
            }
            // 770 = 96 x 8 + 2, field 96, a FloatValue wrapper.
            case 770: {
              global::google.protobuf.FloatValue.Builder subBuilder = global::google.protobuf.FloatValue.CreateBuilder();
              if (result.hasVolInspectCond) {
                subBuilder.MergeFrom(VolInspectCond);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              VolInspectCond = subBuilder.BuildPartial();
              break;
            }
            // 778 = 97 x 8 + 2, field 97, a FloatValue wrapper.
            case 778: {
              global::google.protobuf.FloatValue.Builder subBuilder = global::google.protobuf.FloatValue.CreateBuilder();
              if (result.hasTP1Up) {
                subBuilder.MergeFrom(TP1Up);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              TP1Up = subBuilder.BuildPartial();
              break;
            }
            // 786 = 98 x 8 + 2, field 98, a FloatValue wrapper.
            case 786: {
              global::google.protobuf.FloatValue.Builder subBuilder = global::google.protobuf.FloatValue.CreateBuilder();
              if (result.hasTP1Down) {
                subBuilder.MergeFrom(TP1Down);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              TP1Down = subBuilder.BuildPartial();
              break;
            }
            // 794 = 99 x 8 + 2, field 99, a FloatValue wrapper.
            case 794: {
              global::google.protobuf.FloatValue.Builder subBuilder = global::google.protobuf.FloatValue.CreateBuilder();
              if (result.hasTP2Up) {
                subBuilder.MergeFrom(TP2Up);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              TP2Up = subBuilder.BuildPartial();
              break;
            }
            // 802 = 100 x 8 + 2, field 100, a FloatValue wrapper.
            case 802: {
              global::google.protobuf.FloatValue.Builder subBuilder = global::google.protobuf.FloatValue.CreateBuilder();
              if (result.hasTP2Down) {
                subBuilder.MergeFrom(TP2Down);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              TP2Down = subBuilder.BuildPartial();
              break;
            }
            // 810 = 101 x 8 + 2. This is the third list with TProtoSpeedSetting elements; they go
            // into cVCurRiseRate_, apart from fields 16 and 17.
            case 810: {
              input.ReadMessageArray(tag, field_name, result.cVCurRiseRate_, global::SELNEVEX.TProtoSpeedSetting.DefaultInstance, extensionRegistry);
              break;
            }
            // 818 = 102 x 8 + 2, field 102, a UInt32Value wrapper.
            case 818: {
              global::google.protobuf.UInt32Value.Builder subBuilder = global::google.protobuf.UInt32Value.CreateBuilder();
              if (result.hasCurAbnormalProtect) {
                subBuilder.MergeFrom(CurAbnormalProtect);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              CurAbnormalProtect = subBuilder.BuildPartial();
              break;
            }
            // 832 and 834 are field 104 unpacked and packed. Both append to volDescendAbnormal_.
            case 832:
            case 834: {
              input.ReadUInt32Array(tag, field_name, result.volDescendAbnormal_);
              break;
            }
            // 840 and 842 are field 105 in its two encodings. Both append to volRiseAbnormal_.
            case 840:
            case 842: {
              input.ReadUInt32Array(tag, field_name, result.volRiseAbnormal_);
              break;
            }
            // 848 and 850 are field 106 in its two encodings. Both append to curRiseAbnormal_.
            case 848:
            case 850: {
              input.ReadUInt32Array(tag, field_name, result.curRiseAbnormal_);
              break;
            }
            // 858 = 107 x 8 + 2, a TProtoPrtVoltDrop sub-message.
            case 858: {
              global::SELNEVEX.TProtoPrtVoltDrop.Builder subBuilder = global::SELNEVEX.TProtoPrtVoltDrop.CreateBuilder();
              if (result.hasPrtVoltDrop) {
                subBuilder.MergeFrom(PrtVoltDrop);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              PrtVoltDrop = subBuilder.BuildPartial();
              break;
            }
            // 866 = 108 x 8 + 2, a TProtoVoltIntervalDeviation sub-message.
            case 866: {
              global::SELNEVEX.TProtoVoltIntervalDeviation.Builder subBuilder = global::SELNEVEX.TProtoVoltIntervalDeviation.CreateBuilder();
              if (result.hasVoltIntervalDeviation) {
                subBuilder.MergeFrom(VoltIntervalDeviation);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              VoltIntervalDeviation = subBuilder.BuildPartial();
              break;
            }
            // 874 = 109 x 8 + 2, field 109, a UInt32Value wrapper.
            case 874: {
              global::google.protobuf.UInt32Value.Builder subBuilder = global::google.protobuf.UInt32Value.CreateBuilder();
              if (result.hasStepStartVoltDelay) {
                subBuilder.MergeFrom(StepStartVoltDelay);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              StepStartVoltDelay = subBuilder.BuildPartial();
              break;
            }
            // 882 = 110 x 8 + 2, field 110, a UInt32Value wrapper.
            case 882: {
              global::google.protobuf.UInt32Value.Builder subBuilder = global::google.protobuf.UInt32Value.CreateBuilder();
              if (result.hasStepStartCurrDelay) {
                subBuilder.MergeFrom(StepStartCurrDelay);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              StepStartCurrDelay = subBuilder.BuildPartial();
              break;
            }
            // 890 = 111 x 8 + 2, field 111, a UInt32Value wrapper.
            case 890: {
              global::google.protobuf.UInt32Value.Builder subBuilder = global::google.protobuf.UInt32Value.CreateBuilder();
              if (result.hasChgDchgTimePrt) {
                subBuilder.MergeFrom(ChgDchgTimePrt);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              ChgDchgTimePrt = subBuilder.BuildPartial();
              break;
            }
            // 898 = 112 x 8 + 2, a TProtoChgDchgStartVoltRate sub-message.
            case 898: {
              global::SELNEVEX.TProtoChgDchgStartVoltRate.Builder subBuilder = global::SELNEVEX.TProtoChgDchgStartVoltRate.CreateBuilder();
              if (result.hasChgDchgStartVoltRate) {
                subBuilder.MergeFrom(ChgDchgStartVoltRate);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              ChgDchgStartVoltRate = subBuilder.BuildPartial();
              break;
            }
            // 906 = 113 x 8 + 2, a TProtoCycleCap. Fields 114 and 115 use the same type, but each
            // keeps its own flag and value.
            case 906: {
              global::SELNEVEX.TProtoCycleCap.Builder subBuilder = global::SELNEVEX.TProtoCycleCap.CreateBuilder();
              if (result.hasCycleCCapChange) {
                subBuilder.MergeFrom(CycleCCapChange);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              CycleCCapChange = subBuilder.BuildPartial();
              break;
            }
            // 914 = 114 x 8 + 2, the second TProtoCycleCap field.
            case 914: {
              global::SELNEVEX.TProtoCycleCap.Builder subBuilder = global::SELNEVEX.TProtoCycleCap.CreateBuilder();
              if (result.hasCycleDCapChange) {
                subBuilder.MergeFrom(CycleDCapChange);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              CycleDCapChange = subBuilder.BuildPartial();
              break;
            }
            // 922 = 115 x 8 + 2, the third TProtoCycleCap field.
            case 922: {
              global::SELNEVEX.TProtoCycleCap.Builder subBuilder = global::SELNEVEX.TProtoCycleCap.CreateBuilder();
              if (result.hasCycleEndCCap) {
                subBuilder.MergeFrom(CycleEndCCap);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              CycleEndCCap = subBuilder.BuildPartial();
              break;
            }
            // 930 = 116 x 8 + 2, field 116, a UInt32Value wrapper.
            case 930: {
              global::google.protobuf.UInt32Value.Builder subBuilder = global::google.protobuf.UInt32Value.CreateBuilder();
              if (result.hasCycleCapStatisticsEnable) {
                subBuilder.MergeFrom(CycleCapStatisticsEnable);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              CycleCapStatisticsEnable = subBuilder.BuildPartial();
              break;
            }
            // 938 = 117 x 8 + 2, field 117, a UInt32Value wrapper.
            case 938: {
              global::google.protobuf.UInt32Value.Builder subBuilder = global::google.protobuf.UInt32Value.CreateBuilder();
              if (result.hasCapStatisticsEnable) {
                subBuilder.MergeFrom(CapStatisticsEnable);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              CapStatisticsEnable = subBuilder.BuildPartial();
              break;
            }
            // 946 = 118 x 8 + 2, field 118, a StringValue. When merging, a string set in the later
            // occurrence replaces the earlier one.
            case 946: {
              global::google.protobuf.StringValue.Builder subBuilder = global::google.protobuf.StringValue.CreateBuilder();
              if (result.hasRemark) {
                subBuilder.MergeFrom(Remark);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              Remark = subBuilder.BuildPartial();
              break;
            }
            // 954 = 119 x 8 + 2, a TProtoTailBattery sub-message.
            case 954: {
              global::SELNEVEX.TProtoTailBattery.Builder subBuilder = global::SELNEVEX.TProtoTailBattery.CreateBuilder();
              if (result.hasTailBattery) {
                subBuilder.MergeFrom(TailBattery);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              TailBattery = subBuilder.BuildPartial();
              break;
            }
            // 962 = 120 x 8 + 2, field 120, a UInt32Value wrapper.
            case 962: {
              global::google.protobuf.UInt32Value.Builder subBuilder = global::google.protobuf.UInt32Value.CreateBuilder();
              if (result.hasBMSCommunicationErr) {
                subBuilder.MergeFrom(BMSCommunicationErr);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              BMSCommunicationErr = subBuilder.BuildPartial();
              break;
            }
            // 970 = 121 x 8 + 2. Repeated TProtoBiasDeviateCond elements are appended to
            // adjacentVoltDrop_.
            case 970: {
              input.ReadMessageArray(tag, field_name, result.adjacentVoltDrop_, global::SELNEVEX.TProtoBiasDeviateCond.DefaultInstance, extensionRegistry);
              break;
            }
            // 978 = 122 x 8 + 2, field 122, a FloatValue wrapper.
            case 978: {
              global::google.protobuf.FloatValue.Builder subBuilder = global::google.protobuf.FloatValue.CreateBuilder();
              if (result.hasCurSuperDiffPer) {
                subBuilder.MergeFrom(CurSuperDiffPer);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              CurSuperDiffPer = subBuilder.BuildPartial();
              break;
            }
            // 986 = 123 x 8 + 2, field 123, an Int32Value wrapper.
            case 986: {
              global::google.protobuf.Int32Value.Builder subBuilder = global::google.protobuf.Int32Value.CreateBuilder();
              if (result.hasAllStopWhenFree) {
                subBuilder.MergeFrom(AllStopWhenFree);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              AllStopWhenFree = subBuilder.BuildPartial();
              break;
            }
            // 994 = 124 x 8 + 2, a CurrErrCount sub-message. It is followed in number by field
            // 125, which sits at the top of the switch.
            case 994: {
              global::SELNEVEX.CurrErrCount.Builder subBuilder = global::SELNEVEX.CurrErrCount.CreateBuilder();
              if (result.hasCurrErrCountPrt) {
                subBuilder.MergeFrom(CurrErrCountPrt);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              CurrErrCountPrt = subBuilder.BuildPartial();
              break;
            }
          }
        }
        
        // Reached once ReadTag reports no more input. UnknownFields is replaced only if at least
        // one unknown field was met; otherwise it is left untouched.
        if (unknownFields != null) {
          this.UnknownFields = unknownFields.Build();
        }
        // Returning this lets a caller chain Build or BuildPartial straight after the merge.
        return this;
      }
    }
  }

  #endregion
}

#endregion
