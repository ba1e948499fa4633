#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace TeltaTix.OtxDiagManager.Common {

  #region Messages
  /// <summary>
  /// Message at descriptor index 47 holding one DDbSubComponentPb; equality, hashing, merging and
  /// both wire directions look only at that field and the unknown-field set.
  /// </summary>
  public sealed class GetDbSubComponentDbMatchingParametersPb : pb::IMessage<GetDbSubComponentDbMatchingParametersPb> {
    /// <summary>
    /// Shared static parser whose factory only runs the empty constructor, so every parsed instance
    /// starts with a null sub-message and null unknown fields before the input is merged in.
    /// </summary>
    private static readonly pb::MessageParser<GetDbSubComponentDbMatchingParametersPb> _parser = new pb::MessageParser<GetDbSubComponentDbMatchingParametersPb>(() => new GetDbSubComponentDbMatchingParametersPb());
    /// <summary>
    /// Stays null until an unrecognized tag is read or unknown fields are cloned or merged in;
    /// every method that touches it checks for null first.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;

    [global::System.Diagnostics.DebuggerNonUserCode]
    public static pb::MessageParser<GetDbSubComponentDbMatchingParametersPb> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public static pbr::MessageDescriptor Descriptor {
      // Looked up by position, index 47 of MessageTypes, so reordering the messages in the
      // reflection descriptor would hand this class another message's descriptor without any
      // error.
      get { return global::TeltaTix.OtxDiagManager.Common.DiagDataBrowsingPlusCommandsPbReflection.Descriptor.MessageTypes[47]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      // The IMessage view returns the same static descriptor, so reflection gets the same type
      // whether it starts from an instance or from the class.
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public GetDbSubComponentDbMatchingParametersPb() {
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public GetDbSubComponentDbMatchingParametersPb(GetDbSubComponentDbMatchingParametersPb other) : this() {
      // A null sub-message stays null; otherwise the copy holds the result of the sub-message's
      // own Clone rather than the source's reference.
      dbSubComponent_ = other.dbSubComponent_ != null ? other.dbSubComponent_.Clone() : null;
      // UnknownFieldSet.Clone returns null for a null set, so a source with no unknown fields
      // gives a copy with none.
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public GetDbSubComponentDbMatchingParametersPb Clone() {
      // Clone goes through the copy constructor, so both ways of copying produce the same result.
      return new GetDbSubComponentDbMatchingParametersPb(this);
    }

    /// <summary>Field number for the "dbSubComponent_" field.</summary>
    public const int DbSubComponentFieldNumber = 1;
    /// <summary>
    /// Null means field 1 is absent: WriteTo and CalculateSize emit nothing for it, and an equal
    /// peer must also hold null here.
    /// </summary>
    private global::TeltaTix.OtxDiagManager.Common.DDbSubComponentPb dbSubComponent_;
    [global::System.Diagnostics.DebuggerNonUserCode]
    public global::TeltaTix.OtxDiagManager.Common.DDbSubComponentPb DbSubComponent {
      get { return dbSubComponent_; }
      set {
        // No null check: assigning null clears the field, and a non-null value is stored by
        // reference, so later changes to that object show up in this message.
        dbSubComponent_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public override bool Equals(object other) {
      // The as cast turns null or an object of any other type into null, which the typed overload
      // then reports as unequal.
      return Equals(other as GetDbSubComponentDbMatchingParametersPb);
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public bool Equals(GetDbSubComponentDbMatchingParametersPb other) {
      // Null is never equal to an existing instance.
      if (ReferenceEquals(other, null)) {
        return false;
      }
      // The same reference is equal without comparing any fields.
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // object.Equals treats two null sub-messages as equal and a null against a non-null one as
      // unequal before it calls the sub-message's Equals.
      if (!object.Equals(DbSubComponent, other.DbSubComponent)) return false;
      // Unknown fields count: two messages with equal sub-messages but different unrecognized wire
      // data are not equal.
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public override int GetHashCode() {
      // Starts at 1, so a message with no sub-message and no unknown fields hashes to 1; each
      // present part is XORed in.
      int hash = 1;
      if (dbSubComponent_ != null) hash ^= DbSubComponent.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public override string ToString() {
      // Renders the message as JSON text for logs and debugging output.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public void WriteTo(pb::CodedOutputStream output) {
      if (dbSubComponent_ != null) {
        // Tag byte 10 is (field number 1 << 3) | wire type 2, the length-delimited type used for
        // embedded messages; WriteMessage then writes the length prefix and the body.
        output.WriteRawTag(10);
        output.WriteMessage(DbSubComponent);
      }
      if (_unknownFields != null) {
        // Unknown fields go out after the known field, so data this class does not recognize is
        // carried along when a parsed message is written again.
        _unknownFields.WriteTo(output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public int CalculateSize() {
      int size = 0;
      if (dbSubComponent_ != null) {
        // One byte for the tag plus ComputeMessageSize, which counts the varint length prefix too:
        // a 5-byte sub-message body gives 1 + (1 + 5) = 7.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(DbSubComponent);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      // Returns 0 for an empty message, matching the zero bytes WriteTo emits for it.
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public void MergeFrom(GetDbSubComponentDbMatchingParametersPb other) {
      // Merging from null leaves this message unchanged.
      if (other == null) {
        return;
      }
      if (other.dbSubComponent_ != null) {
        // An empty sub-message is created first, so the incoming one is merged field by field
        // rather than having its reference taken.
        if (dbSubComponent_ == null) {
          DbSubComponent = new global::TeltaTix.OtxDiagManager.Common.DDbSubComponentPb();
        }
        // Merges into the existing sub-message in place, so any caller already holding this
        // DDbSubComponentPb sees the merged values.
        DbSubComponent.MergeFrom(other.DbSubComponent);
      }
      // Combines both unknown-field sets into this message's set, creating one when needed.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag yields 0 at the end of input, which ends the loop; zero input bytes therefore
      // leave every field null.
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            // Any tag other than 10 lands here, including field 1 sent with a different wire type,
            // such as tag 8, and is kept as an unknown field.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 10: {
            // A second tag 10 in the same input merges into the sub-message already read instead
            // of replacing it, as protobuf requires for embedded messages.
            if (dbSubComponent_ == null) {
              DbSubComponent = new global::TeltaTix.OtxDiagManager.Common.DDbSubComponentPb();
            }
            input.ReadMessage(DbSubComponent);
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Message at descriptor index 48 with the same single sub-message field, number 1, as the class
  /// at index 47.
  /// </summary>
  public sealed class GetDbSubComponentDbOutParamsPb : pb::IMessage<GetDbSubComponentDbOutParamsPb> {
    /// <summary>
    /// Parsing bytes through this parser creates a fresh instance and merges the input into it, so
    /// the result never shares state with an earlier parse.
    /// </summary>
    private static readonly pb::MessageParser<GetDbSubComponentDbOutParamsPb> _parser = new pb::MessageParser<GetDbSubComponentDbOutParamsPb>(() => new GetDbSubComponentDbOutParamsPb());
    private pb::UnknownFieldSet _unknownFields;

    [global::System.Diagnostics.DebuggerNonUserCode]
    public static pb::MessageParser<GetDbSubComponentDbOutParamsPb> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public static pbr::MessageDescriptor Descriptor {
      // Index 48 of MessageTypes; the index alone ties this class to its descriptor, since nothing
      // here checks the descriptor's name.
      get { return global::TeltaTix.OtxDiagManager.Common.DiagDataBrowsingPlusCommandsPbReflection.Descriptor.MessageTypes[48]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public GetDbSubComponentDbOutParamsPb() {
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public GetDbSubComponentDbOutParamsPb(GetDbSubComponentDbOutParamsPb other) : this() {
      // The copy constructor runs the empty constructor first, which sets nothing, so the copy's
      // whole state comes from this line and the next.
      dbSubComponent_ = other.dbSubComponent_ != null ? other.dbSubComponent_.Clone() : null;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public GetDbSubComponentDbOutParamsPb Clone() {
      return new GetDbSubComponentDbOutParamsPb(this);
    }

    /// <summary>Field number for the "dbSubComponent_" field.</summary>
    public const int DbSubComponentFieldNumber = 1;
    private global::TeltaTix.OtxDiagManager.Common.DDbSubComponentPb dbSubComponent_;
    [global::System.Diagnostics.DebuggerNonUserCode]
    public global::TeltaTix.OtxDiagManager.Common.DDbSubComponentPb DbSubComponent {
      get { return dbSubComponent_; }
      set {
        // MergeFrom uses this setter to create the sub-message, so any logic added here would also
        // run during parsing and merging.
        dbSubComponent_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public override bool Equals(object other) {
      // An instance of another of these five classes is never equal to this one even with the same
      // sub-message, because the cast to this type yields null.
      return Equals(other as GetDbSubComponentDbOutParamsPb);
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public bool Equals(GetDbSubComponentDbOutParamsPb other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Equality is by value through the sub-message's Equals, not by reference, so two separately
      // parsed copies of the same bytes compare equal.
      if (!object.Equals(DbSubComponent, other.DbSubComponent)) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public override int GetHashCode() {
      int hash = 1;
      // Messages that are equal XOR the same parts and so hash alike; unequal ones can still
      // collide, for example when the two parts' hashes cancel to 0.
      if (dbSubComponent_ != null) hash ^= DbSubComponent.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public void WriteTo(pb::CodedOutputStream output) {
      if (dbSubComponent_ != null) {
        // A non-null but empty sub-message is still written, as tag 10 followed by length 0, so
        // its presence survives a round trip.
        output.WriteRawTag(10);
        output.WriteMessage(DbSubComponent);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public int CalculateSize() {
      int size = 0;
      if (dbSubComponent_ != null) {
        // Present but empty costs 2 bytes, 1 for the tag and 1 for the zero length, while null
        // costs 0; the count must match what WriteTo writes.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(DbSubComponent);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public void MergeFrom(GetDbSubComponentDbOutParamsPb other) {
      if (other == null) {
        return;
      }
      if (other.dbSubComponent_ != null) {
        if (dbSubComponent_ == null) {
          // Created through the property setter, so the field is non-null from here on even if the
          // incoming sub-message adds nothing.
          DbSubComponent = new global::TeltaTix.OtxDiagManager.Common.DDbSubComponentPb();
        }
        DbSubComponent.MergeFrom(other.DbSubComponent);
      }
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            // MergeFieldFrom reads the whole field, whatever its wire type, so the loop stays
            // aligned on the next tag.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 10: {
            // Reuses an existing sub-message, which keeps values set before parsing unless the
            // input overwrites them.
            if (dbSubComponent_ == null) {
              DbSubComponent = new global::TeltaTix.OtxDiagManager.Common.DDbSubComponentPb();
            }
            input.ReadMessage(DbSubComponent);
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Message at descriptor index 49 holding a single DDbSubComponentPb as field 1.
  /// </summary>
  public sealed class GetDbSubComponentDbResponseParametersPb : pb::IMessage<GetDbSubComponentDbResponseParametersPb> {
    private static readonly pb::MessageParser<GetDbSubComponentDbResponseParametersPb> _parser = new pb::MessageParser<GetDbSubComponentDbResponseParametersPb>(() => new GetDbSubComponentDbResponseParametersPb());
    private pb::UnknownFieldSet _unknownFields;

    [global::System.Diagnostics.DebuggerNonUserCode]
    public static pb::MessageParser<GetDbSubComponentDbResponseParametersPb> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public static pbr::MessageDescriptor Descriptor {
      // Index 49 of MessageTypes.
      get { return global::TeltaTix.OtxDiagManager.Common.DiagDataBrowsingPlusCommandsPbReflection.Descriptor.MessageTypes[49]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public GetDbSubComponentDbResponseParametersPb() {
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public GetDbSubComponentDbResponseParametersPb(GetDbSubComponentDbResponseParametersPb other) : this() {
      // Unknown fields are copied along with the sub-message, so the copy writes the same bytes as
      // the original.
      dbSubComponent_ = other.dbSubComponent_ != null ? other.dbSubComponent_.Clone() : null;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public GetDbSubComponentDbResponseParametersPb Clone() {
      return new GetDbSubComponentDbResponseParametersPb(this);
    }

    /// <summary>Field number for the "dbSubComponent_" field.</summary>
    public const int DbSubComponentFieldNumber = 1;
    private global::TeltaTix.OtxDiagManager.Common.DDbSubComponentPb dbSubComponent_;
    [global::System.Diagnostics.DebuggerNonUserCode]
    public global::TeltaTix.OtxDiagManager.Common.DDbSubComponentPb DbSubComponent {
      get { return dbSubComponent_; }
      set {
        // Replacing the sub-message drops the old reference from this message; the old object is
        // not cleared and anyone still holding it can keep using it.
        dbSubComponent_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public override bool Equals(object other) {
      return Equals(other as GetDbSubComponentDbResponseParametersPb);
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public bool Equals(GetDbSubComponentDbResponseParametersPb other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Comparing a message against an empty one fails as soon as this message holds a
      // sub-message, even an empty one, because null and non-null never match.
      if (!object.Equals(DbSubComponent, other.DbSubComponent)) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public override int GetHashCode() {
      int hash = 1;
      // The sub-message's hash depends on its contents, so changing it after this message is
      // placed in a hash-based collection changes this hash too.
      if (dbSubComponent_ != null) hash ^= DbSubComponent.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public void WriteTo(pb::CodedOutputStream output) {
      if (dbSubComponent_ != null) {
        // WriteMessage sizes the sub-message before writing its body, since the length prefix
        // comes first.
        output.WriteRawTag(10);
        output.WriteMessage(DbSubComponent);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public int CalculateSize() {
      int size = 0;
      // Body size drives the prefix width: a 200-byte body needs a 2-byte varint length, since 200
      // is at least 128, giving 1 + 2 + 200 = 203.
      if (dbSubComponent_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(DbSubComponent);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public void MergeFrom(GetDbSubComponentDbResponseParametersPb other) {
      if (other == null) {
        return;
      }
      if (other.dbSubComponent_ != null) {
        if (dbSubComponent_ == null) {
          // Merging a sub-message into a message that has none leaves this message with its own
          // instance, separate from the one in other.
          DbSubComponent = new global::TeltaTix.OtxDiagManager.Common.DDbSubComponentPb();
        }
        DbSubComponent.MergeFrom(other.DbSubComponent);
      }
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            // Unknown fields are kept in the order read and appended to any already present.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 10: {
            // Lazy creation means parsing input without tag 10 leaves DbSubComponent null, which
            // callers must check for.
            if (dbSubComponent_ == null) {
              DbSubComponent = new global::TeltaTix.OtxDiagManager.Common.DDbSubComponentPb();
            }
            input.ReadMessage(DbSubComponent);
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Message at descriptor index 50 with the same one-field layout, field 1 of type
  /// DDbSubComponentPb.
  /// </summary>
  public sealed class GetDbSubComponentDbTableParametersPb : pb::IMessage<GetDbSubComponentDbTableParametersPb> {
    private static readonly pb::MessageParser<GetDbSubComponentDbTableParametersPb> _parser = new pb::MessageParser<GetDbSubComponentDbTableParametersPb>(() => new GetDbSubComponentDbTableParametersPb());
    private pb::UnknownFieldSet _unknownFields;

    [global::System.Diagnostics.DebuggerNonUserCode]
    public static pb::MessageParser<GetDbSubComponentDbTableParametersPb> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public static pbr::MessageDescriptor Descriptor {
      // Index 50 of MessageTypes.
      get { return global::TeltaTix.OtxDiagManager.Common.DiagDataBrowsingPlusCommandsPbReflection.Descriptor.MessageTypes[50]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public GetDbSubComponentDbTableParametersPb() {
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public GetDbSubComponentDbTableParametersPb(GetDbSubComponentDbTableParametersPb other) : this() {
      // Clone on the sub-message is called only when it is non-null, so copying an empty message
      // throws nothing.
      dbSubComponent_ = other.dbSubComponent_ != null ? other.dbSubComponent_.Clone() : null;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public GetDbSubComponentDbTableParametersPb Clone() {
      return new GetDbSubComponentDbTableParametersPb(this);
    }

    /// <summary>Field number for the "dbSubComponent_" field.</summary>
    public const int DbSubComponentFieldNumber = 1;
    private global::TeltaTix.OtxDiagManager.Common.DDbSubComponentPb dbSubComponent_;
    [global::System.Diagnostics.DebuggerNonUserCode]
    public global::TeltaTix.OtxDiagManager.Common.DDbSubComponentPb DbSubComponent {
      get { return dbSubComponent_; }
      set {
        // Setting the same instance on two messages makes them share it; changes through one show
        // up in the other.
        dbSubComponent_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public override bool Equals(object other) {
      return Equals(other as GetDbSubComponentDbTableParametersPb);
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public bool Equals(GetDbSubComponentDbTableParametersPb other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // The sub-message is read through the property here but through the field in GetHashCode;
      // both give the same value.
      if (!object.Equals(DbSubComponent, other.DbSubComponent)) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public override int GetHashCode() {
      int hash = 1;
      // Only non-null parts contribute; with a null sub-message the hash is 1 XOR the
      // unknown-field hash.
      if (dbSubComponent_ != null) hash ^= DbSubComponent.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public void WriteTo(pb::CodedOutputStream output) {
      if (dbSubComponent_ != null) {
        // Field 1 is the only known field, so the tag byte is always 10 and always comes first in
        // the output.
        output.WriteRawTag(10);
        output.WriteMessage(DbSubComponent);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public int CalculateSize() {
      int size = 0;
      if (dbSubComponent_ != null) {
        // CalculateSize is read-only; it sizes the sub-message without changing it.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(DbSubComponent);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public void MergeFrom(GetDbSubComponentDbTableParametersPb other) {
      if (other == null) {
        return;
      }
      if (other.dbSubComponent_ != null) {
        if (dbSubComponent_ == null) {
          // Merging from a message whose sub-message is null skips this block, so an existing
          // sub-message is left as it is, not cleared.
          DbSubComponent = new global::TeltaTix.OtxDiagManager.Common.DDbSubComponentPb();
        }
        DbSubComponent.MergeFrom(other.DbSubComponent);
      }
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            // Unknown tags do not throw; only malformed input reported by the stream stops
            // parsing.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 10: {
            // A sub-message set before parsing receives the parsed values instead of being
            // replaced.
            if (dbSubComponent_ == null) {
              DbSubComponent = new global::TeltaTix.OtxDiagManager.Common.DDbSubComponentPb();
            }
            input.ReadMessage(DbSubComponent);
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Message at descriptor index 51, the last of the five, again carrying one DDbSubComponentPb as
  /// field 1.
  /// </summary>
  public sealed class GetDbSubComponentDbTablesPb : pb::IMessage<GetDbSubComponentDbTablesPb> {
    private static readonly pb::MessageParser<GetDbSubComponentDbTablesPb> _parser = new pb::MessageParser<GetDbSubComponentDbTablesPb>(() => new GetDbSubComponentDbTablesPb());
    private pb::UnknownFieldSet _unknownFields;

    [global::System.Diagnostics.DebuggerNonUserCode]
    public static pb::MessageParser<GetDbSubComponentDbTablesPb> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public static pbr::MessageDescriptor Descriptor {
      // Index 51 of MessageTypes.
      get { return global::TeltaTix.OtxDiagManager.Common.DiagDataBrowsingPlusCommandsPbReflection.Descriptor.MessageTypes[51]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public GetDbSubComponentDbTablesPb() {
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public GetDbSubComponentDbTablesPb(GetDbSubComponentDbTablesPb other) : this() {
      // A copy made here is independent at this level: setting a new sub-message on the copy does
      // not affect the source.
      dbSubComponent_ = other.dbSubComponent_ != null ? other.dbSubComponent_.Clone() : null;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public GetDbSubComponentDbTablesPb Clone() {
      return new GetDbSubComponentDbTablesPb(this);
    }

    /// <summary>Field number for the "dbSubComponent_" field.</summary>
    public const int DbSubComponentFieldNumber = 1;
    private global::TeltaTix.OtxDiagManager.Common.DDbSubComponentPb dbSubComponent_;
    [global::System.Diagnostics.DebuggerNonUserCode]
    public global::TeltaTix.OtxDiagManager.Common.DDbSubComponentPb DbSubComponent {
      get { return dbSubComponent_; }
      set {
        // Reading the property never creates a sub-message, so a getter call on an empty message
        // returns null.
        dbSubComponent_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public override bool Equals(object other) {
      return Equals(other as GetDbSubComponentDbTablesPb);
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public bool Equals(GetDbSubComponentDbTablesPb other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Field comparison stops at the first difference; the unknown fields are compared only when
      // the sub-messages match.
      if (!object.Equals(DbSubComponent, other.DbSubComponent)) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public override int GetHashCode() {
      int hash = 1;
      // XOR is order-independent, so the sub-message and unknown-field hashes could be folded in
      // either order with the same result.
      if (dbSubComponent_ != null) hash ^= DbSubComponent.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public void WriteTo(pb::CodedOutputStream output) {
      if (dbSubComponent_ != null) {
        // Only tag 10 and the sub-message bytes are written for the known field; no default value
        // is ever emitted for an absent sub-message.
        output.WriteRawTag(10);
        output.WriteMessage(DbSubComponent);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public int CalculateSize() {
      int size = 0;
      if (dbSubComponent_ != null) {
        // The size counts the unknown fields too, so the total equals the number of bytes WriteTo
        // produces.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(DbSubComponent);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public void MergeFrom(GetDbSubComponentDbTablesPb other) {
      if (other == null) {
        return;
      }
      if (other.dbSubComponent_ != null) {
        if (dbSubComponent_ == null) {
          // Set through the property so the new sub-message is stored in dbSubComponent_ before
          // the merge below fills it.
          DbSubComponent = new global::TeltaTix.OtxDiagManager.Common.DDbSubComponentPb();
        }
        DbSubComponent.MergeFrom(other.DbSubComponent);
      }
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            // Storing unrecognized fields here lets a later WriteTo reproduce them.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 10: {
            // The null check creates the sub-message only once, even if tag 10 appears several
            // times in the input.
            if (dbSubComponent_ == null) {
              DbSubComponent = new global::TeltaTix.OtxDiagManager.Common.DDbSubComponentPb();
            }
            // ReadMessage reads the length prefix, limits reading to that many bytes and merges
            // them into the sub-message; a length longer than the remaining input makes the
            // library throw instead of returning a partial message.
            input.ReadMessage(DbSubComponent);
            break;
          }
        }
      }
    }

  }

  #endregion

}

#endregion Designer generated code
