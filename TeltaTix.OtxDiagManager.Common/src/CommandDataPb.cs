/*
 * Carries one command as a single message: an int id, a CommandTypesPb type, a name, an optional
 * ParameterContainerPb and a ResultCodesPb result in fields 1 to 5. CommandDataPbReflection builds
 * its descriptor from embedded schema bytes after loading three dependency descriptors, and
 * CommandDataPb.Descriptor reads entry 0 from it. Presence of Parameters is tracked by null, and
 * presence of each scalar by comparison with its default value.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace TeltaTix.OtxDiagManager.Common {

public static class CommandDataPbReflection {

  #region Descriptor
  public static pbr::FileDescriptor Descriptor {
    get { return descriptor; }
  }
  private static pbr::FileDescriptor descriptor;

  static CommandDataPbReflection() {
    byte[] descriptorData = global::System.Convert.FromBase64String(
        string.Concat(
          "ChNDb21tYW5kRGF0YVBiLnByb3RvEiRPcGVuVGVzdFN5c3RlbS5PdHhEaWFn",
          "TWFuYWdlci5Db21tb24aGlBhcmFtZXRlckNvbnRhaW5lclBiLnByb3RvGhRD",
          "b21tYW5kVHlwZXNQYi5wcm90bxoTUmVzdWx0Q29kZXNQYi5wcm90byKbAgoN",
          "Q29tbWFuZERhdGFQYhIRCglDb21tYW5kSWQYASABKAUSSQoLQ29tbWFuZFR5",
          "cGUYAiABKA4yNC5PcGVuVGVzdFN5c3RlbS5PdHhEaWFnTWFuYWdlci5Db21t",
          "b24uQ29tbWFuZFR5cGVzUGISEwoLQ29tbWFuZE5hbWUYAyABKAkSTgoKUGFy",
          "YW1ldGVycxgEIAEoCzI6Lk9wZW5UZXN0U3lzdGVtLk90eERpYWdNYW5hZ2Vy",
          "LkNvbW1vbi5QYXJhbWV0ZXJDb250YWluZXJQYhJHCgpSZXN1bHRDb2RlGAUg",
          "ASgOMjMuT3BlblRlc3RTeXN0ZW0uT3R4RGlhZ01hbmFnZXIuQ29tbW9uLlJl",
          "c3VsdENvZGVzUGJiBnByb3RvMw=="));
    // Reading the three dependency Descriptor properties here runs their static constructors
    // first, so referenced types resolve when this schema is linked; the type info lists five
    // property names in field order.
    descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
        new pbr::FileDescriptor[] { global::TeltaTix.OtxDiagManager.Common.ParameterContainerPbReflection.Descriptor, global::TeltaTix.OtxDiagManager.Common.CommandTypesPbReflection.Descriptor, global::TeltaTix.OtxDiagManager.Common.ResultCodesPbReflection.Descriptor, },
        new pbr::GeneratedClrTypeInfo(null, new pbr::GeneratedClrTypeInfo[] {
          new pbr::GeneratedClrTypeInfo(typeof(global::TeltaTix.OtxDiagManager.Common.CommandDataPb), global::TeltaTix.OtxDiagManager.Common.CommandDataPb.Parser, new[]{ "CommandId", "CommandType", "CommandName", "Parameters", "ResultCode" }, null, null, null)
        }));
  }
  #endregion

}

#region Messages
[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
public sealed partial class CommandDataPb : pb::IMessage<CommandDataPb> {
  private static readonly pb::MessageParser<CommandDataPb> _parser = new pb::MessageParser<CommandDataPb>(() => new CommandDataPb());
  private pb::UnknownFieldSet _unknownFields;
  public static pb::MessageParser<CommandDataPb> Parser { get { return _parser; } }

  public static pbr::MessageDescriptor Descriptor {
    // Index 0: the sole message type in this file's descriptor.
    get { return global::TeltaTix.OtxDiagManager.Common.CommandDataPbReflection.Descriptor.MessageTypes[0]; }
  }

  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  public CommandDataPb() {
    OnConstruction();
  }

  partial void OnConstruction();

  public CommandDataPb(CommandDataPb other) : this() {
    commandId_ = other.commandId_;
    commandType_ = other.commandType_;
    commandName_ = other.commandName_;
    // Only Parameters needs a Clone; the int, both enums and the immutable string need no deeper
    // copy.
    parameters_ = other.parameters_ != null ? other.Parameters.Clone() : null;
    resultCode_ = other.resultCode_;
    _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
  }

  public CommandDataPb Clone() {
    return new CommandDataPb(this);
  }

  /// <summary>Field number for the "CommandId" field.</summary>
  public const int CommandIdFieldNumber = 1;
  /// <summary>
  /// Default 0 is not sent, so a command with id 0 reads back the same as one with no id.
  /// </summary>
  private int commandId_;
  public int CommandId {
    get { return commandId_; }
    set {
      commandId_ = value;
    }
  }

  /// <summary>Field number for the "CommandType" field.</summary>
  public const int CommandTypeFieldNumber = 2;
  /// <summary>
  /// UserCommand and Success act as the enum defaults throughout: they are never written, hashed or
  /// copied by MergeFrom. A command of type UserCommand therefore looks the same on the wire as one with no type
  /// set.
  /// </summary>
  private global::TeltaTix.OtxDiagManager.Common.CommandTypesPb commandType_ = global::TeltaTix.OtxDiagManager.Common.CommandTypesPb.UserCommand;
  /// <summary>
  /// Any int can end up here, including values with no CommandTypesPb name, since the reader casts
  /// whatever number it receives.
  /// </summary>
  public global::TeltaTix.OtxDiagManager.Common.CommandTypesPb CommandType {
    get { return commandType_; }
    set {
      commandType_ = value;
    }
  }

  /// <summary>Field number for the "CommandName" field.</summary>
  public const int CommandNameFieldNumber = 3;
  private string commandName_ = "";
  public string CommandName {
    get { return commandName_; }
    set {
      // CheckNotNull throws ArgumentNullException on null; CommandName is never null and an empty
      // string means unset.
      commandName_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }

  /// <summary>Field number for the "Parameters" field.</summary>
  public const int ParametersFieldNumber = 4;
  private global::TeltaTix.OtxDiagManager.Common.ParameterContainerPb parameters_;
  public global::TeltaTix.OtxDiagManager.Common.ParameterContainerPb Parameters {
    get { return parameters_; }
    set {
      // Null means no parameters; unlike CommandName this setter accepts null.
      parameters_ = value;
    }
  }

  /// <summary>Field number for the "ResultCode" field.</summary>
  public const int ResultCodeFieldNumber = 5;
  private global::TeltaTix.OtxDiagManager.Common.ResultCodesPb resultCode_ = global::TeltaTix.OtxDiagManager.Common.ResultCodesPb.Success;
  public global::TeltaTix.OtxDiagManager.Common.ResultCodesPb ResultCode {
    get { return resultCode_; }
    set {
      resultCode_ = value;
    }
  }

  public override bool Equals(object other) {
    return Equals(other as CommandDataPb);
  }

  public bool Equals(CommandDataPb other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    if (CommandId != other.CommandId) return false;
    if (CommandType != other.CommandType) return false;
    if (CommandName != other.CommandName) return false;
    // object.Equals handles null on either side and otherwise compares the containers by value.
    if (!object.Equals(Parameters, other.Parameters)) return false;
    if (ResultCode != other.ResultCode) return false;
    return Equals(_unknownFields, other._unknownFields);
  }

  public override int GetHashCode() {
    int hash = 1;
    // Same XOR scheme as the other messages, starting at 1, so a fresh instance hashes to 1.
    if (CommandId != 0) hash ^= CommandId.GetHashCode();
    if (CommandType != global::TeltaTix.OtxDiagManager.Common.CommandTypesPb.UserCommand) hash ^= CommandType.GetHashCode();
    if (CommandName.Length != 0) hash ^= CommandName.GetHashCode();
    if (parameters_ != null) hash ^= Parameters.GetHashCode();
    if (ResultCode != global::TeltaTix.OtxDiagManager.Common.ResultCodesPb.Success) hash ^= ResultCode.GetHashCode();
    if (_unknownFields != null) {
      hash ^= _unknownFields.GetHashCode();
    }
    return hash;
  }

  public override string ToString() {
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  public void WriteTo(pb::CodedOutputStream output) {
    if (CommandId != 0) {
      // Each tag is field number times 8 plus wire type: 8 and 16 for the varints in fields 1 and
      // 2, 26 = 24 + 2 for the name, 34 = 32 + 2 for Parameters, 40 for field 5.
      output.WriteRawTag(8);
      // A negative CommandId is written as a ten-byte varint, so it costs 11 bytes with its tag.
      output.WriteInt32(CommandId);
    }
    if (CommandType != global::TeltaTix.OtxDiagManager.Common.CommandTypesPb.UserCommand) {
      output.WriteRawTag(16);
      output.WriteEnum((int) CommandType);
    }
    if (CommandName.Length != 0) {
      output.WriteRawTag(26);
      output.WriteString(CommandName);
    }
    if (parameters_ != null) {
      output.WriteRawTag(34);
      output.WriteMessage(Parameters);
    }
    if (ResultCode != global::TeltaTix.OtxDiagManager.Common.ResultCodesPb.Success) {
      output.WriteRawTag(40);
      output.WriteEnum((int) ResultCode);
    }
    if (_unknownFields != null) {
      _unknownFields.WriteTo(output);
    }
  }

  public int CalculateSize() {
    int size = 0;
    if (CommandId != 0) {
      // For CommandId 300 this adds 1 + 2 = 3 bytes, since 300 needs two 7-bit varint groups.
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(CommandId);
    }
    if (CommandType != global::TeltaTix.OtxDiagManager.Common.CommandTypesPb.UserCommand) {
      size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) CommandType);
    }
    if (CommandName.Length != 0) {
      size += 1 + pb::CodedOutputStream.ComputeStringSize(CommandName);
    }
    if (parameters_ != null) {
      // Present but empty Parameters still costs 2 bytes: the tag and a zero length.
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(Parameters);
    }
    if (ResultCode != global::TeltaTix.OtxDiagManager.Common.ResultCodesPb.Success) {
      size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) ResultCode);
    }
    if (_unknownFields != null) {
      size += _unknownFields.CalculateSize();
    }
    return size;
  }

  public void MergeFrom(CommandDataPb other) {
    if (other == null) {
      return;
    }
    if (other.CommandId != 0) {
      CommandId = other.CommandId;
    }
    if (other.CommandType != global::TeltaTix.OtxDiagManager.Common.CommandTypesPb.UserCommand) {
      CommandType = other.CommandType;
    }
    if (other.CommandName.Length != 0) {
      CommandName = other.CommandName;
    }
    if (other.parameters_ != null) {
      // Merges into any existing container field by field instead of replacing it with the other's
      // instance.
      if (parameters_ == null) {
        Parameters = new global::TeltaTix.OtxDiagManager.Common.ParameterContainerPb();
      }
      Parameters.MergeFrom(other.Parameters);
    }
    if (other.ResultCode != global::TeltaTix.OtxDiagManager.Common.ResultCodesPb.Success) {
      ResultCode = other.ResultCode;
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
        case 8: {
          CommandId = input.ReadInt32();
          break;
        }
        case 16: {
          // Assigns the field directly after a plain cast, so a number CommandTypesPb does not
          // name is kept as is instead of going to unknown fields.
          commandType_ = (global::TeltaTix.OtxDiagManager.Common.CommandTypesPb) input.ReadEnum();
          break;
        }
        case 26: {
          CommandName = input.ReadString();
          break;
        }
        case 34: {
          // Repeated occurrences of field 4 merge into the same container rather than replacing
          // it.
          if (parameters_ == null) {
            Parameters = new global::TeltaTix.OtxDiagManager.Common.ParameterContainerPb();
          }
          input.ReadMessage(Parameters);
          break;
        }
        case 40: {
          // Same cast rule as CommandType: the number is kept even when ResultCodesPb has no name
          // for it.
          resultCode_ = (global::TeltaTix.OtxDiagManager.Common.ResultCodesPb) input.ReadEnum();
          break;
        }
      }
    }
  }

}

#endregion

}

#endregion Designer generated code
