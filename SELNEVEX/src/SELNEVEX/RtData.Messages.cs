/*
 * Defines the protocol buffer messages for one real-time data packet and reads and writes them in
 * the protobuf binary format. TPacketRtData is the top-level message: a list of per-channel
 * TProtoOneRt records plus optional whole-machine and system-info sub-messages. Each TProtoOneRt
 * holds an optional TProtoMainRt, lists of TProtoAuxRt and TProtoGarravexRt records, and a channel
 * number. Every message class pairs a frozen, shareable instance with a nested Builder. The
 * Builder copies that instance only on its first change and freezes the copy again in
 * BuildPartial. Parsing runs through a Builder's MergeFrom and then BuildParsed, while writing
 * runs through WriteTo and a size value that is computed once and cached.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
namespace SELNEVEX {

  #region Messages
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed partial class TPacketRtData : pb::GeneratedMessage<TPacketRtData, TPacketRtData.Builder>, global::SELNEVEX.ProtoInterface {
    /// <summary>
    /// Private, so outside code gets instances only from DefaultInstance, the ParseFrom overloads
    /// or a Builder.
    /// </summary>
    private TPacketRtData() { }
    /// <summary>
    /// The shared empty message, frozen at type initialisation. It is returned for unset nested
    /// fields, used as a Builder's starting point, and compared by reference to skip merges that
    /// would add nothing.
    /// </summary>
    private static readonly TPacketRtData defaultInstance = new TPacketRtData().MakeReadOnly();
    /// <summary>
    /// Must stay in ordinal sorted order, because MergeFrom finds names here with
    /// Array.BinarySearch. Index i lines up with _tPacketRtDataFieldTags[i], so "GarvimexSysInfo"
    /// at index 0 maps to tag 26.
    /// </summary>
    private static readonly string[] _tPacketRtDataFieldNames = new string[] { "GarvimexSysInfo", "RtData", "WholeMachineRt" };
    /// <summary>
    /// Each tag is field number times 8 plus the wire type. All three fields are length-delimited
    /// (type 2): RtData is 1*8+2 = 10, WholeMachineRt is 2*8+2 = 18 and GarvimexSysInfo is 3*8+2 =
    /// 26.
    /// </summary>
    private static readonly uint[] _tPacketRtDataFieldTags = new uint[] { 26, 10, 18 };
    public static TPacketRtData DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override TPacketRtData DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override TPacketRtData ThisMessage {
      get { return this; }
    }
    
    /// <summary>
    /// Taken from the RtData holder class; the static constructor at the end of this class reads
    /// RtData.Descriptor so that holder is initialised before anything here needs it.
    /// </summary>
    public static pbd::MessageDescriptor Descriptor {
      get { return global::SELNEVEX.RtData.internal__static_SELNEVEX_TPacketRtData__Descriptor; }
    }
    
    /// <summary>
    /// Supplies the reflection-style field access that the pb::GeneratedMessage base class uses for
    /// its generic members.
    /// </summary>
    protected override pb::FieldAccess.FieldAccessorTable<TPacketRtData, TPacketRtData.Builder> InternalFieldAccessors {
      get { return global::SELNEVEX.RtData.internal__static_SELNEVEX_TPacketRtData__FieldAccessorTable; }
    }
    
    /// <summary>
    /// These numbers are the ones passed to WriteMessageArray and WriteMessage in WriteTo; changing
    /// one changes the wire format.
    /// </summary>
    public const int RtDataFieldNumber = 1;
    /// <summary>
    /// Repeated per-channel records, kept in the order they were added or parsed. MakeReadOnly
    /// freezes this list, so once a message is built the list exposed by RtDataList no longer
    /// accepts changes.
    /// </summary>
    private pbc::PopsicleList<global::SELNEVEX.TProtoOneRt> rtData_ = new pbc::PopsicleList<global::SELNEVEX.TProtoOneRt>();
    public scg::IList<global::SELNEVEX.TProtoOneRt> RtDataList {
      get { return rtData_; }
    }
    public int RtDataCount {
      get { return rtData_.Count; }
    }
    /// <summary>
    /// A plain indexer, so an index outside 0..RtDataCount-1 throws from the list.
    /// </summary>
    public global::SELNEVEX.TProtoOneRt GetRtData(int index) {
      return rtData_[index];
    }
    
    public const int WholeMachineRtFieldNumber = 2;
    /// <summary>
    /// The has-flag is what WriteTo and MergeFrom test; the backing field being null or non-null is
    /// not consulted for presence.
    /// </summary>
    private bool hasWholeMachineRt;
    private global::SELNEVEX.TProtoWholeMachineRt wholeMachineRt_;
    public bool HasWholeMachineRt {
      get { return hasWholeMachineRt; }
    }
    public global::SELNEVEX.TProtoWholeMachineRt WholeMachineRt {
      // Falls back to the shared default when the field was never set, so callers never get null;
      // check HasWholeMachineRt to tell an absent value from an empty one.
      get { return wholeMachineRt_ ?? global::SELNEVEX.TProtoWholeMachineRt.DefaultInstance; }
    }
    
    public const int GarvimexSysInfoFieldNumber = 3;
    private bool hasGarvimexSysInfo;
    private global::SELNEVEX.TProtoGarvimexSysInfo garvimexSysInfo_;
    public bool HasGarvimexSysInfo {
      get { return hasGarvimexSysInfo; }
    }
    public global::SELNEVEX.TProtoGarvimexSysInfo GarvimexSysInfo {
      // As with WholeMachineRt, an unset field reads as TProtoGarvimexSysInfo.DefaultInstance
      // rather than null.
      get { return garvimexSysInfo_ ?? global::SELNEVEX.TProtoGarvimexSysInfo.DefaultInstance; }
    }
    
    /// <summary>
    /// Returns true unconditionally, so no field of this message is treated as required when
    /// building or parsing.
    /// </summary>
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    /// <summary>
    /// Emits fields in ascending field number (1, 2, 3) and then any unknown fields. Unset optional
    /// fields and an empty list produce no bytes at all.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      // Fills the size memo before any bytes are written, so later size requests on this instance
      // reuse the cached total.
      CalcSerializedSize();
      // Indices into field_names follow the sorted name array, not the field numbers: RtData is
      // index 1, WholeMachineRt index 2 and GarvimexSysInfo index 0.
      string[] field_names = _tPacketRtDataFieldNames;
      if (rtData_.Count > 0) {
        // Writes each element as its own tag-1 record, each length-prefixed, in list order.
        output.WriteMessageArray(1, field_names[1], rtData_);
      }
      if (hasWholeMachineRt) {
        output.WriteMessage(2, field_names[2], WholeMachineRt);
      }
      if (hasGarvimexSysInfo) {
        output.WriteMessage(3, field_names[0], GarvimexSysInfo);
      }
      // Fields this class did not recognise when parsing are written back last, so data from a
      // newer sender survives a read-write round trip.
      UnknownFields.WriteTo(output);
    }
    
    /// <summary>
    /// -1 marks "not yet computed"; a real size is never negative, so the sentinel cannot collide
    /// with one.
    /// </summary>
    private int memoizedSerializedSize = -1;
    /// <summary>
    /// Returns the cached value when present and computes it only once otherwise.
    /// </summary>
    public override int SerializedSize {
      get {
        int size = memoizedSerializedSize;
        if (size != -1) return size;
        return CalcSerializedSize();
      }
    }
    
    /// <summary>
    /// Sums the encoded size of every present field, stores it in the memo and returns it. The
    /// cache is kept as is afterwards, so the total is valid only while the fields stay as they
    /// were when it was first computed.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
    
      size = 0;
      foreach (global::SELNEVEX.TProtoOneRt element in RtDataList) {
        // ComputeMessageSize counts the tag, the length prefix and the element's own encoded body,
        // so a list of three records adds three such totals.
        size += pb::CodedOutputStream.ComputeMessageSize(1, element);
      }
      if (hasWholeMachineRt) {
        size += pb::CodedOutputStream.ComputeMessageSize(2, WholeMachineRt);
      }
      if (hasGarvimexSysInfo) {
        size += pb::CodedOutputStream.ComputeMessageSize(3, GarvimexSysInfo);
      }
      // Unknown fields are included because WriteTo writes them too; leaving them out would make
      // SerializedSize disagree with the bytes produced.
      size += UnknownFields.SerializedSize;
      memoizedSerializedSize = size;
      return size;
    }
    /// <summary>
    /// Every ParseFrom overload follows the same path: make a fresh Builder, merge the input into
    /// it, then BuildParsed. The overloads differ only in input source and whether an extension
    /// registry is passed.
    /// </summary>
    public static TPacketRtData ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static TPacketRtData ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static TPacketRtData ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static TPacketRtData ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static TPacketRtData ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static TPacketRtData ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Reads a length prefix first and then exactly that many bytes, so several messages written
    /// one after another on one stream can be read back one at a time.
    /// </summary>
    public static TPacketRtData ParseDelimitedFrom(global::System.IO.Stream input) {
      return CreateBuilder().MergeDelimitedFrom(input).BuildParsed();
    }
    public static TPacketRtData ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
    }
    /// <summary>
    /// Takes an already-open coded stream, which lets the caller control limits and position across
    /// several reads.
    /// </summary>
    public static TPacketRtData ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static TPacketRtData ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Freezes the only mutable part, the list; every other field is reachable only through Builder
    /// setters, so a frozen instance can be shared freely.
    /// </summary>
    private TPacketRtData MakeReadOnly() {
      rtData_.MakeReadOnly();
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    /// <summary>
    /// Hands this instance to the Builder without copying; a copy is made only when the Builder is
    /// first changed.
    /// </summary>
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(TPacketRtData prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed partial class Builder : pb::GeneratedBuilder<TPacketRtData, Builder> {
      /// <summary>
      /// Lets the generic base builder return this concrete Builder type from its chained methods.
      /// </summary>
      protected override Builder ThisBuilder {
        get { return this; }
      }
      /// <summary>
      /// Starts by sharing the default instance and marks it read-only, so nothing is allocated
      /// until the first change.
      /// </summary>
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      /// <summary>
      /// Shares the given message the same way; the prototype itself is never changed, because the
      /// first edit works on a copy.
      /// </summary>
      internal Builder(TPacketRtData cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// True while result points at a message that must not be changed (the default, a prototype,
      /// or one already returned by BuildPartial).
      /// </summary>
      private bool resultIsReadOnly;
      /// <summary>
      /// Either a shared frozen message or this Builder's private copy under construction, as
      /// resultIsReadOnly says.
      /// </summary>
      private TPacketRtData result;
      
      /// <summary>
      /// Copy-on-write step that every mutator calls first. If result is shared it makes a new
      /// empty message, clears the flag and merges the old contents in. For example, after
      /// ToBuilder on a message with 2 records, the first AddRtData copies those 2 and the new one
      /// becomes the third.
      /// </summary>
      private TPacketRtData PrepareBuilder() {
        if (resultIsReadOnly) {
          TPacketRtData original = result;
          result = new TPacketRtData();
          resultIsReadOnly = false;
          // The flag is cleared before this merge, so the MergeFrom call's own PrepareBuilder sees
          // a private result and does not recurse.
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        // Forwards to the message, which always reports true.
        get { return result.IsInitialized; }
      }
      
      /// <summary>
      /// The base builder reaches the message through this property, so it too triggers the copy
      /// before any generic change.
      /// </summary>
      protected override TPacketRtData MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      /// <summary>
      /// Returns to the shared default without allocating; the previous result, if a private copy,
      /// is dropped.
      /// </summary>
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A shared result can be shared again safely. A private one is merged into a new Builder, so
      /// the two builders never change the same object.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override pbd::MessageDescriptor DescriptorForType {
        get { return global::SELNEVEX.TPacketRtData.Descriptor; }
      }
      
      public override TPacketRtData DefaultInstanceForType {
        get { return global::SELNEVEX.TPacketRtData.DefaultInstance; }
      }
      
      /// <summary>
      /// Hands out result and marks it read-only, so the next change through this Builder copies
      /// instead of altering the returned message. Calling it twice without edits returns the same
      /// instance.
      /// </summary>
      public override TPacketRtData BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        // MakeReadOnly freezes the list and returns the same object; fields are not copied.
        return result.MakeReadOnly();
      }
      
      /// <summary>
      /// Messages of this exact type take the typed merge below; any other message goes to the base
      /// class merge.
      /// </summary>
      public override Builder MergeFrom(pb::IMessage other) {
        if (other is TPacketRtData) {
          return MergeFrom((TPacketRtData) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// Merge rules: list elements from other are appended after the existing ones, present nested
      /// messages are merged field by field, and unknown fields are combined.
      /// </summary>
      public override Builder MergeFrom(TPacketRtData other) {
        // A reference check against the shared default, which has nothing to merge; returning
        // early also avoids a needless copy.
        if (other == global::SELNEVEX.TPacketRtData.DefaultInstance) return this;
        PrepareBuilder();
        if (other.rtData_.Count != 0) {
          // Appends rather than replaces: 2 existing records merged with 3 from other leaves 5, in
          // that order.
          result.rtData_.Add(other.rtData_);
        }
        if (other.HasWholeMachineRt) {
          // Goes through MergeWholeMachineRt, so the nested message is combined with any existing
          // one rather than overwritten.
          MergeWholeMachineRt(other.WholeMachineRt);
        }
        if (other.HasGarvimexSysInfo) {
          MergeGarvimexSysInfo(other.GarvimexSysInfo);
        }
        this.MergeUnknownFields(other.UnknownFields);
        return this;
      }
      
      /// <summary>
      /// Same as the overload below with an empty registry, so no extensions are recognised.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Reads tags until the input ends or an end-group tag appears, and dispatches each one by
      /// value. Tags it does not know are kept as unknown fields rather than dropped.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        // Ensures the parse writes into a private copy before any field is stored.
        PrepareBuilder();
        // Created only when the first unknown value turns up, so a fully recognised message never
        // allocates an unknown-field builder.
        pb::UnknownFieldSet.Builder unknownFields = null;
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          // A tag of 0 with a name means the input identified the field by name; the name is
          // turned into its numeric tag before the switch.
          if(tag == 0 && field_name != null) {
            // Ordinal binary search, valid only because the names array is sorted ordinally; a
            // result below zero means the name is not a field of this message.
            int field_ordinal = global::System.Array.BinarySearch(_tPacketRtDataFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _tPacketRtDataFieldTags[field_ordinal];
            else {
              if (unknownFields == null) {
                unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
              }
              // An unrecognised named field is stored and skipped, and continue moves on to the
              // next tag without reaching the switch.
              ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            case 0: {
              // A numeric tag of 0 is never valid in the protobuf format, so the parse stops with
              // an exception.
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag means this message was being read as a group and its end is
              // reached, so pending unknown fields are saved and control returns to the caller.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                if (unknownFields != null) {
                  this.UnknownFields = unknownFields.Build();
                }
                return this;
              }
              if (unknownFields == null) {
                unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
              }
              // Any other tag is kept in the unknown-field set so WriteTo can emit it unchanged.
              ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
              break;
            }
          case 10: {
            // Reads one record and appends it; several tag-10 entries in the input accumulate in
            // arrival order.
            input.ReadMessageArray(tag, field_name, result.rtData_, global::SELNEVEX.TProtoOneRt.DefaultInstance, extensionRegistry);
            break;
          }
          case 18: {
            // When the field was already set, the sub-builder starts from the existing value, so a
            // second occurrence in the input merges into the first rather than replacing it.
            global::SELNEVEX.TProtoWholeMachineRt.Builder subBuilder = global::SELNEVEX.TProtoWholeMachineRt.CreateBuilder();
            if (result.hasWholeMachineRt) {
              subBuilder.MergeFrom(WholeMachineRt);
            }
            input.ReadMessage(subBuilder, extensionRegistry);
            // Assigning through the property calls SetWholeMachineRt, which also sets the
            // has-flag.
            WholeMachineRt = subBuilder.BuildPartial();
            break;
          }
          case 26: {
            // Same merge-on-repeat handling as WholeMachineRt, for field 3.
            global::SELNEVEX.TProtoGarvimexSysInfo.Builder subBuilder = global::SELNEVEX.TProtoGarvimexSysInfo.CreateBuilder();
            if (result.hasGarvimexSysInfo) {
              subBuilder.MergeFrom(GarvimexSysInfo);
            }
            input.ReadMessage(subBuilder, extensionRegistry);
            GarvimexSysInfo = subBuilder.BuildPartial();
            break;
          }
          }
        }
      
        // Reached at end of input; unknown values gathered during this parse replace the Builder's
        // unknown-field set, which was seeded from the old one.
        if (unknownFields != null) {
          this.UnknownFields = unknownFields.Build();
        }
        return this;
      }
      
      /// <summary>
      /// Calls PrepareBuilder, so the list returned belongs to this Builder's private copy and
      /// edits to it change the Builder. A reference kept across BuildPartial points at the frozen
      /// list of the built message.
      /// </summary>
      public pbc::IPopsicleList<global::SELNEVEX.TProtoOneRt> RtDataList {
        get { return PrepareBuilder().rtData_; }
      }
      public int RtDataCount {
        // Reads result directly without PrepareBuilder, so querying a shared result does not force
        // a copy.
        get { return result.RtDataCount; }
      }
      public global::SELNEVEX.TProtoOneRt GetRtData(int index) {
        return result.GetRtData(index);
      }
      public Builder SetRtData(int index, global::SELNEVEX.TProtoOneRt value) {
        // Null elements are rejected before anything is copied or stored.
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        // Replaces an existing slot; the index must already exist, since this does not grow the
        // list.
        result.rtData_[index] = value;
        return this;
      }
      public Builder SetRtData(int index, global::SELNEVEX.TProtoOneRt.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        // The sub-builder is built at once, so later changes to builderForValue do not reach the
        // stored element.
        result.rtData_[index] = builderForValue.Build();
        return this;
      }
      public Builder AddRtData(global::SELNEVEX.TProtoOneRt value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        // Appends at the end; RtDataCount grows by one.
        result.rtData_.Add(value);
        return this;
      }
      public Builder AddRtData(global::SELNEVEX.TProtoOneRt.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.rtData_.Add(builderForValue.Build());
        return this;
      }
      public Builder AddRangeRtData(scg::IEnumerable<global::SELNEVEX.TProtoOneRt> values) {
        PrepareBuilder();
        // Appends the whole sequence in enumeration order after the current elements.
        result.rtData_.Add(values);
        return this;
      }
      /// <summary>
      /// Empties only this Builder's copy; a message already built from it keeps its records.
      /// </summary>
      public Builder ClearRtData() {
        PrepareBuilder();
        result.rtData_.Clear();
        return this;
      }
      
      public bool HasWholeMachineRt {
        // Reads the flag straight from result, with no copy made.
        get { return result.hasWholeMachineRt; }
      }
      public global::SELNEVEX.TProtoWholeMachineRt WholeMachineRt {
        get { return result.WholeMachineRt; }
        set { SetWholeMachineRt(value); }
      }
      /// <summary>
      /// Replaces the whole nested message, discarding any fields the previous one had.
      /// </summary>
      public Builder SetWholeMachineRt(global::SELNEVEX.TProtoWholeMachineRt value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasWholeMachineRt = true;
        result.wholeMachineRt_ = value;
        return this;
      }
      public Builder SetWholeMachineRt(global::SELNEVEX.TProtoWholeMachineRt.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasWholeMachineRt = true;
        // Builds the sub-builder now; the stored value is a separate built message.
        result.wholeMachineRt_ = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// Combines value with the current field. If a non-default value is already present, the two
      /// are merged field by field; otherwise value is stored as is. Either way the has-flag ends
      /// up true.
      /// </summary>
      public Builder MergeWholeMachineRt(global::SELNEVEX.TProtoWholeMachineRt value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        // A present field that still holds the shared default (set explicitly to an empty message)
        // is replaced rather than merged, since a merge into it would add nothing.
        if (result.hasWholeMachineRt &&
            result.wholeMachineRt_ != global::SELNEVEX.TProtoWholeMachineRt.DefaultInstance) {
            // Builds a new merged message from the old one plus value, so the old nested instance
            // is left as it was.
            result.wholeMachineRt_ = global::SELNEVEX.TProtoWholeMachineRt.CreateBuilder(result.wholeMachineRt_).MergeFrom(value).BuildPartial();
        } else {
          result.wholeMachineRt_ = value;
        }
        result.hasWholeMachineRt = true;
        return this;
      }
      /// <summary>
      /// Nulls the field and clears the flag; the getter then falls back to the default instance.
      /// </summary>
      public Builder ClearWholeMachineRt() {
        PrepareBuilder();
        result.hasWholeMachineRt = false;
        result.wholeMachineRt_ = null;
        return this;
      }
      
      public bool HasGarvimexSysInfo {
        get { return result.hasGarvimexSysInfo; }
      }
      public global::SELNEVEX.TProtoGarvimexSysInfo GarvimexSysInfo {
        get { return result.GarvimexSysInfo; }
        set { SetGarvimexSysInfo(value); }
      }
      /// <summary>
      /// Replaces the system-info message entirely; null throws before the copy-on-write step.
      /// </summary>
      public Builder SetGarvimexSysInfo(global::SELNEVEX.TProtoGarvimexSysInfo value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasGarvimexSysInfo = true;
        result.garvimexSysInfo_ = value;
        return this;
      }
      public Builder SetGarvimexSysInfo(global::SELNEVEX.TProtoGarvimexSysInfo.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasGarvimexSysInfo = true;
        result.garvimexSysInfo_ = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// Same merge rule as MergeWholeMachineRt: field-wise merge into an existing non-default
      /// value, plain store otherwise.
      /// </summary>
      public Builder MergeGarvimexSysInfo(global::SELNEVEX.TProtoGarvimexSysInfo value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasGarvimexSysInfo &&
            result.garvimexSysInfo_ != global::SELNEVEX.TProtoGarvimexSysInfo.DefaultInstance) {
            result.garvimexSysInfo_ = global::SELNEVEX.TProtoGarvimexSysInfo.CreateBuilder(result.garvimexSysInfo_).MergeFrom(value).BuildPartial();
        } else {
          result.garvimexSysInfo_ = value;
        }
        result.hasGarvimexSysInfo = true;
        return this;
      }
      /// <summary>
      /// After this, HasGarvimexSysInfo is false and WriteTo emits nothing for field 3.
      /// </summary>
      public Builder ClearGarvimexSysInfo() {
        PrepareBuilder();
        result.hasGarvimexSysInfo = false;
        result.garvimexSysInfo_ = null;
        return this;
      }
      
    }
    /// <summary>
    /// Static constructor that only reads RtData.Descriptor and discards the comparison; the read
    /// forces the RtData holder to initialise before this type's descriptor members are used.
    /// </summary>
    static TPacketRtData() {
      object.ReferenceEquals(global::SELNEVEX.RtData.Descriptor, null);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed partial class TProtoOneRt : pb::GeneratedMessage<TProtoOneRt, TProtoOneRt.Builder>, global::SELNEVEX.ProtoInterface {
    /// <summary>
    /// Private, like the packet's constructor, so instances come only from the default, parsing or
    /// a Builder.
    /// </summary>
    private TProtoOneRt() { }
    /// <summary>
    /// Frozen empty record shared by every unset MainRt reference in a packet and by new Builders.
    /// </summary>
    private static readonly TProtoOneRt defaultInstance = new TProtoOneRt().MakeReadOnly();
    /// <summary>
    /// Sorted ordinally for the binary search in MergeFrom; index order differs from field order,
    /// with MainRt (field 1) at index 3.
    /// </summary>
    private static readonly string[] _tProtoOneRtFieldNames = new string[] { "AuxRt", "ChNo", "GarravexRt", "MainRt", "SmbusRt" };
    /// <summary>
    /// Parallel to the names: AuxRt 2*8+2 = 18, ChNo 5*8+0 = 40 (varint), GarravexRt 26, MainRt 10,
    /// SmbusRt 34.
    /// </summary>
    private static readonly uint[] _tProtoOneRtFieldTags = new uint[] { 18, 40, 26, 10, 34 };
    public static TProtoOneRt DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override TProtoOneRt DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override TProtoOneRt ThisMessage {
      get { return this; }
    }
    
    public static pbd::MessageDescriptor Descriptor {
      get { return global::SELNEVEX.RtData.internal__static_SELNEVEX_TProtoOneRt__Descriptor; }
    }
    
    protected override pb::FieldAccess.FieldAccessorTable<TProtoOneRt, TProtoOneRt.Builder> InternalFieldAccessors {
      get { return global::SELNEVEX.RtData.internal__static_SELNEVEX_TProtoOneRt__FieldAccessorTable; }
    }
    
    /// <summary>
    /// A single optional nested record per channel, in contrast to the three repeated lists that
    /// follow.
    /// </summary>
    public const int MainRtFieldNumber = 1;
    private bool hasMainRt;
    private global::SELNEVEX.TProtoMainRt mainRt_;
    public bool HasMainRt {
      get { return hasMainRt; }
    }
    public global::SELNEVEX.TProtoMainRt MainRt {
      get { return mainRt_ ?? global::SELNEVEX.TProtoMainRt.DefaultInstance; }
    }
    
    public const int AuxRtFieldNumber = 2;
    /// <summary>
    /// Repeated auxiliary records, frozen together with the other two lists by MakeReadOnly.
    /// </summary>
    private pbc::PopsicleList<global::SELNEVEX.TProtoAuxRt> auxRt_ = new pbc::PopsicleList<global::SELNEVEX.TProtoAuxRt>();
    public scg::IList<global::SELNEVEX.TProtoAuxRt> AuxRtList {
      get { return auxRt_; }
    }
    public int AuxRtCount {
      get { return auxRt_.Count; }
    }
    public global::SELNEVEX.TProtoAuxRt GetAuxRt(int index) {
      return auxRt_[index];
    }
    
    public const int GarravexRtFieldNumber = 3;
    /// <summary>
    /// Repeated records for field 3, holding TProtoGarravexRt elements.
    /// </summary>
    private pbc::PopsicleList<global::SELNEVEX.TProtoGarravexRt> garravexRt_ = new pbc::PopsicleList<global::SELNEVEX.TProtoGarravexRt>();
    public scg::IList<global::SELNEVEX.TProtoGarravexRt> GarravexRtList {
      get { return garravexRt_; }
    }
    public int GarravexRtCount {
      get { return garravexRt_.Count; }
    }
    public global::SELNEVEX.TProtoGarravexRt GetGarravexRt(int index) {
      return garravexRt_[index];
    }
    
    public const int SmbusRtFieldNumber = 4;
    /// <summary>
    /// Uses the same element type as garravexRt_ but a separate field number 4, so the two lists
    /// never mix on the wire.
    /// </summary>
    private pbc::PopsicleList<global::SELNEVEX.TProtoGarravexRt> smbusRt_ = new pbc::PopsicleList<global::SELNEVEX.TProtoGarravexRt>();
    public scg::IList<global::SELNEVEX.TProtoGarravexRt> SmbusRtList {
      get { return smbusRt_; }
    }
    public int SmbusRtCount {
      get { return smbusRt_.Count; }
    }
    public global::SELNEVEX.TProtoGarravexRt GetSmbusRt(int index) {
      return smbusRt_[index];
    }
    
    public const int ChNoFieldNumber = 5;
    private bool hasChNo;
    /// <summary>
    /// Defaults to 0. HasChNo is what tells a channel numbered 0 apart from a record with no
    /// channel number.
    /// </summary>
    private uint chNo_;
    public bool HasChNo {
      get { return hasChNo; }
    }
    [global::System.CLSCompliant(false)]
    public uint ChNo {
      get { return chNo_; }
    }
    
    /// <summary>
    /// Always true; no field in this record is required.
    /// </summary>
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    /// <summary>
    /// Writes fields 1 to 5 in that order, skipping absent singles and empty lists, then the
    /// unknown fields.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      CalcSerializedSize();
      string[] field_names = _tProtoOneRtFieldNames;
      if (hasMainRt) {
        // field_names[3] is "MainRt" in the sorted array, matching field 1.
        output.WriteMessage(1, field_names[3], MainRt);
      }
      if (auxRt_.Count > 0) {
        output.WriteMessageArray(2, field_names[0], auxRt_);
      }
      if (garravexRt_.Count > 0) {
        output.WriteMessageArray(3, field_names[2], garravexRt_);
      }
      if (smbusRt_.Count > 0) {
        // Index 4 in the sorted names is "SmbusRt", matching field 4.
        output.WriteMessageArray(4, field_names[4], smbusRt_);
      }
      if (hasChNo) {
        // ChNo is written as a varint, so small channel numbers take one byte after the tag.
        output.WriteUInt32(5, field_names[1], ChNo);
      }
      UnknownFields.WriteTo(output);
    }
    
    private int memoizedSerializedSize = -1;
    public override int SerializedSize {
      get {
        int size = memoizedSerializedSize;
        if (size != -1) return size;
        return CalcSerializedSize();
      }
    }
    
    /// <summary>
    /// Adds up each present part and caches the total. For example ChNo = 3 alone costs 1 tag byte
    /// + 1 value byte = 2, while ChNo = 200 costs 1 + 2 = 3 because values of 128 or more need a
    /// second varint byte.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
    
      size = 0;
      if (hasMainRt) {
        size += pb::CodedOutputStream.ComputeMessageSize(1, MainRt);
      }
      // Each list element adds its tag, length prefix and body, so an empty list adds nothing.
      foreach (global::SELNEVEX.TProtoAuxRt element in AuxRtList) {
        size += pb::CodedOutputStream.ComputeMessageSize(2, element);
      }
      foreach (global::SELNEVEX.TProtoGarravexRt element in GarravexRtList) {
        size += pb::CodedOutputStream.ComputeMessageSize(3, element);
      }
      foreach (global::SELNEVEX.TProtoGarravexRt element in SmbusRtList) {
        size += pb::CodedOutputStream.ComputeMessageSize(4, element);
      }
      if (hasChNo) {
        size += pb::CodedOutputStream.ComputeUInt32Size(5, ChNo);
      }
      size += UnknownFields.SerializedSize;
      memoizedSerializedSize = size;
      return size;
    }
    /// <summary>
    /// As for the packet, each overload parses through a fresh Builder and finishes with
    /// BuildParsed.
    /// </summary>
    public static TProtoOneRt ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static TProtoOneRt ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static TProtoOneRt ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static TProtoOneRt ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static TProtoOneRt ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static TProtoOneRt ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Expects a length prefix before the record, as written by a delimited write.
    /// </summary>
    public static TProtoOneRt ParseDelimitedFrom(global::System.IO.Stream input) {
      return CreateBuilder().MergeDelimitedFrom(input).BuildParsed();
    }
    public static TProtoOneRt ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
    }
    public static TProtoOneRt ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static TProtoOneRt ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Freezes all three lists; the MainRt sub-message and ChNo are reachable only through Builder
    /// setters.
    /// </summary>
    private TProtoOneRt MakeReadOnly() {
      auxRt_.MakeReadOnly();
      garravexRt_.MakeReadOnly();
      smbusRt_.MakeReadOnly();
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(TProtoOneRt prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed partial class Builder : pb::GeneratedBuilder<TProtoOneRt, Builder> {
      protected override Builder ThisBuilder {
        get { return this; }
      }
      /// <summary>
      /// Begins by sharing the default record; nothing is allocated until the first change.
      /// </summary>
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(TProtoOneRt cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      private bool resultIsReadOnly;
      private TProtoOneRt result;
      
      /// <summary>
      /// Copy-on-write as in the packet Builder: a shared result is replaced by a new record filled
      /// from it before the first change.
      /// </summary>
      private TProtoOneRt PrepareBuilder() {
        if (resultIsReadOnly) {
          TProtoOneRt original = result;
          result = new TProtoOneRt();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override TProtoOneRt MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      /// <summary>
      /// Resets to the shared empty record without copying anything.
      /// </summary>
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A frozen result is shared with the clone; a private one is copied, so the two builders
      /// stay independent.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override pbd::MessageDescriptor DescriptorForType {
        get { return global::SELNEVEX.TProtoOneRt.Descriptor; }
      }
      
      public override TProtoOneRt DefaultInstanceForType {
        get { return global::SELNEVEX.TProtoOneRt.DefaultInstance; }
      }
      
      /// <summary>
      /// Freezes and returns result; the next change through this Builder starts a fresh copy.
      /// </summary>
      public override TProtoOneRt BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      /// <summary>
      /// Typed merge for TProtoOneRt; other message types fall back to the base merge.
      /// </summary>
      public override Builder MergeFrom(pb::IMessage other) {
        if (other is TProtoOneRt) {
          return MergeFrom((TProtoOneRt) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// MainRt is merged field by field, the three lists are appended and ChNo is overwritten when
      /// other has it.
      /// </summary>
      public override Builder MergeFrom(TProtoOneRt other) {
        // Reference check against the shared default, which carries nothing to merge.
        if (other == global::SELNEVEX.TProtoOneRt.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasMainRt) {
          // Uses MergeMainRt, so readings already present in this Builder's MainRt are kept unless
          // other supplies the same fields.
          MergeMainRt(other.MainRt);
        }
        if (other.auxRt_.Count != 0) {
          // Appends: 1 existing aux record plus 2 from other gives 3.
          result.auxRt_.Add(other.auxRt_);
        }
        if (other.garravexRt_.Count != 0) {
          result.garravexRt_.Add(other.garravexRt_);
        }
        if (other.smbusRt_.Count != 0) {
          result.smbusRt_.Add(other.smbusRt_);
        }
        if (other.HasChNo) {
          // Assigning through the property goes through SetChNo, which also sets the has-flag, so
          // a merged 0 is still treated as present.
          ChNo = other.ChNo;
        }
        this.MergeUnknownFields(other.UnknownFields);
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Same tag loop as the packet's parser, with cases for fields 1 to 5.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        pb::UnknownFieldSet.Builder unknownFields = null;
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          if(tag == 0 && field_name != null) {
            // The sorted names array makes this lookup valid; an unknown name goes to the
            // unknown-field set.
            int field_ordinal = global::System.Array.BinarySearch(_tProtoOneRtFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _tProtoOneRtFieldTags[field_ordinal];
            else {
              if (unknownFields == null) {
                unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
              }
              ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            case 0: {
              // Tag 0 is invalid in the format and aborts the parse.
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag ends this record when it was read as a group; pending unknown
              // fields are stored first.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                if (unknownFields != null) {
                  this.UnknownFields = unknownFields.Build();
                }
                return this;
              }
              if (unknownFields == null) {
                unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
              }
              ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
              break;
            }
          case 10: {
            // A second MainRt in the input merges into the first because the sub-builder is seeded
            // from the current value.
            global::SELNEVEX.TProtoMainRt.Builder subBuilder = global::SELNEVEX.TProtoMainRt.CreateBuilder();
            if (result.hasMainRt) {
              subBuilder.MergeFrom(MainRt);
            }
            input.ReadMessage(subBuilder, extensionRegistry);
            // Assigning through the setter marks MainRt present.
            MainRt = subBuilder.BuildPartial();
            break;
          }
          case 18: {
            // Appends each aux record read; repeated occurrences accumulate.
            input.ReadMessageArray(tag, field_name, result.auxRt_, global::SELNEVEX.TProtoAuxRt.DefaultInstance, extensionRegistry);
            break;
          }
          case 26: {
            input.ReadMessageArray(tag, field_name, result.garravexRt_, global::SELNEVEX.TProtoGarravexRt.DefaultInstance, extensionRegistry);
            break;
          }
          case 34: {
            // Field 4 parses into the same element type as field 3 but fills the separate smbusRt_
            // list.
            input.ReadMessageArray(tag, field_name, result.smbusRt_, global::SELNEVEX.TProtoGarravexRt.DefaultInstance, extensionRegistry);
            break;
          }
          case 40: {
            // ReadUInt32 writes the value through the ref and its return value becomes the
            // has-flag.
            result.hasChNo = input.ReadUInt32(ref result.chNo_);
            break;
          }
          }
        }
      
        // Unknown values found in this pass replace the Builder's unknown-field set, which was
        // seeded from the previous one.
        if (unknownFields != null) {
          this.UnknownFields = unknownFields.Build();
        }
        return this;
      }
      
      /// <summary>
      /// Reads presence from result without forcing a copy.
      /// </summary>
      public bool HasMainRt {
        get { return result.hasMainRt; }
      }
      public global::SELNEVEX.TProtoMainRt MainRt {
        get { return result.MainRt; }
        set { SetMainRt(value); }
      }
      /// <summary>
      /// Replaces MainRt wholesale; null is rejected.
      /// </summary>
      public Builder SetMainRt(global::SELNEVEX.TProtoMainRt value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasMainRt = true;
        result.mainRt_ = value;
        return this;
      }
      /// <summary>
      /// Builds the given sub-builder immediately and stores the result.
      /// </summary>
      public Builder SetMainRt(global::SELNEVEX.TProtoMainRt.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasMainRt = true;
        result.mainRt_ = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// Field-wise merge into an existing non-default MainRt, plain store otherwise; the has-flag
      /// ends true.
      /// </summary>
      public Builder MergeMainRt(global::SELNEVEX.TProtoMainRt value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        // A MainRt that is present but still the shared default is simply replaced.
        if (result.hasMainRt &&
            result.mainRt_ != global::SELNEVEX.TProtoMainRt.DefaultInstance) {
            result.mainRt_ = global::SELNEVEX.TProtoMainRt.CreateBuilder(result.mainRt_).MergeFrom(value).BuildPartial();
        } else {
          result.mainRt_ = value;
        }
        result.hasMainRt = true;
        return this;
      }
      /// <summary>
      /// Clears presence and nulls the field; MainRt then reads as TProtoMainRt.DefaultInstance.
      /// </summary>
      public Builder ClearMainRt() {
        PrepareBuilder();
        result.hasMainRt = false;
        result.mainRt_ = null;
        return this;
      }
      
      /// <summary>
      /// Forces the copy and returns this Builder's live list; after BuildPartial the same
      /// reference is frozen.
      /// </summary>
      public pbc::IPopsicleList<global::SELNEVEX.TProtoAuxRt> AuxRtList {
        get { return PrepareBuilder().auxRt_; }
      }
      public int AuxRtCount {
        get { return result.AuxRtCount; }
      }
      public global::SELNEVEX.TProtoAuxRt GetAuxRt(int index) {
        return result.GetAuxRt(index);
      }
      /// <summary>
      /// Overwrites an existing element; the index must be within AuxRtCount.
      /// </summary>
      public Builder SetAuxRt(int index, global::SELNEVEX.TProtoAuxRt value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.auxRt_[index] = value;
        return this;
      }
      public Builder SetAuxRt(int index, global::SELNEVEX.TProtoAuxRt.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.auxRt_[index] = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// Null records are refused; otherwise appended at the end.
      /// </summary>
      public Builder AddAuxRt(global::SELNEVEX.TProtoAuxRt value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.auxRt_.Add(value);
        return this;
      }
      public Builder AddAuxRt(global::SELNEVEX.TProtoAuxRt.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.auxRt_.Add(builderForValue.Build());
        return this;
      }
      /// <summary>
      /// Appends every element of the sequence in order.
      /// </summary>
      public Builder AddRangeAuxRt(scg::IEnumerable<global::SELNEVEX.TProtoAuxRt> values) {
        PrepareBuilder();
        result.auxRt_.Add(values);
        return this;
      }
      /// <summary>
      /// Affects only this Builder's copy, never a record already built.
      /// </summary>
      public Builder ClearAuxRt() {
        PrepareBuilder();
        result.auxRt_.Clear();
        return this;
      }
      
      /// <summary>
      /// Live, mutable list of field 3 for this Builder after the copy-on-write step.
      /// </summary>
      public pbc::IPopsicleList<global::SELNEVEX.TProtoGarravexRt> GarravexRtList {
        get { return PrepareBuilder().garravexRt_; }
      }
      public int GarravexRtCount {
        get { return result.GarravexRtCount; }
      }
      public global::SELNEVEX.TProtoGarravexRt GetGarravexRt(int index) {
        return result.GetGarravexRt(index);
      }
      /// <summary>
      /// Replaces the element at index; the list does not grow.
      /// </summary>
      public Builder SetGarravexRt(int index, global::SELNEVEX.TProtoGarravexRt value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.garravexRt_[index] = value;
        return this;
      }
      public Builder SetGarravexRt(int index, global::SELNEVEX.TProtoGarravexRt.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.garravexRt_[index] = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// Appends one record to field 3; AddSmbusRt below is the equivalent for field 4.
      /// </summary>
      public Builder AddGarravexRt(global::SELNEVEX.TProtoGarravexRt value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.garravexRt_.Add(value);
        return this;
      }
      public Builder AddGarravexRt(global::SELNEVEX.TProtoGarravexRt.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.garravexRt_.Add(builderForValue.Build());
        return this;
      }
      /// <summary>
      /// Appends a sequence to field 3 in enumeration order.
      /// </summary>
      public Builder AddRangeGarravexRt(scg::IEnumerable<global::SELNEVEX.TProtoGarravexRt> values) {
        PrepareBuilder();
        result.garravexRt_.Add(values);
        return this;
      }
      /// <summary>
      /// Empties field 3 only; the SmbusRt list is separate and unaffected.
      /// </summary>
      public Builder ClearGarravexRt() {
        PrepareBuilder();
        result.garravexRt_.Clear();
        return this;
      }
      
      /// <summary>
      /// Live list for field 4, reached through PrepareBuilder like the other lists.
      /// </summary>
      public pbc::IPopsicleList<global::SELNEVEX.TProtoGarravexRt> SmbusRtList {
        get { return PrepareBuilder().smbusRt_; }
      }
      public int SmbusRtCount {
        get { return result.SmbusRtCount; }
      }
      public global::SELNEVEX.TProtoGarravexRt GetSmbusRt(int index) {
        return result.GetSmbusRt(index);
      }
      /// <summary>
      /// Index must already exist in the field 4 list.
      /// </summary>
      public Builder SetSmbusRt(int index, global::SELNEVEX.TProtoGarravexRt value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.smbusRt_[index] = value;
        return this;
      }
      public Builder SetSmbusRt(int index, global::SELNEVEX.TProtoGarravexRt.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.smbusRt_[index] = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// Appends a TProtoGarravexRt to field 4 rather than field 3.
      /// </summary>
      public Builder AddSmbusRt(global::SELNEVEX.TProtoGarravexRt value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.smbusRt_.Add(value);
        return this;
      }
      public Builder AddSmbusRt(global::SELNEVEX.TProtoGarravexRt.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.smbusRt_.Add(builderForValue.Build());
        return this;
      }
      /// <summary>
      /// Appends a sequence to field 4.
      /// </summary>
      public Builder AddRangeSmbusRt(scg::IEnumerable<global::SELNEVEX.TProtoGarravexRt> values) {
        PrepareBuilder();
        result.smbusRt_.Add(values);
        return this;
      }
      /// <summary>
      /// Empties field 4 only.
      /// </summary>
      public Builder ClearSmbusRt() {
        PrepareBuilder();
        result.smbusRt_.Clear();
        return this;
      }
      
      /// <summary>
      /// Presence of the channel number on this Builder's current result.
      /// </summary>
      public bool HasChNo {
        get { return result.hasChNo; }
      }
      [global::System.CLSCompliant(false)]
      public uint ChNo {
        get { return result.ChNo; }
        set { SetChNo(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetChNo(uint value) {
        PrepareBuilder();
        result.hasChNo = true;
        result.chNo_ = value;
        return this;
      }
      /// <summary>
      /// Resets to 0 and clears presence, so WriteTo omits field 5.
      /// </summary>
      public Builder ClearChNo() {
        PrepareBuilder();
        result.hasChNo = false;
        result.chNo_ = 0;
        return this;
      }
      
    }
    /// <summary>
    /// Reads RtData.Descriptor so the descriptor holder is initialised before this type's
    /// descriptor is requested.
    /// </summary>
    static TProtoOneRt() {
      object.ReferenceEquals(global::SELNEVEX.RtData.Descriptor, null);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed partial class TProtoMainRt : pb::GeneratedMessage<TProtoMainRt, TProtoMainRt.Builder>, global::SELNEVEX.ProtoInterface {
    /// <summary>
    /// Private; instances of the main record come from the default, parsing or its Builder.
    /// </summary>
    private TProtoMainRt() { }
    /// <summary>
    /// Frozen empty main record, returned by TProtoOneRt.MainRt when no main record was set.
    /// </summary>
    private static readonly TProtoMainRt defaultInstance = new TProtoMainRt().MakeReadOnly();
    /// <summary>
    /// Sorted ordinally for the binary search during parsing. Note "ChStatus" sorts before "ChgCap"
    /// and "CurRange" before "Current", because upper-case letters order before lower-case ones.
    /// </summary>
    private static readonly string[] _tProtoMainRtFieldNames = new string[] { "ChConnect", "ChStatus", "ChgCap", "ChgEnergy", "CurRange", "Current", "CycleNo", "DchgCap", "DchgEEnergy", "ForbidResume", "IsCali", "LogInfo", "LogValue", "ReserveCycle", "ReserveStepNo", "ReserveTime", "ReserveTimeOut", "ReserveType", "StepNo", "StepRunTime", "StepType", "TestID", "TotalCap", "TotalEng", "TotolRunTime", "VoiceLightState", "Voltage" };
    /// <summary>
    /// Parallel tags: varint fields end in wire type 0 (CycleNo 2*8 = 16), floats in type 5
    /// (Voltage 7*8+5 = 61), doubles in type 1 (ChgCap 9*8+1 = 73). StepNo is listed as 24 and
    /// LogValue as 189, the per-element forms.
    /// </summary>
    private static readonly uint[] _tProtoMainRtFieldTags = new uint[] { 192, 40, 73, 89, 109, 69, 16, 81, 97, 200, 208, 112, 189, 144, 136, 168, 176, 152, 24, 48, 32, 128, 217, 225, 120, 160, 61 };
    public static TProtoMainRt DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override TProtoMainRt DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override TProtoMainRt ThisMessage {
      get { return this; }
    }
    
    public static pbd::MessageDescriptor Descriptor {
      get { return global::SELNEVEX.RtData.internal__static_SELNEVEX_TProtoMainRt__Descriptor; }
    }
    
    protected override pb::FieldAccess.FieldAccessorTable<TProtoMainRt, TProtoMainRt.Builder> InternalFieldAccessors {
      get { return global::SELNEVEX.RtData.internal__static_SELNEVEX_TProtoMainRt__FieldAccessorTable; }
    }
    
    /// <summary>
    /// The lowest field number here is 2; nothing reads or writes field 1, so a field-1 tag in the
    /// input ends up in the unknown fields.
    /// </summary>
    public const int CycleNoFieldNumber = 2;
    private bool hasCycleNo;
    private uint cycleNo_;
    public bool HasCycleNo {
      get { return hasCycleNo; }
    }
    [global::System.CLSCompliant(false)]
    public uint CycleNo {
      get { return cycleNo_; }
    }
    
    public const int StepNoFieldNumber = 3;
    /// <summary>
    /// Repeated step numbers. StepNoList hands out a read-only wrapper, unlike the message-typed
    /// lists in the other classes, which expose the list itself.
    /// </summary>
    private pbc::PopsicleList<uint> stepNo_ = new pbc::PopsicleList<uint>();
    [global::System.CLSCompliant(false)]
    public scg::IList<uint> StepNoList {
      get { return pbc::Lists.AsReadOnly(stepNo_); }
    }
    public int StepNoCount {
      get { return stepNo_.Count; }
    }
    [global::System.CLSCompliant(false)]
    public uint GetStepNo(int index) {
      return stepNo_[index];
    }
    
    public const int StepTypeFieldNumber = 4;
    private bool hasStepType;
    /// <summary>
    /// Starts at stNoneStep, which is also what ClearStepType restores, so an unset step type reads
    /// as stNoneStep.
    /// </summary>
    private global::SELNEVEX.TStepType stepType_ = global::SELNEVEX.TStepType.stNoneStep;
    public bool HasStepType {
      get { return hasStepType; }
    }
    public global::SELNEVEX.TStepType StepType {
      get { return stepType_; }
    }
    
    public const int ChStatusFieldNumber = 5;
    private bool hasChStatus;
    /// <summary>
    /// Starts at esIdle, so an unset status reads as idle; HasChStatus tells whether it was
    /// actually sent.
    /// </summary>
    private global::SELNEVEX.TChStatus chStatus_ = global::SELNEVEX.TChStatus.esIdle;
    public bool HasChStatus {
      get { return hasChStatus; }
    }
    public global::SELNEVEX.TChStatus ChStatus {
      get { return chStatus_; }
    }
    
    public const int StepRunTimeFieldNumber = 6;
    private bool hasStepRunTime;
    /// <summary>
    /// A 64-bit unsigned varint, so large run times take more bytes on the wire than small ones.
    /// </summary>
    private ulong stepRunTime_;
    public bool HasStepRunTime {
      get { return hasStepRunTime; }
    }
    [global::System.CLSCompliant(false)]
    public ulong StepRunTime {
      get { return stepRunTime_; }
    }
    
    public const int VoltageFieldNumber = 7;
    private bool hasVoltage;
    /// <summary>
    /// Stored as float and written as a fixed 4-byte value, whatever the magnitude.
    /// </summary>
    private float voltage_;
    public bool HasVoltage {
      get { return hasVoltage; }
    }
    public float Voltage {
      get { return voltage_; }
    }
    
    public const int CurrentFieldNumber = 8;
    private bool hasCurrent;
    private float current_;
    public bool HasCurrent {
      get { return hasCurrent; }
    }
    public float Current {
      get { return current_; }
    }
    
    public const int ChgCapFieldNumber = 9;
    private bool hasChgCap;
    /// <summary>
    /// Capacity and energy fields are doubles, each written as a fixed 8 bytes.
    /// </summary>
    private double chgCap_;
    public bool HasChgCap {
      get { return hasChgCap; }
    }
    public double ChgCap {
      get { return chgCap_; }
    }
    
    public const int DchgCapFieldNumber = 10;
    private bool hasDchgCap;
    private double dchgCap_;
    public bool HasDchgCap {
      get { return hasDchgCap; }
    }
    public double DchgCap {
      get { return dchgCap_; }
    }
    
    public const int ChgEnergyFieldNumber = 11;
    private bool hasChgEnergy;
    private double chgEnergy_;
    public bool HasChgEnergy {
      get { return hasChgEnergy; }
    }
    public double ChgEnergy {
      get { return chgEnergy_; }
    }
    
    public const int DchgEEnergyFieldNumber = 12;
    private bool hasDchgEEnergy;
    private double dchgEEnergy_;
    public bool HasDchgEEnergy {
      get { return hasDchgEEnergy; }
    }
    public double DchgEEnergy {
      get { return dchgEEnergy_; }
    }
    
    public const int CurRangeFieldNumber = 13;
    private bool hasCurRange;
    /// <summary>
    /// A float like Voltage and Current, so fixed 4 bytes on the wire.
    /// </summary>
    private float curRange_;
    public bool HasCurRange {
      get { return hasCurRange; }
    }
    public float CurRange {
      get { return curRange_; }
    }
    
    public const int LogInfoFieldNumber = 14;
    private bool hasLogInfo;
    private uint logInfo_;
    public bool HasLogInfo {
      get { return hasLogInfo; }
    }
    [global::System.CLSCompliant(false)]
    public uint LogInfo {
      get { return logInfo_; }
    }
    
    public const int TotolRunTimeFieldNumber = 15;
    private bool hasTotolRunTime;
    /// <summary>
    /// Another 64-bit unsigned varint.
    /// </summary>
    private ulong totolRunTime_;
    public bool HasTotolRunTime {
      get { return hasTotolRunTime; }
    }
    [global::System.CLSCompliant(false)]
    public ulong TotolRunTime {
      get { return totolRunTime_; }
    }
    
    public const int TestIDFieldNumber = 16;
    private bool hasTestID;
    private uint testID_;
    public bool HasTestID {
      get { return hasTestID; }
    }
    [global::System.CLSCompliant(false)]
    public uint TestID {
      get { return testID_; }
    }
    
    public const int ReserveStepNoFieldNumber = 17;
    private bool hasReserveStepNo;
    private uint reserveStepNo_;
    public bool HasReserveStepNo {
      get { return hasReserveStepNo; }
    }
    [global::System.CLSCompliant(false)]
    public uint ReserveStepNo {
      get { return reserveStepNo_; }
    }
    
    public const int ReserveCycleFieldNumber = 18;
    private bool hasReserveCycle;
    private uint reserveCycle_;
    public bool HasReserveCycle {
      get { return hasReserveCycle; }
    }
    [global::System.CLSCompliant(false)]
    public uint ReserveCycle {
      get { return reserveCycle_; }
    }
    
    public const int ReserveTypeFieldNumber = 19;
    private bool hasReserveType;
    private uint reserveType_;
    public bool HasReserveType {
      get { return hasReserveType; }
    }
    [global::System.CLSCompliant(false)]
    public uint ReserveType {
      get { return reserveType_; }
    }
    
    public const int VoiceLightStateFieldNumber = 20;
    private bool hasVoiceLightState;
    private uint voiceLightState_;
    public bool HasVoiceLightState {
      get { return hasVoiceLightState; }
    }
    [global::System.CLSCompliant(false)]
    public uint VoiceLightState {
      get { return voiceLightState_; }
    }
    
    public const int ReserveTimeFieldNumber = 21;
    private bool hasReserveTime;
    private uint reserveTime_;
    public bool HasReserveTime {
      get { return hasReserveTime; }
    }
    [global::System.CLSCompliant(false)]
    public uint ReserveTime {
      get { return reserveTime_; }
    }
    
    public const int ReserveTimeOutFieldNumber = 22;
    private bool hasReserveTimeOut;
    private uint reserveTimeOut_;
    public bool HasReserveTimeOut {
      get { return hasReserveTimeOut; }
    }
    [global::System.CLSCompliant(false)]
    public uint ReserveTimeOut {
      get { return reserveTimeOut_; }
    }
    
    public const int LogValueFieldNumber = 23;
    /// <summary>
    /// Repeated floats for field 23. LogValueList is a read-only wrapper, and each element costs a
    /// fixed 4 bytes plus its tag.
    /// </summary>
    private pbc::PopsicleList<float> logValue_ = new pbc::PopsicleList<float>();
    public scg::IList<float> LogValueList {
      get { return pbc::Lists.AsReadOnly(logValue_); }
    }
    public int LogValueCount {
      get { return logValue_.Count; }
    }
    public float GetLogValue(int index) {
      return logValue_[index];
    }
    
    public const int ChConnectFieldNumber = 24;
    private bool hasChConnect;
    private uint chConnect_;
    public bool HasChConnect {
      get { return hasChConnect; }
    }
    [global::System.CLSCompliant(false)]
    public uint ChConnect {
      get { return chConnect_; }
    }
    
    public const int ForbidResumeFieldNumber = 25;
    private bool hasForbidResume;
    private uint forbidResume_;
    public bool HasForbidResume {
      get { return hasForbidResume; }
    }
    [global::System.CLSCompliant(false)]
    public uint ForbidResume {
      get { return forbidResume_; }
    }
    
    public const int IsCaliFieldNumber = 26;
    private bool hasIsCali;
    private uint isCali_;
    public bool HasIsCali {
      get { return hasIsCali; }
    }
    [global::System.CLSCompliant(false)]
    public uint IsCali {
      get { return isCali_; }
    }
    
    public const int TotalCapFieldNumber = 27;
    private bool hasTotalCap;
    /// <summary>
    /// Fields 27 and 28 are doubles whose tags (217 and 225) exceed 127 and so take two bytes each.
    /// </summary>
    private double totalCap_;
    public bool HasTotalCap {
      get { return hasTotalCap; }
    }
    public double TotalCap {
      get { return totalCap_; }
    }
    
    public const int TotalEngFieldNumber = 28;
    private bool hasTotalEng;
    private double totalEng_;
    public bool HasTotalEng {
      get { return hasTotalEng; }
    }
    public double TotalEng {
      get { return totalEng_; }
    }
    
    /// <summary>
    /// Always true; nothing in the main record is required.
    /// </summary>
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    /// <summary>
    /// Writes fields 2 to 28 in ascending number order, each only when present or non-empty, then
    /// the unknown fields.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      CalcSerializedSize();
      string[] field_names = _tProtoMainRtFieldNames;
      if (hasCycleNo) {
        // field_names[6] is "CycleNo" in the sorted array; each write below picks its name by
        // sorted position in the same way.
        output.WriteUInt32(2, field_names[6], CycleNo);
      }
      if (stepNo_.Count > 0) {
        // Writes one tag per element rather than a single length-prefixed block, which is why
        // CalcSerializedSize charges one tag byte per step number.
        output.WriteUInt32Array(3, field_names[18], stepNo_);
      }
      if (hasStepType) {
        // Both the integer and the enum value are passed; the integer is what goes on the wire as
        // a varint.
        output.WriteEnum(4, field_names[20], (int) StepType, StepType);
      }
      if (hasChStatus) {
        output.WriteEnum(5, field_names[1], (int) ChStatus, ChStatus);
      }
      if (hasStepRunTime) {
        output.WriteUInt64(6, field_names[19], StepRunTime);
      }
      if (hasVoltage) {
        output.WriteFloat(7, field_names[26], Voltage);
      }
      if (hasCurrent) {
        output.WriteFloat(8, field_names[5], Current);
      }
      if (hasChgCap) {
        output.WriteDouble(9, field_names[2], ChgCap);
      }
      if (hasDchgCap) {
        output.WriteDouble(10, field_names[7], DchgCap);
      }
      if (hasChgEnergy) {
        output.WriteDouble(11, field_names[3], ChgEnergy);
      }
      if (hasDchgEEnergy) {
        output.WriteDouble(12, field_names[8], DchgEEnergy);
      }
      if (hasCurRange) {
        output.WriteFloat(13, field_names[4], CurRange);
      }
      if (hasLogInfo) {
        output.WriteUInt32(14, field_names[11], LogInfo);
      }
      if (hasTotolRunTime) {
        output.WriteUInt64(15, field_names[24], TotolRunTime);
      }
      if (hasTestID) {
        output.WriteUInt32(16, field_names[21], TestID);
      }
      if (hasReserveStepNo) {
        output.WriteUInt32(17, field_names[14], ReserveStepNo);
      }
      if (hasReserveCycle) {
        output.WriteUInt32(18, field_names[13], ReserveCycle);
      }
      if (hasReserveType) {
        output.WriteUInt32(19, field_names[17], ReserveType);
      }
      if (hasVoiceLightState) {
        output.WriteUInt32(20, field_names[25], VoiceLightState);
      }
      if (hasReserveTime) {
        output.WriteUInt32(21, field_names[15], ReserveTime);
      }
      if (hasReserveTimeOut) {
        output.WriteUInt32(22, field_names[16], ReserveTimeOut);
      }
      if (logValue_.Count > 0) {
        // One 2-byte tag and 4 value bytes per element, matching the size computed for logValue_.
        output.WriteFloatArray(23, field_names[12], logValue_);
      }
      if (hasChConnect) {
        output.WriteUInt32(24, field_names[0], ChConnect);
      }
      if (hasForbidResume) {
        output.WriteUInt32(25, field_names[9], ForbidResume);
      }
      if (hasIsCali) {
        output.WriteUInt32(26, field_names[10], IsCali);
      }
      if (hasTotalCap) {
        output.WriteDouble(27, field_names[22], TotalCap);
      }
      if (hasTotalEng) {
        output.WriteDouble(28, field_names[23], TotalEng);
      }
      // Unknown fields, including enum numbers the parser did not recognise, are written after all
      // known fields.
      UnknownFields.WriteTo(output);
    }
    
    /// <summary>
    /// -1 means "not computed"; every real size is zero or more.
    /// </summary>
    private int memoizedSerializedSize = -1;
    public override int SerializedSize {
      get {
        int size = memoizedSerializedSize;
        if (size != -1) return size;
        return CalcSerializedSize();
      }
    }
    
    /// <summary>
    /// Sums every present field and caches the total. Varint fields depend on their value,
    /// fixed-width ones do not: Voltage costs 1 tag + 4 = 5 bytes and ChgCap 1 + 8 = 9, but
    /// TotalCap costs 2 + 8 = 10 because its tag is over 127.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
    
      size = 0;
      if (hasCycleNo) {
        size += pb::CodedOutputStream.ComputeUInt32Size(2, CycleNo);
      }
      {
        // Step numbers: varint bodies plus one tag byte each. For values 5 and 300, the bodies are
        // 1 + 2 = 3 bytes and the tags 2, giving 5.
        int dataSize = 0;
        foreach (uint element in StepNoList) {
          dataSize += pb::CodedOutputStream.ComputeUInt32SizeNoTag(element);
        }
        size += dataSize;
        // One byte per tag because tag 24 is below 128 and fits in a single varint byte.
        size += 1 * stepNo_.Count;
      }
      if (hasStepType) {
        // Enum values are sized as varints of their integer value.
        size += pb::CodedOutputStream.ComputeEnumSize(4, (int) StepType);
      }
      if (hasChStatus) {
        size += pb::CodedOutputStream.ComputeEnumSize(5, (int) ChStatus);
      }
      if (hasStepRunTime) {
        // A 64-bit varint: step run time 0 costs 1 byte after the tag and the largest values up to
        // 10.
        size += pb::CodedOutputStream.ComputeUInt64Size(6, StepRunTime);
      }
      if (hasVoltage) {
        size += pb::CodedOutputStream.ComputeFloatSize(7, Voltage);
      }
      if (hasCurrent) {
        size += pb::CodedOutputStream.ComputeFloatSize(8, Current);
      }
      if (hasChgCap) {
        size += pb::CodedOutputStream.ComputeDoubleSize(9, ChgCap);
      }
      if (hasDchgCap) {
        size += pb::CodedOutputStream.ComputeDoubleSize(10, DchgCap);
      }
      if (hasChgEnergy) {
        size += pb::CodedOutputStream.ComputeDoubleSize(11, ChgEnergy);
      }
      if (hasDchgEEnergy) {
        size += pb::CodedOutputStream.ComputeDoubleSize(12, DchgEEnergy);
      }
      if (hasCurRange) {
        size += pb::CodedOutputStream.ComputeFloatSize(13, CurRange);
      }
      if (hasLogInfo) {
        size += pb::CodedOutputStream.ComputeUInt32Size(14, LogInfo);
      }
      if (hasTotolRunTime) {
        size += pb::CodedOutputStream.ComputeUInt64Size(15, TotolRunTime);
      }
      if (hasTestID) {
        // TestID's tag is 16*8 = 128, which needs two varint bytes, so from here on every field
        // pays a 2-byte tag.
        size += pb::CodedOutputStream.ComputeUInt32Size(16, TestID);
      }
      if (hasReserveStepNo) {
        size += pb::CodedOutputStream.ComputeUInt32Size(17, ReserveStepNo);
      }
      if (hasReserveCycle) {
        size += pb::CodedOutputStream.ComputeUInt32Size(18, ReserveCycle);
      }
      if (hasReserveType) {
        size += pb::CodedOutputStream.ComputeUInt32Size(19, ReserveType);
      }
      if (hasVoiceLightState) {
        size += pb::CodedOutputStream.ComputeUInt32Size(20, VoiceLightState);
      }
      if (hasReserveTime) {
        size += pb::CodedOutputStream.ComputeUInt32Size(21, ReserveTime);
      }
      if (hasReserveTimeOut) {
        size += pb::CodedOutputStream.ComputeUInt32Size(22, ReserveTimeOut);
      }
      {
        // Float list: 4 bytes per value plus a 2-byte tag each, because tag 189 is over 127. For 3
        // values that is 12 + 6 = 18 bytes.
        int dataSize = 0;
        dataSize = 4 * logValue_.Count;
        size += dataSize;
        size += 2 * logValue_.Count;
      }
      if (hasChConnect) {
        size += pb::CodedOutputStream.ComputeUInt32Size(24, ChConnect);
      }
      if (hasForbidResume) {
        size += pb::CodedOutputStream.ComputeUInt32Size(25, ForbidResume);
      }
      if (hasIsCali) {
        size += pb::CodedOutputStream.ComputeUInt32Size(26, IsCali);
      }
      if (hasTotalCap) {
        size += pb::CodedOutputStream.ComputeDoubleSize(27, TotalCap);
      }
      if (hasTotalEng) {
        size += pb::CodedOutputStream.ComputeDoubleSize(28, TotalEng);
      }
      // Unknown fields are added so the cached size matches what WriteTo produces.
      size += UnknownFields.SerializedSize;
      memoizedSerializedSize = size;
      return size;
    }
    /// <summary>
    /// Each overload parses through a fresh Builder and finishes with BuildParsed, as in the other
    /// classes.
    /// </summary>
    public static TProtoMainRt ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static TProtoMainRt ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static TProtoMainRt ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static TProtoMainRt ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static TProtoMainRt ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static TProtoMainRt ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Length-prefixed form, for main records written one after another on a stream.
    /// </summary>
    public static TProtoMainRt ParseDelimitedFrom(global::System.IO.Stream input) {
      return CreateBuilder().MergeDelimitedFrom(input).BuildParsed();
    }
    public static TProtoMainRt ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
    }
    public static TProtoMainRt ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static TProtoMainRt ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Freezes the two repeated fields; every scalar field changes only through a Builder's private
    /// copy.
    /// </summary>
    private TProtoMainRt MakeReadOnly() {
      stepNo_.MakeReadOnly();
      logValue_.MakeReadOnly();
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(TProtoMainRt prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed partial class Builder : pb::GeneratedBuilder<TProtoMainRt, Builder> {
      protected override Builder ThisBuilder {
        get { return this; }
      }
      /// <summary>
      /// Shares the default main record until the first setter forces a copy.
      /// </summary>
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(TProtoMainRt cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      private bool resultIsReadOnly;
      private TProtoMainRt result;
      
      /// <summary>
      /// Copy-on-write: the first change replaces a shared result with a new record filled from it,
      /// leaving the shared one untouched.
      /// </summary>
      private TProtoMainRt PrepareBuilder() {
        if (resultIsReadOnly) {
          TProtoMainRt original = result;
          result = new TProtoMainRt();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override TProtoMainRt MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      /// <summary>
      /// Drops all fields by pointing back at the shared default.
      /// </summary>
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// Shares a frozen result and copies a private one, so the clone can be edited separately.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override pbd::MessageDescriptor DescriptorForType {
        get { return global::SELNEVEX.TProtoMainRt.Descriptor; }
      }
      
      public override TProtoMainRt DefaultInstanceForType {
        get { return global::SELNEVEX.TProtoMainRt.DefaultInstance; }
      }
      
      /// <summary>
      /// Freezes and returns result; later edits through this Builder act on a new copy.
      /// </summary>
      public override TProtoMainRt BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      /// <summary>
      /// Same-type messages use the typed merge; others go through the base class.
      /// </summary>
      public override Builder MergeFrom(pb::IMessage other) {
        if (other is TProtoMainRt) {
          return MergeFrom((TProtoMainRt) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// Every scalar present in other overwrites this Builder's value, while step numbers and log
      /// values are appended. For example, merging StepNo [3] into [1, 2] gives [1, 2, 3].
      /// </summary>
      public override Builder MergeFrom(TProtoMainRt other) {
        // Merging the shared default would change nothing, so it returns before the copy-on-write
        // step.
        if (other == global::SELNEVEX.TProtoMainRt.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasCycleNo) {
          // Goes through the setter, which marks the field present even when the merged value is
          // 0.
          CycleNo = other.CycleNo;
        }
        if (other.stepNo_.Count != 0) {
          // Appends rather than replaces, unlike the scalar fields around it.
          result.stepNo_.Add(other.stepNo_);
        }
        if (other.HasStepType) {
          // Copies the enum as is, including any value outside the defined members.
          StepType = other.StepType;
        }
        if (other.HasChStatus) {
          ChStatus = other.ChStatus;
        }
        if (other.HasStepRunTime) {
          StepRunTime = other.StepRunTime;
        }
        if (other.HasVoltage) {
          Voltage = other.Voltage;
        }
        if (other.HasCurrent) {
          Current = other.Current;
        }
        if (other.HasChgCap) {
          ChgCap = other.ChgCap;
        }
        if (other.HasDchgCap) {
          DchgCap = other.DchgCap;
        }
        if (other.HasChgEnergy) {
          ChgEnergy = other.ChgEnergy;
        }
        if (other.HasDchgEEnergy) {
          DchgEEnergy = other.DchgEEnergy;
        }
        if (other.HasCurRange) {
          CurRange = other.CurRange;
        }
        if (other.HasLogInfo) {
          LogInfo = other.LogInfo;
        }
        if (other.HasTotolRunTime) {
          TotolRunTime = other.TotolRunTime;
        }
        if (other.HasTestID) {
          TestID = other.TestID;
        }
        if (other.HasReserveStepNo) {
          ReserveStepNo = other.ReserveStepNo;
        }
        if (other.HasReserveCycle) {
          ReserveCycle = other.ReserveCycle;
        }
        if (other.HasReserveType) {
          ReserveType = other.ReserveType;
        }
        if (other.HasVoiceLightState) {
          VoiceLightState = other.VoiceLightState;
        }
        if (other.HasReserveTime) {
          ReserveTime = other.ReserveTime;
        }
        if (other.HasReserveTimeOut) {
          ReserveTimeOut = other.ReserveTimeOut;
        }
        if (other.logValue_.Count != 0) {
          // Log values are appended after the existing ones, like step numbers.
          result.logValue_.Add(other.logValue_);
        }
        if (other.HasChConnect) {
          ChConnect = other.ChConnect;
        }
        if (other.HasForbidResume) {
          ForbidResume = other.ForbidResume;
        }
        if (other.HasIsCali) {
          IsCali = other.IsCali;
        }
        if (other.HasTotalCap) {
          TotalCap = other.TotalCap;
        }
        if (other.HasTotalEng) {
          TotalEng = other.TotalEng;
        }
        // Unknown fields from other, such as unrecognised enum numbers, are combined with this
        // Builder's own.
        this.MergeUnknownFields(other.UnknownFields);
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Reads the main record's fields by tag; varint, fixed-width and repeated fields each use a
      /// matching read call, and unrecognised tags are kept.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        pb::UnknownFieldSet.Builder unknownFields = null;
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          if(tag == 0 && field_name != null) {
            // Turns a field name into its tag using the sorted names array.
            int field_ordinal = global::System.Array.BinarySearch(_tProtoMainRtFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _tProtoMainRtFieldTags[field_ordinal];
            else {
              if (unknownFields == null) {
                unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
              }
              ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            case 0: {
              // Tag 0 can never occur in valid input, so parsing stops.
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag ends this record when it was being read as a group.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                if (unknownFields != null) {
                  this.UnknownFields = unknownFields.Build();
                }
                return this;
              }
              if (unknownFields == null) {
                unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
              }
              ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
              break;
            }
          case 16: {
            // The read's return value becomes the has-flag for CycleNo.
            result.hasCycleNo = input.ReadUInt32(ref result.cycleNo_);
            break;
          }
          // Accepts tag 24 (one varint per step number) and tag 26 (the length-delimited form of
          // field 3); both go to ReadUInt32Array with the tag, and both append to the same list.
          case 24: case 26: {
            input.ReadUInt32Array(tag, field_name, result.stepNo_);
            break;
          }
          case 32: {
            object unknown;
            // ReadEnum returns true only for a number that is a defined TStepType member; only
            // then is HasStepType set.
            if(input.ReadEnum(ref result.stepType_, out unknown)) {
              result.hasStepType = true;
            } else if(unknown is int) {
              if (unknownFields == null) {
                unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
              }
              unknownFields.MergeVarintField(4, (ulong)(int)unknown);
            }
            break;
          }
          case 40: {
            object unknown;
            // Same handling for the channel status: defined values set HasChStatus, undefined ones
            // go to the unknown fields under field 5.
            if(input.ReadEnum(ref result.chStatus_, out unknown)) {
              result.hasChStatus = true;
            } else if(unknown is int) {
              if (unknownFields == null) {
                unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
              }
              unknownFields.MergeVarintField(5, (ulong)(int)unknown);
            }
            break;
          }
          case 48: {
            // Tag 48 is field 6 as a varint; 64-bit values are read into stepRunTime_.
            result.hasStepRunTime = input.ReadUInt64(ref result.stepRunTime_);
            break;
          }
          case 61: {
            // Tag 61 is field 7 with wire type 5, read as a 4-byte float.
            result.hasVoltage = input.ReadFloat(ref result.voltage_);
            break;
          }
          case 69: {
            result.hasCurrent = input.ReadFloat(ref result.current_);
            break;
          }
          case 73: {
            // Tag 73 is field 9 with wire type 1, read as an 8-byte double.
            result.hasChgCap = input.ReadDouble(ref result.chgCap_);
            break;
          }
          case 81: {
            result.hasDchgCap = input.ReadDouble(ref result.dchgCap_);
            break;
          }
          case 89: {
            result.hasChgEnergy = input.ReadDouble(ref result.chgEnergy_);
            break;
          }
          case 97: {
            result.hasDchgEEnergy = input.ReadDouble(ref result.dchgEEnergy_);
            break;
          }
          case 109: {
            // Tag 109 is field 13, a 4-byte float.
            result.hasCurRange = input.ReadFloat(ref result.curRange_);
            break;
          }
          case 112: {
            // From field 14 the varint tags are 112, 120, 128 and up, one per field number.
            result.hasLogInfo = input.ReadUInt32(ref result.logInfo_);
            break;
          }
          case 120: {
            result.hasTotolRunTime = input.ReadUInt64(ref result.totolRunTime_);
            break;
          }
          case 128: {
            result.hasTestID = input.ReadUInt32(ref result.testID_);
            break;
          }
          case 136: {
            result.hasReserveStepNo = input.ReadUInt32(ref result.reserveStepNo_);
            break;
          }
          case 144: {
            result.hasReserveCycle = input.ReadUInt32(ref result.reserveCycle_);
            break;
          }
          case 152: {
            result.hasReserveType = input.ReadUInt32(ref result.reserveType_);
            break;
          }
          case 160: {
            result.hasVoiceLightState = input.ReadUInt32(ref result.voiceLightState_);
            break;
          }
          case 168: {
            result.hasReserveTime = input.ReadUInt32(ref result.reserveTime_);
            break;
          }
          case 176: {
            result.hasReserveTimeOut = input.ReadUInt32(ref result.reserveTimeOut_);
            break;
          }
          // Accepts 189 (field 23 with one float per tag) and 186 (field 23 length-delimited);
          // both add to logValue_.
          case 186: case 189: {
            input.ReadFloatArray(tag, field_name, result.logValue_);
            break;
          }
          case 192: {
            // Tag 192 is field 24 as a varint.
            result.hasChConnect = input.ReadUInt32(ref result.chConnect_);
            break;
          }
          case 200: {
            result.hasForbidResume = input.ReadUInt32(ref result.forbidResume_);
            break;
          }
          case 208: {
            result.hasIsCali = input.ReadUInt32(ref result.isCali_);
            break;
          }
          case 217: {
            // Tag 217 is field 27 with wire type 1, an 8-byte double.
            result.hasTotalCap = input.ReadDouble(ref result.totalCap_);
            break;
          }
          case 225: {
            // Tag 225 is field 28, the last known field, also an 8-byte double.
            result.hasTotalEng = input.ReadDouble(ref result.totalEng_);
            break;
          }
          }
        }
      
        // Unknown values gathered during this pass, including rejected enum numbers, are stored on
        // the Builder.
        if (unknownFields != null) {
          this.UnknownFields = unknownFields.Build();
        }
        return this;
      }
      
      public bool HasCycleNo {
        get { return result.hasCycleNo; }
      }
      [global::System.CLSCompliant(false)]
      public uint CycleNo {
        get { return result.CycleNo; }
        set { SetCycleNo(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetCycleNo(uint value) {
        PrepareBuilder();
        result.hasCycleNo = true;
        result.cycleNo_ = value;
        return this;
      }
      /// <summary>
      /// Resets to 0 and marks CycleNo absent, so it is not written.
      /// </summary>
      public Builder ClearCycleNo() {
        PrepareBuilder();
        result.hasCycleNo = false;
        result.cycleNo_ = 0;
        return this;
      }
      
      /// <summary>
      /// Live, mutable step-number list of this Builder's private copy; unlike the message's
      /// StepNoList, it is not wrapped read-only.
      /// </summary>
      [global::System.CLSCompliant(false)]
      public pbc::IPopsicleList<uint> StepNoList {
        get { return PrepareBuilder().stepNo_; }
      }
      public int StepNoCount {
        get { return result.StepNoCount; }
      }
      [global::System.CLSCompliant(false)]
      public uint GetStepNo(int index) {
        return result.GetStepNo(index);
      }
      [global::System.CLSCompliant(false)]
      public Builder SetStepNo(int index, uint value) {
        PrepareBuilder();
        result.stepNo_[index] = value;
        return this;
      }
      [global::System.CLSCompliant(false)]
      public Builder AddStepNo(uint value) {
        PrepareBuilder();
        result.stepNo_.Add(value);
        return this;
      }
      [global::System.CLSCompliant(false)]
      public Builder AddRangeStepNo(scg::IEnumerable<uint> values) {
        PrepareBuilder();
        result.stepNo_.Add(values);
        return this;
      }
      /// <summary>
      /// Empties the step-number list of this copy only.
      /// </summary>
      public Builder ClearStepNo() {
        PrepareBuilder();
        result.stepNo_.Clear();
        return this;
      }
      
      public bool HasStepType {
        get { return result.hasStepType; }
      }
      public global::SELNEVEX.TStepType StepType {
        get { return result.StepType; }
        set { SetStepType(value); }
      }
      /// <summary>
      /// Any TStepType value is stored, including integers cast to the enum that match no member;
      /// WriteTo then writes that number.
      /// </summary>
      public Builder SetStepType(global::SELNEVEX.TStepType value) {
        PrepareBuilder();
        result.hasStepType = true;
        result.stepType_ = value;
        return this;
      }
      /// <summary>
      /// Restores stNoneStep, the same value the field starts with, and marks the field absent.
      /// </summary>
      public Builder ClearStepType() {
        PrepareBuilder();
        result.hasStepType = false;
        result.stepType_ = global::SELNEVEX.TStepType.stNoneStep;
        return this;
      }
      
      public bool HasChStatus {
        get { return result.hasChStatus; }
      }
      public global::SELNEVEX.TChStatus ChStatus {
        get { return result.ChStatus; }
        set { SetChStatus(value); }
      }
      /// <summary>
      /// Stores the status and marks it present.
      /// </summary>
      public Builder SetChStatus(global::SELNEVEX.TChStatus value) {
        PrepareBuilder();
        result.hasChStatus = true;
        result.chStatus_ = value;
        return this;
      }
      /// <summary>
      /// Back to esIdle and absent, matching a freshly created record.
      /// </summary>
      public Builder ClearChStatus() {
        PrepareBuilder();
        result.hasChStatus = false;
        result.chStatus_ = global::SELNEVEX.TChStatus.esIdle;
        return this;
      }
      
      public bool HasStepRunTime {
        get { return result.hasStepRunTime; }
      }
      [global::System.CLSCompliant(false)]
      public ulong StepRunTime {
        get { return result.StepRunTime; }
        set { SetStepRunTime(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetStepRunTime(ulong value) {
        PrepareBuilder();
        result.hasStepRunTime = true;
        result.stepRunTime_ = value;
        return this;
      }
      public Builder ClearStepRunTime() {
        PrepareBuilder();
        result.hasStepRunTime = false;
        result.stepRunTime_ = 0UL;
        return this;
      }
      
      public bool HasVoltage {
        get { return result.hasVoltage; }
      }
      public float Voltage {
        get { return result.Voltage; }
        set { SetVoltage(value); }
      }
      /// <summary>
      /// Any float is stored and marked present; it is written as a fixed 4-byte value.
      /// </summary>
      public Builder SetVoltage(float value) {
        PrepareBuilder();
        result.hasVoltage = true;
        result.voltage_ = value;
        return this;
      }
      /// <summary>
      /// Resets to 0 and clears presence, so a 0 reading after this is not written.
      /// </summary>
      public Builder ClearVoltage() {
        PrepareBuilder();
        result.hasVoltage = false;
        result.voltage_ = 0F;
        return this;
      }
      
      public bool HasCurrent {
        get { return result.hasCurrent; }
      }
      public float Current {
        get { return result.Current; }
        set { SetCurrent(value); }
      }
      public Builder SetCurrent(float value) {
        PrepareBuilder();
        result.hasCurrent = true;
        result.current_ = value;
        return this;
      }
      public Builder ClearCurrent() {
        PrepareBuilder();
        result.hasCurrent = false;
        result.current_ = 0F;
        return this;
      }
      
      public bool HasChgCap {
        get { return result.hasChgCap; }
      }
      public double ChgCap {
        get { return result.ChgCap; }
        set { SetChgCap(value); }
      }
      /// <summary>
      /// Capacity is kept as a double and written as a fixed 8 bytes.
      /// </summary>
      public Builder SetChgCap(double value) {
        PrepareBuilder();
        result.hasChgCap = true;
        result.chgCap_ = value;
        return this;
      }
      public Builder ClearChgCap() {
        PrepareBuilder();
        result.hasChgCap = false;
        result.chgCap_ = 0D;
        return this;
      }
      
      public bool HasDchgCap {
        get { return result.hasDchgCap; }
      }
      public double DchgCap {
        get { return result.DchgCap; }
        set { SetDchgCap(value); }
      }
      public Builder SetDchgCap(double value) {
        PrepareBuilder();
        result.hasDchgCap = true;
        result.dchgCap_ = value;
        return this;
      }
      public Builder ClearDchgCap() {
        PrepareBuilder();
        result.hasDchgCap = false;
        result.dchgCap_ = 0D;
        return this;
      }
      
      public bool HasChgEnergy {
        get { return result.hasChgEnergy; }
      }
      public double ChgEnergy {
        get { return result.ChgEnergy; }
        set { SetChgEnergy(value); }
      }
      public Builder SetChgEnergy(double value) {
        PrepareBuilder();
        result.hasChgEnergy = true;
        result.chgEnergy_ = value;
        return this;
      }
      public Builder ClearChgEnergy() {
        PrepareBuilder();
        result.hasChgEnergy = false;
        result.chgEnergy_ = 0D;
        return this;
      }
      
      public bool HasDchgEEnergy {
        get { return result.hasDchgEEnergy; }
      }
      public double DchgEEnergy {
        get { return result.DchgEEnergy; }
        set { SetDchgEEnergy(value); }
      }
      public Builder SetDchgEEnergy(double value) {
        PrepareBuilder();
        result.hasDchgEEnergy = true;
        result.dchgEEnergy_ = value;
        return this;
      }
      public Builder ClearDchgEEnergy() {
        PrepareBuilder();
        result.hasDchgEEnergy = false;
        result.dchgEEnergy_ = 0D;
        return this;
      }
      
      public bool HasCurRange {
        get { return result.hasCurRange; }
      }
      public float CurRange {
        get { return result.CurRange; }
        set { SetCurRange(value); }
      }
      /// <summary>
      /// Sets the range value that WriteTo emits as field 13.
      /// </summary>
      public Builder SetCurRange(float value) {
        PrepareBuilder();
        result.hasCurRange = true;
        result.curRange_ = value;
        return this;
      }
      public Builder ClearCurRange() {
        PrepareBuilder();
        result.hasCurRange = false;
        result.curRange_ = 0F;
        return this;
      }
      
      public bool HasLogInfo {
        get { return result.hasLogInfo; }
      }
      [global::System.CLSCompliant(false)]
      public uint LogInfo {
        get { return result.LogInfo; }
        set { SetLogInfo(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetLogInfo(uint value) {
        PrepareBuilder();
        result.hasLogInfo = true;
        result.logInfo_ = value;
        return this;
      }
      public Builder ClearLogInfo() {
        PrepareBuilder();
        result.hasLogInfo = false;
        result.logInfo_ = 0;
        return this;
      }
      
      public bool HasTotolRunTime {
        get { return result.hasTotolRunTime; }
      }
      [global::System.CLSCompliant(false)]
      public ulong TotolRunTime {
        get { return result.TotolRunTime; }
        set { SetTotolRunTime(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetTotolRunTime(ulong value) {
        PrepareBuilder();
        result.hasTotolRunTime = true;
        result.totolRunTime_ = value;
        return this;
      }
      public Builder ClearTotolRunTime() {
        PrepareBuilder();
        result.hasTotolRunTime = false;
        result.totolRunTime_ = 0UL;
        return this;
      }
      
      public bool HasTestID {
        get { return result.hasTestID; }
      }
      [global::System.CLSCompliant(false)]
      public uint TestID {
        get { return result.TestID; }
        set { SetTestID(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetTestID(uint value) {
        PrepareBuilder();
        result.hasTestID = true;
        result.testID_ = value;
        return this;
      }
      public Builder ClearTestID() {
        PrepareBuilder();
        result.hasTestID = false;
        result.testID_ = 0;
        return this;
      }
      
      public bool HasReserveStepNo {
        get { return result.hasReserveStepNo; }
      }
      [global::System.CLSCompliant(false)]
      public uint ReserveStepNo {
        get { return result.ReserveStepNo; }
        set { SetReserveStepNo(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetReserveStepNo(uint value) {
        PrepareBuilder();
        result.hasReserveStepNo = true;
        result.reserveStepNo_ = value;
        return this;
      }
      public Builder ClearReserveStepNo() {
        PrepareBuilder();
        result.hasReserveStepNo = false;
        result.reserveStepNo_ = 0;
        return this;
      }
      
      public bool HasReserveCycle {
        get { return result.hasReserveCycle; }
      }
      [global::System.CLSCompliant(false)]
      public uint ReserveCycle {
        get { return result.ReserveCycle; }
        set { SetReserveCycle(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetReserveCycle(uint value) {
        PrepareBuilder();
        result.hasReserveCycle = true;
        result.reserveCycle_ = value;
        return this;
      }
      public Builder ClearReserveCycle() {
        PrepareBuilder();
        result.hasReserveCycle = false;
        result.reserveCycle_ = 0;
        return this;
      }
      
      public bool HasReserveType {
        get { return result.hasReserveType; }
      }
      [global::System.CLSCompliant(false)]
      public uint ReserveType {
        get { return result.ReserveType; }
        set { SetReserveType(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetReserveType(uint value) {
        PrepareBuilder();
        result.hasReserveType = true;
        result.reserveType_ = value;
        return this;
      }
      public Builder ClearReserveType() {
        PrepareBuilder();
        result.hasReserveType = false;
        result.reserveType_ = 0;
        return this;
      }
      
      public bool HasVoiceLightState {
        get { return result.hasVoiceLightState; }
      }
      [global::System.CLSCompliant(false)]
      public uint VoiceLightState {
        get { return result.VoiceLightState; }
        set { SetVoiceLightState(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetVoiceLightState(uint value) {
        PrepareBuilder();
        result.hasVoiceLightState = true;
        result.voiceLightState_ = value;
        return this;
      }
      public Builder ClearVoiceLightState() {
        PrepareBuilder();
        result.hasVoiceLightState = false;
        result.voiceLightState_ = 0;
        return this;
      }
      
      public bool HasReserveTime {
        get { return result.hasReserveTime; }
      }
      [global::System.CLSCompliant(false)]
      public uint ReserveTime {
        get { return result.ReserveTime; }
        set { SetReserveTime(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetReserveTime(uint value) {
        PrepareBuilder();
        result.hasReserveTime = true;
        result.reserveTime_ = value;
        return this;
      }
      public Builder ClearReserveTime() {
        PrepareBuilder();
        result.hasReserveTime = false;
        result.reserveTime_ = 0;
        return this;
      }
      
      public bool HasReserveTimeOut {
        get { return result.hasReserveTimeOut; }
      }
      [global::System.CLSCompliant(false)]
      public uint ReserveTimeOut {
        get { return result.ReserveTimeOut; }
        set { SetReserveTimeOut(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetReserveTimeOut(uint value) {
        PrepareBuilder();
        result.hasReserveTimeOut = true;
        result.reserveTimeOut_ = value;
        return this;
      }
      public Builder ClearReserveTimeOut() {
        PrepareBuilder();
        result.hasReserveTimeOut = false;
        result.reserveTimeOut_ = 0;
        return this;
      }
      
      /// <summary>
      /// Live list of log values for this Builder's copy; edits through it show up in the next
      /// BuildPartial.
      /// </summary>
      public pbc::IPopsicleList<float> LogValueList {
        get { return PrepareBuilder().logValue_; }
      }
      public int LogValueCount {
        get { return result.LogValueCount; }
      }
      public float GetLogValue(int index) {
        return result.GetLogValue(index);
      }
      /// <summary>
      /// Overwrites an existing log value; the list length does not change.
      /// </summary>
      public Builder SetLogValue(int index, float value) {
        PrepareBuilder();
        result.logValue_[index] = value;
        return this;
      }
      /// <summary>
      /// Each added value will cost 6 bytes when written: a 2-byte tag plus 4 value bytes.
      /// </summary>
      public Builder AddLogValue(float value) {
        PrepareBuilder();
        result.logValue_.Add(value);
        return this;
      }
      /// <summary>
      /// Appends the sequence after the current log values.
      /// </summary>
      public Builder AddRangeLogValue(scg::IEnumerable<float> values) {
        PrepareBuilder();
        result.logValue_.Add(values);
        return this;
      }
      /// <summary>
      /// Empties the log values of this copy only.
      /// </summary>
      public Builder ClearLogValue() {
        PrepareBuilder();
        result.logValue_.Clear();
        return this;
      }
      
      public bool HasChConnect {
        get { return result.hasChConnect; }
      }
      [global::System.CLSCompliant(false)]
      public uint ChConnect {
        get { return result.ChConnect; }
        set { SetChConnect(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetChConnect(uint value) {
        PrepareBuilder();
        result.hasChConnect = true;
        result.chConnect_ = value;
        return this;
      }
      public Builder ClearChConnect() {
        PrepareBuilder();
        result.hasChConnect = false;
        result.chConnect_ = 0;
        return this;
      }
      
      public bool HasForbidResume {
        get { return result.hasForbidResume; }
      }
      [global::System.CLSCompliant(false)]
      public uint ForbidResume {
        get { return result.ForbidResume; }
        set { SetForbidResume(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetForbidResume(uint value) {
        PrepareBuilder();
        result.hasForbidResume = true;
        result.forbidResume_ = value;
        return this;
      }
      public Builder ClearForbidResume() {
        PrepareBuilder();
        result.hasForbidResume = false;
        result.forbidResume_ = 0;
        return this;
      }
      
      public bool HasIsCali {
        get { return result.hasIsCali; }
      }
      [global::System.CLSCompliant(false)]
      public uint IsCali {
        get { return result.IsCali; }
        set { SetIsCali(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetIsCali(uint value) {
        PrepareBuilder();
        result.hasIsCali = true;
        result.isCali_ = value;
        return this;
      }
      public Builder ClearIsCali() {
        PrepareBuilder();
        result.hasIsCali = false;
        result.isCali_ = 0;
        return this;
      }
      
      public bool HasTotalCap {
        get { return result.hasTotalCap; }
      }
      public double TotalCap {
        get { return result.TotalCap; }
        set { SetTotalCap(value); }
      }
      /// <summary>
      /// Double written with a 2-byte tag and 8 value bytes.
      /// </summary>
      public Builder SetTotalCap(double value) {
        PrepareBuilder();
        result.hasTotalCap = true;
        result.totalCap_ = value;
        return this;
      }
      public Builder ClearTotalCap() {
        PrepareBuilder();
        result.hasTotalCap = false;
        result.totalCap_ = 0D;
        return this;
      }
      
      public bool HasTotalEng {
        get { return result.hasTotalEng; }
      }
      public double TotalEng {
        get { return result.TotalEng; }
        set { SetTotalEng(value); }
      }
      /// <summary>
      /// Last field of the record, field 28, also a double.
      /// </summary>
      public Builder SetTotalEng(double value) {
        PrepareBuilder();
        result.hasTotalEng = true;
        result.totalEng_ = value;
        return this;
      }
      /// <summary>
      /// Resets to 0 and absent.
      /// </summary>
      public Builder ClearTotalEng() {
        PrepareBuilder();
        result.hasTotalEng = false;
        result.totalEng_ = 0D;
        return this;
      }
      
    }
    /// <summary>
    /// Reads RtData.Descriptor so the shared descriptor holder is initialised before this type's
    /// descriptor members are used.
    /// </summary>
    static TProtoMainRt() {
      object.ReferenceEquals(global::SELNEVEX.RtData.Descriptor, null);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed partial class TProtoAuxRt : pb::GeneratedMessage<TProtoAuxRt, TProtoAuxRt.Builder>, global::SELNEVEX.ProtoInterface {
    /// <summary>
    /// Private; auxiliary records come from the default, parsing or a Builder.
    /// </summary>
    private TProtoAuxRt() { }
    /// <summary>
    /// Frozen empty auxiliary record, used as the Builder's starting point.
    /// </summary>
    private static readonly TProtoAuxRt defaultInstance = new TProtoAuxRt().MakeReadOnly();
    /// <summary>
    /// Sorted ordinally for the binary search; "DataType" sits at index 2 although it is field 1.
    /// </summary>
    private static readonly string[] _tProtoAuxRtFieldNames = new string[] { "AuxChNo", "AuxConnect", "DataType", "TypeID", "Value" };
    /// <summary>
    /// DataType 1*8 = 8 (varint enum), AuxChNo 16, TypeID 24, Value 4*8+5 = 37 (4-byte float),
    /// AuxConnect 40.
    /// </summary>
    private static readonly uint[] _tProtoAuxRtFieldTags = new uint[] { 16, 40, 8, 24, 37 };
    public static TProtoAuxRt DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override TProtoAuxRt DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override TProtoAuxRt ThisMessage {
      get { return this; }
    }
    
    public static pbd::MessageDescriptor Descriptor {
      get { return global::SELNEVEX.RtData.internal__static_SELNEVEX_TProtoAuxRt__Descriptor; }
    }
    
    protected override pb::FieldAccess.FieldAccessorTable<TProtoAuxRt, TProtoAuxRt.Builder> InternalFieldAccessors {
      get { return global::SELNEVEX.RtData.internal__static_SELNEVEX_TProtoAuxRt__FieldAccessorTable; }
    }
    
    public const int DataTypeFieldNumber = 1;
    private bool hasDataType;
    /// <summary>
    /// Starts at NONE, which ClearDataType also restores.
    /// </summary>
    private global::SELNEVEX.TDataType dataType_ = global::SELNEVEX.TDataType.NONE;
    public bool HasDataType {
      get { return hasDataType; }
    }
    public global::SELNEVEX.TDataType DataType {
      get { return dataType_; }
    }
    
    public const int AuxChNoFieldNumber = 2;
    private bool hasAuxChNo;
    private uint auxChNo_;
    public bool HasAuxChNo {
      get { return hasAuxChNo; }
    }
    [global::System.CLSCompliant(false)]
    public uint AuxChNo {
      get { return auxChNo_; }
    }
    
    public const int TypeIDFieldNumber = 3;
    private bool hasTypeID;
    private uint typeID_;
    public bool HasTypeID {
      get { return hasTypeID; }
    }
    [global::System.CLSCompliant(false)]
    public uint TypeID {
      get { return typeID_; }
    }
    
    public const int ValueFieldNumber = 4;
    private bool hasValue;
    /// <summary>
    /// The measured value is a float, written as a fixed 4 bytes under field 4.
    /// </summary>
    private float value_;
    public bool HasValue {
      get { return hasValue; }
    }
    public float Value {
      get { return value_; }
    }
    
    public const int AuxConnectFieldNumber = 5;
    private bool hasAuxConnect;
    private uint auxConnect_;
    public bool HasAuxConnect {
      get { return hasAuxConnect; }
    }
    [global::System.CLSCompliant(false)]
    public uint AuxConnect {
      get { return auxConnect_; }
    }
    
    /// <summary>
    /// Always true; no auxiliary field is required.
    /// </summary>
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    /// <summary>
    /// Writes fields 1 to 5 in order when present, then unknown fields.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      CalcSerializedSize();
      string[] field_names = _tProtoAuxRtFieldNames;
      if (hasDataType) {
        output.WriteEnum(1, field_names[2], (int) DataType, DataType);
      }
      if (hasAuxChNo) {
        output.WriteUInt32(2, field_names[0], AuxChNo);
      }
      if (hasTypeID) {
        output.WriteUInt32(3, field_names[3], TypeID);
      }
      if (hasValue) {
        output.WriteFloat(4, field_names[4], Value);
      }
      if (hasAuxConnect) {
        output.WriteUInt32(5, field_names[1], AuxConnect);
      }
      UnknownFields.WriteTo(output);
    }
    
    private int memoizedSerializedSize = -1;
    public override int SerializedSize {
      get {
        int size = memoizedSerializedSize;
        if (size != -1) return size;
        return CalcSerializedSize();
      }
    }
    
    /// <summary>
    /// Sums the present fields and caches them. With all five set to values below 128, the total is
    /// DataType 2 + AuxChNo 2 + TypeID 2 + Value 5 + AuxConnect 2 = 13 bytes.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
    
      size = 0;
      if (hasDataType) {
        size += pb::CodedOutputStream.ComputeEnumSize(1, (int) DataType);
      }
      if (hasAuxChNo) {
        size += pb::CodedOutputStream.ComputeUInt32Size(2, AuxChNo);
      }
      if (hasTypeID) {
        size += pb::CodedOutputStream.ComputeUInt32Size(3, TypeID);
      }
      if (hasValue) {
        size += pb::CodedOutputStream.ComputeFloatSize(4, Value);
      }
      if (hasAuxConnect) {
        size += pb::CodedOutputStream.ComputeUInt32Size(5, AuxConnect);
      }
      size += UnknownFields.SerializedSize;
      memoizedSerializedSize = size;
      return size;
    }
    /// <summary>
    /// Parses through a fresh Builder and BuildParsed, like the other message classes.
    /// </summary>
    public static TProtoAuxRt ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static TProtoAuxRt ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static TProtoAuxRt ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static TProtoAuxRt ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static TProtoAuxRt ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static TProtoAuxRt ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Length-prefixed form for consecutive auxiliary records on a stream.
    /// </summary>
    public static TProtoAuxRt ParseDelimitedFrom(global::System.IO.Stream input) {
      return CreateBuilder().MergeDelimitedFrom(input).BuildParsed();
    }
    public static TProtoAuxRt ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
    }
    public static TProtoAuxRt ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static TProtoAuxRt ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Nothing to freeze, since every field is a scalar reachable only through Builder setters.
    /// </summary>
    private TProtoAuxRt MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(TProtoAuxRt prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed partial class Builder : pb::GeneratedBuilder<TProtoAuxRt, Builder> {
      protected override Builder ThisBuilder {
        get { return this; }
      }
      /// <summary>
      /// Shares the default record until the first change.
      /// </summary>
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(TProtoAuxRt cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      private bool resultIsReadOnly;
      private TProtoAuxRt result;
      
      /// <summary>
      /// Copy-on-write before any field is set.
      /// </summary>
      private TProtoAuxRt PrepareBuilder() {
        if (resultIsReadOnly) {
          TProtoAuxRt original = result;
          result = new TProtoAuxRt();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override TProtoAuxRt MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// Shares a frozen result and copies a private one.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override pbd::MessageDescriptor DescriptorForType {
        get { return global::SELNEVEX.TProtoAuxRt.Descriptor; }
      }
      
      public override TProtoAuxRt DefaultInstanceForType {
        get { return global::SELNEVEX.TProtoAuxRt.DefaultInstance; }
      }
      
      /// <summary>
      /// Freezes and returns result; the next edit copies again.
      /// </summary>
      public override TProtoAuxRt BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessage other) {
        if (other is TProtoAuxRt) {
          return MergeFrom((TProtoAuxRt) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// Every field present in other overwrites this Builder's value; absent ones leave it
      /// unchanged.
      /// </summary>
      public override Builder MergeFrom(TProtoAuxRt other) {
        if (other == global::SELNEVEX.TProtoAuxRt.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasDataType) {
          // Goes through SetDataType, which also marks DataType present.
          DataType = other.DataType;
        }
        if (other.HasAuxChNo) {
          AuxChNo = other.AuxChNo;
        }
        if (other.HasTypeID) {
          TypeID = other.TypeID;
        }
        if (other.HasValue) {
          Value = other.Value;
        }
        if (other.HasAuxConnect) {
          AuxConnect = other.AuxConnect;
        }
        this.MergeUnknownFields(other.UnknownFields);
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Tag loop for the five auxiliary fields, with unrecognised tags kept as unknown fields.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        pb::UnknownFieldSet.Builder unknownFields = null;
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_tProtoAuxRtFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _tProtoAuxRtFieldTags[field_ordinal];
            else {
              if (unknownFields == null) {
                unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
              }
              ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            // A zero tag is invalid in the format and stops the parse.
            case 0: {
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag ends this record when it was read as a group.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                if (unknownFields != null) {
                  this.UnknownFields = unknownFields.Build();
                }
                return this;
              }
              if (unknownFields == null) {
                unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
              }
              ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
              break;
            }
          case 8: {
            object unknown;
            // Only a defined TDataType number sets HasDataType.
            if(input.ReadEnum(ref result.dataType_, out unknown)) {
              result.hasDataType = true;
            } else if(unknown is int) {
              if (unknownFields == null) {
                unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
              }
              // An undefined data-type number is kept as a varint under field 1 in the unknown
              // fields and written back later.
              unknownFields.MergeVarintField(1, (ulong)(int)unknown);
            }
            break;
          }
          case 16: {
            result.hasAuxChNo = input.ReadUInt32(ref result.auxChNo_);
            break;
          }
          case 24: {
            result.hasTypeID = input.ReadUInt32(ref result.typeID_);
            break;
          }
          case 37: {
            // Tag 37 reads a fixed 4-byte float into value_.
            result.hasValue = input.ReadFloat(ref result.value_);
            break;
          }
          case 40: {
            // Tag 40 is field 5 as a varint.
            result.hasAuxConnect = input.ReadUInt32(ref result.auxConnect_);
            break;
          }
          }
        }
      
        // Unknown values found during the read, including rejected data types, are stored on the
        // Builder.
        if (unknownFields != null) {
          this.UnknownFields = unknownFields.Build();
        }
        return this;
      }
      
      public bool HasDataType {
        get { return result.hasDataType; }
      }
      public global::SELNEVEX.TDataType DataType {
        get { return result.DataType; }
        set { SetDataType(value); }
      }
      /// <summary>
      /// Accepts any TDataType value, including integers cast to the enum that match no member.
      /// </summary>
      public Builder SetDataType(global::SELNEVEX.TDataType value) {
        PrepareBuilder();
        result.hasDataType = true;
        result.dataType_ = value;
        return this;
      }
      /// <summary>
      /// Back to NONE and absent.
      /// </summary>
      public Builder ClearDataType() {
        PrepareBuilder();
        result.hasDataType = false;
        result.dataType_ = global::SELNEVEX.TDataType.NONE;
        return this;
      }
      
      public bool HasAuxChNo {
        get { return result.hasAuxChNo; }
      }
      [global::System.CLSCompliant(false)]
      public uint AuxChNo {
        get { return result.AuxChNo; }
        set { SetAuxChNo(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetAuxChNo(uint value) {
        PrepareBuilder();
        result.hasAuxChNo = true;
        result.auxChNo_ = value;
        return this;
      }
      public Builder ClearAuxChNo() {
        PrepareBuilder();
        result.hasAuxChNo = false;
        result.auxChNo_ = 0;
        return this;
      }
      
      public bool HasTypeID {
        get { return result.hasTypeID; }
      }
      [global::System.CLSCompliant(false)]
      public uint TypeID {
        get { return result.TypeID; }
        set { SetTypeID(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetTypeID(uint value) {
        PrepareBuilder();
        result.hasTypeID = true;
        result.typeID_ = value;
        return this;
      }
      public Builder ClearTypeID() {
        PrepareBuilder();
        result.hasTypeID = false;
        result.typeID_ = 0;
        return this;
      }
      
      public bool HasValue {
        get { return result.hasValue; }
      }
      public float Value {
        get { return result.Value; }
        set { SetValue(value); }
      }
      /// <summary>
      /// Stores the float reading and marks it present.
      /// </summary>
      public Builder SetValue(float value) {
        PrepareBuilder();
        result.hasValue = true;
        result.value_ = value;
        return this;
      }
      /// <summary>
      /// Resets to 0 and marks it absent, so WriteTo skips field 4.
      /// </summary>
      public Builder ClearValue() {
        PrepareBuilder();
        result.hasValue = false;
        result.value_ = 0F;
        return this;
      }
      
      public bool HasAuxConnect {
        get { return result.hasAuxConnect; }
      }
      [global::System.CLSCompliant(false)]
      public uint AuxConnect {
        get { return result.AuxConnect; }
        set { SetAuxConnect(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetAuxConnect(uint value) {
        PrepareBuilder();
        result.hasAuxConnect = true;
        result.auxConnect_ = value;
        return this;
      }
      public Builder ClearAuxConnect() {
        PrepareBuilder();
        result.hasAuxConnect = false;
        result.auxConnect_ = 0;
        return this;
      }
      
    }
    /// <summary>
    /// Reads RtData.Descriptor so the descriptor holder is ready before this type is used.
    /// </summary>
    static TProtoAuxRt() {
      object.ReferenceEquals(global::SELNEVEX.RtData.Descriptor, null);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed partial class TProtoWholeMachineRt : pb::GeneratedMessage<TProtoWholeMachineRt, TProtoWholeMachineRt.Builder>, global::SELNEVEX.ProtoInterface {
    /// <summary>
    /// Private; whole-machine records come from the default, parsing or a Builder.
    /// </summary>
    private TProtoWholeMachineRt() { }
    /// <summary>
    /// Frozen empty record, returned by TPacketRtData.WholeMachineRt when that field is unset.
    /// </summary>
    private static readonly TProtoWholeMachineRt defaultInstance = new TProtoWholeMachineRt().MakeReadOnly();
    /// <summary>
    /// Sorted ordinally, so "DraughtFan" (field 2) comes before "FanStatus" (field 1).
    /// </summary>
    private static readonly string[] _tProtoWholeMachineRtFieldNames = new string[] { "DraughtFan", "FanStatus" };
    /// <summary>
    /// Parallel tags for the per-element forms: DraughtFan 2*8 = 16 and FanStatus 1*8 = 8, both
    /// varints.
    /// </summary>
    private static readonly uint[] _tProtoWholeMachineRtFieldTags = new uint[] { 16, 8 };
    public static TProtoWholeMachineRt DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override TProtoWholeMachineRt DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override TProtoWholeMachineRt ThisMessage {
      get { return this; }
    }
    
    public static pbd::MessageDescriptor Descriptor {
      get { return global::SELNEVEX.RtData.internal__static_SELNEVEX_TProtoWholeMachineRt__Descriptor; }
    }
    
    protected override pb::FieldAccess.FieldAccessorTable<TProtoWholeMachineRt, TProtoWholeMachineRt.Builder> InternalFieldAccessors {
      get { return global::SELNEVEX.RtData.internal__static_SELNEVEX_TProtoWholeMachineRt__FieldAccessorTable; }
    }
    
    public const int FanStatusFieldNumber = 1;
    /// <summary>
    /// Repeated signed ints exposed through a read-only wrapper; the field starts empty and is
    /// frozen by MakeReadOnly.
    /// </summary>
    private pbc::PopsicleList<int> fanStatus_ = new pbc::PopsicleList<int>();
    public scg::IList<int> FanStatusList {
      get { return pbc::Lists.AsReadOnly(fanStatus_); }
    }
    public int FanStatusCount {
      get { return fanStatus_.Count; }
    }
    public int GetFanStatus(int index) {
      return fanStatus_[index];
    }
    
    public const int DraughtFanFieldNumber = 2;
    /// <summary>
    /// A second signed-int list, separate from fanStatus_ on the wire by field number.
    /// </summary>
    private pbc::PopsicleList<int> draughtFan_ = new pbc::PopsicleList<int>();
    public scg::IList<int> DraughtFanList {
      get { return pbc::Lists.AsReadOnly(draughtFan_); }
    }
    public int DraughtFanCount {
      get { return draughtFan_.Count; }
    }
    public int GetDraughtFan(int index) {
      return draughtFan_[index];
    }
    
    /// <summary>
    /// Always true; both fields are lists and none is required.
    /// </summary>
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    /// <summary>
    /// Writes each non-empty list as one tagged varint per element, fan status first, then unknown
    /// fields.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      CalcSerializedSize();
      string[] field_names = _tProtoWholeMachineRtFieldNames;
      if (fanStatus_.Count > 0) {
        output.WriteInt32Array(1, field_names[1], fanStatus_);
      }
      if (draughtFan_.Count > 0) {
        output.WriteInt32Array(2, field_names[0], draughtFan_);
      }
      UnknownFields.WriteTo(output);
    }
    
    private int memoizedSerializedSize = -1;
    public override int SerializedSize {
      get {
        int size = memoizedSerializedSize;
        if (size != -1) return size;
        return CalcSerializedSize();
      }
    }
    
    /// <summary>
    /// Each list costs its varint bodies plus a 1-byte tag per element. For FanStatus [1, -1], the
    /// bodies are 1 + 10 = 11 bytes (a negative int32 takes 10 varint bytes) plus 2 tag bytes,
    /// giving 13.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
    
      size = 0;
      {
        int dataSize = 0;
        foreach (int element in FanStatusList) {
          dataSize += pb::CodedOutputStream.ComputeInt32SizeNoTag(element);
        }
        size += dataSize;
        // Tag 8 is below 128, so one byte per element covers it.
        size += 1 * fanStatus_.Count;
      }
      {
        int dataSize = 0;
        foreach (int element in DraughtFanList) {
          dataSize += pb::CodedOutputStream.ComputeInt32SizeNoTag(element);
        }
        size += dataSize;
        // Tag 16 also fits in a single varint byte.
        size += 1 * draughtFan_.Count;
      }
      size += UnknownFields.SerializedSize;
      memoizedSerializedSize = size;
      return size;
    }
    /// <summary>
    /// Parses through a fresh Builder and BuildParsed, like the other message classes.
    /// </summary>
    public static TProtoWholeMachineRt ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static TProtoWholeMachineRt ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static TProtoWholeMachineRt ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static TProtoWholeMachineRt ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static TProtoWholeMachineRt ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static TProtoWholeMachineRt ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static TProtoWholeMachineRt ParseDelimitedFrom(global::System.IO.Stream input) {
      return CreateBuilder().MergeDelimitedFrom(input).BuildParsed();
    }
    public static TProtoWholeMachineRt ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
    }
    public static TProtoWholeMachineRt ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static TProtoWholeMachineRt ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Freezes both lists; this record has no other fields.
    /// </summary>
    private TProtoWholeMachineRt MakeReadOnly() {
      fanStatus_.MakeReadOnly();
      draughtFan_.MakeReadOnly();
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(TProtoWholeMachineRt prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed partial class Builder : pb::GeneratedBuilder<TProtoWholeMachineRt, Builder> {
      protected override Builder ThisBuilder {
        get { return this; }
      }
      /// <summary>
      /// Shares the default record until the first change.
      /// </summary>
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(TProtoWholeMachineRt cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      private bool resultIsReadOnly;
      private TProtoWholeMachineRt result;
      
      /// <summary>
      /// Copy-on-write before the first edit, as in the other builders.
      /// </summary>
      private TProtoWholeMachineRt PrepareBuilder() {
        if (resultIsReadOnly) {
          TProtoWholeMachineRt original = result;
          result = new TProtoWholeMachineRt();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override TProtoWholeMachineRt MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// Shares a frozen result and copies a private one.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override pbd::MessageDescriptor DescriptorForType {
        get { return global::SELNEVEX.TProtoWholeMachineRt.Descriptor; }
      }
      
      public override TProtoWholeMachineRt DefaultInstanceForType {
        get { return global::SELNEVEX.TProtoWholeMachineRt.DefaultInstance; }
      }
      
      /// <summary>
      /// Freezes and returns result; later edits start a fresh copy.
      /// </summary>
      public override TProtoWholeMachineRt BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessage other) {
        if (other is TProtoWholeMachineRt) {
          return MergeFrom((TProtoWholeMachineRt) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// Both lists are appended: fan status [1] merged with [0, 2] gives [1, 0, 2].
      /// </summary>
      public override Builder MergeFrom(TProtoWholeMachineRt other) {
        if (other == global::SELNEVEX.TProtoWholeMachineRt.DefaultInstance) return this;
        PrepareBuilder();
        if (other.fanStatus_.Count != 0) {
          result.fanStatus_.Add(other.fanStatus_);
        }
        if (other.draughtFan_.Count != 0) {
          result.draughtFan_.Add(other.draughtFan_);
        }
        this.MergeUnknownFields(other.UnknownFields);
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Tag loop for the two lists; anything else is kept as unknown.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        pb::UnknownFieldSet.Builder unknownFields = null;
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_tProtoWholeMachineRtFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _tProtoWholeMachineRtFieldTags[field_ordinal];
            else {
              if (unknownFields == null) {
                unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
              }
              ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            // A zero tag is invalid and stops the parse.
            case 0: {
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag ends this record when it was being read as a group.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                if (unknownFields != null) {
                  this.UnknownFields = unknownFields.Build();
                }
                return this;
              }
              if (unknownFields == null) {
                unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
              }
              ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
              break;
            }
          // Tag 8 (one varint per element) and tag 10 (field 1 length-delimited) are both accepted
          // and both append to fanStatus_.
          case 8: case 10: {
            input.ReadInt32Array(tag, field_name, result.fanStatus_);
            break;
          }
          // Tag 16 and tag 18 are the two forms of field 2 and both append to draughtFan_.
          case 16: case 18: {
            input.ReadInt32Array(tag, field_name, result.draughtFan_);
            break;
          }
          }
        }
      
        // Stores unknown values gathered during this read.
        if (unknownFields != null) {
          this.UnknownFields = unknownFields.Build();
        }
        return this;
      }
      
      /// <summary>
      /// Live, mutable fan-status list of this Builder's copy, frozen once BuildPartial runs.
      /// </summary>
      public pbc::IPopsicleList<int> FanStatusList {
        get { return PrepareBuilder().fanStatus_; }
      }
      public int FanStatusCount {
        get { return result.FanStatusCount; }
      }
      public int GetFanStatus(int index) {
        return result.GetFanStatus(index);
      }
      /// <summary>
      /// Overwrites an existing entry; the index must be below FanStatusCount.
      /// </summary>
      public Builder SetFanStatus(int index, int value) {
        PrepareBuilder();
        result.fanStatus_[index] = value;
        return this;
      }
      /// <summary>
      /// Appends one value; a negative value will cost 10 bytes when written.
      /// </summary>
      public Builder AddFanStatus(int value) {
        PrepareBuilder();
        result.fanStatus_.Add(value);
        return this;
      }
      public Builder AddRangeFanStatus(scg::IEnumerable<int> values) {
        PrepareBuilder();
        result.fanStatus_.Add(values);
        return this;
      }
      /// <summary>
      /// Empties the fan-status list of this copy only.
      /// </summary>
      public Builder ClearFanStatus() {
        PrepareBuilder();
        result.fanStatus_.Clear();
        return this;
      }
      
      /// <summary>
      /// Live, mutable draught-fan list of this Builder's copy.
      /// </summary>
      public pbc::IPopsicleList<int> DraughtFanList {
        get { return PrepareBuilder().draughtFan_; }
      }
      public int DraughtFanCount {
        get { return result.DraughtFanCount; }
      }
      public int GetDraughtFan(int index) {
        return result.GetDraughtFan(index);
      }
      /// <summary>
      /// Overwrites an existing entry in the field 2 list.
      /// </summary>
      public Builder SetDraughtFan(int index, int value) {
        PrepareBuilder();
        result.draughtFan_[index] = value;
        return this;
      }
      /// <summary>
      /// Appends one value to field 2.
      /// </summary>
      public Builder AddDraughtFan(int value) {
        PrepareBuilder();
        result.draughtFan_.Add(value);
        return this;
      }
      /// <summary>
      /// Appends a sequence to field 2 in enumeration order.
      /// </summary>
      public Builder AddRangeDraughtFan(scg::IEnumerable<int> values) {
        PrepareBuilder();
        result.draughtFan_.Add(values);
        return this;
      }
      /// <summary>
      /// Empties the draught-fan list of this copy only.
      /// </summary>
      public Builder ClearDraughtFan() {
        PrepareBuilder();
        result.draughtFan_.Clear();
        return this;
      }
      
    }
    /// <summary>
    /// Reads RtData.Descriptor so the descriptor holder is initialised before this type's
    /// descriptor is needed.
    /// </summary>
    static TProtoWholeMachineRt() {
      object.ReferenceEquals(global::SELNEVEX.RtData.Descriptor, null);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed partial class TProtoGarravexRt : pb::GeneratedMessage<TProtoGarravexRt, TProtoGarravexRt.Builder>, global::SELNEVEX.ProtoInterface {
    /// <summary>
    /// Private; instances come from the default, parsing or a Builder.
    /// </summary>
    private TProtoGarravexRt() { }
    /// <summary>
    /// Frozen empty record, also the starting point for the garravexRt_ and smbusRt_ elements of
    /// TProtoOneRt.
    /// </summary>
    private static readonly TProtoGarravexRt defaultInstance = new TProtoGarravexRt().MakeReadOnly();
    /// <summary>
    /// Already in ordinal order, so index 0 is AuxChlNo and index 1 is GarravexBuf.
    /// </summary>
    private static readonly string[] _tProtoGarravexRtFieldNames = new string[] { "AuxChlNo", "GarravexBuf" };
    /// <summary>
    /// AuxChlNo 1*8 = 8 (varint) and GarravexBuf 2*8+2 = 18 (length-delimited bytes).
    /// </summary>
    private static readonly uint[] _tProtoGarravexRtFieldTags = new uint[] { 8, 18 };
    public static TProtoGarravexRt DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override TProtoGarravexRt DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override TProtoGarravexRt ThisMessage {
      get { return this; }
    }
    
    public static pbd::MessageDescriptor Descriptor {
      get { return global::SELNEVEX.RtData.internal__static_SELNEVEX_TProtoGarravexRt__Descriptor; }
    }
    
    protected override pb::FieldAccess.FieldAccessorTable<TProtoGarravexRt, TProtoGarravexRt.Builder> InternalFieldAccessors {
      get { return global::SELNEVEX.RtData.internal__static_SELNEVEX_TProtoGarravexRt__FieldAccessorTable; }
    }
    
    public const int AuxChlNoFieldNumber = 1;
    private bool hasAuxChlNo;
    private uint auxChlNo_;
    public bool HasAuxChlNo {
      get { return hasAuxChlNo; }
    }
    [global::System.CLSCompliant(false)]
    public uint AuxChlNo {
      get { return auxChlNo_; }
    }
    
    public const int GarravexBufFieldNumber = 2;
    private bool hasGarravexBuf;
    /// <summary>
    /// Starts as ByteString.Empty rather than null, so GarravexBuf always returns a usable value;
    /// HasGarravexBuf tells whether a buffer was sent.
    /// </summary>
    private pb::ByteString garravexBuf_ = pb::ByteString.Empty;
    public bool HasGarravexBuf {
      get { return hasGarravexBuf; }
    }
    public pb::ByteString GarravexBuf {
      get { return garravexBuf_; }
    }
    
    /// <summary>
    /// Always true; neither field is required.
    /// </summary>
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    /// <summary>
    /// Writes the channel number and then the byte buffer, each only when present, followed by
    /// unknown fields.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      CalcSerializedSize();
      string[] field_names = _tProtoGarravexRtFieldNames;
      if (hasAuxChlNo) {
        output.WriteUInt32(1, field_names[0], AuxChlNo);
      }
      if (hasGarravexBuf) {
        // Written with a length prefix so the reader knows where the buffer ends; a present but
        // empty buffer still emits its tag and a zero length.
        output.WriteBytes(2, field_names[1], GarravexBuf);
      }
      UnknownFields.WriteTo(output);
    }
    
    private int memoizedSerializedSize = -1;
    public override int SerializedSize {
      get {
        int size = memoizedSerializedSize;
        if (size != -1) return size;
        return CalcSerializedSize();
      }
    }
    
    /// <summary>
    /// Sums the present fields and caches the total. A 10-byte buffer costs 1 tag + 1 length byte +
    /// 10 = 12, and a 200-byte buffer costs 1 + 2 + 200 = 203, because lengths of 128 or more need
    /// a second varint byte.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
    
      size = 0;
      if (hasAuxChlNo) {
        size += pb::CodedOutputStream.ComputeUInt32Size(1, AuxChlNo);
      }
      if (hasGarravexBuf) {
        size += pb::CodedOutputStream.ComputeBytesSize(2, GarravexBuf);
      }
      size += UnknownFields.SerializedSize;
      memoizedSerializedSize = size;
      return size;
    }
    /// <summary>
    /// Parses through a fresh Builder and BuildParsed, like the other message classes.
    /// </summary>
    public static TProtoGarravexRt ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static TProtoGarravexRt ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static TProtoGarravexRt ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static TProtoGarravexRt ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static TProtoGarravexRt ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static TProtoGarravexRt ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Length-prefixed form for consecutive records on a stream.
    /// </summary>
    public static TProtoGarravexRt ParseDelimitedFrom(global::System.IO.Stream input) {
      return CreateBuilder().MergeDelimitedFrom(input).BuildParsed();
    }
    public static TProtoGarravexRt ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
    }
    public static TProtoGarravexRt ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static TProtoGarravexRt ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Nothing to freeze: the number is a value type and the buffer is an immutable ByteString.
    /// </summary>
    private TProtoGarravexRt MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(TProtoGarravexRt prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed partial class Builder : pb::GeneratedBuilder<TProtoGarravexRt, Builder> {
      protected override Builder ThisBuilder {
        get { return this; }
      }
      /// <summary>
      /// Shares the default record until the first change.
      /// </summary>
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(TProtoGarravexRt cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      private bool resultIsReadOnly;
      private TProtoGarravexRt result;
      
      /// <summary>
      /// Copy-on-write before any field is set.
      /// </summary>
      private TProtoGarravexRt PrepareBuilder() {
        if (resultIsReadOnly) {
          TProtoGarravexRt original = result;
          result = new TProtoGarravexRt();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override TProtoGarravexRt MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// Shares a frozen result and copies a private one.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override pbd::MessageDescriptor DescriptorForType {
        get { return global::SELNEVEX.TProtoGarravexRt.Descriptor; }
      }
      
      public override TProtoGarravexRt DefaultInstanceForType {
        get { return global::SELNEVEX.TProtoGarravexRt.DefaultInstance; }
      }
      
      /// <summary>
      /// Freezes and returns result; the next edit copies again.
      /// </summary>
      public override TProtoGarravexRt BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessage other) {
        if (other is TProtoGarravexRt) {
          return MergeFrom((TProtoGarravexRt) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// Both fields overwrite when present in other; the byte buffer is replaced, not
      /// concatenated.
      /// </summary>
      public override Builder MergeFrom(TProtoGarravexRt other) {
        if (other == global::SELNEVEX.TProtoGarravexRt.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasAuxChlNo) {
          AuxChlNo = other.AuxChlNo;
        }
        if (other.HasGarravexBuf) {
          // Goes through SetGarravexBuf, which also marks the buffer present.
          GarravexBuf = other.GarravexBuf;
        }
        this.MergeUnknownFields(other.UnknownFields);
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Tag loop for the two fields, with unrecognised tags kept as unknown.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        pb::UnknownFieldSet.Builder unknownFields = null;
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_tProtoGarravexRtFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _tProtoGarravexRtFieldTags[field_ordinal];
            else {
              if (unknownFields == null) {
                unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
              }
              ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            // A zero tag is invalid and stops the parse.
            case 0: {
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag ends this record when it was read as a group.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                if (unknownFields != null) {
                  this.UnknownFields = unknownFields.Build();
                }
                return this;
              }
              if (unknownFields == null) {
                unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
              }
              ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
              break;
            }
          case 8: {
            // The read's return value becomes the has-flag for the channel number.
            result.hasAuxChlNo = input.ReadUInt32(ref result.auxChlNo_);
            break;
          }
          case 18: {
            // Reads the length-prefixed buffer into garravexBuf_; a later occurrence of tag 18
            // replaces an earlier one.
            result.hasGarravexBuf = input.ReadBytes(ref result.garravexBuf_);
            break;
          }
          }
        }
      
        // Stores unknown values gathered during this read.
        if (unknownFields != null) {
          this.UnknownFields = unknownFields.Build();
        }
        return this;
      }
      
      public bool HasAuxChlNo {
        get { return result.hasAuxChlNo; }
      }
      [global::System.CLSCompliant(false)]
      public uint AuxChlNo {
        get { return result.AuxChlNo; }
        set { SetAuxChlNo(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetAuxChlNo(uint value) {
        PrepareBuilder();
        result.hasAuxChlNo = true;
        result.auxChlNo_ = value;
        return this;
      }
      /// <summary>
      /// Resets to 0 and marks the number absent.
      /// </summary>
      public Builder ClearAuxChlNo() {
        PrepareBuilder();
        result.hasAuxChlNo = false;
        result.auxChlNo_ = 0;
        return this;
      }
      
      public bool HasGarravexBuf {
        get { return result.hasGarravexBuf; }
      }
      public pb::ByteString GarravexBuf {
        get { return result.GarravexBuf; }
        set { SetGarravexBuf(value); }
      }
      /// <summary>
      /// Null is refused, which keeps the rule that garravexBuf_ is never null; ByteString.Empty is
      /// an accepted value and counts as present.
      /// </summary>
      public Builder SetGarravexBuf(pb::ByteString value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasGarravexBuf = true;
        result.garravexBuf_ = value;
        return this;
      }
      /// <summary>
      /// Puts back ByteString.Empty rather than null and clears presence, so WriteTo skips field 2.
      /// </summary>
      public Builder ClearGarravexBuf() {
        PrepareBuilder();
        result.hasGarravexBuf = false;
        result.garravexBuf_ = pb::ByteString.Empty;
        return this;
      }
      
    }
    /// <summary>
    /// Reads RtData.Descriptor so the descriptor holder is initialised before this type's
    /// descriptor members are used.
    /// </summary>
    static TProtoGarravexRt() {
      object.ReferenceEquals(global::SELNEVEX.RtData.Descriptor, null);
    }
  }

  #endregion

}

#endregion Designer generated code
