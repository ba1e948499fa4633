/*
 * Defines four protobuf messages that each carry one field, number 1: a DResultPb in the final and
 * intermediate result messages, a string for job info and a double for progress. Each class fills
 * itself from a CodedInputStream in MergeFrom and writes itself to a CodedOutputStream in WriteTo.
 * CalculateSize has to agree byte for byte with what WriteTo emits. Bytes under tags a class does
 * not recognise are kept in _unknownFields, so they are compared, hashed, cloned, merged and
 * written back along with the known field. A field holding its proto3 default (null message, empty
 * string, zero) is left off the wire.
 */
namespace TeltaTix.OtxDiagManager.Common {

  public sealed class SendFinalResultPb : Google.Protobuf.IMessage<SendFinalResultPb>, Google.Protobuf.IMessage, System.IEquatable<SendFinalResultPb>, Google.Protobuf.IDeepCloneable<SendFinalResultPb> {
    /// <summary>
    /// Shared parser whose factory yields an empty instance, which ParseFrom then fills through
    /// MergeFrom(CodedInputStream).
    /// </summary>
    private static readonly Google.Protobuf.MessageParser<SendFinalResultPb> _parser = new Google.Protobuf.MessageParser<SendFinalResultPb>(() => new SendFinalResultPb());
    /// <summary>
    /// Stays null until an unrecognised tag is read or merged in; writing, sizing and hashing
    /// null-check it first.
    /// </summary>
    private Google.Protobuf.UnknownFieldSet _unknownFields;

    [System.Diagnostics.DebuggerNonUserCode]
    public static Google.Protobuf.MessageParser<SendFinalResultPb> Parser { get { return _parser; } }

    [System.Diagnostics.DebuggerNonUserCode]
    public static Google.Protobuf.Reflection.MessageDescriptor Descriptor {
      // Index 9 is this message's position in the message list of the JobCommandsPbReflection file
      // descriptor, and it must match that order for reflection and ToString to see the right
      // fields.
      get { return global::TeltaTix.OtxDiagManager.Common.JobCommandsPbReflection.Descriptor.MessageTypes[9]; }
    }

    [System.Diagnostics.DebuggerNonUserCode]
    Google.Protobuf.Reflection.MessageDescriptor Google.Protobuf.IMessage.Descriptor {
      get { return Descriptor; }
    }

    [System.Diagnostics.DebuggerNonUserCode]
    public SendFinalResultPb() {
    }
    [System.Diagnostics.DebuggerNonUserCode]
    public SendFinalResultPb(SendFinalResultPb other) : this() {
      // Deep copy: the nested result is cloned, so changing the copy's Result leaves the source
      // alone; a null result stays null.
      result_ = other.result_ != null ? other.result_.Clone() : null;
      _unknownFields = Google.Protobuf.UnknownFieldSet.Clone(other._unknownFields);
    }
    [System.Diagnostics.DebuggerNonUserCode]
    public SendFinalResultPb Clone() {
      return new SendFinalResultPb(this);
    }

    /// <summary>Field number for the "Result" field.</summary>
    public const int ResultFieldNumber = 1;
    /// <summary>
    /// Null means the field is absent, and it is then skipped in writing, sizing and hashing.
    /// </summary>
    private global::TeltaTix.OtxDiagManager.Common.DResultPb result_;

    [System.Diagnostics.DebuggerNonUserCode]
    public global::TeltaTix.OtxDiagManager.Common.DResultPb Result {
      get { return result_; }
      set {
        // No null check, so assigning null clears the field.
        result_ = value;
      }
    }

    [System.Diagnostics.DebuggerNonUserCode]
    public override bool Equals(object other) {
      return Equals(other as SendFinalResultPb);
    }

    [System.Diagnostics.DebuggerNonUserCode]
    public bool Equals(SendFinalResultPb other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // object.Equals treats two null results as equal and otherwise calls DResultPb.Equals, so
      // results are compared by value, not by reference.
      if (!object.Equals(Result, other.Result)) return false;
      return object.Equals(_unknownFields, other._unknownFields);
    }

    [System.Diagnostics.DebuggerNonUserCode]
    public override int GetHashCode() {
      // Starts at 1 and XORs in the hash of each present part, so an instance with no result and
      // no unknown fields hashes to 1.
      int hash = 1;
      if (result_ != null) hash ^= Result.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [System.Diagnostics.DebuggerNonUserCode]
    public override string ToString() {
      // Renders the message as JSON through its descriptor, for logs and debugging.
      return Google.Protobuf.JsonFormatter.ToDiagnosticString(this);
    }

    [System.Diagnostics.DebuggerNonUserCode]
    public void WriteTo(Google.Protobuf.CodedOutputStream output) {
      if (result_ != null) {
        // Tag 10 is field 1 with wire type 2 (length-delimited): (1 << 3) | 2 = 10. WriteMessage
        // then writes the length prefix and the nested bytes.
        output.WriteRawTag(10);
        output.WriteMessage(Result);
      }
      if (_unknownFields != null) {
        // Unknown fields are written last, so data read under unrecognised tags survives a
        // read-write round trip.
        _unknownFields.WriteTo(output);
      }
    }

    [System.Diagnostics.DebuggerNonUserCode]
    public int CalculateSize() {
      int size = 0;
      if (result_ != null) {
        // One byte for tag 10 plus ComputeMessageSize, which counts both the varint length prefix
        // and the nested body; a 5-byte body gives 1 + 1 + 5 = 7.
        size += 1 + Google.Protobuf.CodedOutputStream.ComputeMessageSize(Result);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [System.Diagnostics.DebuggerNonUserCode]
    public void MergeFrom(SendFinalResultPb other) {
      // Merging null changes nothing.
      if (other == null) {
        return;
      }
      if (other.result_ != null) {
        // An empty local result is created first, so the other's fields are copied into a separate
        // object rather than its instance being shared.
        if (result_ == null) {
          Result = new global::TeltaTix.OtxDiagManager.Common.DResultPb();
        }
        Result.MergeFrom(other.Result);
      }
      // UnknownFieldSet.MergeFrom returns the combined set, which has to be stored back.
      _unknownFields = Google.Protobuf.UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [System.Diagnostics.DebuggerNonUserCode]
    public void MergeFrom(Google.Protobuf.CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of the input or of the current length limit, and that ends
      // the loop.
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            // Any other tag, including field 1 sent with a different wire type, is kept as an
            // unknown field instead of failing.
            _unknownFields = Google.Protobuf.UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 10: {
            // If tag 10 appears more than once, each later occurrence merges into the same Result
            // instead of replacing it.
            if (result_ == null) {
              Result = new global::TeltaTix.OtxDiagManager.Common.DResultPb();
            }
            input.ReadMessage(Result);
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Same shape and wire format as SendFinalResultPb but at descriptor index 10; for the same
  /// result both produce identical bytes, so the receiver tells them apart only by which type it
  /// parses into.
  /// </summary>
  public sealed class SendIntermediateResultPb : Google.Protobuf.IMessage<SendIntermediateResultPb>, Google.Protobuf.IMessage, System.IEquatable<SendIntermediateResultPb>, Google.Protobuf.IDeepCloneable<SendIntermediateResultPb> {
    private static readonly Google.Protobuf.MessageParser<SendIntermediateResultPb> _parser = new Google.Protobuf.MessageParser<SendIntermediateResultPb>(() => new SendIntermediateResultPb());
    private Google.Protobuf.UnknownFieldSet _unknownFields;

    [System.Diagnostics.DebuggerNonUserCode]
    public static Google.Protobuf.MessageParser<SendIntermediateResultPb> Parser { get { return _parser; } }

    [System.Diagnostics.DebuggerNonUserCode]
    public static Google.Protobuf.Reflection.MessageDescriptor Descriptor {
      get { return global::TeltaTix.OtxDiagManager.Common.JobCommandsPbReflection.Descriptor.MessageTypes[10]; }
    }

    [System.Diagnostics.DebuggerNonUserCode]
    Google.Protobuf.Reflection.MessageDescriptor Google.Protobuf.IMessage.Descriptor {
      get { return Descriptor; }
    }

    [System.Diagnostics.DebuggerNonUserCode]
    public SendIntermediateResultPb() {
    }
    [System.Diagnostics.DebuggerNonUserCode]
    public SendIntermediateResultPb(SendIntermediateResultPb other) : this() {
      // Clones the nested result so that copies never share one mutable DResultPb.
      result_ = other.result_ != null ? other.result_.Clone() : null;
      _unknownFields = Google.Protobuf.UnknownFieldSet.Clone(other._unknownFields);
    }
    [System.Diagnostics.DebuggerNonUserCode]
    public SendIntermediateResultPb Clone() {
      return new SendIntermediateResultPb(this);
    }

    /// <summary>Field number for the "Result" field.</summary>
    public const int ResultFieldNumber = 1;
    private global::TeltaTix.OtxDiagManager.Common.DResultPb result_;

    [System.Diagnostics.DebuggerNonUserCode]
    public global::TeltaTix.OtxDiagManager.Common.DResultPb Result {
      get { return result_; }
      set {
        result_ = value;
      }
    }

    [System.Diagnostics.DebuggerNonUserCode]
    public override bool Equals(object other) {
      return Equals(other as SendIntermediateResultPb);
    }

    [System.Diagnostics.DebuggerNonUserCode]
    public bool Equals(SendIntermediateResultPb other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (!object.Equals(Result, other.Result)) return false;
      return object.Equals(_unknownFields, other._unknownFields);
    }

    [System.Diagnostics.DebuggerNonUserCode]
    public override int GetHashCode() {
      int hash = 1;
      // Only a present result contributes, and Equals and GetHashCode both go through Result, so
      // equal messages hash alike.
      if (result_ != null) hash ^= Result.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [System.Diagnostics.DebuggerNonUserCode]
    public override string ToString() {
      return Google.Protobuf.JsonFormatter.ToDiagnosticString(this);
    }

    [System.Diagnostics.DebuggerNonUserCode]
    public void WriteTo(Google.Protobuf.CodedOutputStream output) {
      if (result_ != null) {
        output.WriteRawTag(10);
        output.WriteMessage(Result);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }

    [System.Diagnostics.DebuggerNonUserCode]
    public int CalculateSize() {
      int size = 0;
      if (result_ != null) {
        // Counts the tag byte, the length prefix and the body, the same bytes WriteTo writes. A
        // mismatch would break the length framing of any enclosing message.
        size += 1 + Google.Protobuf.CodedOutputStream.ComputeMessageSize(Result);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [System.Diagnostics.DebuggerNonUserCode]
    public void MergeFrom(SendIntermediateResultPb other) {
      if (other == null) {
        return;
      }
      if (other.result_ != null) {
        if (result_ == null) {
          Result = new global::TeltaTix.OtxDiagManager.Common.DResultPb();
        }
        // Field-wise merge: values set in the other result overwrite or extend the ones here
        // instead of replacing the whole object.
        Result.MergeFrom(other.Result);
      }
      _unknownFields = Google.Protobuf.UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [System.Diagnostics.DebuggerNonUserCode]
    public void MergeFrom(Google.Protobuf.CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            _unknownFields = Google.Protobuf.UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 10: {
            if (result_ == null) {
              Result = new global::TeltaTix.OtxDiagManager.Common.DResultPb();
            }
            // ReadMessage reads the length prefix and limits reading to that many bytes while it
            // fills Result.
            input.ReadMessage(Result);
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Carries one UTF-8 string in field 1, at descriptor index 11.
  /// </summary>
  public sealed class SetJobInfoPb : Google.Protobuf.IMessage<SetJobInfoPb>, Google.Protobuf.IMessage, System.IEquatable<SetJobInfoPb>, Google.Protobuf.IDeepCloneable<SetJobInfoPb> {
    private static readonly Google.Protobuf.MessageParser<SetJobInfoPb> _parser = new Google.Protobuf.MessageParser<SetJobInfoPb>(() => new SetJobInfoPb());
    private Google.Protobuf.UnknownFieldSet _unknownFields;

    [System.Diagnostics.DebuggerNonUserCode]
    public static Google.Protobuf.MessageParser<SetJobInfoPb> Parser { get { return _parser; } }

    [System.Diagnostics.DebuggerNonUserCode]
    public static Google.Protobuf.Reflection.MessageDescriptor Descriptor {
      get { return global::TeltaTix.OtxDiagManager.Common.JobCommandsPbReflection.Descriptor.MessageTypes[11]; }
    }

    [System.Diagnostics.DebuggerNonUserCode]
    Google.Protobuf.Reflection.MessageDescriptor Google.Protobuf.IMessage.Descriptor {
      get { return Descriptor; }
    }

    [System.Diagnostics.DebuggerNonUserCode]
    public SetJobInfoPb() {
    }
    [System.Diagnostics.DebuggerNonUserCode]
    public SetJobInfoPb(SetJobInfoPb other) : this() {
      // Strings are immutable, so copying the reference is enough for an independent copy.
      info_ = other.info_;
      _unknownFields = Google.Protobuf.UnknownFieldSet.Clone(other._unknownFields);
    }
    [System.Diagnostics.DebuggerNonUserCode]
    public SetJobInfoPb Clone() {
      return new SetJobInfoPb(this);
    }

    /// <summary>Field number for the "Info" field.</summary>
    public const int InfoFieldNumber = 1;
    /// <summary>
    /// Starts empty and the setter rejects null, so the Length checks below never see null.
    /// </summary>
    private string info_ = "";

    [System.Diagnostics.DebuggerNonUserCode]
    public string Info {
      get { return info_; }
      set {
        // CheckNotNull throws ArgumentNullException for null input.
        info_ = Google.Protobuf.ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [System.Diagnostics.DebuggerNonUserCode]
    public override bool Equals(object other) {
      return Equals(other as SetJobInfoPb);
    }

    [System.Diagnostics.DebuggerNonUserCode]
    public bool Equals(SetJobInfoPb other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Ordinal string comparison; an empty string and an absent field are the same state.
      if (Info != other.Info) return false;
      return object.Equals(_unknownFields, other._unknownFields);
    }

    [System.Diagnostics.DebuggerNonUserCode]
    public override int GetHashCode() {
      int hash = 1;
      // An empty Info adds nothing to the hash, matching WriteTo, which omits it.
      if (Info.Length != 0) hash ^= Info.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [System.Diagnostics.DebuggerNonUserCode]
    public override string ToString() {
      return Google.Protobuf.JsonFormatter.ToDiagnosticString(this);
    }

    [System.Diagnostics.DebuggerNonUserCode]
    public void WriteTo(Google.Protobuf.CodedOutputStream output) {
      // An empty string is not written at all, so a reader finds the field absent and keeps its
      // own empty default.
      if (Info.Length != 0) {
        output.WriteRawTag(10);
        output.WriteString(Info);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }

    [System.Diagnostics.DebuggerNonUserCode]
    public int CalculateSize() {
      int size = 0;
      if (Info.Length != 0) {
        // Tag byte plus ComputeStringSize, which counts the length prefix and the UTF-8 bytes; abc
        // gives 1 + 1 + 3 = 5.
        size += 1 + Google.Protobuf.CodedOutputStream.ComputeStringSize(Info);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [System.Diagnostics.DebuggerNonUserCode]
    public void MergeFrom(SetJobInfoPb other) {
      if (other == null) {
        return;
      }
      // An empty Info in other cannot clear a value set here; only non-empty values overwrite.
      if (other.Info.Length != 0) {
        Info = other.Info;
      }
      _unknownFields = Google.Protobuf.UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [System.Diagnostics.DebuggerNonUserCode]
    public void MergeFrom(Google.Protobuf.CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            _unknownFields = Google.Protobuf.UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 10: {
            // A later occurrence of tag 10 replaces the earlier value, so the last one wins.
            Info = input.ReadString();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Carries one double in field 1, at descriptor index 12.
  /// </summary>
  public sealed class SetProgressInfoPb : Google.Protobuf.IMessage<SetProgressInfoPb>, Google.Protobuf.IMessage, System.IEquatable<SetProgressInfoPb>, Google.Protobuf.IDeepCloneable<SetProgressInfoPb> {
    private static readonly Google.Protobuf.MessageParser<SetProgressInfoPb> _parser = new Google.Protobuf.MessageParser<SetProgressInfoPb>(() => new SetProgressInfoPb());
    private Google.Protobuf.UnknownFieldSet _unknownFields;

    [System.Diagnostics.DebuggerNonUserCode]
    public static Google.Protobuf.MessageParser<SetProgressInfoPb> Parser { get { return _parser; } }

    [System.Diagnostics.DebuggerNonUserCode]
    public static Google.Protobuf.Reflection.MessageDescriptor Descriptor {
      get { return global::TeltaTix.OtxDiagManager.Common.JobCommandsPbReflection.Descriptor.MessageTypes[12]; }
    }

    [System.Diagnostics.DebuggerNonUserCode]
    Google.Protobuf.Reflection.MessageDescriptor Google.Protobuf.IMessage.Descriptor {
      get { return Descriptor; }
    }

    [System.Diagnostics.DebuggerNonUserCode]
    public SetProgressInfoPb() {
    }
    [System.Diagnostics.DebuggerNonUserCode]
    public SetProgressInfoPb(SetProgressInfoPb other) : this() {
      process_ = other.process_;
      _unknownFields = Google.Protobuf.UnknownFieldSet.Clone(other._unknownFields);
    }
    [System.Diagnostics.DebuggerNonUserCode]
    public SetProgressInfoPb Clone() {
      return new SetProgressInfoPb(this);
    }

    /// <summary>Field number for the "Process" field.</summary>
    public const int ProcessFieldNumber = 1;
    /// <summary>
    /// Defaults to 0.0, which is also the value treated as absent.
    /// </summary>
    private double process_;

    [System.Diagnostics.DebuggerNonUserCode]
    public double Process {
      get { return process_; }
      set {
        process_ = value;
      }
    }

    [System.Diagnostics.DebuggerNonUserCode]
    public override bool Equals(object other) {
      return Equals(other as SetProgressInfoPb);
    }

    [System.Diagnostics.DebuggerNonUserCode]
    public bool Equals(SetProgressInfoPb other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Compares bit patterns: a NaN equals a NaN with the same bits, and 0.0 and -0.0 are
      // unequal, unlike with ==.
      if (!Google.Protobuf.Collections.ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.Equals(Process, other.Process)) return false;
      return object.Equals(_unknownFields, other._unknownFields);
    }

    [System.Diagnostics.DebuggerNonUserCode]
    public override int GetHashCode() {
      int hash = 1;
      if (Process != 0D) hash ^= Google.Protobuf.Collections.ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.GetHashCode(Process);
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [System.Diagnostics.DebuggerNonUserCode]
    public override string ToString() {
      return Google.Protobuf.JsonFormatter.ToDiagnosticString(this);
    }

    [System.Diagnostics.DebuggerNonUserCode]
    public void WriteTo(Google.Protobuf.CodedOutputStream output) {
      // A zero progress is not written, so zero and an absent field read back the same.
      if (Process != 0D) {
        // Tag 9 is field 1 with wire type 1 (fixed 64-bit): (1 << 3) | 1 = 9.
        output.WriteRawTag(9);
        output.WriteDouble(Process);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }

    [System.Diagnostics.DebuggerNonUserCode]
    public int CalculateSize() {
      int size = 0;
      if (Process != 0D) {
        // Tag byte plus the fixed eight bytes of a double; no length prefix is needed.
        size += 1 + 8;
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [System.Diagnostics.DebuggerNonUserCode]
    public void MergeFrom(SetProgressInfoPb other) {
      if (other == null) {
        return;
      }
      // A zero in other leaves the current progress unchanged.
      if (other.Process != 0D) {
        Process = other.Process;
      }
      _unknownFields = Google.Protobuf.UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [System.Diagnostics.DebuggerNonUserCode]
    public void MergeFrom(Google.Protobuf.CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            _unknownFields = Google.Protobuf.UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 9: {
            // ReadDouble reads eight little-endian bytes; a later occurrence of the tag overwrites
            // the earlier value.
            Process = input.ReadDouble();
            break;
          }
        }
      }
    }
  }
}
