/*
 * Defines the data model shared by the interface messages: DComInterfacePb holds an interface's
 * ShortName and LongName as two strings, and DConnectionStatesPb names three connection states.
 * ComInterfaceDataModelsPbReflection builds the file descriptor once from embedded base64 schema
 * bytes, and DComInterfacePb.Descriptor reads its entry from it. Strings are never null and an
 * empty string counts as unset, which governs what gets written, hashed and merged.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace TeltaTix.OtxDiagManager.Common {

public static class ComInterfaceDataModelsPbReflection {

  #region Descriptor
  public static pbr::FileDescriptor Descriptor {
    get { return descriptor; }
  }
  private static pbr::FileDescriptor descriptor;

  /// <summary>
  /// Runs once, before the first use of Descriptor; FromGeneratedCode parses the serialized schema,
  /// takes no dependency descriptors, and binds the one enum type and the one message type, whose
  /// property names are listed in field-number order.
  /// </summary>
  static ComInterfaceDataModelsPbReflection() {
    byte[] descriptorData = global::System.Convert.FromBase64String(
        string.Concat(
          "Ch5Db21JbnRlcmZhY2VEYXRhTW9kZWxzUGIucHJvdG8SJE9wZW5UZXN0U3lz",
          "dGVtLk90eERpYWdNYW5hZ2VyLkNvbW1vbiI2Cg9EQ29tSW50ZXJmYWNlUGIS",
          "EQoJU2hvcnROYW1lGAEgASgJEhAKCExvbmdOYW1lGAIgASgJKnYKE0RDb25u",
          "ZWN0aW9uU3RhdGVzUGISHQoZQ29ubmVjdGlvblN0YXRlc0FWQUlMQUJMRRAA",
          "Eh0KGUNvbm5lY3Rpb25TdGF0ZXNDT05ORUNURUQQARIhCh1Db25uZWN0aW9u",
          "U3RhdGVzTk9UX0FWQUlMQUJMRRACYgZwcm90bzM="));
    descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
        new pbr::FileDescriptor[] { },
        new pbr::GeneratedClrTypeInfo(new[] {typeof(global::TeltaTix.OtxDiagManager.Common.DConnectionStatesPb), }, new pbr::GeneratedClrTypeInfo[] {
          new pbr::GeneratedClrTypeInfo(typeof(global::TeltaTix.OtxDiagManager.Common.DComInterfacePb), global::TeltaTix.OtxDiagManager.Common.DComInterfacePb.Parser, new[]{ "ShortName", "LongName" }, null, null, null)
        }));
  }
  #endregion

}

#region Enums
public enum DConnectionStatesPb {
  /// <summary>
  /// Value 0 is what a proto3 enum field reads as when absent on the wire, so Available doubles as
  /// not sent; OriginalName keeps the schema spelling for reflection and JSON.
  /// </summary>
  [pbr::OriginalName("ConnectionStatesAVAILABLE")] ConnectionStatesAvailable = 0,
  [pbr::OriginalName("ConnectionStatesCONNECTED")] ConnectionStatesConnected = 1,
  [pbr::OriginalName("ConnectionStatesNOT_AVAILABLE")] ConnectionStatesNotAvailable = 2,
}

#endregion

#region Messages
[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
public sealed partial class DComInterfacePb : pb::IMessage<DComInterfacePb> {
  private static readonly pb::MessageParser<DComInterfacePb> _parser = new pb::MessageParser<DComInterfacePb>(() => new DComInterfacePb());
  private pb::UnknownFieldSet _unknownFields;
  public static pb::MessageParser<DComInterfacePb> Parser { get { return _parser; } }

  public static pbr::MessageDescriptor Descriptor {
    // Index 0: the only message in this file's descriptor.
    get { return global::TeltaTix.OtxDiagManager.Common.ComInterfaceDataModelsPbReflection.Descriptor.MessageTypes[0]; }
  }

  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  public DComInterfacePb() {
    OnConstruction();
  }

  partial void OnConstruction();

  public DComInterfacePb(DComInterfacePb other) : this() {
    // Strings are immutable, so copying the references is enough for an independent copy.
    shortName_ = other.shortName_;
    longName_ = other.longName_;
    _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
  }

  public DComInterfacePb Clone() {
    return new DComInterfacePb(this);
  }

  /// <summary>Field number for the "ShortName" field.</summary>
  public const int ShortNameFieldNumber = 1;
  private string shortName_ = "";
  public string ShortName {
    get { return shortName_; }
    set {
      // CheckNotNull throws ArgumentNullException on null, keeping ShortName non-null; assign an
      // empty string to clear it.
      shortName_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }

  /// <summary>Field number for the "LongName" field.</summary>
  public const int LongNameFieldNumber = 2;
  private string longName_ = "";
  public string LongName {
    get { return longName_; }
    set {
      longName_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }

  public override bool Equals(object other) {
    return Equals(other as DComInterfacePb);
  }

  public bool Equals(DComInterfacePb other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    if (ShortName != other.ShortName) return false;
    if (LongName != other.LongName) return false;
    return Equals(_unknownFields, other._unknownFields);
  }

  public override int GetHashCode() {
    int hash = 1;
    // Empty names are skipped, matching WriteTo, so the hash of a default instance is 1.
    if (ShortName.Length != 0) hash ^= ShortName.GetHashCode();
    if (LongName.Length != 0) hash ^= LongName.GetHashCode();
    if (_unknownFields != null) {
      hash ^= _unknownFields.GetHashCode();
    }
    return hash;
  }

  public override string ToString() {
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  public void WriteTo(pb::CodedOutputStream output) {
    if (ShortName.Length != 0) {
      // Tag 10 is field 1 times 8 plus wire type 2; LongName below uses 18, which is 16 plus 2.
      output.WriteRawTag(10);
      output.WriteString(ShortName);
    }
    if (LongName.Length != 0) {
      output.WriteRawTag(18);
      output.WriteString(LongName);
    }
    if (_unknownFields != null) {
      _unknownFields.WriteTo(output);
    }
  }

  public int CalculateSize() {
    int size = 0;
    if (ShortName.Length != 0) {
      // ComputeStringSize counts the UTF-8 length plus its length prefix, so ShortName "ab" costs
      // 1 + 1 + 2 = 4 bytes.
      size += 1 + pb::CodedOutputStream.ComputeStringSize(ShortName);
    }
    if (LongName.Length != 0) {
      size += 1 + pb::CodedOutputStream.ComputeStringSize(LongName);
    }
    if (_unknownFields != null) {
      size += _unknownFields.CalculateSize();
    }
    return size;
  }

  public void MergeFrom(DComInterfacePb other) {
    if (other == null) {
      return;
    }
    if (other.ShortName.Length != 0) {
      // Only non-empty strings overwrite, so a merge can never clear a name back to empty.
      ShortName = other.ShortName;
    }
    if (other.LongName.Length != 0) {
      LongName = other.LongName;
    }
    _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
  }

  public void MergeFrom(pb::CodedInputStream input) {
    uint tag;
    while ((tag = input.ReadTag()) != 0) {
    switch(tag) {
        default:
          _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
          break;
        case 10: {
          // Goes through the setter; if field 1 repeats in the input, the last value wins.
          ShortName = input.ReadString();
          break;
        }
        case 18: {
          LongName = input.ReadString();
          break;
        }
      }
    }
  }

}

#endregion

}

#endregion Designer generated code
