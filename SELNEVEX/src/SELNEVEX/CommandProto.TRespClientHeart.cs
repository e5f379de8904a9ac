/*
 * Defines TRespClientHeart, a protocol buffers message that holds a counter, four int status
 * codes, two root path strings each with a total and a free disk figure, and two repeated lists of
 * TNoDfDev and TNoDfChl messages. Callers never set fields on the message itself: they fill a
 * nested Builder and build a frozen instance, or parse bytes through the ParseFrom overloads,
 * which run Builder.MergeFrom and then BuildParsed. WriteTo and CalcSerializedSize encode the
 * message, and a cached size is shared between them. The descriptor and field accessor table used
 * for reflection-style access come from HeartClient.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
namespace SELNEVEX {
  #region Messages

  /// <summary>
  /// A built instance does not change. Each singular field has a private backing value plus a
  /// has-flag, and only the nested Builder and its parser set them. A reader can therefore tell an
  /// unset field from one set to its default: HasDiskStatus is false for the first and true for the
  /// second, with DiskStatus 0 in both.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class TRespClientHeart : pb::GeneratedMessage<TRespClientHeart, TRespClientHeart.Builder>, ProtoInterface {
    /// <summary>
    /// Private, so instances come only from DefaultInstance and from the Builder's PrepareBuilder.
    /// </summary>
    private TRespClientHeart() { }
    /// <summary>
    /// This is the shared empty message: every field is unset, the strings are empty, and both
    /// lists are empty and frozen by MakeReadOnly. Builders start from it, and MergeFrom skips it
    /// by reference.
    /// </summary>
    private static readonly TRespClientHeart defaultInstance = new TRespClientHeart().MakeReadOnly();
    /// <summary>
    /// Sorted in ordinal order, not field order, because the parser looks names up here with
    /// Array.BinarySearch; an entry added out of order would make lookups miss. WriteTo picks names
    /// by index into this array, for example ThreadStatus is index 12.
    /// </summary>
    private static readonly string[] _tRespClientHeartFieldNames = new string[] { "Counter", "DbRoot", "DbRootFreeDisk", "DbRootTotalDisk", "DiskStatus", "MemoryStatus", "MysqlStatus", "NdcRoot", "NdcRootFreeDisk", "NdcRootTotalDisk", "NoDfChls", "NoDfDevs", "ThreadStatus" };
    /// <summary>
    /// Runs parallel to the names array: entry i is the wire tag for name i, equal to the field
    /// number shifted left 3 bits plus the wire type. Counter is field 1 with varint type 0, giving
    /// 8; DbRoot is field 6 with length-delimited type 2, giving 50; NoDfDevs is field 12, giving
    /// 98.
    /// </summary>
    private static readonly uint[] _tRespClientHeartFieldTags = new uint[] { 8, 50, 64, 56, 16, 24, 32, 74, 88, 80, 106, 98, 40 };

    public static TRespClientHeart DefaultInstance {
      get { return defaultInstance; }
    }

    public override TRespClientHeart DefaultInstanceForType {
      get { return DefaultInstance; }
    }

    protected override TRespClientHeart ThisMessage {
      get { return this; }
    }

    public static pbd::MessageDescriptor Descriptor {
      // The descriptor and the accessor table are static members of HeartClient, not of this
      // class.
      get { return global::SELNEVEX.HeartClient.internal__static_SELNEVEX_TRespClientHeart__Descriptor; }
    }
    
    protected override pb::FieldAccess.FieldAccessorTable<TRespClientHeart, TRespClientHeart.Builder> InternalFieldAccessors {
      get { return global::SELNEVEX.HeartClient.internal__static_SELNEVEX_TRespClientHeart__FieldAccessorTable; }
    }
    
    /// <summary>
    /// Field numbers are what goes on the wire. Renaming a property leaves the encoding alone, but
    /// changing a number makes already-encoded data decode into a different field.
    /// </summary>
    public const int CounterFieldNumber = 1;
    /// <summary>
    /// Set only by the Builder or the parser. WriteTo and CalcSerializedSize emit Counter only when
    /// this flag is true, so a counter that was explicitly set to 0 is still sent.
    /// </summary>
    private bool hasCounter;
    private uint counter_;
    public bool HasCounter {
      get { return hasCounter; }
    }
    /// <summary>
    /// Marked non-CLS-compliant because uint is not available in every .NET language. It is encoded
    /// as an unsigned varint, unlike the int32 fields below.
    /// </summary>
    [global::System.CLSCompliant(false)]
    public uint Counter {
      get { return counter_; }
    }
    
    /// <summary>
    /// The status fields are signed int32 on the wire. A negative value encodes as a 10-byte
    /// varint, so ComputeInt32Size counts 11 bytes for it including the 1-byte tag.
    /// </summary>
    public const int DiskStatusFieldNumber = 2;
    private bool hasDiskStatus;
    private int diskStatus_;
    public bool HasDiskStatus {
      get { return hasDiskStatus; }
    }
    public int DiskStatus {
      get { return diskStatus_; }
    }
    
    public const int MemoryStatusFieldNumber = 3;
    private bool hasMemoryStatus;
    private int memoryStatus_;
    public bool HasMemoryStatus {
      get { return hasMemoryStatus; }
    }
    public int MemoryStatus {
      get { return memoryStatus_; }
    }
    
    public const int MysqlStatusFieldNumber = 4;
    private bool hasMysqlStatus;
    private int mysqlStatus_;
    public bool HasMysqlStatus {
      get { return hasMysqlStatus; }
    }
    public int MysqlStatus {
      get { return mysqlStatus_; }
    }
    
    public const int ThreadStatusFieldNumber = 5;
    private bool hasThreadStatus;
    private int threadStatus_;
    public bool HasThreadStatus {
      get { return hasThreadStatus; }
    }
    public int ThreadStatus {
      get { return threadStatus_; }
    }
    
    public const int DbRootFieldNumber = 6;
    private bool hasDbRoot;
    /// <summary>
    /// Starts as the empty string rather than null, so readers get a string even when HasDbRoot is
    /// false; the Builder also refuses null.
    /// </summary>
    private string dbRoot_ = "";
    public bool HasDbRoot {
      get { return hasDbRoot; }
    }
    public string DbRoot {
      get { return dbRoot_; }
    }
    
    /// <summary>
    /// The disk figures are int32, so values above 2147483647 cannot be held.
    /// </summary>
    public const int DbRootTotalDiskFieldNumber = 7;
    private bool hasDbRootTotalDisk;
    private int dbRootTotalDisk_;
    public bool HasDbRootTotalDisk {
      get { return hasDbRootTotalDisk; }
    }
    public int DbRootTotalDisk {
      get { return dbRootTotalDisk_; }
    }
    
    public const int DbRootFreeDiskFieldNumber = 8;
    private bool hasDbRootFreeDisk;
    private int dbRootFreeDisk_;
    public bool HasDbRootFreeDisk {
      get { return hasDbRootFreeDisk; }
    }
    public int DbRootFreeDisk {
      get { return dbRootFreeDisk_; }
    }
    
    public const int NdcRootFieldNumber = 9;
    private bool hasNdcRoot;
    private string ndcRoot_ = "";
    public bool HasNdcRoot {
      get { return hasNdcRoot; }
    }
    public string NdcRoot {
      get { return ndcRoot_; }
    }
    
    public const int NdcRootTotalDiskFieldNumber = 10;
    private bool hasNdcRootTotalDisk;
    private int ndcRootTotalDisk_;
    public bool HasNdcRootTotalDisk {
      get { return hasNdcRootTotalDisk; }
    }
    public int NdcRootTotalDisk {
      get { return ndcRootTotalDisk_; }
    }
    
    public const int NdcRootFreeDiskFieldNumber = 11;
    private bool hasNdcRootFreeDisk;
    private int ndcRootFreeDisk_;
    public bool HasNdcRootFreeDisk {
      get { return hasNdcRootFreeDisk; }
    }
    public int NdcRootFreeDisk {
      get { return ndcRootFreeDisk_; }
    }
    
    public const int NoDfDevsFieldNumber = 12;
    /// <summary>
    /// A repeated field has no has-flag; presence is simply a non-zero count. The list can be
    /// changed while the Builder fills it and is frozen by MakeReadOnly at build time.
    /// </summary>
    private pbc::PopsicleList<global::SELNEVEX.TNoDfDev> noDfDevs_ = new pbc::PopsicleList<global::SELNEVEX.TNoDfDev>();
    /// <summary>
    /// Returns the list object itself, not a copy. On a built message it is frozen, so change
    /// contents through a Builder instead.
    /// </summary>
    public scg::IList<global::SELNEVEX.TNoDfDev> NoDfDevsList {
      get { return noDfDevs_; }
    }
    public int NoDfDevsCount {
      get { return noDfDevs_.Count; }
    }
    /// <summary>
    /// Indexes straight into the list; the index is not checked here against NoDfDevsCount.
    /// </summary>
    public global::SELNEVEX.TNoDfDev GetNoDfDevs(int index) {
      return noDfDevs_[index];
    }
    
    public const int NoDfChlsFieldNumber = 13;
    private pbc::PopsicleList<global::SELNEVEX.TNoDfChl> noDfChls_ = new pbc::PopsicleList<global::SELNEVEX.TNoDfChl>();
    public scg::IList<global::SELNEVEX.TNoDfChl> NoDfChlsList {
      get { return noDfChls_; }
    }
    public int NoDfChlsCount {
      get { return noDfChls_.Count; }
    }
    public global::SELNEVEX.TNoDfChl GetNoDfChls(int index) {
      return noDfChls_[index];
    }
    
    /// <summary>
    /// Returns true without looking at any field or list element, so no initialization check on
    /// this message fails.
    /// </summary>
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    /// <summary>
    /// Writes fields in field-number order, 1 through 13, each only if set or, for lists,
    /// non-empty. Any unknown fields kept from parsing go last. The name passed with each value
    /// comes from the sorted names array by index, which is why the indexes jump around (DiskStatus
    /// uses index 4).
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      // Computes and caches the total size before any bytes are written. The return value is not
      // used here.
      CalcSerializedSize();
      string[] field_names = _tRespClientHeartFieldNames;
      if (hasCounter) {
        output.WriteUInt32(1, field_names[0], Counter);
      }
      if (hasDiskStatus) {
        output.WriteInt32(2, field_names[4], DiskStatus);
      }
      if (hasMemoryStatus) {
        output.WriteInt32(3, field_names[5], MemoryStatus);
      }
      if (hasMysqlStatus) {
        output.WriteInt32(4, field_names[6], MysqlStatus);
      }
      if (hasThreadStatus) {
        output.WriteInt32(5, field_names[12], ThreadStatus);
      }
      if (hasDbRoot) {
        output.WriteString(6, field_names[1], DbRoot);
      }
      if (hasDbRootTotalDisk) {
        output.WriteInt32(7, field_names[3], DbRootTotalDisk);
      }
      if (hasDbRootFreeDisk) {
        output.WriteInt32(8, field_names[2], DbRootFreeDisk);
      }
      if (hasNdcRoot) {
        output.WriteString(9, field_names[7], NdcRoot);
      }
      if (hasNdcRootTotalDisk) {
        output.WriteInt32(10, field_names[9], NdcRootTotalDisk);
      }
      if (hasNdcRootFreeDisk) {
        output.WriteInt32(11, field_names[8], NdcRootFreeDisk);
      }
      // Each list element is written as its own length-delimited record under tag 98, or under tag
      // 106 for NoDfChls.
      if (noDfDevs_.Count > 0) {
        output.WriteMessageArray(12, field_names[11], noDfDevs_);
      }
      if (noDfChls_.Count > 0) {
        output.WriteMessageArray(13, field_names[10], noDfChls_);
      }
      // Unknown fields collected by MergeFrom are written back after the known ones, so data for
      // fields this type does not recognize survives a read-then-write.
      UnknownFields.WriteTo(output);
    }
    
    /// <summary>
    /// -1 means the size has not been computed yet, since a real size is never negative. It is set
    /// by CalcSerializedSize and is not reset anywhere in this class.
    /// </summary>
    private int memoizedSerializedSize = -1;
    /// <summary>
    /// The first call walks all fields and lists; later calls return the cached total.
    /// </summary>
    public override int SerializedSize {
      get {
        int size = memoizedSerializedSize;
        if (size != -1) return size;
        
        return CalcSerializedSize();
      }
    }
    
    /// <summary>
    /// Sums the encoded size of every set field, every list element and the unknown fields, then
    /// caches the total. For example, a message with only Counter = 300 set and no unknown fields
    /// costs 1 tag byte plus 2 varint bytes, 3 bytes in all.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (hasCounter) {
        size += pb::CodedOutputStream.ComputeUInt32Size(1, Counter);
      }
      if (hasDiskStatus) {
        size += pb::CodedOutputStream.ComputeInt32Size(2, DiskStatus);
      }
      if (hasMemoryStatus) {
        size += pb::CodedOutputStream.ComputeInt32Size(3, MemoryStatus);
      }
      if (hasMysqlStatus) {
        size += pb::CodedOutputStream.ComputeInt32Size(4, MysqlStatus);
      }
      if (hasThreadStatus) {
        size += pb::CodedOutputStream.ComputeInt32Size(5, ThreadStatus);
      }
      if (hasDbRoot) {
        size += pb::CodedOutputStream.ComputeStringSize(6, DbRoot);
      }
      if (hasDbRootTotalDisk) {
        size += pb::CodedOutputStream.ComputeInt32Size(7, DbRootTotalDisk);
      }
      if (hasDbRootFreeDisk) {
        size += pb::CodedOutputStream.ComputeInt32Size(8, DbRootFreeDisk);
      }
      if (hasNdcRoot) {
        size += pb::CodedOutputStream.ComputeStringSize(9, NdcRoot);
      }
      if (hasNdcRootTotalDisk) {
        size += pb::CodedOutputStream.ComputeInt32Size(10, NdcRootTotalDisk);
      }
      if (hasNdcRootFreeDisk) {
        size += pb::CodedOutputStream.ComputeInt32Size(11, NdcRootFreeDisk);
      }
      // Lists are summed element by element because each element becomes its own tagged,
      // length-prefixed record.
      foreach (global::SELNEVEX.TNoDfDev element in NoDfDevsList) {
        size += pb::CodedOutputStream.ComputeMessageSize(12, element);
      }
      foreach (global::SELNEVEX.TNoDfChl element in NoDfChlsList) {
        size += pb::CodedOutputStream.ComputeMessageSize(13, element);
      }
      size += UnknownFields.SerializedSize;
      memoizedSerializedSize = size;
      return size;
    }
    /// <summary>
    /// Every ParseFrom overload takes the same path: a fresh Builder, MergeFrom over the input,
    /// then BuildParsed to freeze the result. The overloads that take an extension registry pass it
    /// down to MergeFrom.
    /// </summary>
    public static TRespClientHeart ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static TRespClientHeart ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static TRespClientHeart ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static TRespClientHeart ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static TRespClientHeart ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static TRespClientHeart ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Reads a varint length prefix first and then parses exactly that many bytes, so several
    /// messages can be read one after another from one stream.
    /// </summary>
    public static TRespClientHeart ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static TRespClientHeart ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    public static TRespClientHeart ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static TRespClientHeart ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Freezes both lists and returns the same instance. The scalar fields have no public setters,
    /// so nothing else needs freezing.
    /// </summary>
    private TRespClientHeart MakeReadOnly() {
      noDfDevs_.MakeReadOnly();
      noDfChls_.MakeReadOnly();
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    /// <summary>
    /// ToBuilder shares this message as the Builder's starting point; nothing is copied until the
    /// Builder first changes something.
    /// </summary>
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(TRespClientHeart prototype) {
      return new Builder(prototype);
    }

    /// <summary>
    /// Reads HeartClient.Descriptor so that HeartClient's static initialization runs as soon as
    /// this type initializes. The comparison result is discarded.
    /// </summary>
    static TRespClientHeart() {
      object.ReferenceEquals(global::SELNEVEX.HeartClient.Descriptor, null);
    }
    
    /// <summary>
    /// A copy-on-write builder. result points at a message, and resultIsReadOnly says whether that
    /// message may be shared: DefaultInstance, a prototype, or one already built. The first change
    /// calls PrepareBuilder, which swaps in a private copy. BuildPartial freezes that copy and sets
    /// the flag again, so later edits start another copy and never alter a message already handed
    /// out.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilder<TRespClientHeart, Builder> {
      private bool resultIsReadOnly;
      private TRespClientHeart result;
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      /// <summary>
      /// Starts from the shared default without copying it; the flag keeps it from being edited in
      /// place.
      /// </summary>
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// Used by CreateBuilder(prototype), ToBuilder and Clone. The prototype is shared, not
      /// copied, until the first change.
      /// </summary>
      internal Builder(TRespClientHeart cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// Every mutator calls this first. If result is shared, it creates a new message, clears the
      /// flag, then merges the old one in. The flag must be cleared before MergeFrom, because
      /// MergeFrom and the setters it uses call PrepareBuilder again, which would otherwise keep
      /// creating copies without end.
      /// </summary>
      private TRespClientHeart PrepareBuilder() {
        if (resultIsReadOnly) {
          TRespClientHeart original = result;
          result = new TRespClientHeart();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override TRespClientHeart MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      /// <summary>
      /// Points result back at the shared default instead of clearing fields one by one. A message
      /// already built from this Builder is not touched.
      /// </summary>
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A shared result can be shared again. A private one is still being edited, so the clone
      /// merges its values into a new Builder, keeping the two independent.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }

      public override pbd::MessageDescriptor DescriptorForType {
        get { return global::SELNEVEX.TRespClientHeart.Descriptor; }
      }
      
      public override TRespClientHeart DefaultInstanceForType {
        get { return global::SELNEVEX.TRespClientHeart.DefaultInstance; }
      }
      
      /// <summary>
      /// Freezes and returns result without running any initialization check. Calling it twice
      /// returns the same instance, since the second call finds the flag already set.
      /// </summary>
      public override TRespClientHeart BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      /// <summary>
      /// A message of the same type takes the typed merge below; any other message falls back to
      /// the base class's generic merge.
      /// </summary>
      public override Builder MergeFrom(pb::IMessage other) {
        if (other is TRespClientHeart) {
          return MergeFrom((TRespClientHeart) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// Singular fields set in other overwrite this Builder's values, and unset ones leave them
      /// alone. List elements are appended, not replaced: merging 3 NoDfDevs into a Builder holding
      /// 2 leaves 5. Unknown fields are merged as well.
      /// </summary>
      public override Builder MergeFrom(TRespClientHeart other) {
        // This is a reference check. Merging the empty default changes nothing, so the method
        // returns before PrepareBuilder makes a copy.
        if (other == global::SELNEVEX.TRespClientHeart.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasCounter) {
          // Goes through the property setter, which calls PrepareBuilder again. That second call
          // does nothing because result is already private.
          Counter = other.Counter;
        }
        if (other.HasDiskStatus) {
          DiskStatus = other.DiskStatus;
        }
        if (other.HasMemoryStatus) {
          MemoryStatus = other.MemoryStatus;
        }
        if (other.HasMysqlStatus) {
          MysqlStatus = other.MysqlStatus;
        }
        if (other.HasThreadStatus) {
          ThreadStatus = other.ThreadStatus;
        }
        if (other.HasDbRoot) {
          DbRoot = other.DbRoot;
        }
        if (other.HasDbRootTotalDisk) {
          DbRootTotalDisk = other.DbRootTotalDisk;
        }
        if (other.HasDbRootFreeDisk) {
          DbRootFreeDisk = other.DbRootFreeDisk;
        }
        if (other.HasNdcRoot) {
          NdcRoot = other.NdcRoot;
        }
        if (other.HasNdcRootTotalDisk) {
          NdcRootTotalDisk = other.NdcRootTotalDisk;
        }
        if (other.HasNdcRootFreeDisk) {
          NdcRootFreeDisk = other.NdcRootFreeDisk;
        }
        if (other.noDfDevs_.Count != 0) {
          // Adds to result's list directly; PrepareBuilder above has already made that list
          // private and unfrozen.
          result.noDfDevs_.Add(other.noDfDevs_);
        }
        if (other.noDfChls_.Count != 0) {
          result.noDfChls_.Add(other.noDfChls_);
        }
        this.MergeUnknownFields(other.UnknownFields);
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Reads tag after tag until the input ends or an end-group tag appears. Each known field is
      /// stored in result; anything else goes into an unknown-field set, created the first time one
      /// is needed from the existing unknown fields. A singular field seen twice keeps its last
      /// value, while repeated fields accumulate.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        pb::UnknownFieldSet.Builder unknownFields = null;
        uint tag;
        string field_name;
        // field_name is filled only by inputs that identify fields by name. In that case the tag
        // comes back as 0 and is resolved from the name below.
        while (input.ReadTag(out tag, out field_name)) {
          if(tag == 0 && field_name != null) {
            // Binary search over the sorted names. For example, the name "NdcRoot" is found at
            // index 7 and mapped to tag 74 through the parallel tags array.
            int field_ordinal = global::System.Array.BinarySearch(_tRespClientHeartFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _tRespClientHeartFieldTags[field_ordinal];
            else {
              if (unknownFields == null) {
                unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
              }
              // An unrecognized name is kept as an unknown field, and the switch is skipped for
              // it.
              ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            // A zero tag that was not resolved from a name is invalid, so parsing stops with an
            // exception.
            case 0: {
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag ends this message when it is being read as a group inside another
              // message. The unknown fields gathered so far are saved before returning.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                if (unknownFields != null) {
                  this.UnknownFields = unknownFields.Build();
                }
                return this;
              }
              if (unknownFields == null) {
                unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
              }
              // Any tag not listed, including a known field number that arrives with a different
              // wire type, is kept as an unknown field rather than failing. For example, field 1
              // sent length-delimited gives tag 10.
              ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
              break;
            }
            case 8: {
              // Each Read call fills the backing field by reference and returns whether a value
              // was read; that result becomes the has-flag.
              result.hasCounter = input.ReadUInt32(ref result.counter_);
              break;
            }
            case 16: {
              result.hasDiskStatus = input.ReadInt32(ref result.diskStatus_);
              break;
            }
            case 24: {
              result.hasMemoryStatus = input.ReadInt32(ref result.memoryStatus_);
              break;
            }
            case 32: {
              result.hasMysqlStatus = input.ReadInt32(ref result.mysqlStatus_);
              break;
            }
            case 40: {
              result.hasThreadStatus = input.ReadInt32(ref result.threadStatus_);
              break;
            }
            case 50: {
              result.hasDbRoot = input.ReadString(ref result.dbRoot_);
              break;
            }
            case 56: {
              result.hasDbRootTotalDisk = input.ReadInt32(ref result.dbRootTotalDisk_);
              break;
            }
            case 64: {
              result.hasDbRootFreeDisk = input.ReadInt32(ref result.dbRootFreeDisk_);
              break;
            }
            case 74: {
              result.hasNdcRoot = input.ReadString(ref result.ndcRoot_);
              break;
            }
            case 80: {
              result.hasNdcRootTotalDisk = input.ReadInt32(ref result.ndcRootTotalDisk_);
              break;
            }
            case 88: {
              result.hasNdcRootFreeDisk = input.ReadInt32(ref result.ndcRootFreeDisk_);
              break;
            }
            case 98: {
              // Adds to the list rather than replacing it. Each TNoDfDev is parsed starting from
              // its DefaultInstance, using the same extension registry.
              input.ReadMessageArray(tag, field_name, result.noDfDevs_, global::SELNEVEX.TNoDfDev.DefaultInstance, extensionRegistry);
              break;
            }
            case 106: {
              input.ReadMessageArray(tag, field_name, result.noDfChls_, global::SELNEVEX.TNoDfChl.DefaultInstance, extensionRegistry);
              break;
            }
          }
        }
        
        // Reached at the end of input. UnknownFields is replaced only if some unknown field was
        // actually met.
        if (unknownFields != null) {
          this.UnknownFields = unknownFields.Build();
        }
        return this;
      }

      
      /// <summary>
      /// The Builder's getters read result directly without calling PrepareBuilder, so reading
      /// never triggers a copy; only setters and Clear methods do.
      /// </summary>
      public bool HasCounter {
        get { return result.hasCounter; }
      }
      [global::System.CLSCompliant(false)]
      public uint Counter {
        get { return result.Counter; }
        set { SetCounter(value); }
      }
      /// <summary>
      /// Sets the value and the has-flag together. ClearCounter resets both, leaving Counter 0 and
      /// HasCounter false, which is how a never-set field looks.
      /// </summary>
      [global::System.CLSCompliant(false)]
      public Builder SetCounter(uint value) {
        PrepareBuilder();
        result.hasCounter = true;
        result.counter_ = value;
        return this;
      }
      public Builder ClearCounter() {
        PrepareBuilder();
        result.hasCounter = false;
        result.counter_ = 0;
        return this;
      }
      
      public bool HasDiskStatus {
        get { return result.hasDiskStatus; }
      }
      public int DiskStatus {
        get { return result.DiskStatus; }
        set { SetDiskStatus(value); }
      }
      public Builder SetDiskStatus(int value) {
        PrepareBuilder();
        result.hasDiskStatus = true;
        result.diskStatus_ = value;
        return this;
      }
      public Builder ClearDiskStatus() {
        PrepareBuilder();
        result.hasDiskStatus = false;
        result.diskStatus_ = 0;
        return this;
      }
      
      public bool HasMemoryStatus {
        get { return result.hasMemoryStatus; }
      }
      public int MemoryStatus {
        get { return result.MemoryStatus; }
        set { SetMemoryStatus(value); }
      }
      public Builder SetMemoryStatus(int value) {
        PrepareBuilder();
        result.hasMemoryStatus = true;
        result.memoryStatus_ = value;
        return this;
      }
      public Builder ClearMemoryStatus() {
        PrepareBuilder();
        result.hasMemoryStatus = false;
        result.memoryStatus_ = 0;
        return this;
      }
      
      public bool HasMysqlStatus {
        get { return result.hasMysqlStatus; }
      }
      public int MysqlStatus {
        get { return result.MysqlStatus; }
        set { SetMysqlStatus(value); }
      }
      public Builder SetMysqlStatus(int value) {
        PrepareBuilder();
        result.hasMysqlStatus = true;
        result.mysqlStatus_ = value;
        return this;
      }
      public Builder ClearMysqlStatus() {
        PrepareBuilder();
        result.hasMysqlStatus = false;
        result.mysqlStatus_ = 0;
        return this;
      }
      
      public bool HasThreadStatus {
        get { return result.hasThreadStatus; }
      }
      public int ThreadStatus {
        get { return result.ThreadStatus; }
        set { SetThreadStatus(value); }
      }
      public Builder SetThreadStatus(int value) {
        PrepareBuilder();
        result.hasThreadStatus = true;
        result.threadStatus_ = value;
        return this;
      }
      public Builder ClearThreadStatus() {
        PrepareBuilder();
        result.hasThreadStatus = false;
        result.threadStatus_ = 0;
        return this;
      }
      
      public bool HasDbRoot {
        get { return result.hasDbRoot; }
      }
      public string DbRoot {
        get { return result.DbRoot; }
        set { SetDbRoot(value); }
      }
      public Builder SetDbRoot(string value) {
        // Null is rejected before PrepareBuilder, so a failed call leaves the Builder unchanged
        // and still sharing its source.
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasDbRoot = true;
        result.dbRoot_ = value;
        return this;
      }
      /// <summary>
      /// Resets to the empty string, matching the initial value, not to null.
      /// </summary>
      public Builder ClearDbRoot() {
        PrepareBuilder();
        result.hasDbRoot = false;
        result.dbRoot_ = "";
        return this;
      }
      
      public bool HasDbRootTotalDisk {
        get { return result.hasDbRootTotalDisk; }
      }
      public int DbRootTotalDisk {
        get { return result.DbRootTotalDisk; }
        set { SetDbRootTotalDisk(value); }
      }
      public Builder SetDbRootTotalDisk(int value) {
        PrepareBuilder();
        result.hasDbRootTotalDisk = true;
        result.dbRootTotalDisk_ = value;
        return this;
      }
      public Builder ClearDbRootTotalDisk() {
        PrepareBuilder();
        result.hasDbRootTotalDisk = false;
        result.dbRootTotalDisk_ = 0;
        return this;
      }
      
      public bool HasDbRootFreeDisk {
        get { return result.hasDbRootFreeDisk; }
      }
      public int DbRootFreeDisk {
        get { return result.DbRootFreeDisk; }
        set { SetDbRootFreeDisk(value); }
      }
      public Builder SetDbRootFreeDisk(int value) {
        PrepareBuilder();
        result.hasDbRootFreeDisk = true;
        result.dbRootFreeDisk_ = value;
        return this;
      }
      public Builder ClearDbRootFreeDisk() {
        PrepareBuilder();
        result.hasDbRootFreeDisk = false;
        result.dbRootFreeDisk_ = 0;
        return this;
      }
      
      public bool HasNdcRoot {
        get { return result.hasNdcRoot; }
      }
      public string NdcRoot {
        get { return result.NdcRoot; }
        set { SetNdcRoot(value); }
      }
      public Builder SetNdcRoot(string value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasNdcRoot = true;
        result.ndcRoot_ = value;
        return this;
      }
      public Builder ClearNdcRoot() {
        PrepareBuilder();
        result.hasNdcRoot = false;
        result.ndcRoot_ = "";
        return this;
      }
      
      public bool HasNdcRootTotalDisk {
        get { return result.hasNdcRootTotalDisk; }
      }
      public int NdcRootTotalDisk {
        get { return result.NdcRootTotalDisk; }
        set { SetNdcRootTotalDisk(value); }
      }
      public Builder SetNdcRootTotalDisk(int value) {
        PrepareBuilder();
        result.hasNdcRootTotalDisk = true;
        result.ndcRootTotalDisk_ = value;
        return this;
      }
      public Builder ClearNdcRootTotalDisk() {
        PrepareBuilder();
        result.hasNdcRootTotalDisk = false;
        result.ndcRootTotalDisk_ = 0;
        return this;
      }
      
      public bool HasNdcRootFreeDisk {
        get { return result.hasNdcRootFreeDisk; }
      }
      public int NdcRootFreeDisk {
        get { return result.NdcRootFreeDisk; }
        set { SetNdcRootFreeDisk(value); }
      }
      public Builder SetNdcRootFreeDisk(int value) {
        PrepareBuilder();
        result.hasNdcRootFreeDisk = true;
        result.ndcRootFreeDisk_ = value;
        return this;
      }
      public Builder ClearNdcRootFreeDisk() {
        PrepareBuilder();
        result.hasNdcRootFreeDisk = false;
        result.ndcRootFreeDisk_ = 0;
        return this;
      }
      
      /// <summary>
      /// Calls PrepareBuilder, so the caller gets this Builder's own unfrozen list and can edit it
      /// directly. That same list object is frozen when BuildPartial runs.
      /// </summary>
      public pbc::IPopsicleList<global::SELNEVEX.TNoDfDev> NoDfDevsList {
        get { return PrepareBuilder().noDfDevs_; }
      }
      /// <summary>
      /// Reads without PrepareBuilder, so counting never forces a copy.
      /// </summary>
      public int NoDfDevsCount {
        get { return result.NoDfDevsCount; }
      }
      public global::SELNEVEX.TNoDfDev GetNoDfDevs(int index) {
        return result.GetNoDfDevs(index);
      }
      /// <summary>
      /// Replaces an existing element at index; it does not grow the list.
      /// </summary>
      public Builder SetNoDfDevs(int index, global::SELNEVEX.TNoDfDev value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.noDfDevs_[index] = value;
        return this;
      }
      /// <summary>
      /// The element Builder is built at the moment of this call, so later changes to
      /// builderForValue do not reach this list.
      /// </summary>
      public Builder SetNoDfDevs(int index, global::SELNEVEX.TNoDfDev.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.noDfDevs_[index] = builderForValue.Build();
        return this;
      }
      public Builder AddNoDfDevs(global::SELNEVEX.TNoDfDev value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.noDfDevs_.Add(value);
        return this;
      }
      public Builder AddNoDfDevs(global::SELNEVEX.TNoDfDev.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.noDfDevs_.Add(builderForValue.Build());
        return this;
      }
      /// <summary>
      /// Appends each value of the sequence after the current elements; existing elements stay in
      /// place.
      /// </summary>
      public Builder AddRangeNoDfDevs(scg::IEnumerable<global::SELNEVEX.TNoDfDev> values) {
        PrepareBuilder();
        result.noDfDevs_.Add(values);
        return this;
      }
      /// <summary>
      /// Empties only this Builder's own copy; a message built earlier keeps its frozen list.
      /// </summary>
      public Builder ClearNoDfDevs() {
        PrepareBuilder();
        result.noDfDevs_.Clear();
        return this;
      }
      
      /// <summary>
      /// Gives the same copy-on-write access as NoDfDevsList, here for the NoDfChls list under
      /// field 13.
      /// </summary>
      public pbc::IPopsicleList<global::SELNEVEX.TNoDfChl> NoDfChlsList {
        get { return PrepareBuilder().noDfChls_; }
      }
      public int NoDfChlsCount {
        get { return result.NoDfChlsCount; }
      }
      public global::SELNEVEX.TNoDfChl GetNoDfChls(int index) {
        return result.GetNoDfChls(index);
      }
      public Builder SetNoDfChls(int index, global::SELNEVEX.TNoDfChl value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.noDfChls_[index] = value;
        return this;
      }
      public Builder SetNoDfChls(int index, global::SELNEVEX.TNoDfChl.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.noDfChls_[index] = builderForValue.Build();
        return this;
      }
      public Builder AddNoDfChls(global::SELNEVEX.TNoDfChl value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.noDfChls_.Add(value);
        return this;
      }
      public Builder AddNoDfChls(global::SELNEVEX.TNoDfChl.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.noDfChls_.Add(builderForValue.Build());
        return this;
      }
      public Builder AddRangeNoDfChls(scg::IEnumerable<global::SELNEVEX.TNoDfChl> values) {
        PrepareBuilder();
        result.noDfChls_.Add(values);
        return this;
      }
      /// <summary>
      /// After this, the next build writes no field 13 records, because WriteTo skips an empty
      /// list.
      /// </summary>
      public Builder ClearNoDfChls() {
        PrepareBuilder();
        result.noDfChls_.Clear();
        return this;
      }
    }
  }
  #endregion

}

#endregion Designer generated code
