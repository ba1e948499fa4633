/*
 * Holds one database parameter description as a protobuf message and converts it to and from the
 * protobuf wire format. It carries names and identifiers, bit and byte positions, type and display
 * settings, a list of location paths, a list of 64-bit constants, and at most one owner reference
 * chosen from ten message types. DefaultValue, MaxLength, MinLength and ODXBytePos each sit in a
 * one-member oneof, so the message can tell "never set" apart from "set to the default". Each
 * oneof keeps a value field and a case field; every accessor, Equals, GetHashCode, WriteTo,
 * CalculateSize and both MergeFrom overloads read the case field to decide what is present.
 * WriteTo and CalculateSize must stay in agreement, and MergeFrom(CodedInputStream) must accept
 * every tag that WriteTo emits.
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
  /// Sealed message type: all copying, comparison and encoding are done by the members below, and
  /// the parser built here is the usual way to decode instances.
  /// </summary>
  public sealed class DDbParameterPb : pb::IMessage<DDbParameterPb> {
    /// <summary>
    /// One shared parser for the type; its factory makes an empty instance that the library fills
    /// through MergeFrom(CodedInputStream).
    /// </summary>
    private static readonly pb::MessageParser<DDbParameterPb> _parser = new pb::MessageParser<DDbParameterPb>(() => new DDbParameterPb());
    /// <summary>
    /// Stores fields read from the wire whose tags this class does not know. It stays null until
    /// the first one arrives, which is why every use below checks for null first.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<DDbParameterPb> Parser { get { return _parser; } }

    /// <summary>
    /// Looks up the schema description by its position in the reflection class's message type list,
    /// at index 9.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::TeltaTix.OtxDiagManager.Common.DiagDataBrowsingPlusDataModelsPbReflection.Descriptor.MessageTypes[9]; }
    }

    /// <summary>
    /// Explicit interface version, so code that holds the message as IMessage gets the same
    /// descriptor as the static property.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    /// <summary>
    /// Fresh instance: strings are "", numbers are 0, lists are empty, and every oneof case is
    /// None.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public DDbParameterPb() {
    }

    /// <summary>
    /// Deep copy constructor. The repeated fields, the owner sub-message and the unknown-field set
    /// are cloned, not shared, so changing the copy leaves the source unchanged.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public DDbParameterPb(DDbParameterPb other) : this() {
      // RepeatedField.Clone makes a new list. For a list of messages it also clones each element,
      // so the copy does not alias the source's location entries.
      paths_ = other.paths_.Clone();
      description_ = other.description_;
      descriptionID_ = other.descriptionID_;
      longName_ = other.longName_;
      longNameID_ = other.longNameID_;
      shortName_ = other.shortName_;
      uniqueObjectIdentifier_ = other.uniqueObjectIdentifier_;
      objectType_ = other.objectType_;
      bitLength_ = other.bitLength_;
      bitPos_ = other.bitPos_;
      byteLength_ = other.byteLength_;
      bytePos_ = other.bytePos_;
      codedDefaultValue_ = other.codedDefaultValue_;
      dataType_ = other.dataType_;
      decimalPlaces_ = other.decimalPlaces_;
      displayLevel_ = other.displayLevel_;
      mCDParameterType_ = other.mCDParameterType_;
      radix_ = other.radix_;
      semantic_ = other.semantic_;
      unit_ = other.unit_;
      isConstant_ = other.isConstant_;
      isVariableLength_ = other.isVariableLength_;
      maxNumberOfItems_ = other.maxNumberOfItems_;
      // The long values are copied into a new list, so adding to one instance's list does not show
      // up in the other.
      nrcConstValues_ = other.nrcConstValues_.Clone();
      // Only the active owner is cloned. Going through the property setter also sets ownerCase_;
      // if the source case is None, no case matches and the copy keeps None.
      switch (other.OwnerCase) {
        case OwnerOneofCase.DbEnvDataDesc:
          DbEnvDataDesc = other.DbEnvDataDesc.Clone();
          break;
        case OwnerOneofCase.DbRequest:
          DbRequest = other.DbRequest.Clone();
          break;
        case OwnerOneofCase.DbResponse:
          DbResponse = other.DbResponse.Clone();
          break;
        case OwnerOneofCase.Parameter:
          Parameter = other.Parameter.Clone();
          break;
        case OwnerOneofCase.DbTable:
          DbTable = other.DbTable.Clone();
          break;
        case OwnerOneofCase.DbMatchingParameter:
          DbMatchingParameter = other.DbMatchingParameter.Clone();
          break;
        case OwnerOneofCase.DbEnvDataConnector:
          DbEnvDataConnector = other.DbEnvDataConnector.Clone();
          break;
        case OwnerOneofCase.DbTableRowConnector:
          DbTableRowConnector = other.DbTableRowConnector.Clone();
          break;
        case OwnerOneofCase.DbSubComponentRequestParameters:
          DbSubComponentRequestParameters = other.DbSubComponentRequestParameters.Clone();
          break;
        case OwnerOneofCase.DbSubComponentResponseParameters:
          DbSubComponentResponseParameters = other.DbSubComponentResponseParameters.Clone();
          break;
      }

      // The four single-field oneofs are copied only when set, so a field the source never set
      // stays absent in the copy rather than becoming present with value 0 or "".
      switch (other.KindDefaultValueCase) {
        case KindDefaultValueOneofCase.DefaultValue:
          DefaultValue = other.DefaultValue;
          break;
      }

      switch (other.KindMaxLengthCase) {
        case KindMaxLengthOneofCase.MaxLength:
          MaxLength = other.MaxLength;
          break;
      }

      switch (other.KindMinLengthCase) {
        case KindMinLengthOneofCase.MinLength:
          MinLength = other.MinLength;
          break;
      }

      switch (other.KindODXBytePosCase) {
        case KindODXBytePosOneofCase.ODXBytePos:
          ODXBytePos = other.ODXBytePos;
          break;
      }

      // Keeps unknown fields on the copy so they are written out again when the copy is
      // serialized.
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    /// <summary>
    /// Clone is the IDeepCloneable entry point and just runs the copy constructor above.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public DDbParameterPb Clone() {
      return new DDbParameterPb(this);
    }

    /// <summary>
    /// Says which owner member, if any, is held in owner_. Each value equals that member's protobuf
    /// field number, so the case can be compared with tags in a direct way.
    /// </summary>
    public enum OwnerOneofCase {
      None = 0,
      DbEnvDataDesc = 1,
      DbRequest = 2,
      DbResponse = 3,
      Parameter = 4,
      /// <summary>
      /// The second group of owners uses field numbers 33 to 38. Their tags take two bytes on the
      /// wire, which is why their writes and size terms differ from those of fields 1 to 4.
      /// </summary>
      DbTable = 33,
      DbMatchingParameter = 34,
      DbEnvDataConnector = 35,
      DbTableRowConnector = 36,
      DbSubComponentRequestParameters = 37,
      DbSubComponentResponseParameters = 38,
    }

    /// <summary>
    /// Shared storage for all ten owner members. It holds the one active sub-message, or null;
    /// ownerCase_ says which type to cast it to.
    /// </summary>
    private object owner_;

    /// <summary>
    /// Starts at None. Every owner setter updates it together with owner_, and it is the only thing
    /// the getters check before they cast.
    /// </summary>
    private OwnerOneofCase ownerCase_ = OwnerOneofCase.None;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public OwnerOneofCase OwnerCase {
      get { return ownerCase_; }
    }

    /// <summary>
    /// Drops whichever owner is set. After this every owner getter returns null and WriteTo writes
    /// no owner field.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void ClearOwner() {
      ownerCase_ = OwnerOneofCase.None;
      owner_ = null;
    }

    /// <summary>
    /// Field number constant kept for callers and reflection. The encoding code below uses
    /// precomputed tag bytes instead.
    /// </summary>
    public const int DbEnvDataDescFieldNumber = 1;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::TeltaTix.OtxDiagManager.Common.DDbEnvDataDescPb DbEnvDataDesc {
      // Returns null unless this exact case is active, so reading the wrong owner never causes a
      // bad cast.
      get { return ownerCase_ == OwnerOneofCase.DbEnvDataDesc ? (global::TeltaTix.OtxDiagManager.Common.DDbEnvDataDescPb) owner_ : null; }
      // Assigning any owner replaces the one held before, since all share owner_. Assigning null
      // sets the case to None, which clears the owner even if a different one was active.
      set {
        owner_ = value;
        ownerCase_ = value == null ? OwnerOneofCase.None : OwnerOneofCase.DbEnvDataDesc;
      }
    }

    /// <summary>
    /// Tag for field 2, length-delimited, is (2 &lt;&lt; 3) | 2 = 18, as used in WriteTo and in the
    /// read loop.
    /// </summary>
    public const int DbRequestFieldNumber = 2;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::TeltaTix.OtxDiagManager.Common.DDbRequestPb DbRequest {
      get { return ownerCase_ == OwnerOneofCase.DbRequest ? (global::TeltaTix.OtxDiagManager.Common.DDbRequestPb) owner_ : null; }
      set {
        owner_ = value;
        ownerCase_ = value == null ? OwnerOneofCase.None : OwnerOneofCase.DbRequest;
      }
    }

    public const int DbResponseFieldNumber = 3;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::TeltaTix.OtxDiagManager.Common.DDbResponsePb DbResponse {
      get { return ownerCase_ == OwnerOneofCase.DbResponse ? (global::TeltaTix.OtxDiagManager.Common.DDbResponsePb) owner_ : null; }
      set {
        owner_ = value;
        ownerCase_ = value == null ? OwnerOneofCase.None : OwnerOneofCase.DbResponse;
      }
    }

    public const int ParameterFieldNumber = 4;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::TeltaTix.OtxDiagManager.Common.DParameterPb Parameter {
      get { return ownerCase_ == OwnerOneofCase.Parameter ? (global::TeltaTix.OtxDiagManager.Common.DParameterPb) owner_ : null; }
      set {
        owner_ = value;
        ownerCase_ = value == null ? OwnerOneofCase.None : OwnerOneofCase.Parameter;
      }
    }

    /// <summary>
    /// Tag for field 33, length-delimited, is (33 &lt;&lt; 3) | 2 = 266. As a varint that is the
    /// two bytes 138, 2: the low seven bits 0x0A with the continuation bit give 138, and the rest
    /// gives 2.
    /// </summary>
    public const int DbTableFieldNumber = 33;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::TeltaTix.OtxDiagManager.Common.DDbTablePb DbTable {
      get { return ownerCase_ == OwnerOneofCase.DbTable ? (global::TeltaTix.OtxDiagManager.Common.DDbTablePb) owner_ : null; }
      set {
        owner_ = value;
        ownerCase_ = value == null ? OwnerOneofCase.None : OwnerOneofCase.DbTable;
      }
    }

    public const int DbMatchingParameterFieldNumber = 34;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::TeltaTix.OtxDiagManager.Common.DDbMatchingParameterPb DbMatchingParameter {
      get { return ownerCase_ == OwnerOneofCase.DbMatchingParameter ? (global::TeltaTix.OtxDiagManager.Common.DDbMatchingParameterPb) owner_ : null; }
      set {
        owner_ = value;
        ownerCase_ = value == null ? OwnerOneofCase.None : OwnerOneofCase.DbMatchingParameter;
      }
    }

    public const int DbEnvDataConnectorFieldNumber = 35;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::TeltaTix.OtxDiagManager.Common.DDbEnvDataConnectorPb DbEnvDataConnector {
      get { return ownerCase_ == OwnerOneofCase.DbEnvDataConnector ? (global::TeltaTix.OtxDiagManager.Common.DDbEnvDataConnectorPb) owner_ : null; }
      set {
        owner_ = value;
        ownerCase_ = value == null ? OwnerOneofCase.None : OwnerOneofCase.DbEnvDataConnector;
      }
    }

    public const int DbTableRowConnectorFieldNumber = 36;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::TeltaTix.OtxDiagManager.Common.DDbTableRowConnectorPb DbTableRowConnector {
      get { return ownerCase_ == OwnerOneofCase.DbTableRowConnector ? (global::TeltaTix.OtxDiagManager.Common.DDbTableRowConnectorPb) owner_ : null; }
      set {
        owner_ = value;
        ownerCase_ = value == null ? OwnerOneofCase.None : OwnerOneofCase.DbTableRowConnector;
      }
    }

    public const int DbSubComponentRequestParametersFieldNumber = 37;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::TeltaTix.OtxDiagManager.Common.DDbSubComponentRequestParametersPb DbSubComponentRequestParameters {
      get { return ownerCase_ == OwnerOneofCase.DbSubComponentRequestParameters ? (global::TeltaTix.OtxDiagManager.Common.DDbSubComponentRequestParametersPb) owner_ : null; }
      set {
        owner_ = value;
        ownerCase_ = value == null ? OwnerOneofCase.None : OwnerOneofCase.DbSubComponentRequestParameters;
      }
    }

    public const int DbSubComponentResponseParametersFieldNumber = 38;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::TeltaTix.OtxDiagManager.Common.DDbSubComponentResponseParametersPb DbSubComponentResponseParameters {
      get { return ownerCase_ == OwnerOneofCase.DbSubComponentResponseParameters ? (global::TeltaTix.OtxDiagManager.Common.DDbSubComponentResponseParametersPb) owner_ : null; }
      set {
        owner_ = value;
        ownerCase_ = value == null ? OwnerOneofCase.None : OwnerOneofCase.DbSubComponentResponseParameters;
      }
    }

    /// <summary>
    /// Repeated list of location sub-messages; order is kept and duplicates are allowed.
    /// </summary>
    public const int PathsFieldNumber = 5;
    /// <summary>
    /// Tag 42 is (5 &lt;&lt; 3) | 2: field 5, length-delimited, one tag per element.
    /// </summary>
    private static readonly pb::FieldCodec<global::TeltaTix.OtxDiagManager.Common.DDbParameterLocationPb> _repeated_paths_codec
        = pb::FieldCodec.ForMessage(42, global::TeltaTix.OtxDiagManager.Common.DDbParameterLocationPb.Parser);
    /// <summary>
    /// Readonly and never null. Callers change the contents through Paths; the list itself cannot
    /// be replaced.
    /// </summary>
    private readonly pbc::RepeatedField<global::TeltaTix.OtxDiagManager.Common.DDbParameterLocationPb> paths_ = new pbc::RepeatedField<global::TeltaTix.OtxDiagManager.Common.DDbParameterLocationPb>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::TeltaTix.OtxDiagManager.Common.DDbParameterLocationPb> Paths {
      get { return paths_; }
    }

    /// <summary>
    /// String fields have no presence tracking: "" counts as unset, and is not written, hashed or
    /// merged.
    /// </summary>
    public const int DescriptionFieldNumber = 6;
    private string description_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Description {
      get { return description_; }
      set {
        // CheckNotNull throws ArgumentNullException for null, so description_ is never null and
        // later .Length checks are safe.
        description_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    public const int DescriptionIDFieldNumber = 7;
    private string descriptionID_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string DescriptionID {
      get { return descriptionID_; }
      set {
        descriptionID_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    public const int LongNameFieldNumber = 8;
    private string longName_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string LongName {
      get { return longName_; }
      set {
        longName_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    public const int LongNameIDFieldNumber = 9;
    private string longNameID_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string LongNameID {
      get { return longNameID_; }
      set {
        longNameID_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    public const int ShortNameFieldNumber = 10;
    private string shortName_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string ShortName {
      get { return shortName_; }
      set {
        shortName_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    public const int UniqueObjectIdentifierFieldNumber = 11;
    private string uniqueObjectIdentifier_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string UniqueObjectIdentifier {
      get { return uniqueObjectIdentifier_; }
      set {
        uniqueObjectIdentifier_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>
    /// Plain int field: 0 is the default, so it is left out of the wire output and skipped by
    /// merge.
    /// </summary>
    public const int ObjectTypeFieldNumber = 12;
    private int objectType_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int ObjectType {
      get { return objectType_; }
      set {
        objectType_ = value;
      }
    }

    public const int BitLengthFieldNumber = 13;
    private int bitLength_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int BitLength {
      get { return bitLength_; }
      set {
        bitLength_ = value;
      }
    }

    /// <summary>
    /// Only unsigned field here, so it is written with WriteUInt32 and read with ReadUInt32 rather
    /// than the Int32 variants.
    /// </summary>
    public const int BitPosFieldNumber = 14;
    private uint bitPos_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint BitPos {
      get { return bitPos_; }
      set {
        bitPos_ = value;
      }
    }

    public const int ByteLengthFieldNumber = 15;
    private int byteLength_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int ByteLength {
      get { return byteLength_; }
      set {
        byteLength_ = value;
      }
    }

    /// <summary>
    /// Field 16 is the first that needs a two-byte tag: (16 &lt;&lt; 3) | 0 = 128, sent as the
    /// varint bytes 128, 1.
    /// </summary>
    public const int BytePosFieldNumber = 16;
    private int bytePos_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int BytePos {
      get { return bytePos_; }
      set {
        bytePos_ = value;
      }
    }

    /// <summary>
    /// Ordinary string with implicit presence, unlike DefaultValue below, whose emptiness still
    /// counts as set.
    /// </summary>
    public const int CodedDefaultValueFieldNumber = 17;
    private string codedDefaultValue_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string CodedDefaultValue {
      get { return codedDefaultValue_; }
      set {
        codedDefaultValue_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    public const int DataTypeFieldNumber = 18;
    private int dataType_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int DataType {
      get { return dataType_; }
      set {
        dataType_ = value;
      }
    }

    public const int DecimalPlacesFieldNumber = 19;
    private int decimalPlaces_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int DecimalPlaces {
      get { return decimalPlaces_; }
      set {
        decimalPlaces_ = value;
      }
    }

    /// <summary>
    /// Lives in the KindDefaultValue oneof instead of a plain field so that an explicit "" is kept
    /// as a value distinct from absent.
    /// </summary>
    public const int DefaultValueFieldNumber = 20;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string DefaultValue {
      // Returns "" when the case is None, so callers that need to know whether it was set must
      // check KindDefaultValueCase.
      get { return kindDefaultValueCase_ == KindDefaultValueOneofCase.DefaultValue ? (string) kindDefaultValue_ : ""; }
      set {
        // Null is rejected before the case changes, so a failed assignment leaves the earlier
        // state as it was.
        kindDefaultValue_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
        kindDefaultValueCase_ = KindDefaultValueOneofCase.DefaultValue;
      }
    }

    public const int DisplayLevelFieldNumber = 21;
    private int displayLevel_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int DisplayLevel {
      get { return displayLevel_; }
      set {
        displayLevel_ = value;
      }
    }

    public const int MCDParameterTypeFieldNumber = 22;
    private int mCDParameterType_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int MCDParameterType {
      get { return mCDParameterType_; }
      set {
        mCDParameterType_ = value;
      }
    }

    /// <summary>
    /// Presence-tracked int: setting 0 still marks the field set, and WriteTo then writes the tag
    /// and a zero value.
    /// </summary>
    public const int MaxLengthFieldNumber = 23;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int MaxLength {
      // Unboxes the stored object; the case check makes sure kindMaxLength_ holds a boxed int
      // before the cast.
      get { return kindMaxLengthCase_ == KindMaxLengthOneofCase.MaxLength ? (int) kindMaxLength_ : 0; }
      set {
        kindMaxLength_ = value;
        kindMaxLengthCase_ = KindMaxLengthOneofCase.MaxLength;
      }
    }

    public const int MinLengthFieldNumber = 24;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int MinLength {
      get { return kindMinLengthCase_ == KindMinLengthOneofCase.MinLength ? (int) kindMinLength_ : 0; }
      set {
        kindMinLength_ = value;
        kindMinLengthCase_ = KindMinLengthOneofCase.MinLength;
      }
    }

    /// <summary>
    /// Same presence pattern as MaxLength: the getter gives 0 when unset, and ClearKindODXBytePos
    /// removes it.
    /// </summary>
    public const int ODXBytePosFieldNumber = 25;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int ODXBytePos {
      get { return kindODXBytePosCase_ == KindODXBytePosOneofCase.ODXBytePos ? (int) kindODXBytePos_ : 0; }
      set {
        kindODXBytePos_ = value;
        kindODXBytePosCase_ = KindODXBytePosOneofCase.ODXBytePos;
      }
    }

    public const int RadixFieldNumber = 26;
    private int radix_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Radix {
      get { return radix_; }
      set {
        radix_ = value;
      }
    }

    public const int SemanticFieldNumber = 27;
    private string semantic_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Semantic {
      get { return semantic_; }
      set {
        semantic_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    public const int UnitFieldNumber = 28;
    private string unit_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Unit {
      get { return unit_; }
      set {
        unit_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>
    /// Bool field: only true is written. On the wire it is one tag plus one byte, so CalculateSize
    /// adds a fixed 2 + 1.
    /// </summary>
    public const int IsConstantFieldNumber = 29;
    private bool isConstant_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool IsConstant {
      get { return isConstant_; }
      set {
        isConstant_ = value;
      }
    }

    public const int IsVariableLengthFieldNumber = 30;
    private bool isVariableLength_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool IsVariableLength {
      get { return isVariableLength_; }
      set {
        isVariableLength_ = value;
      }
    }

    public const int MaxNumberOfItemsFieldNumber = 31;
    private int maxNumberOfItems_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int MaxNumberOfItems {
      get { return maxNumberOfItems_; }
      set {
        maxNumberOfItems_ = value;
      }
    }

    /// <summary>
    /// Repeated 64-bit values; field 32 has two valid tags, depending on packed or one-per-element
    /// encoding.
    /// </summary>
    public const int NrcConstValuesFieldNumber = 32;
    /// <summary>
    /// Tag 258 is (32 &lt;&lt; 3) | 2, the packed form. With this codec WriteTo sends all values as
    /// one length-prefixed block.
    /// </summary>
    private static readonly pb::FieldCodec<long> _repeated_nrcConstValues_codec
        = pb::FieldCodec.ForInt64(258);
    /// <summary>
    /// Never null and readonly, like paths_; appending goes through NrcConstValues.
    /// </summary>
    private readonly pbc::RepeatedField<long> nrcConstValues_ = new pbc::RepeatedField<long>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<long> NrcConstValues {
      get { return nrcConstValues_; }
    }

    /// <summary>
    /// The values None and 20 match field number 20, the only member of this oneof.
    /// </summary>
    public enum KindDefaultValueOneofCase {
      None = 0,
      DefaultValue = 20,
    }

    /// <summary>
    /// Boxed storage: a string while the case is DefaultValue, otherwise null.
    /// </summary>
    private object kindDefaultValue_;

    private KindDefaultValueOneofCase kindDefaultValueCase_ = KindDefaultValueOneofCase.None;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public KindDefaultValueOneofCase KindDefaultValueCase {
      get { return kindDefaultValueCase_; }
    }

    /// <summary>
    /// Returns DefaultValue to absent. After this WriteTo skips field 20 and Equals treats it as
    /// unset.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void ClearKindDefaultValue() {
      kindDefaultValueCase_ = KindDefaultValueOneofCase.None;
      kindDefaultValue_ = null;
    }

    /// <summary>
    /// Single-member oneof whose only role is to track whether MaxLength was assigned.
    /// </summary>
    public enum KindMaxLengthOneofCase {
      None = 0,
      MaxLength = 23,
    }

    private object kindMaxLength_;

    private KindMaxLengthOneofCase kindMaxLengthCase_ = KindMaxLengthOneofCase.None;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public KindMaxLengthOneofCase KindMaxLengthCase {
      get { return kindMaxLengthCase_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void ClearKindMaxLength() {
      kindMaxLengthCase_ = KindMaxLengthOneofCase.None;
      kindMaxLength_ = null;
    }

    public enum KindMinLengthOneofCase {
      None = 0,
      MinLength = 24,
    }

    private object kindMinLength_;

    private KindMinLengthOneofCase kindMinLengthCase_ = KindMinLengthOneofCase.None;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public KindMinLengthOneofCase KindMinLengthCase {
      get { return kindMinLengthCase_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void ClearKindMinLength() {
      kindMinLengthCase_ = KindMinLengthOneofCase.None;
      kindMinLength_ = null;
    }

    public enum KindODXBytePosOneofCase {
      None = 0,
      ODXBytePos = 25,
    }

    private object kindODXBytePos_;

    private KindODXBytePosOneofCase kindODXBytePosCase_ = KindODXBytePosOneofCase.None;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public KindODXBytePosOneofCase KindODXBytePosCase {
      get { return kindODXBytePosCase_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void ClearKindODXBytePos() {
      kindODXBytePosCase_ = KindODXBytePosOneofCase.None;
      kindODXBytePos_ = null;
    }

    /// <summary>
    /// Object override: a non-DDbParameterPb argument becomes null through "as" and so compares
    /// unequal.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as DDbParameterPb);
    }

    /// <summary>
    /// Field-by-field value equality, covering every field, every oneof case and unknown fields.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(DDbParameterPb other) {
      // Null is never equal; the same reference is always equal, which skips the field checks.
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Owner getters give null for inactive cases, so each line compares either two nulls or two
      // sub-messages by their own Equals.
      if (!object.Equals(DbEnvDataDesc, other.DbEnvDataDesc)) return false;
      if (!object.Equals(DbRequest, other.DbRequest)) return false;
      if (!object.Equals(DbResponse, other.DbResponse)) return false;
      if (!object.Equals(Parameter, other.Parameter)) return false;
      if (!object.Equals(DbTable, other.DbTable)) return false;
      if (!object.Equals(DbMatchingParameter, other.DbMatchingParameter)) return false;
      if (!object.Equals(DbEnvDataConnector, other.DbEnvDataConnector)) return false;
      if (!object.Equals(DbTableRowConnector, other.DbTableRowConnector)) return false;
      if (!object.Equals(DbSubComponentRequestParameters, other.DbSubComponentRequestParameters)) return false;
      if (!object.Equals(DbSubComponentResponseParameters, other.DbSubComponentResponseParameters)) return false;
      // RepeatedField equality compares count and elements in order, so the same entries in a
      // different order are unequal.
      if (!paths_.Equals(other.paths_)) return false;
      if (Description != other.Description) return false;
      if (DescriptionID != other.DescriptionID) return false;
      if (LongName != other.LongName) return false;
      if (LongNameID != other.LongNameID) return false;
      if (ShortName != other.ShortName) return false;
      if (UniqueObjectIdentifier != other.UniqueObjectIdentifier) return false;
      if (ObjectType != other.ObjectType) return false;
      if (BitLength != other.BitLength) return false;
      if (BitPos != other.BitPos) return false;
      if (ByteLength != other.ByteLength) return false;
      if (BytePos != other.BytePos) return false;
      if (CodedDefaultValue != other.CodedDefaultValue) return false;
      if (DataType != other.DataType) return false;
      if (DecimalPlaces != other.DecimalPlaces) return false;
      // The getter gives "" when unset, so this line alone cannot tell unset from explicit "". The
      // case check at the end catches that difference.
      if (DefaultValue != other.DefaultValue) return false;
      if (DisplayLevel != other.DisplayLevel) return false;
      if (MCDParameterType != other.MCDParameterType) return false;
      if (MaxLength != other.MaxLength) return false;
      if (MinLength != other.MinLength) return false;
      if (ODXBytePos != other.ODXBytePos) return false;
      if (Radix != other.Radix) return false;
      if (Semantic != other.Semantic) return false;
      if (Unit != other.Unit) return false;
      if (IsConstant != other.IsConstant) return false;
      if (IsVariableLength != other.IsVariableLength) return false;
      if (MaxNumberOfItems != other.MaxNumberOfItems) return false;
      if(!nrcConstValues_.Equals(other.nrcConstValues_)) return false;
      // Case fields are compared after the values. For example, one side with MaxLength set to 0
      // and the other unset both read 0, but KindMaxLengthCase is MaxLength on one side and None
      // on the other, so they are unequal.
      if (OwnerCase != other.OwnerCase) return false;
      if (KindDefaultValueCase != other.KindDefaultValueCase) return false;
      if (KindMaxLengthCase != other.KindMaxLengthCase) return false;
      if (KindMinLengthCase != other.KindMinLengthCase) return false;
      if (KindODXBytePosCase != other.KindODXBytePosCase) return false;
      // The static object.Equals handles both sides being null, and a null set against a non-null
      // one.
      return Equals(_unknownFields, other._unknownFields);
    }

    /// <summary>
    /// XOR hash that leaves out default-valued plain fields, so two instances that Equals calls
    /// equal give the same hash.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Starts at 1, and each present field XORs in its hash; the order of terms does not change
      // the result.
      int hash = 1;
      // Only the active owner adds its hash; inactive cases would give null and must not be
      // dereferenced.
      if (ownerCase_ == OwnerOneofCase.DbEnvDataDesc) hash ^= DbEnvDataDesc.GetHashCode();
      if (ownerCase_ == OwnerOneofCase.DbRequest) hash ^= DbRequest.GetHashCode();
      if (ownerCase_ == OwnerOneofCase.DbResponse) hash ^= DbResponse.GetHashCode();
      if (ownerCase_ == OwnerOneofCase.Parameter) hash ^= Parameter.GetHashCode();
      if (ownerCase_ == OwnerOneofCase.DbTable) hash ^= DbTable.GetHashCode();
      if (ownerCase_ == OwnerOneofCase.DbMatchingParameter) hash ^= DbMatchingParameter.GetHashCode();
      if (ownerCase_ == OwnerOneofCase.DbEnvDataConnector) hash ^= DbEnvDataConnector.GetHashCode();
      if (ownerCase_ == OwnerOneofCase.DbTableRowConnector) hash ^= DbTableRowConnector.GetHashCode();
      if (ownerCase_ == OwnerOneofCase.DbSubComponentRequestParameters) hash ^= DbSubComponentRequestParameters.GetHashCode();
      if (ownerCase_ == OwnerOneofCase.DbSubComponentResponseParameters) hash ^= DbSubComponentResponseParameters.GetHashCode();
      hash ^= paths_.GetHashCode();
      // Empty strings add nothing, matching how Equals sees "" as the default for these fields.
      if (Description.Length != 0) hash ^= Description.GetHashCode();
      if (DescriptionID.Length != 0) hash ^= DescriptionID.GetHashCode();
      if (LongName.Length != 0) hash ^= LongName.GetHashCode();
      if (LongNameID.Length != 0) hash ^= LongNameID.GetHashCode();
      if (ShortName.Length != 0) hash ^= ShortName.GetHashCode();
      if (UniqueObjectIdentifier.Length != 0) hash ^= UniqueObjectIdentifier.GetHashCode();
      if (ObjectType != 0) hash ^= ObjectType.GetHashCode();
      if (BitLength != 0) hash ^= BitLength.GetHashCode();
      if (BitPos != 0) hash ^= BitPos.GetHashCode();
      if (ByteLength != 0) hash ^= ByteLength.GetHashCode();
      if (BytePos != 0) hash ^= BytePos.GetHashCode();
      if (CodedDefaultValue.Length != 0) hash ^= CodedDefaultValue.GetHashCode();
      if (DataType != 0) hash ^= DataType.GetHashCode();
      if (DecimalPlaces != 0) hash ^= DecimalPlaces.GetHashCode();
      // Presence fields add their value only when set. The case values XORed in below still
      // separate explicit defaults from unset.
      if (kindDefaultValueCase_ == KindDefaultValueOneofCase.DefaultValue) hash ^= DefaultValue.GetHashCode();
      if (DisplayLevel != 0) hash ^= DisplayLevel.GetHashCode();
      if (MCDParameterType != 0) hash ^= MCDParameterType.GetHashCode();
      if (kindMaxLengthCase_ == KindMaxLengthOneofCase.MaxLength) hash ^= MaxLength.GetHashCode();
      if (kindMinLengthCase_ == KindMinLengthOneofCase.MinLength) hash ^= MinLength.GetHashCode();
      if (kindODXBytePosCase_ == KindODXBytePosOneofCase.ODXBytePos) hash ^= ODXBytePos.GetHashCode();
      if (Radix != 0) hash ^= Radix.GetHashCode();
      if (Semantic.Length != 0) hash ^= Semantic.GetHashCode();
      if (Unit.Length != 0) hash ^= Unit.GetHashCode();
      if (IsConstant != false) hash ^= IsConstant.GetHashCode();
      if (IsVariableLength != false) hash ^= IsVariableLength.GetHashCode();
      if (MaxNumberOfItems != 0) hash ^= MaxNumberOfItems.GetHashCode();
      // Repeated fields always add their hash, even when empty.
      hash ^= nrcConstValues_.GetHashCode();
      // The cases are mixed in as ints. For example, DbTable adds 33, so an instance whose only
      // set field is a DbTable with an empty hash still hashes differently from an empty instance.
      hash ^= (int) ownerCase_;
      hash ^= (int) kindDefaultValueCase_;
      hash ^= (int) kindMaxLengthCase_;
      hash ^= (int) kindMinLengthCase_;
      hash ^= (int) kindODXBytePosCase_;
      // Unknown fields are hashed only when some were read.
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    /// <summary>
    /// Returns a JSON rendering of the message, meant for logs and debugging rather than as a
    /// stable format.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Writes the fields in ascending field-number order, then any unknown fields. Each tag is sent
    /// as its precomputed varint bytes, and defaults are skipped.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // WriteRawTag(10) is field 1, length-delimited. WriteMessage writes the sub-message's length
      // and then its bytes.
      if (ownerCase_ == OwnerOneofCase.DbEnvDataDesc) {
        output.WriteRawTag(10);
        output.WriteMessage(DbEnvDataDesc);
      }
      if (ownerCase_ == OwnerOneofCase.DbRequest) {
        output.WriteRawTag(18);
        output.WriteMessage(DbRequest);
      }
      if (ownerCase_ == OwnerOneofCase.DbResponse) {
        output.WriteRawTag(26);
        output.WriteMessage(DbResponse);
      }
      if (ownerCase_ == OwnerOneofCase.Parameter) {
        output.WriteRawTag(34);
        output.WriteMessage(Parameter);
      }
      // The codec writes each location entry with its own tag 42; an empty list writes nothing.
      paths_.WriteTo(output, _repeated_paths_codec);
      // Tag 50 is (6 << 3) | 2. The string is written as a length prefix plus UTF-8 bytes.
      if (Description.Length != 0) {
        output.WriteRawTag(50);
        output.WriteString(Description);
      }
      if (DescriptionID.Length != 0) {
        output.WriteRawTag(58);
        output.WriteString(DescriptionID);
      }
      if (LongName.Length != 0) {
        output.WriteRawTag(66);
        output.WriteString(LongName);
      }
      if (LongNameID.Length != 0) {
        output.WriteRawTag(74);
        output.WriteString(LongNameID);
      }
      if (ShortName.Length != 0) {
        output.WriteRawTag(82);
        output.WriteString(ShortName);
      }
      if (UniqueObjectIdentifier.Length != 0) {
        output.WriteRawTag(90);
        output.WriteString(UniqueObjectIdentifier);
      }
      if (ObjectType != 0) {
        output.WriteRawTag(96);
        output.WriteInt32(ObjectType);
      }
      if (BitLength != 0) {
        output.WriteRawTag(104);
        output.WriteInt32(BitLength);
      }
      if (BitPos != 0) {
        output.WriteRawTag(112);
        output.WriteUInt32(BitPos);
      }
      if (ByteLength != 0) {
        output.WriteRawTag(120);
        output.WriteInt32(ByteLength);
      }
      if (BytePos != 0) {
        // Two-byte varint form of tag 128, field 16 with varint wire type.
        output.WriteRawTag(128, 1);
        output.WriteInt32(BytePos);
      }
      if (CodedDefaultValue.Length != 0) {
        output.WriteRawTag(138, 1);
        output.WriteString(CodedDefaultValue);
      }
      if (DataType != 0) {
        output.WriteRawTag(144, 1);
        output.WriteInt32(DataType);
      }
      if (DecimalPlaces != 0) {
        output.WriteRawTag(152, 1);
        output.WriteInt32(DecimalPlaces);
      }
      // Written whenever the case is set, even for "", which keeps explicit presence across a
      // round trip.
      if (kindDefaultValueCase_ == KindDefaultValueOneofCase.DefaultValue) {
        output.WriteRawTag(162, 1);
        output.WriteString(DefaultValue);
      }
      if (DisplayLevel != 0) {
        output.WriteRawTag(168, 1);
        output.WriteInt32(DisplayLevel);
      }
      if (MCDParameterType != 0) {
        output.WriteRawTag(176, 1);
        output.WriteInt32(MCDParameterType);
      }
      if (kindMaxLengthCase_ == KindMaxLengthOneofCase.MaxLength) {
        output.WriteRawTag(184, 1);
        output.WriteInt32(MaxLength);
      }
      if (kindMinLengthCase_ == KindMinLengthOneofCase.MinLength) {
        output.WriteRawTag(192, 1);
        output.WriteInt32(MinLength);
      }
      if (kindODXBytePosCase_ == KindODXBytePosOneofCase.ODXBytePos) {
        output.WriteRawTag(200, 1);
        output.WriteInt32(ODXBytePos);
      }
      if (Radix != 0) {
        output.WriteRawTag(208, 1);
        output.WriteInt32(Radix);
      }
      if (Semantic.Length != 0) {
        output.WriteRawTag(218, 1);
        output.WriteString(Semantic);
      }
      if (Unit.Length != 0) {
        output.WriteRawTag(226, 1);
        output.WriteString(Unit);
      }
      // 232, 1 is the varint for tag 232 = (29 << 3) | 0.
      if (IsConstant != false) {
        output.WriteRawTag(232, 1);
        output.WriteBool(IsConstant);
      }
      if (IsVariableLength != false) {
        output.WriteRawTag(240, 1);
        output.WriteBool(IsVariableLength);
      }
      if (MaxNumberOfItems != 0) {
        output.WriteRawTag(248, 1);
        output.WriteInt32(MaxNumberOfItems);
      }
      // Field 32 comes after 31 and before the owners in 33 to 38, keeping ascending order. With
      // the packed codec the values go out under tag 258 as one block.
      nrcConstValues_.WriteTo(output, _repeated_nrcConstValues_codec);
      // Owner fields 33 and up are written here, after field 32, not next to owners 1 to 4, so the
      // output is in field-number order.
      if (ownerCase_ == OwnerOneofCase.DbTable) {
        output.WriteRawTag(138, 2);
        output.WriteMessage(DbTable);
      }
      if (ownerCase_ == OwnerOneofCase.DbMatchingParameter) {
        output.WriteRawTag(146, 2);
        output.WriteMessage(DbMatchingParameter);
      }
      if (ownerCase_ == OwnerOneofCase.DbEnvDataConnector) {
        output.WriteRawTag(154, 2);
        output.WriteMessage(DbEnvDataConnector);
      }
      if (ownerCase_ == OwnerOneofCase.DbTableRowConnector) {
        output.WriteRawTag(162, 2);
        output.WriteMessage(DbTableRowConnector);
      }
      if (ownerCase_ == OwnerOneofCase.DbSubComponentRequestParameters) {
        output.WriteRawTag(170, 2);
        output.WriteMessage(DbSubComponentRequestParameters);
      }
      if (ownerCase_ == OwnerOneofCase.DbSubComponentResponseParameters) {
        output.WriteRawTag(178, 2);
        output.WriteMessage(DbSubComponentResponseParameters);
      }
      // Unknown fields go last, as read, so data from newer schemas survives decode and re-encode.
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }

    /// <summary>
    /// Gives the exact byte count that WriteTo will produce. The library uses it to size buffers
    /// and length prefixes, so any field added to WriteTo must be added here the same way.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      // Each term is tag size plus payload size. Fields 1 to 15 take a one-byte tag, and 16 and up
      // take two.
      int size = 0;
      if (ownerCase_ == OwnerOneofCase.DbEnvDataDesc) {
        // ComputeMessageSize counts the length prefix as well as the body. For example, a 3-byte
        // sub-message gives 1 + (1 + 3) = 5.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(DbEnvDataDesc);
      }
      if (ownerCase_ == OwnerOneofCase.DbRequest) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(DbRequest);
      }
      if (ownerCase_ == OwnerOneofCase.DbResponse) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(DbResponse);
      }
      if (ownerCase_ == OwnerOneofCase.Parameter) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Parameter);
      }
      if (ownerCase_ == OwnerOneofCase.DbTable) {
        // Owner fields 33 to 38 have a 2-byte tag, hence 2 + rather than the 1 + used for owners 1
        // to 4.
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(DbTable);
      }
      if (ownerCase_ == OwnerOneofCase.DbMatchingParameter) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(DbMatchingParameter);
      }
      if (ownerCase_ == OwnerOneofCase.DbEnvDataConnector) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(DbEnvDataConnector);
      }
      if (ownerCase_ == OwnerOneofCase.DbTableRowConnector) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(DbTableRowConnector);
      }
      if (ownerCase_ == OwnerOneofCase.DbSubComponentRequestParameters) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(DbSubComponentRequestParameters);
      }
      if (ownerCase_ == OwnerOneofCase.DbSubComponentResponseParameters) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(DbSubComponentResponseParameters);
      }
      // The codec counts one tag byte per entry plus each entry's length-prefixed size, and 0 for
      // an empty list.
      size += paths_.CalculateSize(_repeated_paths_codec);
      if (Description.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Description);
      }
      if (DescriptionID.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(DescriptionID);
      }
      if (LongName.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(LongName);
      }
      if (LongNameID.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(LongNameID);
      }
      if (ShortName.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(ShortName);
      }
      if (UniqueObjectIdentifier.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(UniqueObjectIdentifier);
      }
      if (ObjectType != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(ObjectType);
      }
      if (BitLength != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(BitLength);
      }
      if (BitPos != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(BitPos);
      }
      if (ByteLength != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(ByteLength);
      }
      // BytePos is field 16, so its tag needs two bytes. ComputeInt32Size gives 10 bytes for
      // negative values, since they are sign-extended to 64 bits.
      if (BytePos != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(BytePos);
      }
      if (CodedDefaultValue.Length != 0) {
        size += 2 + pb::CodedOutputStream.ComputeStringSize(CodedDefaultValue);
      }
      if (DataType != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(DataType);
      }
      if (DecimalPlaces != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(DecimalPlaces);
      }
      // Counted whenever the case is set, even for an empty string: 2 tag bytes + 1 length byte =
      // 3.
      if (kindDefaultValueCase_ == KindDefaultValueOneofCase.DefaultValue) {
        size += 2 + pb::CodedOutputStream.ComputeStringSize(DefaultValue);
      }
      if (DisplayLevel != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(DisplayLevel);
      }
      if (MCDParameterType != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(MCDParameterType);
      }
      if (kindMaxLengthCase_ == KindMaxLengthOneofCase.MaxLength) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(MaxLength);
      }
      if (kindMinLengthCase_ == KindMinLengthOneofCase.MinLength) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(MinLength);
      }
      if (kindODXBytePosCase_ == KindODXBytePosOneofCase.ODXBytePos) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(ODXBytePos);
      }
      if (Radix != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(Radix);
      }
      if (Semantic.Length != 0) {
        size += 2 + pb::CodedOutputStream.ComputeStringSize(Semantic);
      }
      if (Unit.Length != 0) {
        size += 2 + pb::CodedOutputStream.ComputeStringSize(Unit);
      }
      // A true bool always takes 2 tag bytes plus 1 value byte.
      if (IsConstant != false) {
        size += 2 + 1;
      }
      if (IsVariableLength != false) {
        size += 2 + 1;
      }
      if (MaxNumberOfItems != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(MaxNumberOfItems);
      }
      // The packed codec counts the 2-byte tag, the length prefix and all varints together, or 0
      // when the list is empty.
      size += nrcConstValues_.CalculateSize(_repeated_nrcConstValues_codec);
      // Must match the unknown-field output at the end of WriteTo.
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    /// <summary>
    /// Merges another message into this one. Plain fields are overwritten only by non-default
    /// values, lists are appended, owners and presence fields follow their case, and a null
    /// argument does nothing.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(DDbParameterPb other) {
      // Null is allowed and changes nothing.
      if (other == null) {
        return;
      }
      // Appends the other list's entries after this list's own, with no removal of duplicates.
      paths_.Add(other.paths_);
      // "" in the source is treated as unset, so merge can never clear a string here back to
      // empty.
      if (other.Description.Length != 0) {
        Description = other.Description;
      }
      if (other.DescriptionID.Length != 0) {
        DescriptionID = other.DescriptionID;
      }
      if (other.LongName.Length != 0) {
        LongName = other.LongName;
      }
      if (other.LongNameID.Length != 0) {
        LongNameID = other.LongNameID;
      }
      if (other.ShortName.Length != 0) {
        ShortName = other.ShortName;
      }
      if (other.UniqueObjectIdentifier.Length != 0) {
        UniqueObjectIdentifier = other.UniqueObjectIdentifier;
      }
      if (other.ObjectType != 0) {
        ObjectType = other.ObjectType;
      }
      if (other.BitLength != 0) {
        BitLength = other.BitLength;
      }
      if (other.BitPos != 0) {
        BitPos = other.BitPos;
      }
      if (other.ByteLength != 0) {
        ByteLength = other.ByteLength;
      }
      if (other.BytePos != 0) {
        BytePos = other.BytePos;
      }
      if (other.CodedDefaultValue.Length != 0) {
        CodedDefaultValue = other.CodedDefaultValue;
      }
      if (other.DataType != 0) {
        DataType = other.DataType;
      }
      if (other.DecimalPlaces != 0) {
        DecimalPlaces = other.DecimalPlaces;
      }
      if (other.DisplayLevel != 0) {
        DisplayLevel = other.DisplayLevel;
      }
      if (other.MCDParameterType != 0) {
        MCDParameterType = other.MCDParameterType;
      }
      if (other.Radix != 0) {
        Radix = other.Radix;
      }
      if (other.Semantic.Length != 0) {
        Semantic = other.Semantic;
      }
      if (other.Unit.Length != 0) {
        Unit = other.Unit;
      }
      // Only true is copied, so merge can never turn a true flag back to false.
      if (other.IsConstant != false) {
        IsConstant = other.IsConstant;
      }
      if (other.IsVariableLength != false) {
        IsVariableLength = other.IsVariableLength;
      }
      if (other.MaxNumberOfItems != 0) {
        MaxNumberOfItems = other.MaxNumberOfItems;
      }
      // Appends the other list's values; this list's existing entries are kept.
      nrcConstValues_.Add(other.nrcConstValues_);
      // Owners merge by case. If this side already holds the same case, the sub-messages merge. If
      // it holds a different case, the getter returns null, a new sub-message replaces the old
      // owner, and the old one is dropped.
      switch (other.OwnerCase) {
        case OwnerOneofCase.DbEnvDataDesc:
          // For example, if this side holds a DbRequest and the source a DbEnvDataDesc,
          // DbEnvDataDesc reads null here, so a new one is assigned; that also switches ownerCase_
          // and discards the DbRequest.
          if (DbEnvDataDesc == null) {
            DbEnvDataDesc = new global::TeltaTix.OtxDiagManager.Common.DDbEnvDataDescPb();
          }
          DbEnvDataDesc.MergeFrom(other.DbEnvDataDesc);
          break;
        case OwnerOneofCase.DbRequest:
          if (DbRequest == null) {
            DbRequest = new global::TeltaTix.OtxDiagManager.Common.DDbRequestPb();
          }
          DbRequest.MergeFrom(other.DbRequest);
          break;
        case OwnerOneofCase.DbResponse:
          if (DbResponse == null) {
            DbResponse = new global::TeltaTix.OtxDiagManager.Common.DDbResponsePb();
          }
          DbResponse.MergeFrom(other.DbResponse);
          break;
        case OwnerOneofCase.Parameter:
          if (Parameter == null) {
            Parameter = new global::TeltaTix.OtxDiagManager.Common.DParameterPb();
          }
          Parameter.MergeFrom(other.Parameter);
          break;
        case OwnerOneofCase.DbTable:
          if (DbTable == null) {
            DbTable = new global::TeltaTix.OtxDiagManager.Common.DDbTablePb();
          }
          DbTable.MergeFrom(other.DbTable);
          break;
        case OwnerOneofCase.DbMatchingParameter:
          if (DbMatchingParameter == null) {
            DbMatchingParameter = new global::TeltaTix.OtxDiagManager.Common.DDbMatchingParameterPb();
          }
          DbMatchingParameter.MergeFrom(other.DbMatchingParameter);
          break;
        case OwnerOneofCase.DbEnvDataConnector:
          if (DbEnvDataConnector == null) {
            DbEnvDataConnector = new global::TeltaTix.OtxDiagManager.Common.DDbEnvDataConnectorPb();
          }
          DbEnvDataConnector.MergeFrom(other.DbEnvDataConnector);
          break;
        case OwnerOneofCase.DbTableRowConnector:
          if (DbTableRowConnector == null) {
            DbTableRowConnector = new global::TeltaTix.OtxDiagManager.Common.DDbTableRowConnectorPb();
          }
          DbTableRowConnector.MergeFrom(other.DbTableRowConnector);
          break;
        case OwnerOneofCase.DbSubComponentRequestParameters:
          if (DbSubComponentRequestParameters == null) {
            DbSubComponentRequestParameters = new global::TeltaTix.OtxDiagManager.Common.DDbSubComponentRequestParametersPb();
          }
          DbSubComponentRequestParameters.MergeFrom(other.DbSubComponentRequestParameters);
          break;
        case OwnerOneofCase.DbSubComponentResponseParameters:
          if (DbSubComponentResponseParameters == null) {
            DbSubComponentResponseParameters = new global::TeltaTix.OtxDiagManager.Common.DDbSubComponentResponseParametersPb();
          }
          DbSubComponentResponseParameters.MergeFrom(other.DbSubComponentResponseParameters);
          break;
      }
      // Presence fields are copied whenever set in the source, even as 0 or "", unlike the plain
      // fields above.
      switch (other.KindDefaultValueCase) {
        case KindDefaultValueOneofCase.DefaultValue:
          DefaultValue = other.DefaultValue;
          break;
      }
      switch (other.KindMaxLengthCase) {
        case KindMaxLengthOneofCase.MaxLength:
          MaxLength = other.MaxLength;
          break;
      }
      switch (other.KindMinLengthCase) {
        case KindMinLengthOneofCase.MinLength:
          MinLength = other.MinLength;
          break;
      }
      switch (other.KindODXBytePosCase) {
        case KindODXBytePosOneofCase.ODXBytePos:
          ODXBytePos = other.ODXBytePos;
          break;
      }
      // Combines both unknown-field sets; the result stays null only if both are null.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    /// <summary>
    /// Reads tags until the end of the current input or message; each field overwrites, appends or
    /// merges just as MergeFrom(DDbParameterPb) would.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of input, which ends the loop. Each case value is the full
      // tag, (field << 3) | wire type.
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          // Any tag not listed, including a known field with an unexpected wire type, is kept in
          // _unknownFields, not dropped.
          default:
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          // Field 1 sub-message. A new builder is filled with any existing DbEnvDataDesc first, so
          // a repeated field 1 on the wire merges instead of replacing.
          case 10: {
            global::TeltaTix.OtxDiagManager.Common.DDbEnvDataDescPb subBuilder = new global::TeltaTix.OtxDiagManager.Common.DDbEnvDataDescPb();
            // Merges only when this case is already active. If a different owner was active, the
            // assignment below replaces it.
            if (ownerCase_ == OwnerOneofCase.DbEnvDataDesc) {
              subBuilder.MergeFrom(DbEnvDataDesc);
            }
            input.ReadMessage(subBuilder);
            DbEnvDataDesc = subBuilder;
            break;
          }
          case 18: {
            global::TeltaTix.OtxDiagManager.Common.DDbRequestPb subBuilder = new global::TeltaTix.OtxDiagManager.Common.DDbRequestPb();
            if (ownerCase_ == OwnerOneofCase.DbRequest) {
              subBuilder.MergeFrom(DbRequest);
            }
            input.ReadMessage(subBuilder);
            DbRequest = subBuilder;
            break;
          }
          case 26: {
            global::TeltaTix.OtxDiagManager.Common.DDbResponsePb subBuilder = new global::TeltaTix.OtxDiagManager.Common.DDbResponsePb();
            if (ownerCase_ == OwnerOneofCase.DbResponse) {
              subBuilder.MergeFrom(DbResponse);
            }
            input.ReadMessage(subBuilder);
            DbResponse = subBuilder;
            break;
          }
          case 34: {
            global::TeltaTix.OtxDiagManager.Common.DParameterPb subBuilder = new global::TeltaTix.OtxDiagManager.Common.DParameterPb();
            if (ownerCase_ == OwnerOneofCase.Parameter) {
              subBuilder.MergeFrom(Parameter);
            }
            input.ReadMessage(subBuilder);
            Parameter = subBuilder;
            break;
          }
          // Each tag-42 occurrence adds one location entry; entries from repeated occurrences
          // build up in wire order.
          case 42: {
            paths_.AddEntriesFrom(input, _repeated_paths_codec);
            break;
          }
          case 50: {
            Description = input.ReadString();
            break;
          }
          case 58: {
            DescriptionID = input.ReadString();
            break;
          }
          case 66: {
            LongName = input.ReadString();
            break;
          }
          case 74: {
            LongNameID = input.ReadString();
            break;
          }
          case 82: {
            ShortName = input.ReadString();
            break;
          }
          case 90: {
            UniqueObjectIdentifier = input.ReadString();
            break;
          }
          case 96: {
            ObjectType = input.ReadInt32();
            break;
          }
          case 104: {
            BitLength = input.ReadInt32();
            break;
          }
          case 112: {
            BitPos = input.ReadUInt32();
            break;
          }
          case 120: {
            ByteLength = input.ReadInt32();
            break;
          }
          // The switch compares the decoded tag number 128, not the two raw bytes 128, 1 that
          // WriteTo sends.
          case 128: {
            BytePos = input.ReadInt32();
            break;
          }
          case 138: {
            CodedDefaultValue = input.ReadString();
            break;
          }
          case 144: {
            DataType = input.ReadInt32();
            break;
          }
          case 152: {
            DecimalPlaces = input.ReadInt32();
            break;
          }
          // Reading sets KindDefaultValueCase even for an empty string, so presence survives a
          // round trip.
          case 162: {
            DefaultValue = input.ReadString();
            break;
          }
          case 168: {
            DisplayLevel = input.ReadInt32();
            break;
          }
          case 176: {
            MCDParameterType = input.ReadInt32();
            break;
          }
          // Setting through the property marks MaxLength present, even when the wire value is 0.
          case 184: {
            MaxLength = input.ReadInt32();
            break;
          }
          case 192: {
            MinLength = input.ReadInt32();
            break;
          }
          case 200: {
            ODXBytePos = input.ReadInt32();
            break;
          }
          case 208: {
            Radix = input.ReadInt32();
            break;
          }
          case 218: {
            Semantic = input.ReadString();
            break;
          }
          case 226: {
            Unit = input.ReadString();
            break;
          }
          case 232: {
            IsConstant = input.ReadBool();
            break;
          }
          case 240: {
            IsVariableLength = input.ReadBool();
            break;
          }
          case 248: {
            MaxNumberOfItems = input.ReadInt32();
            break;
          }
          // Both encodings of field 32 are accepted: 258 is packed (wire type 2) and 256 is one
          // varint per value (wire type 0). The codec handles either and appends to the list.
          case 258:
          case 256: {
            nrcConstValues_.AddEntriesFrom(input, _repeated_nrcConstValues_codec);
            break;
          }
          // Tag 266 is field 33. The same merge-then-assign pattern as owners 1 to 4 applies, and
          // it replaces any other active owner.
          case 266: {
            global::TeltaTix.OtxDiagManager.Common.DDbTablePb subBuilder = new global::TeltaTix.OtxDiagManager.Common.DDbTablePb();
            if (ownerCase_ == OwnerOneofCase.DbTable) {
              subBuilder.MergeFrom(DbTable);
            }
            input.ReadMessage(subBuilder);
            DbTable = subBuilder;
            break;
          }
          case 274: {
            global::TeltaTix.OtxDiagManager.Common.DDbMatchingParameterPb subBuilder = new global::TeltaTix.OtxDiagManager.Common.DDbMatchingParameterPb();
            if (ownerCase_ == OwnerOneofCase.DbMatchingParameter) {
              subBuilder.MergeFrom(DbMatchingParameter);
            }
            input.ReadMessage(subBuilder);
            DbMatchingParameter = subBuilder;
            break;
          }
          case 282: {
            global::TeltaTix.OtxDiagManager.Common.DDbEnvDataConnectorPb subBuilder = new global::TeltaTix.OtxDiagManager.Common.DDbEnvDataConnectorPb();
            if (ownerCase_ == OwnerOneofCase.DbEnvDataConnector) {
              subBuilder.MergeFrom(DbEnvDataConnector);
            }
            input.ReadMessage(subBuilder);
            DbEnvDataConnector = subBuilder;
            break;
          }
          case 290: {
            global::TeltaTix.OtxDiagManager.Common.DDbTableRowConnectorPb subBuilder = new global::TeltaTix.OtxDiagManager.Common.DDbTableRowConnectorPb();
            if (ownerCase_ == OwnerOneofCase.DbTableRowConnector) {
              subBuilder.MergeFrom(DbTableRowConnector);
            }
            input.ReadMessage(subBuilder);
            DbTableRowConnector = subBuilder;
            break;
          }
          case 298: {
            global::TeltaTix.OtxDiagManager.Common.DDbSubComponentRequestParametersPb subBuilder = new global::TeltaTix.OtxDiagManager.Common.DDbSubComponentRequestParametersPb();
            if (ownerCase_ == OwnerOneofCase.DbSubComponentRequestParameters) {
              subBuilder.MergeFrom(DbSubComponentRequestParameters);
            }
            input.ReadMessage(subBuilder);
            DbSubComponentRequestParameters = subBuilder;
            break;
          }
          case 306: {
            global::TeltaTix.OtxDiagManager.Common.DDbSubComponentResponseParametersPb subBuilder = new global::TeltaTix.OtxDiagManager.Common.DDbSubComponentResponseParametersPb();
            if (ownerCase_ == OwnerOneofCase.DbSubComponentResponseParameters) {
              subBuilder.MergeFrom(DbSubComponentResponseParameters);
            }
            input.ReadMessage(subBuilder);
            DbSubComponentResponseParameters = subBuilder;
            break;
          }
        }
      }
    }

  }
  #endregion
}

#endregion Designer generated code
