/*
 * Defines four protocol buffer messages for job commands: the parameters for creating a result,
 * the response to a Create command (a result plus a response state), and two requests that add a
 * branch to a loop result, one by index and one by short name. Every class follows the same cycle:
 * properties hold field values, WriteTo and CalculateSize encode only fields that differ from
 * their default, and MergeFrom(CodedInputStream) decodes tags back into those properties. Clone,
 * Equals and GetHashCode all cover the same fields. Fields a reader does not recognise are kept in
 * an unknown field set, so they survive a decode and re-encode. Nested messages are created empty
 * only when data for them arrives, and warnings for missing XML docs, obsolete members and CLS
 * attributes are turned off for the whole file.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace TeltaTix.OtxDiagManager.Common {

#region Messages
/// <summary>
/// Describes parameters used to create results
/// </summary>
[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
public sealed class CreateResultPb : pb::IMessage<CreateResultPb> {
  /// <summary>
  /// Shared, stateless parser. Each parse starts from a fresh, empty CreateResultPb that the parser
  /// then fills through MergeFrom.
  /// </summary>
  private static readonly pb::MessageParser<CreateResultPb> _parser = new pb::MessageParser<CreateResultPb>(() => new CreateResultPb());
  /// <summary>
  /// Holds fields read from the wire that this class does not know. It stays null until the first
  /// such field arrives, so the members below check for null or pass it to UnknownFieldSet helpers
  /// that accept null.
  /// </summary>
  private pb::UnknownFieldSet _unknownFields;

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static pb::MessageParser<CreateResultPb> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static pbr::MessageDescriptor Descriptor {
    // Position 0 in the file descriptor's message list. The index must match the order of messages
    // in the schema, otherwise reflection and JSON formatting would describe the wrong type.
    get { return global::TeltaTix.OtxDiagManager.Common.JobCommandsPbReflection.Descriptor.MessageTypes[0]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public CreateResultPb() {
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public CreateResultPb(CreateResultPb other) : this() {
    // Makes a deep copy. The nested diag service is cloned, so edits to the copy do not reach the
    // source. Ints are copied by value, and strings are immutable, so sharing them is enough.
    diagService_ = other.diagService_ != null ? other.diagService_.Clone() : null;
    codeDescription_ = other.codeDescription_;
    vendorCodeDescription_ = other.vendorCodeDescription_;
    resultType_ = other.resultType_;
    severity_ = other.severity_;
    errorCode_ = other.errorCode_;
    vendorCode_ = other.vendorCode_;
    // Unknown fields are cloned as well, so the copy keeps and re-emits anything the source did
    // not recognise.
    _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public CreateResultPb Clone() {
    return new CreateResultPb(this);
  }

  /// <summary>Field number for the "diag_service" field.</summary>
  public const int DiagServiceFieldNumber = 1;
  /// <summary>
  /// Null means the field is absent: WriteTo and CalculateSize skip it, and Equals treats two nulls
  /// as equal.
  /// </summary>
  private global::TeltaTix.OtxDiagManager.Common.DDiagServicePb diagService_;
  /// <summary>
  /// Protocol buffer of DDiagService
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public global::TeltaTix.OtxDiagManager.Common.DDiagServicePb DiagService {
    get { return diagService_; }
    set {
      // Accepts null, which clears the field. Unlike the string setters, this setter has no null
      // check.
      diagService_ = value;
    }
  }

  /// <summary>Field number for the "code_description" field.</summary>
  public const int CodeDescriptionFieldNumber = 2;
  /// <summary>
  /// Strings start as empty, and the setter throws ArgumentNullException on null, so the Length
  /// checks below cannot meet a null.
  /// </summary>
  private string codeDescription_ = "";
  /// <summary>
  /// Code description. Also used for error description.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public string CodeDescription {
    get { return codeDescription_; }
    set {
      codeDescription_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }

  /// <summary>Field number for the "vendor_code_description" field.</summary>
  public const int VendorCodeDescriptionFieldNumber = 3;
  private string vendorCodeDescription_ = "";
  /// <summary>
  /// Vendor specific code description.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public string VendorCodeDescription {
    get { return vendorCodeDescription_; }
    set {
      vendorCodeDescription_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }

  /// <summary>Field number for the "result_type" field.</summary>
  public const int ResultTypeFieldNumber = 4;
  /// <summary>
  /// Plain int with no range check, so any int32, including a negative one, is stored. 0 doubles as
  /// "not set" because it is never written.
  /// </summary>
  private int resultType_;
  /// <summary>
  /// Type of the Result as defined in the Result Specification
  /// of the OTX Standard.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public int ResultType {
    get { return resultType_; }
    set {
      resultType_ = value;
    }
  }

  /// <summary>Field number for the "severity" field.</summary>
  public const int SeverityFieldNumber = 5;
  private int severity_;
  /// <summary>
  /// Severity level of the Result as defined in the Result
  /// Specification of the OTX Standard.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public int Severity {
    get { return severity_; }
    set {
      severity_ = value;
    }
  }

  /// <summary>Field number for the "error_code" field.</summary>
  public const int ErrorCodeFieldNumber = 6;
  /// <summary>
  /// An ErrorCode of 0 and an unset error code look the same on the wire and after parsing.
  /// </summary>
  private int errorCode_;
  /// <summary>
  /// Error code from OTX Error code list
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public int ErrorCode {
    get { return errorCode_; }
    set {
      errorCode_ = value;
    }
  }

  /// <summary>Field number for the "vendor_code" field.</summary>
  public const int VendorCodeFieldNumber = 7;
  private int vendorCode_;
  /// <summary>
  /// Vendor specific code.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public int VendorCode {
    get { return vendorCode_; }
    set {
      vendorCode_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override bool Equals(object other) {
    // The as-cast turns any object that is not a CreateResultPb, including null, into null, which
    // the typed overload reports as unequal.
    return Equals(other as CreateResultPb);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public bool Equals(CreateResultPb other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    // The nested message is compared by value through its own Equals. object.Equals also returns
    // true when both sides are null.
    if (!object.Equals(DiagService, other.DiagService)) return false;
    // String != is an ordinal, case-sensitive comparison.
    if (CodeDescription != other.CodeDescription) return false;
    if (VendorCodeDescription != other.VendorCodeDescription) return false;
    if (ResultType != other.ResultType) return false;
    if (Severity != other.Severity) return false;
    if (ErrorCode != other.ErrorCode) return false;
    if (VendorCode != other.VendorCode) return false;
    // Unknown fields count too, so two messages with identical known fields but different
    // unrecognised data are unequal.
    return Equals(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override int GetHashCode() {
    // Starts at 1 and XORs in only non-default fields, the same rule WriteTo uses. Because it is
    // XOR, equal field hashes cancel: ResultType 5 and Severity 5 each hash to 5, and 5 ^ 5 = 0,
    // so the hash stays 1.
    int hash = 1;
    if (diagService_ != null) hash ^= DiagService.GetHashCode();
    if (CodeDescription.Length != 0) hash ^= CodeDescription.GetHashCode();
    if (VendorCodeDescription.Length != 0) hash ^= VendorCodeDescription.GetHashCode();
    if (ResultType != 0) hash ^= ResultType.GetHashCode();
    if (Severity != 0) hash ^= Severity.GetHashCode();
    if (ErrorCode != 0) hash ^= ErrorCode.GetHashCode();
    if (VendorCode != 0) hash ^= VendorCode.GetHashCode();
    if (_unknownFields != null) {
      hash ^= _unknownFields.GetHashCode();
    }
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override string ToString() {
    // Returns JSON text built by reflection over Descriptor. It is intended for logs and
    // debugging.
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void WriteTo(pb::CodedOutputStream output) {
    if (diagService_ != null) {
      // Each tag byte is the field number shifted left 3, OR the wire type. Field 1 with
      // length-delimited type 2 gives 1<<3|2 = 10. The nested message follows as a length prefix
      // plus its bytes.
      output.WriteRawTag(10);
      output.WriteMessage(DiagService);
    }
    if (CodeDescription.Length != 0) {
      // Field 2, length-delimited: 2<<3|2 = 18. An empty string is skipped, so the reader falls
      // back to the default.
      output.WriteRawTag(18);
      output.WriteString(CodeDescription);
    }
    if (VendorCodeDescription.Length != 0) {
      output.WriteRawTag(26);
      output.WriteString(VendorCodeDescription);
    }
    if (ResultType != 0) {
      // Field 4 as a varint (wire type 0): 4<<3 = 32. A negative int32 is sign-extended and takes
      // 10 bytes.
      output.WriteRawTag(32);
      output.WriteInt32(ResultType);
    }
    if (Severity != 0) {
      // Fields 5 to 7 follow the same varint rule: 5<<3 = 40, then 48 and 56 below.
      output.WriteRawTag(40);
      output.WriteInt32(Severity);
    }
    if (ErrorCode != 0) {
      output.WriteRawTag(48);
      output.WriteInt32(ErrorCode);
    }
    if (VendorCode != 0) {
      output.WriteRawTag(56);
      output.WriteInt32(VendorCode);
    }
    // Unrecognised fields are written last, after the known ones, in the form they were read.
    if (_unknownFields != null) {
      _unknownFields.WriteTo(output);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public int CalculateSize() {
    // Must mirror WriteTo field for field. Each present field costs 1 tag byte, since every field
    // number here is below 16, plus its encoded body. Example: with only ResultType = 300 set, the
    // size is 1 + 2 = 3 bytes.
    int size = 0;
    if (diagService_ != null) {
      // ComputeMessageSize counts the nested message's length prefix as well as its body.
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(DiagService);
    }
    if (CodeDescription.Length != 0) {
      size += 1 + pb::CodedOutputStream.ComputeStringSize(CodeDescription);
    }
    if (VendorCodeDescription.Length != 0) {
      size += 1 + pb::CodedOutputStream.ComputeStringSize(VendorCodeDescription);
    }
    if (ResultType != 0) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(ResultType);
    }
    if (Severity != 0) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(Severity);
    }
    if (ErrorCode != 0) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(ErrorCode);
    }
    if (VendorCode != 0) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(VendorCode);
    }
    if (_unknownFields != null) {
      size += _unknownFields.CalculateSize();
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void MergeFrom(CreateResultPb other) {
    // Merging from null does nothing rather than failing.
    if (other == null) {
      return;
    }
    // The nested message is merged field by field into the existing instance instead of being
    // replaced. If no instance exists yet, an empty one is created first.
    if (other.diagService_ != null) {
      if (diagService_ == null) {
        DiagService = new global::TeltaTix.OtxDiagManager.Common.DDiagServicePb();
      }
      DiagService.MergeFrom(other.DiagService);
    }
    // Only non-default values overwrite, so a merge cannot reset a field to an empty string or 0.
    // To clear a field, assign it directly.
    if (other.CodeDescription.Length != 0) {
      CodeDescription = other.CodeDescription;
    }
    if (other.VendorCodeDescription.Length != 0) {
      VendorCodeDescription = other.VendorCodeDescription;
    }
    if (other.ResultType != 0) {
      ResultType = other.ResultType;
    }
    if (other.Severity != 0) {
      Severity = other.Severity;
    }
    if (other.ErrorCode != 0) {
      ErrorCode = other.ErrorCode;
    }
    if (other.VendorCode != 0) {
      VendorCode = other.VendorCode;
    }
    // Unknown fields from both sides are combined.
    _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void MergeFrom(pb::CodedInputStream input) {
    uint tag;
    // ReadTag returns 0 at the end of input, or at the end of the current length limit during a
    // nested read, which ends the loop.
    while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
        default:
          // Any tag not matched below is stored as unknown rather than rejected. This includes a
          // known field number arriving with an unexpected wire type, such as tag 8 for field 1.
          _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
          break;
        case 10: {
          // A repeated occurrence of field 1 merges into the instance already built instead of
          // replacing it.
          if (diagService_ == null) {
            DiagService = new global::TeltaTix.OtxDiagManager.Common.DDiagServicePb();
          }
          input.ReadMessage(DiagService);
          break;
        }
        case 18: {
          // For string and int fields, the last occurrence on the wire wins.
          CodeDescription = input.ReadString();
          break;
        }
        case 26: {
          VendorCodeDescription = input.ReadString();
          break;
        }
        case 32: {
          ResultType = input.ReadInt32();
          break;
        }
        case 40: {
          Severity = input.ReadInt32();
          break;
        }
        case 48: {
          ErrorCode = input.ReadInt32();
          break;
        }
        case 56: {
          VendorCode = input.ReadInt32();
          break;
        }
      }
    }
  }

}

/// <summary>
/// Describes response of the OTX Create command.
/// </summary>
[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
public sealed class CreateResponsePb : pb::IMessage<CreateResponsePb> {
  /// <summary>
  /// Parser that callers use to decode a Create response. Each parse fills a new, empty instance.
  /// </summary>
  private static readonly pb::MessageParser<CreateResponsePb> _parser = new pb::MessageParser<CreateResponsePb>(() => new CreateResponsePb());
  private pb::UnknownFieldSet _unknownFields;

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static pb::MessageParser<CreateResponsePb> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static pbr::MessageDescriptor Descriptor {
    // Second entry (index 1) of the schema's message list.
    get { return global::TeltaTix.OtxDiagManager.Common.JobCommandsPbReflection.Descriptor.MessageTypes[1]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public CreateResponsePb() {
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public CreateResponsePb(CreateResponsePb other) : this() {
    // Result is cloned, so the copy owns its own DResultPb.
    result_ = other.result_ != null ? other.result_.Clone() : null;
    responseState_ = other.responseState_;
    _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public CreateResponsePb Clone() {
    return new CreateResponsePb(this);
  }

  /// <summary>Field number for the "result" field.</summary>
  public const int ResultFieldNumber = 1;
  /// <summary>
  /// Null until set or decoded. A response without a Result encodes only ResponseState.
  /// </summary>
  private global::TeltaTix.OtxDiagManager.Common.DResultPb result_;
  /// <summary>
  /// Result object. Can be written to a Log and/or shown on the UI.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public global::TeltaTix.OtxDiagManager.Common.DResultPb Result {
    get { return result_; }
    set {
      result_ = value;
    }
  }

  /// <summary>Field number for the "response_state" field.</summary>
  public const int ResponseStateFieldNumber = 2;
  /// <summary>
  /// No check limits the value to 0, 1 or 2, so any int32 is stored and sent as is. SUCCESSFUL (0)
  /// is the default and is never written, so an empty message decodes as state 0 with no result.
  /// </summary>
  private int responseState_;
  /// <summary>
  /// Result of the Create command. 0 for SUCCESSFUL, 1 for PARTLY_SUCCESSFUL
  /// and 2 for NO_SUCCESS.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public int ResponseState {
    get { return responseState_; }
    set {
      responseState_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override bool Equals(object other) {
    return Equals(other as CreateResponsePb);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public bool Equals(CreateResponsePb other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    // Result is compared by value through DResultPb's Equals.
    if (!object.Equals(Result, other.Result)) return false;
    if (ResponseState != other.ResponseState) return false;
    return Equals(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override int GetHashCode() {
    int hash = 1;
    if (result_ != null) hash ^= Result.GetHashCode();
    // Example: ResponseState 2 with no result and no unknown fields gives 1 ^ 2 = 3.
    if (ResponseState != 0) hash ^= ResponseState.GetHashCode();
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
    if (result_ != null) {
      output.WriteRawTag(10);
      output.WriteMessage(Result);
    }
    if (ResponseState != 0) {
      // Field 2 as a varint: 2<<3|0 = 16.
      output.WriteRawTag(16);
      output.WriteInt32(ResponseState);
    }
    if (_unknownFields != null) {
      _unknownFields.WriteTo(output);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public int CalculateSize() {
    int size = 0;
    if (result_ != null) {
      // Example: a Result whose body is 5 bytes plus ResponseState 1 costs (1 + 1 + 5) + (1 + 1) =
      // 9 bytes, counting tag, length prefix and body, then tag and varint.
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(Result);
    }
    if (ResponseState != 0) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(ResponseState);
    }
    if (_unknownFields != null) {
      size += _unknownFields.CalculateSize();
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void MergeFrom(CreateResponsePb other) {
    if (other == null) {
      return;
    }
    // The incoming Result is merged into any existing one, so fields already set locally and
    // absent from other are kept.
    if (other.result_ != null) {
      if (result_ == null) {
        Result = new global::TeltaTix.OtxDiagManager.Common.DResultPb();
      }
      Result.MergeFrom(other.Result);
    }
    // A response state of 0 in other cannot overwrite a non-zero local state.
    if (other.ResponseState != 0) {
      ResponseState = other.ResponseState;
    }
    _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void MergeFrom(pb::CodedInputStream input) {
    uint tag;
    while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
        default:
          _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
          break;
        case 10: {
          if (result_ == null) {
            Result = new global::TeltaTix.OtxDiagManager.Common.DResultPb();
          }
          // ReadMessage reads a length prefix and limits the nested read to that many bytes before
          // DResultPb parses them.
          input.ReadMessage(Result);
          break;
        }
        case 16: {
          ResponseState = input.ReadInt32();
          break;
        }
      }
    }
  }

}

/// <summary>
/// Describes the adding of a branch by index to a loop result.
/// </summary>
[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
public sealed class AddBranchByIndexPb : pb::IMessage<AddBranchByIndexPb> {
  /// <summary>
  /// Parser for branch-by-index requests. Each parse fills a new, empty instance.
  /// </summary>
  private static readonly pb::MessageParser<AddBranchByIndexPb> _parser = new pb::MessageParser<AddBranchByIndexPb>(() => new AddBranchByIndexPb());
  private pb::UnknownFieldSet _unknownFields;

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static pb::MessageParser<AddBranchByIndexPb> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static pbr::MessageDescriptor Descriptor {
    // Third entry (index 2) of the schema's message list.
    get { return global::TeltaTix.OtxDiagManager.Common.JobCommandsPbReflection.Descriptor.MessageTypes[2]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public AddBranchByIndexPb() {
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public AddBranchByIndexPb(AddBranchByIndexPb other) : this() {
    // Both nested containers are cloned independently. Either may be null, and a null stays null
    // in the copy.
    parameterContainer_ = other.parameterContainer_ != null ? other.parameterContainer_.Clone() : null;
    content_ = other.content_ != null ? other.content_.Clone() : null;
    index_ = other.index_;
    _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public AddBranchByIndexPb Clone() {
    return new AddBranchByIndexPb(this);
  }

  /// <summary>Field number for the "parameter_container" field.</summary>
  public const int ParameterContainerFieldNumber = 1;
  /// <summary>
  /// Null means absent. This field and Content share a type but use different field numbers (1 and
  /// 2), so swapping them changes the encoding and the meaning.
  /// </summary>
  private global::TeltaTix.OtxDiagManager.Common.DParameterContainerPb parameterContainer_;
  /// <summary>
  /// Protocol buffer of parameter 'Id'
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public global::TeltaTix.OtxDiagManager.Common.DParameterContainerPb ParameterContainer {
    get { return parameterContainer_; }
    set {
      parameterContainer_ = value;
    }
  }

  /// <summary>Field number for the "content" field.</summary>
  public const int ContentFieldNumber = 2;
  private global::TeltaTix.OtxDiagManager.Common.DParameterContainerPb content_;
  /// <summary>
  /// Protocol buffer of parameter 'Content'
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public global::TeltaTix.OtxDiagManager.Common.DParameterContainerPb Content {
    get { return content_; }
    set {
      content_ = value;
    }
  }

  /// <summary>Field number for the "index" field.</summary>
  public const int IndexFieldNumber = 3;
  /// <summary>
  /// 0 is the default and is not written, so branch index 0 and an unset index cannot be told apart
  /// after decoding. The -1 value from the summary is sent as a 10-byte varint, because negative
  /// int32 values are sign-extended.
  /// </summary>
  private int index_;
  /// <summary>
  ///The index parameter specifies the index of the branch that is added to the loop result.
  ///If the overall result is based on the last result that has occurred so far, pass -1 for index.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public int Index {
    get { return index_; }
    set {
      index_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override bool Equals(object other) {
    return Equals(other as AddBranchByIndexPb);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public bool Equals(AddBranchByIndexPb other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    // Each container is compared by value. A null container equals only another null one.
    if (!object.Equals(ParameterContainer, other.ParameterContainer)) return false;
    if (!object.Equals(Content, other.Content)) return false;
    if (Index != other.Index) return false;
    return Equals(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override int GetHashCode() {
    int hash = 1;
    if (parameterContainer_ != null) hash ^= ParameterContainer.GetHashCode();
    if (content_ != null) hash ^= Content.GetHashCode();
    // Index -1 hashes as -1, so the XOR flips every bit of the running hash.
    if (Index != 0) hash ^= Index.GetHashCode();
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
    if (parameterContainer_ != null) {
      // Field 1, length-delimited, gives tag 10. Content below uses field 2, tag 18.
      output.WriteRawTag(10);
      output.WriteMessage(ParameterContainer);
    }
    if (content_ != null) {
      output.WriteRawTag(18);
      output.WriteMessage(Content);
    }
    if (Index != 0) {
      // Field 3 as a varint: 3<<3 = 24.
      output.WriteRawTag(24);
      output.WriteInt32(Index);
    }
    if (_unknownFields != null) {
      _unknownFields.WriteTo(output);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public int CalculateSize() {
    int size = 0;
    if (parameterContainer_ != null) {
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(ParameterContainer);
    }
    if (content_ != null) {
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(Content);
    }
    if (Index != 0) {
      // Example: Index -1 alone costs 1 + 10 = 11 bytes, while Index 3 alone costs 1 + 1 = 2.
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(Index);
    }
    if (_unknownFields != null) {
      size += _unknownFields.CalculateSize();
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void MergeFrom(AddBranchByIndexPb other) {
    if (other == null) {
      return;
    }
    if (other.parameterContainer_ != null) {
      if (parameterContainer_ == null) {
        ParameterContainer = new global::TeltaTix.OtxDiagManager.Common.DParameterContainerPb();
      }
      ParameterContainer.MergeFrom(other.ParameterContainer);
    }
    if (other.content_ != null) {
      if (content_ == null) {
        Content = new global::TeltaTix.OtxDiagManager.Common.DParameterContainerPb();
      }
      Content.MergeFrom(other.Content);
    }
    // An other.Index of -1 does overwrite, because only 0 is treated as unset.
    if (other.Index != 0) {
      Index = other.Index;
    }
    _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void MergeFrom(pb::CodedInputStream input) {
    uint tag;
    while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
        default:
          _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
          break;
        // Tags 10 and 18 both decode a DParameterContainerPb. The tag alone decides whether the
        // data lands in ParameterContainer or Content.
        case 10: {
          if (parameterContainer_ == null) {
            ParameterContainer = new global::TeltaTix.OtxDiagManager.Common.DParameterContainerPb();
          }
          input.ReadMessage(ParameterContainer);
          break;
        }
        case 18: {
          if (content_ == null) {
            Content = new global::TeltaTix.OtxDiagManager.Common.DParameterContainerPb();
          }
          input.ReadMessage(Content);
          break;
        }
        case 24: {
          // ReadInt32 reads the varint and keeps the low 32 bits, so the 10-byte encoding of -1
          // comes back as -1.
          Index = input.ReadInt32();
          break;
        }
      }
    }
  }

}

/// <summary>
/// Describes the adding of a branch by short name to a loop result.
/// </summary>
[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
public sealed class AddBranchByNamePb : pb::IMessage<AddBranchByNamePb> {
  /// <summary>
  /// Parser for branch-by-name requests. Each parse fills a new, empty instance.
  /// </summary>
  private static readonly pb::MessageParser<AddBranchByNamePb> _parser = new pb::MessageParser<AddBranchByNamePb>(() => new AddBranchByNamePb());
  private pb::UnknownFieldSet _unknownFields;

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static pb::MessageParser<AddBranchByNamePb> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static pbr::MessageDescriptor Descriptor {
    // Fourth entry (index 3) of the schema's message list.
    get { return global::TeltaTix.OtxDiagManager.Common.JobCommandsPbReflection.Descriptor.MessageTypes[3]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public AddBranchByNamePb() {
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public AddBranchByNamePb(AddBranchByNamePb other) : this() {
    parameterContainer_ = other.parameterContainer_ != null ? other.parameterContainer_.Clone() : null;
    content_ = other.content_ != null ? other.content_.Clone() : null;
    // ShortName is an immutable string, so sharing the reference is enough for an independent
    // copy.
    shortName_ = other.shortName_;
    _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public AddBranchByNamePb Clone() {
    return new AddBranchByNamePb(this);
  }

  /// <summary>Field number for the "parameter_container" field.</summary>
  public const int ParameterContainerFieldNumber = 1;
  private global::TeltaTix.OtxDiagManager.Common.DParameterContainerPb parameterContainer_;
  /// <summary>
  /// Protocol buffer of parameter 'Id'
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public global::TeltaTix.OtxDiagManager.Common.DParameterContainerPb ParameterContainer {
    get { return parameterContainer_; }
    set {
      parameterContainer_ = value;
    }
  }

  /// <summary>Field number for the "content" field.</summary>
  public const int ContentFieldNumber = 2;
  private global::TeltaTix.OtxDiagManager.Common.DParameterContainerPb content_;
  /// <summary>
  /// Protocol buffer of parameter 'Content'
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public global::TeltaTix.OtxDiagManager.Common.DParameterContainerPb Content {
    get { return content_; }
    set {
      content_ = value;
    }
  }

  /// <summary>Field number for the "short_name" field.</summary>
  public const int ShortNameFieldNumber = 3;
  /// <summary>
  /// An empty string is the default and is never written. The empty name the summary asks for is
  /// therefore absent on the wire and reappears as empty after decoding. The setter refuses null
  /// with ArgumentNullException.
  /// </summary>
  private string shortName_ = "";
  /// <summary>
  ///The short_name parameter specifies the short name of the branch that is added to the loop result.
  ///If the overall result is based on the last result that has occurred so far, pass an empty string.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public string ShortName {
    get { return shortName_; }
    set {
      shortName_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override bool Equals(object other) {
    return Equals(other as AddBranchByNamePb);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public bool Equals(AddBranchByNamePb other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    if (!object.Equals(ParameterContainer, other.ParameterContainer)) return false;
    if (!object.Equals(Content, other.Content)) return false;
    // Ordinal comparison, so branch names that differ only in case are unequal.
    if (ShortName != other.ShortName) return false;
    return Equals(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override int GetHashCode() {
    int hash = 1;
    if (parameterContainer_ != null) hash ^= ParameterContainer.GetHashCode();
    if (content_ != null) hash ^= Content.GetHashCode();
    // An empty name adds nothing to the hash, the same as an absent field.
    if (ShortName.Length != 0) hash ^= ShortName.GetHashCode();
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
    if (parameterContainer_ != null) {
      output.WriteRawTag(10);
      output.WriteMessage(ParameterContainer);
    }
    if (content_ != null) {
      output.WriteRawTag(18);
      output.WriteMessage(Content);
    }
    if (ShortName.Length != 0) {
      // Field 3, length-delimited: 3<<3|2 = 26. The name is written as a length prefix followed by
      // its UTF-8 bytes.
      output.WriteRawTag(26);
      output.WriteString(ShortName);
    }
    if (_unknownFields != null) {
      _unknownFields.WriteTo(output);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public int CalculateSize() {
    int size = 0;
    if (parameterContainer_ != null) {
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(ParameterContainer);
    }
    if (content_ != null) {
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(Content);
    }
    if (ShortName.Length != 0) {
      // Example: ShortName "Loop1" costs 1 tag byte + 1 length byte + 5 UTF-8 bytes = 7.
      size += 1 + pb::CodedOutputStream.ComputeStringSize(ShortName);
    }
    if (_unknownFields != null) {
      size += _unknownFields.CalculateSize();
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void MergeFrom(AddBranchByNamePb other) {
    if (other == null) {
      return;
    }
    if (other.parameterContainer_ != null) {
      if (parameterContainer_ == null) {
        ParameterContainer = new global::TeltaTix.OtxDiagManager.Common.DParameterContainerPb();
      }
      ParameterContainer.MergeFrom(other.ParameterContainer);
    }
    if (other.content_ != null) {
      if (content_ == null) {
        Content = new global::TeltaTix.OtxDiagManager.Common.DParameterContainerPb();
      }
      Content.MergeFrom(other.Content);
    }
    // An empty ShortName in other leaves the local name untouched.
    if (other.ShortName.Length != 0) {
      ShortName = other.ShortName;
    }
    _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void MergeFrom(pb::CodedInputStream input) {
    uint tag;
    while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
        default:
          _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
          break;
        case 10: {
          // As in the index variant, a repeated container field is filled in place rather than
          // replaced.
          if (parameterContainer_ == null) {
            ParameterContainer = new global::TeltaTix.OtxDiagManager.Common.DParameterContainerPb();
          }
          input.ReadMessage(ParameterContainer);
          break;
        }
        case 18: {
          if (content_ == null) {
            Content = new global::TeltaTix.OtxDiagManager.Common.DParameterContainerPb();
          }
          input.ReadMessage(Content);
          break;
        }
        case 26: {
          // ReadString decodes UTF-8. A later field 3 replaces the name read earlier.
          ShortName = input.ReadString();
          break;
        }
      }
    }
  }

}

#endregion

}

#endregion Designer generated code
