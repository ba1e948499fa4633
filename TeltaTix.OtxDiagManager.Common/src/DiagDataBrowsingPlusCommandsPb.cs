/*
 * Defines five request messages for diagnostic data browsing commands, each carrying exactly one
 * nested message in field 1: three wrap a DDbComChannelPb and two wrap a DDbDiagServicePb. Each
 * class writes itself through WriteTo, with CalculateSize giving the matching byte count. It
 * parses through its static Parser, which fills a fresh instance by calling
 * MergeFrom(CodedInputStream), and Clone gives a deep copy. Fields with tags a class does not
 * recognize are kept in _unknownFields while parsing and written back after the known field, so
 * they survive a parse and write round trip. Each class takes its reflection descriptor by
 * position from the file descriptor held in DiagDataBrowsingPlusCommandsPbReflection.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace TeltaTix.OtxDiagManager.Common {

  /// <summary>
  /// This message type have its flat memory layout, simple fields only!
  /// 
  /// Predefined command to get all diag communication (com) channel database sub components that are member of a given diag communication
  /// channel database item.
  /// 
  /// - GetDbComChannelDbSubComponentsRequest:
  ///   - ReplyTopic: string (pb chars: are not zero terminated!)
  ///   - DbComChannel: DDbComChannelPb
  /// 
  /// - GetDbComChannelDbSubComponentsResponse (definition see ResponseHeader)
  ///   - EcuMdsDbSubComponents: [] EcuMdsDbSubComponentPb (with same ref handle)
  /// </summary>
  public sealed class GetDbComChannelDbSubComponentsPb : pb::IMessage<GetDbComChannelDbSubComponentsPb> {
    /// <summary>
    /// One parser shared by all callers; its factory lambda makes a new empty instance for every
    /// parse, which MergeFrom(CodedInputStream) then fills, so two parsed messages never share
    /// state.
    /// </summary>
    private static readonly pb::MessageParser<GetDbComChannelDbSubComponentsPb> _parser = new pb::MessageParser<GetDbComChannelDbSubComponentsPb>(() => new GetDbComChannelDbSubComponentsPb());
    /// <summary>
    /// Holds wire fields whose tags this class does not recognize; it stays null until the first
    /// such field arrives, and every method below checks for null before touching it.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;

    [global::System.Diagnostics.DebuggerNonUserCode]
    public static pb::MessageParser<GetDbComChannelDbSubComponentsPb> Parser { get { return _parser; } }

    /// <summary>
    /// Looks up the reflection descriptor by position: index 5 in the file descriptor's message
    /// list ties this class to the sixth message declared in that file.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCode]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::TeltaTix.OtxDiagManager.Common.DiagDataBrowsingPlusCommandsPbReflection.Descriptor.MessageTypes[5]; }
    }

    /// <summary>
    /// Explicit interface member so code that holds only an IMessage still reaches the same static
    /// descriptor.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCode]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    /// <summary>
    /// Leaves the channel and the unknown fields null, so a new instance is an empty message that
    /// writes zero bytes.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCode]
    public GetDbComChannelDbSubComponentsPb() {
    }

    /// <summary>
    /// Copy constructor behind Clone: the nested channel is deep-copied through its own Clone and
    /// the unknown-field set is cloned, so later edits to the copy leave the source untouched; a
    /// null channel stays null.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCode]
    public GetDbComChannelDbSubComponentsPb(GetDbComChannelDbSubComponentsPb other) : this() {
      dbComChannel_ = other.dbComChannel_ != null ? other.dbComChannel_.Clone() : null;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public GetDbComChannelDbSubComponentsPb Clone() {
      return new GetDbComChannelDbSubComponentsPb(this);
    }

    /// <summary>Field number for the "DbComChannel" field.</summary>
    public const int DbComChannelFieldNumber = 1;
    /// <summary>
    /// Backing field for field 1; null means the channel was never set or parsed, and then WriteTo
    /// emits nothing for it and CalculateSize counts nothing.
    /// </summary>
    private global::TeltaTix.OtxDiagManager.Common.DDbComChannelPb dbComChannel_;
    /// <summary>
    /// The setter stores the given reference as it is, with no copy, so the caller and this message
    /// share one DDbComChannelPb; assigning null clears the field.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCode]
    public global::TeltaTix.OtxDiagManager.Common.DDbComChannelPb DbComChannel {
      get { return dbComChannel_; }
      set {
        dbComChannel_ = value;
      }
    }

    /// <summary>
    /// Routes through the typed overload; an object of another type becomes null through the as
    /// cast and so compares unequal.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCode]
    public override bool Equals(object other) {
      return Equals(other as GetDbComChannelDbSubComponentsPb);
    }

    /// <summary>
    /// Value equality: null gives false and the same reference gives true. Otherwise the nested
    /// channels are compared with object.Equals, which treats two nulls as equal and null against a
    /// set channel as unequal, and then the unknown-field sets are compared the same way.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCode]
    public bool Equals(GetDbComChannelDbSubComponentsPb other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (!object.Equals(DbComChannel, other.DbComChannel)) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    /// <summary>
    /// Starts from 1 and XORs in the hash of the channel and of the unknown fields when each is
    /// present, so a message with neither part set hashes to 1; equal messages hash alike because
    /// the same parts feed Equals.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCode]
    public override int GetHashCode() {
      int hash = 1;
      if (dbComChannel_ != null) hash ^= DbComChannel.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Writes field 1 as tag byte 10, which is field number 1 shifted left three bits (8) plus wire
    /// type 2 for a length-delimited message (2), followed by the nested message with its length
    /// prefix. Kept unknown fields go last.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCode]
    public void WriteTo(pb::CodedOutputStream output) {
      if (dbComChannel_ != null) {
        output.WriteRawTag(10);
        output.WriteMessage(DbComChannel);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }

    /// <summary>
    /// Must agree byte for byte with WriteTo: one byte for tag 10 plus what ComputeMessageSize
    /// returns, which is the length prefix and the body; a 5-byte channel body gives 1 + 1 + 5 = 7,
    /// and an empty message sizes to 0.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCode]
    public int CalculateSize() {
      int size = 0;
      if (dbComChannel_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(DbComChannel);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    /// <summary>
    /// Merging a null message does nothing. Otherwise a set channel in the other message is merged
    /// field by field into this one's, after first creating an empty channel if none is here,
    /// instead of replacing the reference; unknown fields from both sides are combined.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCode]
    public void MergeFrom(GetDbComChannelDbSubComponentsPb other) {
      if (other == null) {
        return;
      }
      if (other.dbComChannel_ != null) {
        if (dbComChannel_ == null) {
          DbComChannel = new global::TeltaTix.OtxDiagManager.Common.DDbComChannelPb();
        }
        DbComChannel.MergeFrom(other.DbComChannel);
      }
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    /// <summary>
    /// Reads tags until ReadTag returns 0 at the end of the input. Tag 10 reads into the channel
    /// already present, so repeated occurrences of field 1 merge together; any other tag is stored
    /// in the unknown-field set so WriteTo can emit it again.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCode]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 10: {
            if (dbComChannel_ == null) {
              DbComChannel = new global::TeltaTix.OtxDiagManager.Common.DDbComChannelPb();
            }
            input.ReadMessage(DbComChannel);
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// This message type have its flat memory layout, simple fields only!
  /// 
  /// Predefined command to get all diag communication (com) channel database items (tables), that are associated to a given
  /// diag communication channel database item.
  /// 
  /// - GetDbComChannelDbTablesRequest:
  ///   - ReplyTopic: string (pb chars: are not zero terminated!)
  ///   - DbComChannel: DDbComChannelPb
  /// 
  /// - GetDbComChannelDbTablesResponse (definition see ResponseHeader)
  ///   - EcuMdsDbTables: [] EcuMdsDbTablePb (with same ref handle)
  /// </summary>
  public sealed class GetDbComChannelDbTablesPb : pb::IMessage<GetDbComChannelDbTablesPb> {
    /// <summary>
    /// Built once and shared; each parse starts from a new empty instance of this request.
    /// </summary>
    private static readonly pb::MessageParser<GetDbComChannelDbTablesPb> _parser = new pb::MessageParser<GetDbComChannelDbTablesPb>(() => new GetDbComChannelDbTablesPb());
    private pb::UnknownFieldSet _unknownFields;

    [global::System.Diagnostics.DebuggerNonUserCode]
    public static pb::MessageParser<GetDbComChannelDbTablesPb> Parser { get { return _parser; } }

    /// <summary>
    /// Index 6 in the file descriptor's message list, so this class stands for the seventh message
    /// declared there.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCode]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::TeltaTix.OtxDiagManager.Common.DiagDataBrowsingPlusCommandsPbReflection.Descriptor.MessageTypes[6]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public GetDbComChannelDbTablesPb() {
    }

    /// <summary>
    /// Deep copy as in the other requests: the channel is cloned when present and the unknown
    /// fields are cloned, so nothing mutable is shared with the source.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCode]
    public GetDbComChannelDbTablesPb(GetDbComChannelDbTablesPb other) : this() {
      dbComChannel_ = other.dbComChannel_ != null ? other.dbComChannel_.Clone() : null;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public GetDbComChannelDbTablesPb Clone() {
      return new GetDbComChannelDbTablesPb(this);
    }

    /// <summary>Field number for the "DbComChannel" field.</summary>
    public const int DbComChannelFieldNumber = 1;
    /// <summary>
    /// Field 1, the channel the tables are asked for; it stays null when the field is absent on the
    /// wire.
    /// </summary>
    private global::TeltaTix.OtxDiagManager.Common.DDbComChannelPb dbComChannel_;
    [global::System.Diagnostics.DebuggerNonUserCode]
    public global::TeltaTix.OtxDiagManager.Common.DDbComChannelPb DbComChannel {
      get { return dbComChannel_; }
      set {
        dbComChannel_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public override bool Equals(object other) {
      return Equals(other as GetDbComChannelDbTablesPb);
    }

    /// <summary>
    /// Equal only when both channels match by value, nulls included, and both unknown-field sets
    /// match.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCode]
    public bool Equals(GetDbComChannelDbTablesPb other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (!object.Equals(DbComChannel, other.DbComChannel)) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public override int GetHashCode() {
      int hash = 1;
      if (dbComChannel_ != null) hash ^= DbComChannel.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Tag 10, then the length-prefixed channel, then any unknown fields; an unset channel adds no
    /// bytes.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCode]
    public void WriteTo(pb::CodedOutputStream output) {
      if (dbComChannel_ != null) {
        output.WriteRawTag(10);
        output.WriteMessage(DbComChannel);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }

    /// <summary>
    /// Mirrors WriteTo; a 300-byte channel body needs a two-byte length varint because 300 exceeds
    /// 127, so the field costs 1 + 2 + 300 = 303 bytes.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCode]
    public int CalculateSize() {
      int size = 0;
      if (dbComChannel_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(DbComChannel);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    /// <summary>
    /// Channel contents are combined with those already here rather than overwriting the reference;
    /// a null argument is ignored.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCode]
    public void MergeFrom(GetDbComChannelDbTablesPb other) {
      if (other == null) {
        return;
      }
      if (other.dbComChannel_ != null) {
        if (dbComChannel_ == null) {
          DbComChannel = new global::TeltaTix.OtxDiagManager.Common.DDbComChannelPb();
        }
        DbComChannel.MergeFrom(other.DbComChannel);
      }
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    /// <summary>
    /// Field 1 with wire type 2, tag 10, is the only case handled; every other tag goes to
    /// _unknownFields, and the loop ends when ReadTag yields 0.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCode]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 10: {
            if (dbComChannel_ == null) {
              DbComChannel = new global::TeltaTix.OtxDiagManager.Common.DDbComChannelPb();
            }
            input.ReadMessage(DbComChannel);
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// This message type have its flat memory layout, simple fields only!
  /// 
  /// Predefined command to get the communication protocol type of a given diag communication channel database item.
  /// 
  /// - GetDbComChannelProtocolTypeRequest:
  ///   - ReplyTopic: string (pb chars: are not zero terminated!)
  ///   - DbComChannel: DDbComChannelPb
  /// 
  /// - GetDbComChannelProtocolTypeResponse (definition see ResponseHeader)
  ///   - ProtocolType: int (EOtxProtocolType)
  /// </summary>
  public sealed class GetDbComChannelProtocolTypePb : pb::IMessage<GetDbComChannelProtocolTypePb> {
    /// <summary>
    /// Shared parser that builds a new empty protocol-type request for each parse.
    /// </summary>
    private static readonly pb::MessageParser<GetDbComChannelProtocolTypePb> _parser = new pb::MessageParser<GetDbComChannelProtocolTypePb>(() => new GetDbComChannelProtocolTypePb());
    private pb::UnknownFieldSet _unknownFields;

    [global::System.Diagnostics.DebuggerNonUserCode]
    public static pb::MessageParser<GetDbComChannelProtocolTypePb> Parser { get { return _parser; } }

    /// <summary>
    /// Index 7, the eighth message declared in the file descriptor.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCode]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::TeltaTix.OtxDiagManager.Common.DiagDataBrowsingPlusCommandsPbReflection.Descriptor.MessageTypes[7]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public GetDbComChannelProtocolTypePb() {
    }

    /// <summary>
    /// The channel is cloned, not shared, and the unknown fields are cloned with it.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCode]
    public GetDbComChannelProtocolTypePb(GetDbComChannelProtocolTypePb other) : this() {
      dbComChannel_ = other.dbComChannel_ != null ? other.dbComChannel_.Clone() : null;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public GetDbComChannelProtocolTypePb Clone() {
      return new GetDbComChannelProtocolTypePb(this);
    }

    /// <summary>Field number for the "DbComChannel" field.</summary>
    public const int DbComChannelFieldNumber = 1;
    /// <summary>
    /// Field 1, the channel whose protocol type is requested; null when unset.
    /// </summary>
    private global::TeltaTix.OtxDiagManager.Common.DDbComChannelPb dbComChannel_;
    /// <summary>
    /// Assignment keeps the caller's instance, so later edits to it show through this message.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCode]
    public global::TeltaTix.OtxDiagManager.Common.DDbComChannelPb DbComChannel {
      get { return dbComChannel_; }
      set {
        dbComChannel_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public override bool Equals(object other) {
      return Equals(other as GetDbComChannelProtocolTypePb);
    }

    /// <summary>
    /// Null is unequal, the same reference is equal, and otherwise the result depends on the
    /// channel and the unknown fields alone.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCode]
    public bool Equals(GetDbComChannelProtocolTypePb other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (!object.Equals(DbComChannel, other.DbComChannel)) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    /// <summary>
    /// An empty request hashes to 1; each present part XORs in its own hash.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCode]
    public override int GetHashCode() {
      int hash = 1;
      if (dbComChannel_ != null) hash ^= DbComChannel.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// An unset channel is skipped entirely rather than written as an empty message, so a reader
    /// sees field 1 as absent.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCode]
    public void WriteTo(pb::CodedOutputStream output) {
      if (dbComChannel_ != null) {
        output.WriteRawTag(10);
        output.WriteMessage(DbComChannel);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }

    /// <summary>
    /// For a 2-byte channel body the total is 1 tag byte + 1 length byte + 2 = 4 bytes, plus the
    /// size of any unknown fields.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCode]
    public int CalculateSize() {
      int size = 0;
      if (dbComChannel_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(DbComChannel);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    /// <summary>
    /// Creates an empty channel before merging when this message has none, so the other message's
    /// channel is never aliased.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCode]
    public void MergeFrom(GetDbComChannelProtocolTypePb other) {
      if (other == null) {
        return;
      }
      if (other.dbComChannel_ != null) {
        if (dbComChannel_ == null) {
          DbComChannel = new global::TeltaTix.OtxDiagManager.Common.DDbComChannelPb();
        }
        DbComChannel.MergeFrom(other.DbComChannel);
      }
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    /// <summary>
    /// If tag 10 appears twice, the second ReadMessage merges into the channel built by the first
    /// instead of starting over.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCode]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 10: {
            if (dbComChannel_ == null) {
              DbComChannel = new global::TeltaTix.OtxDiagManager.Common.DDbComChannelPb();
            }
            input.ReadMessage(DbComChannel);
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// This message type have its flat memory layout, simple fields only!
  /// 
  /// Predefined command to get all diag service database variant audience states that are associated with a given diag
  /// service database item.
  /// Optional argument: OtxOnlyRelevantStatesFilter
  /// 
  /// - GetDbDiagServiceAudienceStatesRequest:
  ///   - ReplyTopic: string (pb chars: are not zero terminated!)
  ///   - DbDiagService: DDbDiagServicePb
  ///   - OnlyRelevantStatesFilter: bool (optional arg, false if not send)
  /// 
  /// - GetDbDiagServiceAudienceStatesResponse (definition see ResponseHeader)
  ///   - EcuMdsDbStateVariants: [] EcuMdsDbStateVariantPb (with same ref handle)
  /// </summary>
  public sealed class GetDbDiagServiceAudienceStatesPb : pb::IMessage<GetDbDiagServiceAudienceStatesPb> {
    /// <summary>
    /// Shared parser; each parse fills a fresh audience-states request.
    /// </summary>
    private static readonly pb::MessageParser<GetDbDiagServiceAudienceStatesPb> _parser = new pb::MessageParser<GetDbDiagServiceAudienceStatesPb>(() => new GetDbDiagServiceAudienceStatesPb());
    private pb::UnknownFieldSet _unknownFields;

    [global::System.Diagnostics.DebuggerNonUserCode]
    public static pb::MessageParser<GetDbDiagServiceAudienceStatesPb> Parser { get { return _parser; } }

    /// <summary>
    /// Index 8, the ninth message declared in the file descriptor.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCode]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::TeltaTix.OtxDiagManager.Common.DiagDataBrowsingPlusCommandsPbReflection.Descriptor.MessageTypes[8]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public GetDbDiagServiceAudienceStatesPb() {
    }

    /// <summary>
    /// The diag service item is deep-copied through its Clone, and a null one stays null.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCode]
    public GetDbDiagServiceAudienceStatesPb(GetDbDiagServiceAudienceStatesPb other) : this() {
      dbDiagService_ = other.dbDiagService_ != null ? other.dbDiagService_.Clone() : null;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public GetDbDiagServiceAudienceStatesPb Clone() {
      return new GetDbDiagServiceAudienceStatesPb(this);
    }

    /// <summary>Field number for the "DbDiagService" field.</summary>
    public const int DbDiagServiceFieldNumber = 1;
    /// <summary>
    /// Field 1 holds the diag service item whose audience states are asked for; tag 10 is the only
    /// tag this class reads as a known field.
    /// </summary>
    private global::TeltaTix.OtxDiagManager.Common.DDbDiagServicePb dbDiagService_;
    /// <summary>
    /// The setter keeps the given reference without copying; null clears the field.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCode]
    public global::TeltaTix.OtxDiagManager.Common.DDbDiagServicePb DbDiagService {
      get { return dbDiagService_; }
      set {
        dbDiagService_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public override bool Equals(object other) {
      return Equals(other as GetDbDiagServiceAudienceStatesPb);
    }

    /// <summary>
    /// Compares the diag service items with object.Equals, then the unknown-field sets.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCode]
    public bool Equals(GetDbDiagServiceAudienceStatesPb other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (!object.Equals(DbDiagService, other.DbDiagService)) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    /// <summary>
    /// Same scheme as the channel requests: start at 1, XOR in each part that is present.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCode]
    public override int GetHashCode() {
      int hash = 1;
      if (dbDiagService_ != null) hash ^= DbDiagService.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Tag 10 followed by the length-prefixed service item, then the unknown fields; nothing is
    /// written for an unset item.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCode]
    public void WriteTo(pb::CodedOutputStream output) {
      if (dbDiagService_ != null) {
        output.WriteRawTag(10);
        output.WriteMessage(DbDiagService);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }

    /// <summary>
    /// Adds 1 tag byte to the prefixed size of the service item; it must track WriteTo, or a caller
    /// that sizes a buffer from it would get the wrong length.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCode]
    public int CalculateSize() {
      int size = 0;
      if (dbDiagService_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(DbDiagService);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    /// <summary>
    /// A set service item in the other message is merged into this one's, creating it first if
    /// absent; unknown fields are combined.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCode]
    public void MergeFrom(GetDbDiagServiceAudienceStatesPb other) {
      if (other == null) {
        return;
      }
      if (other.dbDiagService_ != null) {
        if (dbDiagService_ == null) {
          DbDiagService = new global::TeltaTix.OtxDiagManager.Common.DDbDiagServicePb();
        }
        DbDiagService.MergeFrom(other.DbDiagService);
      }
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    /// <summary>
    /// Unknown tags are kept rather than skipped, so a message from a newer schema keeps its extra
    /// fields when written again.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCode]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 10: {
            if (dbDiagService_ == null) {
              DbDiagService = new global::TeltaTix.OtxDiagManager.Common.DDbDiagServicePb();
            }
            input.ReadMessage(DbDiagService);
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// This message type have its flat memory layout, simple fields only!
  /// 
  /// Predefined command to get diag service database functional classes that are associated with a given diag service database item.
  /// 
  /// - GetDbDiagServiceDbFunctionalClassesRequest:
  ///   - ReplyTopic: string (pb chars: are not zero terminated!)
  ///   - DbDiagService: DDbDiagServicePb
  /// 
  /// - GetDbDiagServiceDbFunctionalClassesResponse (definition see ResponseHeader)
  ///   - EcuMdsDbFunctionalClasses: [] EcuMdsDbFunctionalClassPb (with same ref handle)
  /// </summary>
  public sealed class GetDbDiagServiceDbFunctionalClassesPb : pb::IMessage<GetDbDiagServiceDbFunctionalClassesPb> {
    /// <summary>
    /// Shared parser that yields a new functional-classes request for each parse.
    /// </summary>
    private static readonly pb::MessageParser<GetDbDiagServiceDbFunctionalClassesPb> _parser = new pb::MessageParser<GetDbDiagServiceDbFunctionalClassesPb>(() => new GetDbDiagServiceDbFunctionalClassesPb());
    private pb::UnknownFieldSet _unknownFields;

    [global::System.Diagnostics.DebuggerNonUserCode]
    public static pb::MessageParser<GetDbDiagServiceDbFunctionalClassesPb> Parser { get { return _parser; } }

    /// <summary>
    /// Index 9, the tenth message declared in the file descriptor.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCode]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::TeltaTix.OtxDiagManager.Common.DiagDataBrowsingPlusCommandsPbReflection.Descriptor.MessageTypes[9]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public GetDbDiagServiceDbFunctionalClassesPb() {
    }

    /// <summary>
    /// Deep copy: the service item and the unknown fields are both cloned.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCode]
    public GetDbDiagServiceDbFunctionalClassesPb(GetDbDiagServiceDbFunctionalClassesPb other) : this() {
      dbDiagService_ = other.dbDiagService_ != null ? other.dbDiagService_.Clone() : null;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public GetDbDiagServiceDbFunctionalClassesPb Clone() {
      return new GetDbDiagServiceDbFunctionalClassesPb(this);
    }

    /// <summary>Field number for the "DbDiagService" field.</summary>
    public const int DbDiagServiceFieldNumber = 1;
    /// <summary>
    /// Field 1, the diag service item whose functional classes are requested; null until set or
    /// parsed.
    /// </summary>
    private global::TeltaTix.OtxDiagManager.Common.DDbDiagServicePb dbDiagService_;
    [global::System.Diagnostics.DebuggerNonUserCode]
    public global::TeltaTix.OtxDiagManager.Common.DDbDiagServicePb DbDiagService {
      get { return dbDiagService_; }
      set {
        dbDiagService_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public override bool Equals(object other) {
      return Equals(other as GetDbDiagServiceDbFunctionalClassesPb);
    }

    /// <summary>
    /// Both the service item and the unknown fields must match for the messages to be equal.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCode]
    public bool Equals(GetDbDiagServiceDbFunctionalClassesPb other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (!object.Equals(DbDiagService, other.DbDiagService)) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    /// <summary>
    /// Returns 1 for an empty request, matching Equals, which treats two empty requests as equal.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCode]
    public override int GetHashCode() {
      int hash = 1;
      if (dbDiagService_ != null) hash ^= DbDiagService.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Writes the service item under tag 10 with its length prefix, and appends kept unknown fields
    /// last.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCode]
    public void WriteTo(pb::CodedOutputStream output) {
      if (dbDiagService_ != null) {
        output.WriteRawTag(10);
        output.WriteMessage(DbDiagService);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }

    /// <summary>
    /// An empty service item body still costs 2 bytes when set: 1 for the tag and 1 for the zero
    /// length.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCode]
    public int CalculateSize() {
      int size = 0;
      if (dbDiagService_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(DbDiagService);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    /// <summary>
    /// A null argument returns at once; otherwise the service item is merged into an existing or
    /// newly created one, never aliased.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCode]
    public void MergeFrom(GetDbDiagServiceDbFunctionalClassesPb other) {
      if (other == null) {
        return;
      }
      if (other.dbDiagService_ != null) {
        if (dbDiagService_ == null) {
          DbDiagService = new global::TeltaTix.OtxDiagManager.Common.DDbDiagServicePb();
        }
        DbDiagService.MergeFrom(other.DbDiagService);
      }
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    /// <summary>
    /// Each tag 10 merges into the same service item; any other tag is stored as an unknown field
    /// until ReadTag returns 0.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCode]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 10: {
            if (dbDiagService_ == null) {
              DbDiagService = new global::TeltaTix.OtxDiagManager.Common.DDbDiagServicePb();
            }
            input.ReadMessage(DbDiagService);
            break;
          }
        }
      }
    }

  }

}

#endregion Designer generated code
