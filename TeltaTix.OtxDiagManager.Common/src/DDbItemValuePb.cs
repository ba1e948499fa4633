/*
 * Holds one protobuf message of five string fields (key, meaning, meaningId,
 * physicalConstantValueAsString, rule) and carries its copy, equality, hashing, binary writing,
 * size calculation and merging. Every field starts as an empty string and setters reject null, so
 * the other methods can test Length without null checks. An empty field counts as unset: it is
 * skipped when writing, hashing and merging from another message. Parsing goes through Parser,
 * which creates an empty instance and fills it from MergeFrom(CodedInputStream), keeping
 * unrecognised fields so WriteTo can emit them again.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace TeltaTix.OtxDiagManager.Common {

  public sealed class DDbItemValuePb : pb::IMessage<DDbItemValuePb> {
    /// <summary>
    /// A single shared parser whose factory returns a fresh empty message, which the library then
    /// fills from the input stream.
    /// </summary>
    private static readonly pb::MessageParser<DDbItemValuePb> _parser = new pb::MessageParser<DDbItemValuePb>(() => new DDbItemValuePb());
    private pb::UnknownFieldSet _unknownFields;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pb::MessageParser<DDbItemValuePb> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pbr::MessageDescriptor Descriptor {
      // The descriptor is the fourth entry (index 3) in the message types of the reflection
      // descriptor, so this index must follow that list's order.
      get { return global::TeltaTix.OtxDiagManager.Common.EcuConfigurationDataModelsPbReflection.Descriptor.MessageTypes[3]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public DDbItemValuePb() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public DDbItemValuePb(DDbItemValuePb other) : this() {
      // Strings are immutable, so copying the references gives an independent copy; only the
      // unknown-field set is cloned through the library.
      key_ = other.key_;
      meaning_ = other.meaning_;
      meaningId_ = other.meaningId_;
      physicalConstantValueAsString_ = other.physicalConstantValueAsString_;
      rule_ = other.rule_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public DDbItemValuePb Clone() {
      return new DDbItemValuePb(this);
    }

    /// <summary>Field number for the "key" field.</summary>
    public const int KeyFieldNumber = 1;
    /// <summary>
    /// Defaults to empty rather than null; an empty value is never written to the wire and reads
    /// back the same as an absent field.
    /// </summary>
    private string key_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public string Key {
      get { return key_; }
      set {
        // Throws ArgumentNullException on null, which keeps the never-null rule that the Length
        // checks in WriteTo, CalculateSize and MergeFrom rely on.
        key_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "meaning" field.</summary>
    public const int MeaningFieldNumber = 2;
    private string meaning_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public string Meaning {
      get { return meaning_; }
      set {
        meaning_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "meaningId" field.</summary>
    public const int MeaningIdFieldNumber = 3;
    private string meaningId_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public string MeaningId {
      get { return meaningId_; }
      set {
        meaningId_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "physicalConstantValueAsString" field.</summary>
    public const int PhysicalConstantValueAsStringFieldNumber = 4;
    private string physicalConstantValueAsString_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public string PhysicalConstantValueAsString {
      get { return physicalConstantValueAsString_; }
      set {
        physicalConstantValueAsString_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "rule" field.</summary>
    public const int RuleFieldNumber = 5;
    private string rule_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public string Rule {
      get { return rule_; }
      set {
        rule_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override bool Equals(object other) {
      // The `as` cast turns a different type into null, and the typed overload returns false for
      // null.
      return Equals(other as DDbItemValuePb);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool Equals(DDbItemValuePb other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // String comparison here is ordinal and by value, so two separate instances with equal text
      // are equal.
      if (Key != other.Key) return false;
      if (Meaning != other.Meaning) return false;
      if (MeaningId != other.MeaningId) return false;
      if (PhysicalConstantValueAsString != other.PhysicalConstantValueAsString) return false;
      if (Rule != other.Rule) return false;
      // The static object.Equals returns true when both unknown-field sets are null, so messages
      // parsed without extra fields still compare equal.
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override int GetHashCode() {
      int hash = 1;
      // Skipping empty fields adds nothing for an unset value, which keeps the hash in line with
      // Equals, where empty means unset.
      if (Key.Length != 0) hash ^= Key.GetHashCode();
      if (Meaning.Length != 0) hash ^= Meaning.GetHashCode();
      if (MeaningId.Length != 0) hash ^= MeaningId.GetHashCode();
      if (PhysicalConstantValueAsString.Length != 0) hash ^= PhysicalConstantValueAsString.GetHashCode();
      if (Rule.Length != 0) hash ^= Rule.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void WriteTo(pb::CodedOutputStream output) {
      if (Key.Length != 0) {
        // A tag is the field number shifted left by three and ORed with wire type 2
        // (length-delimited): field 1 gives 1*8+2 = 10, and field 5 below gives 42.
        output.WriteRawTag(10);
        output.WriteString(Key);
      }
      if (Meaning.Length != 0) {
        output.WriteRawTag(18);
        output.WriteString(Meaning);
      }
      if (MeaningId.Length != 0) {
        output.WriteRawTag(26);
        output.WriteString(MeaningId);
      }
      if (PhysicalConstantValueAsString.Length != 0) {
        output.WriteRawTag(34);
        output.WriteString(PhysicalConstantValueAsString);
      }
      if (Rule.Length != 0) {
        output.WriteRawTag(42);
        output.WriteString(Rule);
      }
      if (_unknownFields != null) {
        // Unknown fields are written after the known ones, so data from a newer schema survives a
        // parse-and-write round trip.
        _unknownFields.WriteTo(output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int CalculateSize() {
      int size = 0;
      if (Key.Length != 0) {
        // The leading 1 is the one-byte tag, which is enough for field numbers 1 to 15;
        // ComputeStringSize adds the length prefix and the UTF-8 byte count.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Key);
      }
      if (Meaning.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Meaning);
      }
      if (MeaningId.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(MeaningId);
      }
      if (PhysicalConstantValueAsString.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(PhysicalConstantValueAsString);
      }
      if (Rule.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Rule);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(DDbItemValuePb other) {
      // A null source is ignored rather than raising an error.
      if (other == null) {
        return;
      }
      // Only non-empty values overwrite, so merging cannot clear a field back to empty; a
      // non-empty source value replaces the target value and is not appended to it.
      if (other.Key.Length != 0) {
        Key = other.Key;
      }
      if (other.Meaning.Length != 0) {
        Meaning = other.Meaning;
      }
      if (other.MeaningId.Length != 0) {
        MeaningId = other.MeaningId;
      }
      if (other.PhysicalConstantValueAsString.Length != 0) {
        PhysicalConstantValueAsString = other.PhysicalConstantValueAsString;
      }
      if (other.Rule.Length != 0) {
        Rule = other.Rule;
      }
      // The library joins the two unknown-field sets so that extra data from both messages is
      // kept.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of the input, which ends the loop; tags that match no case
      // fall through to default.
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            // Unrecognised tags are read into the unknown-field set instead of being dropped,
            // which is what WriteTo re-emits.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 10: {
            // If a field appears more than once in the input, each read replaces the earlier
            // value, so the last one wins.
            Key = input.ReadString();
            break;
          }
          case 18: {
            Meaning = input.ReadString();
            break;
          }
          case 26: {
            MeaningId = input.ReadString();
            break;
          }
          case 34: {
            PhysicalConstantValueAsString = input.ReadString();
            break;
          }
          case 42: {
            Rule = input.ReadString();
            break;
          }
        }
      }
    }

  }

}

#endregion Designer generated code
