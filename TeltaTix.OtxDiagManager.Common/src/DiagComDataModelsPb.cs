/*
 * Defines three protobuf message classes: a communication channel, a diagnostic service that holds
 * a channel, and a result that holds a service plus a result state, an error and a response
 * collection. Each class implements the Google.Protobuf message contract, covering deep copy,
 * value equality and hashing, binary encoding, size calculation, and merging from another instance
 * or from a coded input stream. Scalar and string fields equal to 0 or "" are treated as unset,
 * and nested messages equal to null are treated as absent; such fields are skipped on write, in
 * size, in hashing and as merge sources. Tags the classes do not recognise are kept in an
 * unknown-field set, so they survive a read-then-write round trip.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace TeltaTix.OtxDiagManager.Common {

    /// <summary>
    /// Message holding a channel handle and three text fields. It is nested inside DDiagServicePb
    /// as field 2.
    /// </summary>
    public sealed class DComChannelPb : pb::IMessage<DComChannelPb> {

        /// <summary>
        /// Collects fields read from a stream whose tag matches no case below. It stays null until
        /// the first such field is seen, so every use checks for null or goes through
        /// UnknownFieldSet helpers that accept null.
        /// </summary>
        private pb::UnknownFieldSet _unknownFields;
        /// <summary>
        /// One parser is shared by all callers, and its factory returns a fresh empty instance for
        /// each parse, so parses never share state.
        /// </summary>
        private static readonly pb::MessageParser<DComChannelPb> _parser = new pb::MessageParser<DComChannelPb>(() => new DComChannelPb());
        #region Properties
        public static pb::MessageParser<DComChannelPb> Parser { get { return _parser; } }

        public static pbr::MessageDescriptor Descriptor {
            // Index 0 is this message's position in the reflection descriptor's message list.
            // DDiagServicePb and DResultPb use 1 and 2, so the schema order and these indexes must
            // stay in step.
            get { return global::TeltaTix.OtxDiagManager.Common.DiagComDataModelsPbReflection.Descriptor.MessageTypes[0]; }
        }

        pbr::MessageDescriptor pb::IMessage.Descriptor {
            get { return Descriptor; }
        }

        #endregion
        #region Constructors
        public DComChannelPb() {
        }

        /// <summary>
        /// The unknown fields are cloned rather than shared, so merging into the copy later cannot
        /// change the original. Strings are immutable, so copying their references is enough.
        /// </summary>
        public DComChannelPb(DComChannelPb other) : this() {
            handle_ = other.handle_;
            identifier_ = other.identifier_;
            ecuVariantName_ = other.ecuVariantName_;
            longName_ = other.longName_;
            _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
        }

        public DComChannelPb Clone() {
            return new DComChannelPb(this);
        }

        /// <summary>
        /// Each field-number constant is the number encoded into the wire tags below: tag = (field
        /// number &lt;&lt; 3) | wire type.
        /// </summary>
        public const int HandleFieldNumber = 1;
        private long handle_;
        public long Handle {
            get { return handle_; }
            set {
                handle_ = value;
            }
        }

        public const int IdentifierFieldNumber = 2;
        /// <summary>
        /// Strings start as "" and the setter rejects null through CheckNotNull, so the Length
        /// checks in hashing, writing and merging never meet a null.
        /// </summary>
        private string identifier_ = "";
        public string Identifier {
            get { return identifier_; }
            set {
                identifier_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
            }
        }

        public const int EcuVariantNameFieldNumber = 3;
        private string ecuVariantName_ = "";
        public string EcuVariantName {
            get { return ecuVariantName_; }
            set {
                ecuVariantName_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
            }
        }

        public const int LongNameFieldNumber = 4;
        private string longName_ = "";
        public string LongName {
            get { return longName_; }
            set {
                longName_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
            }
        }

        #endregion

        #region Equals

        public override bool Equals(object other) {
            // The `as` cast yields null for a non-matching type, and the typed overload returns
            // false for null.
            return Equals(other as DComChannelPb);
        }

        public bool Equals(DComChannelPb other) {
            if (ReferenceEquals(other, null)) {
                return false;
            }
            if (ReferenceEquals(other, this)) {
                return true;
            }
            if (Handle != other.Handle) return false;
            if (Identifier != other.Identifier) return false;
            if (EcuVariantName != other.EcuVariantName) return false;
            if (LongName != other.LongName) return false;
            // Unknown fields take part in equality, so two instances with identical known fields
            // but different leftover stream data compare unequal.
            return Equals(_unknownFields, other._unknownFields);
        }

        #endregion

        #region Hash code

        public override int GetHashCode() {
            // The hash starts at 1 and XORs in only non-default fields, so an instance with every
            // field at its default hashes to 1, the same as a new instance, which keeps it
            // consistent with Equals.
            int hash = 1;
            if (Handle != 0L) hash ^= Handle.GetHashCode();
            if (Identifier.Length != 0) hash ^= Identifier.GetHashCode();
            if (EcuVariantName.Length != 0) hash ^= EcuVariantName.GetHashCode();
            if (LongName.Length != 0) hash ^= LongName.GetHashCode();
            if (_unknownFields != null) {
                hash ^= _unknownFields.GetHashCode();
            }
            return hash;
        }

        #endregion

        #region ToString

        public override string ToString() {
            // Produces the JSON diagnostic form of the message, so the output follows the
            // message's field values and not object identity.
            return pb::JsonFormatter.ToDiagnosticString(this);
        }

        #endregion

        #region Serialization

        /// <summary>
        /// Fields are written in ascending field-number order, and any field at its default is
        /// skipped entirely. For example, a channel with Handle 0 and only LongName set emits just
        /// tag 34 and the string.
        /// </summary>
        public void WriteTo(pb::CodedOutputStream output) {
            if (Handle != 0L) {
                // 8 is (1 << 3) | 0, meaning field 1 with varint wire type.
                output.WriteRawTag(8);
                output.WriteInt64(Handle);
            }
            if (Identifier.Length != 0) {
                // 18 is (2 << 3) | 2, meaning field 2 with length-delimited wire type. Tags 26 and
                // 34 follow the same rule for fields 3 and 4.
                output.WriteRawTag(18);
                output.WriteString(Identifier);
            }
            if (EcuVariantName.Length != 0) {
                output.WriteRawTag(26);
                output.WriteString(EcuVariantName);
            }
            if (LongName.Length != 0) {
                output.WriteRawTag(34);
                output.WriteString(LongName);
            }
            if (_unknownFields != null) {
                // Unrecognised fields are re-emitted after the known ones, which preserves data
                // from newer senders.
                _unknownFields.WriteTo(output);
            }
        }

            #endregion

        #region Size

        /// <summary>
        /// This must count exactly the bytes WriteTo emits and skip the same defaults. Each leading
        /// 1 is the tag byte, because field numbers below 16 give single-byte tags.
        /// ComputeStringSize includes the length prefix.
        /// </summary>
        public int CalculateSize() {
            int size = 0;
            if (Handle != 0L) {
                size += 1 + pb::CodedOutputStream.ComputeInt64Size(Handle);
            }
            if (Identifier.Length != 0) {
                size += 1 + pb::CodedOutputStream.ComputeStringSize(Identifier);
            }
            if (EcuVariantName.Length != 0) {
                size += 1 + pb::CodedOutputStream.ComputeStringSize(EcuVariantName);
            }
            if (LongName.Length != 0) {
                size += 1 + pb::CodedOutputStream.ComputeStringSize(LongName);
            }
            if (_unknownFields != null) {
                size += _unknownFields.CalculateSize();
            }
            return size;
        }

        #endregion

        #region Merge

        /// <summary>
        /// Non-default values in other overwrite this instance; defaults in other leave the current
        /// value alone. A merge can therefore set a field but never clear it back to 0 or "".
        /// </summary>
        public void MergeFrom(DComChannelPb other) {
            if (other == null) {
                return;
            }
            if (other.Handle != 0L) {
                Handle = other.Handle;
            }
            if (other.Identifier.Length != 0) {
                Identifier = other.Identifier;
            }
            if (other.EcuVariantName.Length != 0) {
                EcuVariantName = other.EcuVariantName;
            }
            if (other.LongName.Length != 0) {
                LongName = other.LongName;
            }
            // Unknown fields from both sides are combined, not replaced.
            _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
        }

        public void MergeFrom(pb::CodedInputStream input) {
            uint tag;
            // ReadTag returns 0 at the end of the input or the current length limit, which ends
            // the loop. When a field appears twice, the later value wins.
            while ((tag = input.ReadTag()) != 0) {
                switch(tag) {
                    default:
                        // A tag that matches no case lands here. This includes a known field
                        // number arriving with an unexpected wire type, such as tag 10 for field
                        // 1, which is stored as unknown instead of being read as Handle.
                        _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
                        break;
                    case 8: {
                        Handle = input.ReadInt64();
                        break;
                    }
                    case 18: {
                        Identifier = input.ReadString();
                        break;
                    }
                    case 26: {
                        EcuVariantName = input.ReadString();
                        break;
                    }
                    case 34: {
                        LongName = input.ReadString();
                        break;
                    }
                }
            }
        }

        #endregion

    }

    /// <summary>
    /// Message pairing a service handle and names with the channel it runs on. It is nested inside
    /// DResultPb as field 2.
    /// </summary>
    public sealed class DDiagServicePb : pb::IMessage<DDiagServicePb> {

        private pb::UnknownFieldSet _unknownFields;
        private static readonly pb::MessageParser<DDiagServicePb> _parser = new pb::MessageParser<DDiagServicePb>(() => new DDiagServicePb());
        #region Properties
        public static pb::MessageParser<DDiagServicePb> Parser { get { return _parser; } }

        public static pbr::MessageDescriptor Descriptor {
            get { return global::TeltaTix.OtxDiagManager.Common.DiagComDataModelsPbReflection.Descriptor.MessageTypes[1]; }
        }

        pbr::MessageDescriptor pb::IMessage.Descriptor {
            get { return Descriptor; }
        }

        #endregion
        #region Constructors
        public DDiagServicePb() {
        }

        public DDiagServicePb(DDiagServicePb other) : this() {
            handle_ = other.handle_;
            // The channel is deep-copied through Clone, so editing the copy's channel does not
            // affect this instance. A null channel stays null.
            ComChannel = other.comChannel_ != null ? other.ComChannel.Clone() : null;
            shortName_ = other.shortName_;
            longName_ = other.longName_;
            _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
        }

        public DDiagServicePb Clone() {
            return new DDiagServicePb(this);
        }

        public const int HandleFieldNumber = 1;
        private long handle_;
        public long Handle {
            get { return handle_; }
            set {
                handle_ = value;
            }
        }

        public const int ComChannelFieldNumber = 2;
        /// <summary>
        /// Null means the channel is absent; an empty DComChannelPb is treated as present.
        /// </summary>
        private global::TeltaTix.OtxDiagManager.Common.DComChannelPb comChannel_;
        public global::TeltaTix.OtxDiagManager.Common.DComChannelPb ComChannel {
            get { return comChannel_; }
            set {
                comChannel_ = value;
            }
        }

        public const int ShortNameFieldNumber = 3;
        private string shortName_ = "";
        public string ShortName {
            get { return shortName_; }
            set {
                shortName_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
            }
        }

        public const int LongNameFieldNumber = 4;
        private string longName_ = "";
        public string LongName {
            get { return longName_; }
            set {
                longName_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
            }
        }

        #endregion

        #region Equals

        public override bool Equals(object other) {
            return Equals(other as DDiagServicePb);
        }

        public bool Equals(DDiagServicePb other) {
            if (ReferenceEquals(other, null)) {
                return false;
            }
            if (ReferenceEquals(other, this)) {
                return true;
            }
            if (Handle != other.Handle) return false;
            // object.Equals covers the cases where one or both channels are null before calling
            // DComChannelPb.Equals for a field-by-field check.
            if (!object.Equals(ComChannel, other.ComChannel)) return false;
            if (ShortName != other.ShortName) return false;
            if (LongName != other.LongName) return false;
            return Equals(_unknownFields, other._unknownFields);
        }

        #endregion

        #region Hash code

        public override int GetHashCode() {
            int hash = 1;
            if (Handle != 0L) hash ^= Handle.GetHashCode();
            // A null channel adds nothing to the hash, while a present one adds its own
            // field-based hash.
            if (comChannel_ != null) hash ^= ComChannel.GetHashCode();
            if (ShortName.Length != 0) hash ^= ShortName.GetHashCode();
            if (LongName.Length != 0) hash ^= LongName.GetHashCode();
            if (_unknownFields != null) {
                hash ^= _unknownFields.GetHashCode();
            }
            return hash;
        }

        #endregion

        #region ToString

        public override string ToString() {
            return pb::JsonFormatter.ToDiagnosticString(this);
        }

        #endregion

        #region Serialization

        public void WriteTo(pb::CodedOutputStream output) {
            if (Handle != 0L) {
                output.WriteRawTag(8);
                output.WriteInt64(Handle);
            }
            // Presence is judged by the reference, not the contents, so a channel with all default
            // fields still writes tag 18 followed by a zero length.
            if (comChannel_ != null) {
                output.WriteRawTag(18);
                output.WriteMessage(ComChannel);
            }
            if (ShortName.Length != 0) {
                output.WriteRawTag(26);
                output.WriteString(ShortName);
            }
            if (LongName.Length != 0) {
                output.WriteRawTag(34);
                output.WriteString(LongName);
            }
            if (_unknownFields != null) {
                _unknownFields.WriteTo(output);
            }
        }

            #endregion

        #region Size

        public int CalculateSize() {
            int size = 0;
            if (Handle != 0L) {
                size += 1 + pb::CodedOutputStream.ComputeInt64Size(Handle);
            }
            if (comChannel_ != null) {
                // ComputeMessageSize covers the nested message's length prefix plus its own
                // CalculateSize, so it matches WriteMessage above.
                size += 1 + pb::CodedOutputStream.ComputeMessageSize(ComChannel);
            }
            if (ShortName.Length != 0) {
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

        #endregion

        #region Merge

        public void MergeFrom(DDiagServicePb other) {
            if (other == null) {
                return;
            }
            if (other.Handle != 0L) {
                Handle = other.Handle;
            }
            // A present nested channel is merged field by field into the existing one, not swapped
            // in. If none exists yet, an empty one is created first, so this instance never shares
            // the other instance's channel object.
            if (other.comChannel_ != null) {
                if (comChannel_ == null) {
                    ComChannel = new global::TeltaTix.OtxDiagManager.Common.DComChannelPb();
                }
                ComChannel.MergeFrom(other.ComChannel);
            }
            if (other.ShortName.Length != 0) {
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
                    case 8: {
                        Handle = input.ReadInt64();
                        break;
                    }
                    case 18: {
                        // When tag 18 appears more than once, each occurrence is merged into the
                        // same channel object, following protobuf's rule for embedded messages.
                        if (comChannel_ == null) {
                            ComChannel = new global::TeltaTix.OtxDiagManager.Common.DComChannelPb();
                        }
                        input.ReadMessage(ComChannel);
                        break;
                    }
                    case 26: {
                        ShortName = input.ReadString();
                        break;
                    }
                    case 34: {
                        LongName = input.ReadString();
                        break;
                    }
                }
            }
        }

        #endregion

    }

    /// <summary>
    /// Message describing the outcome of running a service. It holds a handle, the service, a
    /// result state, a service short name, a numeric result type, an error and a response
    /// collection.
    /// </summary>
    public sealed class DResultPb : pb::IMessage<DResultPb> {

        private pb::UnknownFieldSet _unknownFields;
        private static readonly pb::MessageParser<DResultPb> _parser = new pb::MessageParser<DResultPb>(() => new DResultPb());
        #region Properties
        public static pb::MessageParser<DResultPb> Parser { get { return _parser; } }

        public static pbr::MessageDescriptor Descriptor {
            get { return global::TeltaTix.OtxDiagManager.Common.DiagComDataModelsPbReflection.Descriptor.MessageTypes[2]; }
        }

        pbr::MessageDescriptor pb::IMessage.Descriptor {
            get { return Descriptor; }
        }

        #endregion
        #region Constructors
        public DResultPb() {
        }

        public DResultPb(DResultPb other) : this() {
            handle_ = other.handle_;
            // The four nested messages are each deep-copied through their own Clone, and any that
            // are null stay null.
            DiagService = other.diagService_ != null ? other.DiagService.Clone() : null;
            ResultState = other.resultState_ != null ? other.ResultState.Clone() : null;
            serviceShortName_ = other.serviceShortName_;
            resultType_ = other.resultType_;
            Error = other.error_ != null ? other.Error.Clone() : null;
            Responses = other.responses_ != null ? other.Responses.Clone() : null;
            _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
        }

        public DResultPb Clone() {
            return new DResultPb(this);
        }

        public const int HandleFieldNumber = 1;
        private long handle_;
        public long Handle {
            get { return handle_; }
            set {
                handle_ = value;
            }
        }

        public const int DiagServiceFieldNumber = 2;
        private global::TeltaTix.OtxDiagManager.Common.DDiagServicePb diagService_;
        public global::TeltaTix.OtxDiagManager.Common.DDiagServicePb DiagService {
            get { return diagService_; }
            set {
                diagService_ = value;
            }
        }

        public const int ResultStateFieldNumber = 3;
        /// <summary>
        /// Like the other nested fields, null means absent, and that controls whether tag 26 is
        /// written and whether a merge creates a new instance.
        /// </summary>
        private global::TeltaTix.OtxDiagManager.Common.DResultStatePb resultState_;
        public global::TeltaTix.OtxDiagManager.Common.DResultStatePb ResultState {
            get { return resultState_; }
            set {
                resultState_ = value;
            }
        }

        /// <summary>
        /// This field uses number 5, so its tag is (5 &lt;&lt; 3) | 2 = 42. The tags in this class
        /// therefore go 8, 18, 26, then 42.
        /// </summary>
        public const int ServiceShortNameFieldNumber = 5;
        private string serviceShortName_ = "";
        public string ServiceShortName {
            get { return serviceShortName_; }
            set {
                serviceShortName_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
            }
        }

        public const int ResultTypeFieldNumber = 6;
        /// <summary>
        /// A plain int32 field that defaults to 0. A value of 0 is never written and never merged,
        /// so 0 cannot be sent as an explicit value that differs from unset.
        /// </summary>
        private int resultType_;
        public int ResultType {
            get { return resultType_; }
            set {
                resultType_ = value;
            }
        }

        public const int ErrorFieldNumber = 7;
        private global::TeltaTix.OtxDiagManager.Common.DErrorPb error_;
        public global::TeltaTix.OtxDiagManager.Common.DErrorPb Error {
            get { return error_; }
            set {
                error_ = value;
            }
        }

        public const int ResponsesFieldNumber = 8;
        private global::TeltaTix.OtxDiagManager.Common.DResponseCollectionPb responses_;
        public global::TeltaTix.OtxDiagManager.Common.DResponseCollectionPb Responses {
            get { return responses_; }
            set {
                responses_ = value;
            }
        }

        #endregion

        #region Equals

        public override bool Equals(object other) {
            return Equals(other as DResultPb);
        }

        public bool Equals(DResultPb other) {
            if (ReferenceEquals(other, null)) {
                return false;
            }
            if (ReferenceEquals(other, this)) {
                return true;
            }
            if (Handle != other.Handle) return false;
            if (!object.Equals(DiagService, other.DiagService)) return false;
            if (!object.Equals(ResultState, other.ResultState)) return false;
            if (ServiceShortName != other.ServiceShortName) return false;
            if (ResultType != other.ResultType) return false;
            if (!object.Equals(Error, other.Error)) return false;
            if (!object.Equals(Responses, other.Responses)) return false;
            // All seven fields and the unknown fields must match. Nested messages are compared by
            // value through their own Equals.
            return Equals(_unknownFields, other._unknownFields);
        }

        #endregion

        #region Hash code

        public override int GetHashCode() {
            int hash = 1;
            if (Handle != 0L) hash ^= Handle.GetHashCode();
            if (diagService_ != null) hash ^= DiagService.GetHashCode();
            if (resultState_ != null) hash ^= ResultState.GetHashCode();
            if (ServiceShortName.Length != 0) hash ^= ServiceShortName.GetHashCode();
            if (ResultType != 0) hash ^= ResultType.GetHashCode();
            if (error_ != null) hash ^= Error.GetHashCode();
            // Only non-null nested messages contribute their hashes, which mirrors how equality
            // treats null and absent alike.
            if (responses_ != null) hash ^= Responses.GetHashCode();
            if (_unknownFields != null) {
                hash ^= _unknownFields.GetHashCode();
            }
            return hash;
        }

        #endregion

        #region ToString

        public override string ToString() {
            return pb::JsonFormatter.ToDiagnosticString(this);
        }

        #endregion

        #region Serialization

        /// <summary>
        /// The write order follows the field numbers 1, 2, 3, 5, 6, 7, 8, and each nested message
        /// is emitted whenever its reference is non-null.
        /// </summary>
        public void WriteTo(pb::CodedOutputStream output) {
            if (Handle != 0L) {
                output.WriteRawTag(8);
                output.WriteInt64(Handle);
            }
            if (diagService_ != null) {
                output.WriteRawTag(18);
                output.WriteMessage(DiagService);
            }
            if (resultState_ != null) {
                output.WriteRawTag(26);
                output.WriteMessage(ResultState);
            }
            if (ServiceShortName.Length != 0) {
                output.WriteRawTag(42);
                output.WriteString(ServiceShortName);
            }
            if (ResultType != 0) {
                // 48 is (6 << 3) | 0, a varint. WriteInt32 sign-extends negative values, so a
                // ResultType of -1 takes ten varint bytes.
                output.WriteRawTag(48);
                output.WriteInt32(ResultType);
            }
            if (error_ != null) {
                output.WriteRawTag(58);
                output.WriteMessage(Error);
            }
            if (responses_ != null) {
                output.WriteRawTag(66);
                output.WriteMessage(Responses);
            }
            if (_unknownFields != null) {
                _unknownFields.WriteTo(output);
            }
        }

            #endregion

        #region Size

        public int CalculateSize() {
            int size = 0;
            if (Handle != 0L) {
                size += 1 + pb::CodedOutputStream.ComputeInt64Size(Handle);
            }
            if (diagService_ != null) {
                size += 1 + pb::CodedOutputStream.ComputeMessageSize(DiagService);
            }
            if (resultState_ != null) {
                size += 1 + pb::CodedOutputStream.ComputeMessageSize(ResultState);
            }
            if (ServiceShortName.Length != 0) {
                size += 1 + pb::CodedOutputStream.ComputeStringSize(ServiceShortName);
            }
            if (ResultType != 0) {
                // For a negative ResultType, ComputeInt32Size returns 10, so this field then adds
                // 11 bytes including the tag, which matches what WriteTo emits.
                size += 1 + pb::CodedOutputStream.ComputeInt32Size(ResultType);
            }
            if (error_ != null) {
                size += 1 + pb::CodedOutputStream.ComputeMessageSize(Error);
            }
            if (responses_ != null) {
                size += 1 + pb::CodedOutputStream.ComputeMessageSize(Responses);
            }
            if (_unknownFields != null) {
                size += _unknownFields.CalculateSize();
            }
            return size;
        }

        #endregion

        #region Merge

        /// <summary>
        /// Each nested message follows the same rule: create an empty target if needed, then merge
        /// recursively. Scalars and strings overwrite only when the source is non-default.
        /// </summary>
        public void MergeFrom(DResultPb other) {
            if (other == null) {
                return;
            }
            if (other.Handle != 0L) {
                Handle = other.Handle;
            }
            if (other.diagService_ != null) {
                if (diagService_ == null) {
                    DiagService = new global::TeltaTix.OtxDiagManager.Common.DDiagServicePb();
                }
                DiagService.MergeFrom(other.DiagService);
            }
            if (other.resultState_ != null) {
                if (resultState_ == null) {
                    ResultState = new global::TeltaTix.OtxDiagManager.Common.DResultStatePb();
                }
                ResultState.MergeFrom(other.ResultState);
            }
            if (other.ServiceShortName.Length != 0) {
                ServiceShortName = other.ServiceShortName;
            }
            // A source ResultType of 0 is indistinguishable from unset, so it never overwrites an
            // existing non-zero value.
            if (other.ResultType != 0) {
                ResultType = other.ResultType;
            }
            if (other.error_ != null) {
                if (error_ == null) {
                    Error = new global::TeltaTix.OtxDiagManager.Common.DErrorPb();
                }
                Error.MergeFrom(other.Error);
            }
            if (other.responses_ != null) {
                if (responses_ == null) {
                    Responses = new global::TeltaTix.OtxDiagManager.Common.DResponseCollectionPb();
                }
                Responses.MergeFrom(other.Responses);
            }
            // Unknown fields collected by either instance are kept after the merge.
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
                        Handle = input.ReadInt64();
                        break;
                    }
                    case 18: {
                        if (diagService_ == null) {
                            DiagService = new global::TeltaTix.OtxDiagManager.Common.DDiagServicePb();
                        }
                        // ReadMessage reads the length prefix and limits parsing to those bytes,
                        // so the nested service's own loop stops at its end and not at the end of
                        // the whole input.
                        input.ReadMessage(DiagService);
                        break;
                    }
                    case 26: {
                        if (resultState_ == null) {
                            ResultState = new global::TeltaTix.OtxDiagManager.Common.DResultStatePb();
                        }
                        input.ReadMessage(ResultState);
                        break;
                    }
                    case 42: {
                        ServiceShortName = input.ReadString();
                        break;
                    }
                    case 48: {
                        ResultType = input.ReadInt32();
                        break;
                    }
                    case 58: {
                        if (error_ == null) {
                            Error = new global::TeltaTix.OtxDiagManager.Common.DErrorPb();
                        }
                        input.ReadMessage(Error);
                        break;
                    }
                    // 66 is (8 << 3) | 2. As with the other message fields, a repeated occurrence
                    // merges into the existing response collection.
                    case 66: {
                        if (responses_ == null) {
                            Responses = new global::TeltaTix.OtxDiagManager.Common.DResponseCollectionPb();
                        }
                        input.ReadMessage(Responses);
                        break;
                    }
                }
            }
        }

        #endregion

    }

}

#endregion Designer generated code
