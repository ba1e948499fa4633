/*
 * Defines protobuf message classes that carry commands aimed at a communication interface, each
 * wrapping a DComInterfacePb, together with the reflection holder that builds their shared file
 * descriptor. The holder's static constructor decodes an embedded serialized descriptor, links it
 * to the ComInterfaceDataModelsPbReflection descriptor it depends on, and registers each CLR
 * message type with its parser and property names. Each message class finds its own
 * MessageDescriptor by position in that file descriptor, so the first read of any Descriptor runs
 * the static constructor. Writing goes through CalculateSize and WriteTo, parsing through the
 * static Parser and MergeFrom(CodedInputStream), and unrecognized fields are kept so they survive
 * a parse-and-write round trip.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace TeltaTix.OtxDiagManager.Common {
  /// <summary>Holder for reflection information generated from ComInterfaceCommandsPb.proto</summary>
  public static partial class ComInterfaceCommandsPbReflection {
    #region Descriptor
    /// <summary>File descriptor for ComInterfaceCommandsPb.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      // The static constructor has assigned descriptor before this getter can run, so callers
      // never see null here.
      get { return descriptor; }
    }
    /// <summary>
    /// Assigned exactly once, in the static constructor, and only read afterwards.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    /// <summary>
    /// The runtime runs this once, before the first access to any static member of the class.
    /// </summary>
    static ComInterfaceCommandsPbReflection() {
      // The Base64 text is the serialized description of the schema; it must list the same
      // messages in the same order as the type list passed to FromGeneratedCode, because each
      // class finds its descriptor by position.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          "ChxDb21JbnRlcmZhY2VDb21tYW5kc1BiLnByb3RvEiRPcGVuVGVzdFN5c3Rl" +
          "bS5PdHhEaWFnTWFuYWdlci5Db21tb24aHkNvbUludGVyZmFjZURhdGFNb2Rl" +
          "bHNQYi5wcm90byJhChJBY3RpdmF0ZUV0aGVybmV0UGISSwoMQ29tSW50ZXJm" +
          "YWNlGAEgASgLMjUuT3BlblRlc3RTeXN0ZW0uT3R4RGlhZ01hbmFnZXIuQ29t" +
          "bW9uLkRDb21JbnRlcmZhY2VQYiJiChNDbG9zZUNvbUludGVyZmFjZVBiEksK" +
          "DENvbUludGVyZmFjZRgBIAEoCzI1Lk9wZW5UZXN0U3lzdGVtLk90eERpYWdN" +
          "YW5hZ2VyLkNvbW1vbi5EQ29tSW50ZXJmYWNlUGIiZAoVQ29ubmVjdENvbUlu" +
          "dGVyZmFjZVBiEksKDENvbUludGVyZmFjZRgBIAEoCzI1Lk9wZW5UZXN0U3lz" +
          "dGVtLk90eERpYWdNYW5hZ2VyLkNvbW1vbi5EQ29tSW50ZXJmYWNlUGIiYwoU" +
          "RGVhY3RpdmF0ZUV0aGVybmV0UGISSwoMQ29tSW50ZXJmYWNlGAEgASgLMjUu" +
          "T3BlblRlc3RTeXN0ZW0uT3R4RGlhZ01hbmFnZXIuQ29tbW9uLkRDb21JbnRl" +
          "cmZhY2VQYiKvAQoiQ3JlYXRlQ29tQ2hhbm5lbEZyb21Db21JbnRlcmZhY2VQ" +
          "YhJLCgxDb21JbnRlcmZhY2UYASABKAsyNS5PcGVuVGVzdFN5c3RlbS5PdHhE" +
          "aWFnTWFuYWdlci5Db21tb24uRENvbUludGVyZmFjZVBiEhIKCklkZW50aWZp" +
          "ZXIYAiABKAkSFgoORWN1VmFyaWFudE5hbWUYAyABKAkSEAoIUmVzb3VyY2UY" +
          "BCABKAkicgojR2V0QmF0dGVyeVZvbHRhZ2VGcm9tQ29tSW50ZXJmYWNlUGIS" +
          "SwoMQ29tSW50ZXJmYWNlGAEgASgLMjUuT3BlblRlc3RTeXN0ZW0uT3R4RGlh" +
          "Z01hbmFnZXIuQ29tbW9uLkRDb21JbnRlcmZhY2VQYiLNAQofR2V0Q29tQ2hh" +
          "bm5lbEZyb21Db21JbnRlcmZhY2VQYhJLCgxDb21JbnRlcmZhY2UYASABKAsy" +
          "NS5PcGVuVGVzdFN5c3RlbS5PdHhEaWFnTWFuYWdlci5Db21tb24uRENvbUlu" +
          "dGVyZmFjZVBiEhIKCklkZW50aWZpZXIYAiABKAkSFgoORWN1VmFyaWFudE5h" +
          "bWUYAyABKAkSHwoXUGVyZm9ybVZhcmlhbnRTZWxlY3Rpb24YBCABKAgSEAoI" +
          "UmVzb3VyY2UYBSABKAkiLQoRR2V0Q29tSW50ZXJmYWNlUGISGAoQQ29tSW50" +
          "ZXJmYWNlTmFtZRgBIAEoCSJ6ChlHZXRDb21JbnRlcmZhY2VOYW1lTGlzdFBi" +
          "ElUKEENvbm5lY3Rpb25TdGF0ZXMYASABKA4yOS5PcGVuVGVzdFN5c3RlbS5P" +
          "dHhEaWFnTWFuYWdlci5Db21tb24uRENvbm5lY3Rpb25TdGF0ZXNQYkgAQgYK" +
          "BGtpbmQiigEKJUdldENvbUludGVyZmFjZU5hbWVMaXN0RnJvbUV0aGVybmV0" +
          "UGISSwoMQ29tSW50ZXJmYWNlGAEgASgLMjUuT3BlblRlc3RTeXN0ZW0uT3R4" +
          "RGlhZ01hbmFnZXIuQ29tbW9uLkRDb21JbnRlcmZhY2VQYhIUCgxPcHRpb25T" +
          "dHJpbmcYAiABKAkiagobR2V0Q29tSW50ZXJmYWNlUHJvcGVydGllc1BiEksK" +
          "DENvbUludGVyZmFjZRgBIAEoCzI1Lk9wZW5UZXN0U3lzdGVtLk90eERpYWdN" +
          "YW5hZ2VyLkNvbW1vbi5EQ29tSW50ZXJmYWNlUGIicAohR2V0Q29tSW50ZXJm" +
          "YWNlUmVzb3VyY2VOYW1lTGlzdFBiEksKDENvbUludGVyZmFjZRgBIAEoCzI1" +
          "Lk9wZW5UZXN0U3lzdGVtLk90eERpYWdNYW5hZ2VyLkNvbW1vbi5EQ29tSW50" +
          "ZXJmYWNlUGIiHgocR2V0RGVmYXVsdENvbUludGVyZmFjZU5hbWVQYiJxCiJH" +
          "ZXRJZ25pdGlvblN0YXRlRnJvbUNvbUludGVyZmFjZVBiEksKDENvbUludGVy" +
          "ZmFjZRgBIAEoCzI1Lk9wZW5UZXN0U3lzdGVtLk90eERpYWdNYW5hZ2VyLkNv" +
          "bW1vbi5EQ29tSW50ZXJmYWNlUGIiZAoVSXNFdGhlcm5ldEFjdGl2YXRlZFBi" +
          "EksKDENvbUludGVyZmFjZRgBIAEoCzI1Lk9wZW5UZXN0U3lzdGVtLk90eERp" +
          "YWdNYW5hZ2VyLkNvbW1vbi5EQ29tSW50ZXJmYWNlUGIiZQoWSXNJbnRlcmZh" +
          "Y2VDb25uZWN0ZWRQYhJLCgxDb21JbnRlcmZhY2UYASABKAsyNS5PcGVuVGVz" +
          "dFN5c3RlbS5PdHhEaWFnTWFuYWdlci5Db21tb24uRENvbUludGVyZmFjZVBi" +
          "YgZwcm90bzM=");
      // Builds the file descriptor from the decoded bytes, with the data-models descriptor as its
      // only dependency. The sixteen GeneratedClrTypeInfo entries map, in order, onto
      // MessageTypes[0], [1], and so on, each naming the CLR type, its parser and the properties
      // that match the schema fields. GetComInterfaceNameListPb also names the oneof "Kind", and
      // GetDefaultComInterfaceNamePb passes null because it has no fields.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { global::TeltaTix.OtxDiagManager.Common.ComInterfaceDataModelsPbReflection.Descriptor, },
          new pbr::GeneratedClrTypeInfo(null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::TeltaTix.OtxDiagManager.Common.ActivateEthernetPb), global::TeltaTix.OtxDiagManager.Common.ActivateEthernetPb.Parser, new[]{ "ComInterface" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TeltaTix.OtxDiagManager.Common.CloseComInterfacePb), global::TeltaTix.OtxDiagManager.Common.CloseComInterfacePb.Parser, new[]{ "ComInterface" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TeltaTix.OtxDiagManager.Common.ConnectComInterfacePb), global::TeltaTix.OtxDiagManager.Common.ConnectComInterfacePb.Parser, new[]{ "ComInterface" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TeltaTix.OtxDiagManager.Common.DeactivateEthernetPb), global::TeltaTix.OtxDiagManager.Common.DeactivateEthernetPb.Parser, new[]{ "ComInterface" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TeltaTix.OtxDiagManager.Common.CreateComChannelFromComInterfacePb), global::TeltaTix.OtxDiagManager.Common.CreateComChannelFromComInterfacePb.Parser, new[]{ "ComInterface", "Identifier", "EcuVariantName", "Resource" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TeltaTix.OtxDiagManager.Common.GetBatteryVoltageFromComInterfacePb), global::TeltaTix.OtxDiagManager.Common.GetBatteryVoltageFromComInterfacePb.Parser, new[]{ "ComInterface" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TeltaTix.OtxDiagManager.Common.GetComChannelFromComInterfacePb), global::TeltaTix.OtxDiagManager.Common.GetComChannelFromComInterfacePb.Parser, new[]{ "ComInterface", "Identifier", "EcuVariantName", "PerformVariantSelection", "Resource" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TeltaTix.OtxDiagManager.Common.GetComInterfacePb), global::TeltaTix.OtxDiagManager.Common.GetComInterfacePb.Parser, new[]{ "ComInterfaceName" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TeltaTix.OtxDiagManager.Common.GetComInterfaceNameListPb), global::TeltaTix.OtxDiagManager.Common.GetComInterfaceNameListPb.Parser, new[]{ "ConnectionStates" }, new[]{ "Kind" }, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TeltaTix.OtxDiagManager.Common.GetComInterfaceNameListFromEthernetPb), global::TeltaTix.OtxDiagManager.Common.GetComInterfaceNameListFromEthernetPb.Parser, new[]{ "ComInterface", "OptionString" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TeltaTix.OtxDiagManager.Common.GetComInterfacePropertiesPb), global::TeltaTix.OtxDiagManager.Common.GetComInterfacePropertiesPb.Parser, new[]{ "ComInterface" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TeltaTix.OtxDiagManager.Common.GetComInterfaceResourceNameListPb), global::TeltaTix.OtxDiagManager.Common.GetComInterfaceResourceNameListPb.Parser, new[]{ "ComInterface" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TeltaTix.OtxDiagManager.Common.GetDefaultComInterfaceNamePb), global::TeltaTix.OtxDiagManager.Common.GetDefaultComInterfaceNamePb.Parser, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TeltaTix.OtxDiagManager.Common.GetIgnitionStateFromComInterfacePb), global::TeltaTix.OtxDiagManager.Common.GetIgnitionStateFromComInterfacePb.Parser, new[]{ "ComInterface" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TeltaTix.OtxDiagManager.Common.IsEthernetActivatedPb), global::TeltaTix.OtxDiagManager.Common.IsEthernetActivatedPb.Parser, new[]{ "ComInterface" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TeltaTix.OtxDiagManager.Common.IsInterfaceConnectedPb), global::TeltaTix.OtxDiagManager.Common.IsInterfaceConnectedPb.Parser, new[]{ "ComInterface" }, null, null, null)
          }));
    }
    #endregion
  }
  #region ActivateEthernetPb object

  public sealed partial class ActivateEthernetPb : pb::IMessage<ActivateEthernetPb> {
    /// <summary>
    /// One shared parser per class. Each parse builds a fresh instance through the factory lambda
    /// and fills it with MergeFrom(CodedInputStream).
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<ActivateEthernetPb> Parser { get { return _parser; } }
    /// <summary>
    /// The factory gives the parser an empty message to merge input into, so parsed fields start
    /// from their defaults.
    /// </summary>
    private static readonly pb::MessageParser<ActivateEthernetPb> _parser = new pb::MessageParser<ActivateEthernetPb>(() => new ActivateEthernetPb());
    /// <summary>
    /// Holds fields whose tags this class does not handle; stays null until one is read or merged
    /// in.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 0 ties this class to the first message registered in the reflection holder;
      // reordering that list would break the link.
      get { return global::TeltaTix.OtxDiagManager.Common.ComInterfaceCommandsPbReflection.Descriptor.MessageTypes[0]; }
    }

    /// <summary>
    /// Explicit IMessage implementation, so code holding only the interface gets the same
    /// descriptor as the static property.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ActivateEthernetPb() {
    }

    /// <summary>
    /// Deep copy: ComInterface is cloned rather than shared, so editing the copy's nested message
    /// leaves the original unchanged; unknown fields are copied too.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ActivateEthernetPb(ActivateEthernetPb other) : this() {
      ComInterface = other.comInterface_ != null ? other.ComInterface.Clone() : null;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    /// <summary>
    /// Returns an independent copy through the copy constructor.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ActivateEthernetPb Clone() {
      return new ActivateEthernetPb(this);
    }

    /// <summary>Field number for the "ComInterface" field.</summary>
    public const int ComInterfaceFieldNumber = 1;
    /// <summary>
    /// Null means the field is absent. WriteTo then emits nothing for it and CalculateSize adds
    /// nothing.
    /// </summary>
    private global::TeltaTix.OtxDiagManager.Common.DComInterfacePb comInterface_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::TeltaTix.OtxDiagManager.Common.DComInterfacePb ComInterface {
      get { return comInterface_; }
      set {
        comInterface_ = value;
      }
    }

    /// <summary>
    /// The as-cast yields null for any other type, and the typed overload then returns false.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as ActivateEthernetPb);
    }

    /// <summary>
    /// Value equality: ComInterface is compared through its own Equals, with two nulls counting as
    /// equal, and the unknown fields must also match.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(ActivateEthernetPb other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (!object.Equals(ComInterface, other.ComInterface)) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Starts at 1 and XORs in each present part, so a message with no ComInterface and no
      // unknown fields hashes to 1, as Equals treats all such messages as equal.
      int hash = 1;
      if (comInterface_ != null) hash ^= ComInterface.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      // Produces a JSON rendering of the fields for logs and debugging; the text is not the binary
      // wire format.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (comInterface_ != null) {
        // 10 is the wire tag for field 1 with the length-delimited wire type: (1 << 3) | 2.
        // WriteMessage then writes the nested length followed by its bytes.
        output.WriteRawTag(10);
        output.WriteMessage(ComInterface);
      }
      // Unknown fields are written after the known ones, preserving data this class does not
      // recognize.
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }

    /// <summary>
    /// Must agree with WriteTo byte for byte. For example, if ComInterface serializes to 5 bytes,
    /// ComputeMessageSize gives 1 length byte plus 5, and adding 1 tag byte totals 7.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (comInterface_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(ComInterface);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    /// <summary>
    /// Merging a null message changes nothing. A present nested ComInterface is merged field by
    /// field into the existing one rather than replacing it.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(ActivateEthernetPb other) {
      if (other == null) {
        return;
      }
      if (other.comInterface_ != null) {
        // Creating an empty target before merging means this message never ends up sharing the
        // other message's ComInterface instance.
        if (comInterface_ == null) {
          comInterface_ = new global::TeltaTix.OtxDiagManager.Common.DComInterfacePb();
        }
        ComInterface.MergeFrom(other.ComInterface);
      }
      // Appends the other message's unknown fields to this one's.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of the input, which ends the loop; each other tag is handled
      // and the loop continues.
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            // Any tag without a case, including fields added to the schema later, is stored rather
            // than dropped, so it is written back out by WriteTo.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          // If tag 10 appears more than once, every occurrence merges into the same ComInterface
          // object, as protobuf requires for nested messages.
          case 10: {
            if (comInterface_ == null) {
              comInterface_ = new global::TeltaTix.OtxDiagManager.Common.DComInterfacePb();
            }
            input.ReadMessage(comInterface_);
            break;
          }
        }
      }
    }

  }

  #endregion

  #region CloseComInterfacePb object

  public sealed partial class CloseComInterfacePb : pb::IMessage<CloseComInterfacePb> {
    /// <summary>
    /// Same parsing scheme as ActivateEthernetPb: each parse starts from a new empty
    /// CloseComInterfacePb.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<CloseComInterfacePb> Parser { get { return _parser; } }
    private static readonly pb::MessageParser<CloseComInterfacePb> _parser = new pb::MessageParser<CloseComInterfacePb>(() => new CloseComInterfacePb());
    /// <summary>
    /// Null until an unrecognized field is parsed or merged in.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 1 ties this class to the second registered message type.
      get { return global::TeltaTix.OtxDiagManager.Common.ComInterfaceCommandsPbReflection.Descriptor.MessageTypes[1]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CloseComInterfacePb() {
    }

    /// <summary>
    /// Clones ComInterface so the copy and the original do not share the nested message.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CloseComInterfacePb(CloseComInterfacePb other) : this() {
      ComInterface = other.comInterface_ != null ? other.ComInterface.Clone() : null;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CloseComInterfacePb Clone() {
      return new CloseComInterfacePb(this);
    }

    /// <summary>Field number for the "ComInterface" field.</summary>
    public const int ComInterfaceFieldNumber = 1;
    /// <summary>
    /// Null marks the field as absent on the wire.
    /// </summary>
    private global::TeltaTix.OtxDiagManager.Common.DComInterfacePb comInterface_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::TeltaTix.OtxDiagManager.Common.DComInterfacePb ComInterface {
      get { return comInterface_; }
      // Stores the given reference itself; null clears the field.
      set {
        comInterface_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      // A non-CloseComInterfacePb argument casts to null and compares as unequal.
      return Equals(other as CloseComInterfacePb);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(CloseComInterfacePb other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Nested messages are compared by value, then unknown fields must match as well.
      if (!object.Equals(ComInterface, other.ComInterface)) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // The hash starts at 1 and XORs in each present part, so all empty messages share one hash,
      // consistent with Equals.
      int hash = 1;
      if (comInterface_ != null) hash ^= ComInterface.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (comInterface_ != null) {
        // Tag 10 encodes field 1 as length-delimited, the same layout ActivateEthernetPb uses.
        output.WriteRawTag(10);
        output.WriteMessage(ComInterface);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      // Counts 1 tag byte plus the length-prefixed size of ComInterface when present, then the
      // unknown fields; WriteTo must produce exactly this many bytes.
      int size = 0;
      if (comInterface_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(ComInterface);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(CloseComInterfacePb other) {
      // A null source is ignored.
      if (other == null) {
        return;
      }
      if (other.comInterface_ != null) {
        // Merges into a fresh empty target when none exists, so the source's instance is never
        // adopted.
        if (comInterface_ == null) {
          comInterface_ = new global::TeltaTix.OtxDiagManager.Common.DComInterfacePb();
        }
        ComInterface.MergeFrom(other.ComInterface);
      }
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // Reads tags until ReadTag returns 0 at the end of the input.
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            // Unrecognized tags are kept for re-serialization.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          // Repeated tag 10 entries merge into the same ComInterface.
          case 10: {
            if (comInterface_ == null) {
              comInterface_ = new global::TeltaTix.OtxDiagManager.Common.DComInterfacePb();
            }
            input.ReadMessage(comInterface_);
            break;
          }
        }
      }
    }

  }

  #endregion

  #region ConnectComInterfacePb object

  public sealed partial class ConnectComInterfacePb : pb::IMessage<ConnectComInterfacePb> {
    /// <summary>
    /// Shared parser; each parse fills a new ConnectComInterfacePb built by the factory.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<ConnectComInterfacePb> Parser { get { return _parser; } }
    private static readonly pb::MessageParser<ConnectComInterfacePb> _parser = new pb::MessageParser<ConnectComInterfacePb>(() => new ConnectComInterfacePb());
    /// <summary>
    /// Holds fields with unhandled tags; null until one appears.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 2 ties this class to the third registered message type.
      get { return global::TeltaTix.OtxDiagManager.Common.ComInterfaceCommandsPbReflection.Descriptor.MessageTypes[2]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ConnectComInterfacePb() {
    }

    /// <summary>
    /// Deep-copies ComInterface and the unknown fields, leaving the copy independent of the
    /// original.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ConnectComInterfacePb(ConnectComInterfacePb other) : this() {
      ComInterface = other.comInterface_ != null ? other.ComInterface.Clone() : null;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ConnectComInterfacePb Clone() {
      return new ConnectComInterfacePb(this);
    }

    /// <summary>Field number for the "ComInterface" field.</summary>
    public const int ComInterfaceFieldNumber = 1;
    /// <summary>
    /// Null means absent, so serialization skips field 1 entirely.
    /// </summary>
    private global::TeltaTix.OtxDiagManager.Common.DComInterfacePb comInterface_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::TeltaTix.OtxDiagManager.Common.DComInterfacePb ComInterface {
      get { return comInterface_; }
      // Assignment keeps the caller's object, without copying it.
      set {
        comInterface_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      // Other types fall through to the typed overload as null and compare false.
      return Equals(other as ConnectComInterfacePb);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(ConnectComInterfacePb other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Both ComInterface and the unknown fields must match for equality; a null ComInterface
      // equals only another null.
      if (!object.Equals(ComInterface, other.ComInterface)) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Hash starts at 1 and XORs in the parts that are present, so messages that Equals treats as
      // equal hash alike.
      int hash = 1;
      if (comInterface_ != null) hash ^= ComInterface.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (comInterface_ != null) {
        // Writes tag 10 (field 1, length-delimited), then the nested length and bytes.
        output.WriteRawTag(10);
        output.WriteMessage(ComInterface);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      // Same size rule as the other two classes: for a 5-byte ComInterface the total is 1 + (1 +
      // 5) = 7 bytes, plus any unknown fields.
      int size = 0;
      if (comInterface_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(ComInterface);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(ConnectComInterfacePb other) {
      // Null sources change nothing.
      if (other == null) {
        return;
      }
      if (other.comInterface_ != null) {
        // An empty target is created before merging, so the two messages never share one
        // ComInterface.
        if (comInterface_ == null) {
          comInterface_ = new global::TeltaTix.OtxDiagManager.Common.DComInterfacePb();
        }
        ComInterface.MergeFrom(other.ComInterface);
      }
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // The loop ends when ReadTag returns 0 at the end of the input.
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            // Unknown tags are stored and later re-emitted by WriteTo.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          // Every occurrence of tag 10 merges into the one ComInterface instance.
          case 10: {
            if (comInterface_ == null) {
              comInterface_ = new global::TeltaTix.OtxDiagManager.Common.DComInterfacePb();
            }
            input.ReadMessage(comInterface_);
            break;
          }
        }
      }
    }

  }

  #endregion

}

#endregion Designer generated code
