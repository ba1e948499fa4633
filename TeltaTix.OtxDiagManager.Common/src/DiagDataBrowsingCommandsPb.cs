/*
 * Defines six protocol buffer message types, and each one holds a single field number 1: a
 * DParameterPb, a DDiagServicePb (two types), a DComChannelCategoriesPb enum inside a oneof, or a
 * DComChannelPb (two types). Every class follows one pattern. A static parser creates empty
 * instances, and MergeFrom(CodedInputStream) fills them from the wire. WriteTo and CalculateSize
 * mirror each other field by field, and Clone, Equals and GetHashCode cover the field plus any
 * unknown fields kept from parsing. Each Descriptor is found by its position in
 * DiagDataBrowsingCommandsPbReflection.Descriptor.MessageTypes, so indexes 0 to 5 here must stay
 * in step with that list's order.
 */
namespace TeltaTix.OtxDiagManager.Common {
    #region Messages
    /// <summary>
    /// Wraps one optional DParameterPb as field 1. A null Parameter means the field is absent: it
    /// is not written, not sized, and counts as equal only to another null.
    /// </summary>
    public sealed class GetAllowedParameterValueListPb : Google.Protobuf.IMessage<GetAllowedParameterValueListPb> {
        /// <summary>
        /// The factory lambda gives the parser a fresh, empty instance for each parse, which
        /// MergeFrom(CodedInputStream) then fills.
        /// </summary>
        private static readonly Google.Protobuf.MessageParser<GetAllowedParameterValueListPb> _parser = new Google.Protobuf.MessageParser<GetAllowedParameterValueListPb>(() => new GetAllowedParameterValueListPb());
        /// <summary>
        /// Holds fields whose tags this class does not recognise while parsing, so WriteTo can emit
        /// them again and a parse-then-write round trip keeps them. Stays null until the first
        /// unknown field arrives.
        /// </summary>
        private Google.Protobuf.UnknownFieldSet _unknownFields;
        [System.Diagnostics.DebuggerNonUserCode]
        public static Google.Protobuf.MessageParser<GetAllowedParameterValueListPb> Parser { get { return _parser; } }

        [System.Diagnostics.DebuggerNonUserCode]
        public static Google.Protobuf.Reflection.MessageDescriptor Descriptor {
          // Picks entry 0 by position. If the reflection descriptor's message order changed
          // without this index, Descriptor would report another message's metadata.
          get { return DiagDataBrowsingCommandsPbReflection.Descriptor.MessageTypes[0]; }
        }

        [System.Diagnostics.DebuggerNonUserCode]
        Google.Protobuf.Reflection.MessageDescriptor Google.Protobuf.IMessage.Descriptor {
          // The explicit IMessage member forwards to the static Descriptor, so code holding only
          // the interface sees the same metadata.
          get { return Descriptor; }
        }

        [System.Diagnostics.DebuggerNonUserCode]
        public GetAllowedParameterValueListPb() {
        }

        [System.Diagnostics.DebuggerNonUserCode]
        public GetAllowedParameterValueListPb(GetAllowedParameterValueListPb other) : this() {
          // Clones the submessage rather than sharing it, so later edits to the copy do not reach
          // other. Unknown fields are cloned as well.
          parameter_ = other.parameter_ != null ? other.parameter_.Clone() : null;
          _unknownFields = Google.Protobuf.UnknownFieldSet.Clone(other._unknownFields);
        }

        [System.Diagnostics.DebuggerNonUserCode]
        public GetAllowedParameterValueListPb Clone() {
          return new GetAllowedParameterValueListPb(this);
        }

        /// <summary>Field number for the "Parameter" field.</summary>
        public const int ParameterFieldNumber = 1;
        /// <summary>
        /// Null by default, which is how absence of field 1 is represented throughout the class.
        /// </summary>
        private DParameterPb parameter_;
        [System.Diagnostics.DebuggerNonUserCode]
        public DParameterPb Parameter {
          get { return parameter_; }
          set {
            // No null check here: assigning null removes the field, and every other member then
            // treats it as absent.
            parameter_ = value;
          }
        }

        [System.Diagnostics.DebuggerNonUserCode]
        public override bool Equals(object other) {
          return Equals(other as GetAllowedParameterValueListPb);
        }

        [System.Diagnostics.DebuggerNonUserCode]
        public bool Equals(GetAllowedParameterValueListPb other) {
          if (ReferenceEquals(other, null)) {
            return false;
          }
          if (ReferenceEquals(other, this)) {
            return true;
          }
          // object.Equals counts two nulls as equal and null against a set value as unequal;
          // otherwise it defers to DParameterPb's own Equals.
          if (!object.Equals(Parameter, other.Parameter)) return false;
          // Unknown fields take part in equality, so two messages with equal Parameter values but
          // different retained unknown data compare unequal.
          return Equals(_unknownFields, other._unknownFields);
        }

        [System.Diagnostics.DebuggerNonUserCode]
        public override int GetHashCode() {
          // Starts at 1 and XORs in the field hash and the unknown-field hash. These are the same
          // parts Equals compares, so equal messages hash alike.
          int hash = 1;
          if (parameter_ != null) hash ^= Parameter.GetHashCode();
          if (_unknownFields != null) {
            hash ^= _unknownFields.GetHashCode();
          }
          return hash;
        }

        [System.Diagnostics.DebuggerNonUserCode]
        public override string ToString() {
          // Produces JSON text for logs and debugging, not the binary wire form that WriteTo
          // writes.
          return Google.Protobuf.JsonFormatter.ToDiagnosticString(this);
        }

        [System.Diagnostics.DebuggerNonUserCode]
        public void WriteTo(Google.Protobuf.CodedOutputStream output) {
          if (parameter_ != null) {
            // Tag 10 is field number 1 shifted left three bits with wire type 2, length-delimited:
            // (1 << 3) | 2 = 10. WriteMessage then writes the length prefix and the body.
            output.WriteRawTag(10);
            output.WriteMessage(Parameter);
          }
          if (_unknownFields != null) {
            // Retained unknown fields are written after the known field, so parsed data that this
            // class could not interpret is passed on unchanged.
            _unknownFields.WriteTo(output);
          }
        }

        [System.Diagnostics.DebuggerNonUserCode]
        public int CalculateSize() {
          int size = 0;
          if (parameter_ != null) {
            // The 1 is the single byte that tag 10 takes as a varint, and ComputeMessageSize adds
            // the length prefix to the body size. A Parameter whose body is 5 bytes therefore adds
            // 1 + 1 + 5 = 7.
            size += 1 + Google.Protobuf.CodedOutputStream.ComputeMessageSize(Parameter);
          }
          if (_unknownFields != null) {
            size += _unknownFields.CalculateSize();
          }
          return size;
        }

        [System.Diagnostics.DebuggerNonUserCode]
        public void MergeFrom(GetAllowedParameterValueListPb other) {
          // A null source is ignored rather than treated as an error, leaving this instance
          // unchanged.
          if (other == null) {
            return;
          }
          if (other.parameter_ != null) {
            // Creates an empty target only when none exists, so a Parameter already set here is
            // merged into rather than replaced. For example, fields set only in this instance
            // survive.
            if (parameter_ == null) {
              Parameter = new DParameterPb();
            }
            Parameter.MergeFrom(other.Parameter);
          }
          // The result is the union of both unknown-field sets; a null on either side simply
          // yields the other.
          _unknownFields = Google.Protobuf.UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
        }

        [System.Diagnostics.DebuggerNonUserCode]
        public void MergeFrom(Google.Protobuf.CodedInputStream input) {
          uint tag;
          // ReadTag returns 0 at the end of input, which ends the loop. An empty stream leaves
          // Parameter null.
          while ((tag = input.ReadTag()) != 0) {
            switch(tag) {
              default:
                // Any tag other than 10 lands here. That includes field 1 sent with a different
                // wire type, such as tag 8, which is kept as unknown rather than failing the
                // parse.
                _unknownFields = Google.Protobuf.UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
                break;
              case 10: {
                // If field 1 appears more than once, ReadMessage merges each occurrence into the
                // same instance, as protobuf requires for a singular message field.
                if (parameter_ == null) {
                  Parameter = new DParameterPb();
                }
                input.ReadMessage(Parameter);
                break;
              }
            }
          }
        }
    }

    /// <summary>
    /// Same layout as GetAllowedParameterValueListPb, but field 1 holds a DDiagServicePb.
    /// </summary>
    public sealed class GetRequestParameterListPb : Google.Protobuf.IMessage<GetRequestParameterListPb> {
        private static readonly Google.Protobuf.MessageParser<GetRequestParameterListPb> _parser = new Google.Protobuf.MessageParser<GetRequestParameterListPb>(() => new GetRequestParameterListPb());
        private Google.Protobuf.UnknownFieldSet _unknownFields;
        [System.Diagnostics.DebuggerNonUserCode]
        public static Google.Protobuf.MessageParser<GetRequestParameterListPb> Parser { get { return _parser; } }

        [System.Diagnostics.DebuggerNonUserCode]
        public static Google.Protobuf.Reflection.MessageDescriptor Descriptor {
          // Entry 1 of the reflection descriptor's message list; this must move with any
          // reordering of that list.
          get { return DiagDataBrowsingCommandsPbReflection.Descriptor.MessageTypes[1]; }
        }

        [System.Diagnostics.DebuggerNonUserCode]
        Google.Protobuf.Reflection.MessageDescriptor Google.Protobuf.IMessage.Descriptor {
          get { return Descriptor; }
        }

        [System.Diagnostics.DebuggerNonUserCode]
        public GetRequestParameterListPb() {
        }

        [System.Diagnostics.DebuggerNonUserCode]
        public GetRequestParameterListPb(GetRequestParameterListPb other) : this() {
          // Deep-copies the DDiagServicePb through Clone, so the copy and the source never share a
          // submessage.
          diagService_ = other.diagService_ != null ? other.diagService_.Clone() : null;
          _unknownFields = Google.Protobuf.UnknownFieldSet.Clone(other._unknownFields);
        }

        [System.Diagnostics.DebuggerNonUserCode]
        public GetRequestParameterListPb Clone() {
          return new GetRequestParameterListPb(this);
        }

        /// <summary>Field number for the "DiagService" field.</summary>
        public const int DiagServiceFieldNumber = 1;
        private DDiagServicePb diagService_;
        [System.Diagnostics.DebuggerNonUserCode]
        public DDiagServicePb DiagService {
          get { return diagService_; }
          set {
            // Assigning null clears field 1. WriteTo and CalculateSize then skip it, and Equals
            // matches only another cleared message.
            diagService_ = value;
          }
        }

        [System.Diagnostics.DebuggerNonUserCode]
        public override bool Equals(object other) {
          return Equals(other as GetRequestParameterListPb);
        }

        [System.Diagnostics.DebuggerNonUserCode]
        public bool Equals(GetRequestParameterListPb other) {
          if (ReferenceEquals(other, null)) {
            return false;
          }
          if (ReferenceEquals(other, this)) {
            return true;
          }
          // Compares the submessages by value through their own Equals, not by reference, so two
          // separately built but identical services compare equal.
          if (!object.Equals(DiagService, other.DiagService)) return false;
          return Equals(_unknownFields, other._unknownFields);
        }

        [System.Diagnostics.DebuggerNonUserCode]
        public override int GetHashCode() {
          int hash = 1;
          if (diagService_ != null) hash ^= DiagService.GetHashCode();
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
          if (diagService_ != null) {
            // Field 1 uses wire type 2, which gives tag 10; the submessage is written as a length
            // prefix followed by its bytes.
            output.WriteRawTag(10);
            output.WriteMessage(DiagService);
          }
          if (_unknownFields != null) {
            _unknownFields.WriteTo(output);
          }
        }

        [System.Diagnostics.DebuggerNonUserCode]
        public int CalculateSize() {
          int size = 0;
          if (diagService_ != null) {
            // One tag byte plus ComputeMessageSize's prefix and body. A 200-byte body needs a
            // 2-byte length varint, so it adds 1 + 2 + 200 = 203.
            size += 1 + Google.Protobuf.CodedOutputStream.ComputeMessageSize(DiagService);
          }
          if (_unknownFields != null) {
            size += _unknownFields.CalculateSize();
          }
          return size;
        }

        [System.Diagnostics.DebuggerNonUserCode]
        public void MergeFrom(GetRequestParameterListPb other) {
          if (other == null) {
            return;
          }
          if (other.diagService_ != null) {
            if (diagService_ == null) {
              DiagService = new DDiagServicePb();
            }
            // Merges into any DDiagServicePb already held instead of overwriting it, so values set
            // only on this side are kept.
            DiagService.MergeFrom(other.DiagService);
          }
          _unknownFields = Google.Protobuf.UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
        }

        [System.Diagnostics.DebuggerNonUserCode]
        public void MergeFrom(Google.Protobuf.CodedInputStream input) {
          uint tag;
          // Reads until ReadTag reports 0 for end of input. Tags other than 10 are stored in
          // _unknownFields, not rejected.
          while ((tag = input.ReadTag()) != 0) {
            switch(tag) {
              default:
                _unknownFields = Google.Protobuf.UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
                break;
              case 10: {
                if (diagService_ == null) {
                  // Reuses an existing instance, so repeated field-1 entries in the input, or a
                  // prior value on this object, are merged together.
                  DiagService = new DDiagServicePb();
                }
                input.ReadMessage(DiagService);
                break;
              }
            }
          }
        }
    }

    /// <summary>
    /// Its fields and wire form match GetRequestParameterListPb exactly: field 1 is a
    /// DDiagServicePb with tag 10. Bytes written by either type therefore parse as the other; only
    /// the C# type and the descriptor index differ.
    /// </summary>
    public sealed class GetResponseParameterListPb : Google.Protobuf.IMessage<GetResponseParameterListPb> {
        private static readonly Google.Protobuf.MessageParser<GetResponseParameterListPb> _parser = new Google.Protobuf.MessageParser<GetResponseParameterListPb>(() => new GetResponseParameterListPb());
        private Google.Protobuf.UnknownFieldSet _unknownFields;
        [System.Diagnostics.DebuggerNonUserCode]
        public static Google.Protobuf.MessageParser<GetResponseParameterListPb> Parser { get { return _parser; } }

        [System.Diagnostics.DebuggerNonUserCode]
        public static Google.Protobuf.Reflection.MessageDescriptor Descriptor {
          // Entry 2 of the reflection descriptor's message list, tied to that list's order.
          get { return DiagDataBrowsingCommandsPbReflection.Descriptor.MessageTypes[2]; }
        }

        [System.Diagnostics.DebuggerNonUserCode]
        Google.Protobuf.Reflection.MessageDescriptor Google.Protobuf.IMessage.Descriptor {
          get { return Descriptor; }
        }

        [System.Diagnostics.DebuggerNonUserCode]
        public GetResponseParameterListPb() {
        }

        [System.Diagnostics.DebuggerNonUserCode]
        public GetResponseParameterListPb(GetResponseParameterListPb other) : this() {
          // Clones the submessage and the unknown fields, so mutating the copy never changes the
          // original.
          diagService_ = other.diagService_ != null ? other.diagService_.Clone() : null;
          _unknownFields = Google.Protobuf.UnknownFieldSet.Clone(other._unknownFields);
        }

        [System.Diagnostics.DebuggerNonUserCode]
        public GetResponseParameterListPb Clone() {
          return new GetResponseParameterListPb(this);
        }

        /// <summary>Field number for the "DiagService" field.</summary>
        public const int DiagServiceFieldNumber = 1;
        private DDiagServicePb diagService_;
        [System.Diagnostics.DebuggerNonUserCode]
        public DDiagServicePb DiagService {
          get { return diagService_; }
          set {
            // Null is accepted and means the field is absent in every later comparison, hash, size
            // and write.
            diagService_ = value;
          }
        }

        [System.Diagnostics.DebuggerNonUserCode]
        public override bool Equals(object other) {
          return Equals(other as GetResponseParameterListPb);
        }

        [System.Diagnostics.DebuggerNonUserCode]
        public bool Equals(GetResponseParameterListPb other) {
          if (ReferenceEquals(other, null)) {
            return false;
          }
          if (ReferenceEquals(other, this)) {
            return true;
          }
          // Null-aware comparison: two absent services are equal, and one absent service against a
          // present one is not.
          if (!object.Equals(DiagService, other.DiagService)) return false;
          return Equals(_unknownFields, other._unknownFields);
        }

        [System.Diagnostics.DebuggerNonUserCode]
        public override int GetHashCode() {
          int hash = 1;
          // Only a present service contributes to the hash; an absent one leaves the starting
          // value of 1 untouched.
          if (diagService_ != null) hash ^= DiagService.GetHashCode();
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
          if (diagService_ != null) {
            // Written only when present, so a default instance serialises to zero bytes apart from
            // any unknown fields.
            output.WriteRawTag(10);
            output.WriteMessage(DiagService);
          }
          if (_unknownFields != null) {
            _unknownFields.WriteTo(output);
          }
        }

        [System.Diagnostics.DebuggerNonUserCode]
        public int CalculateSize() {
          int size = 0;
          if (diagService_ != null) {
            // The constant 1 covers tag 10, which fits in one varint byte because field number 1
            // is below 16.
            size += 1 + Google.Protobuf.CodedOutputStream.ComputeMessageSize(DiagService);
          }
          if (_unknownFields != null) {
            size += _unknownFields.CalculateSize();
          }
          return size;
        }

        [System.Diagnostics.DebuggerNonUserCode]
        public void MergeFrom(GetResponseParameterListPb other) {
          if (other == null) {
            return;
          }
          if (other.diagService_ != null) {
            if (diagService_ == null) {
              DiagService = new DDiagServicePb();
            }
            // Performs a recursive merge, not an assignment: a DDiagServicePb on this side absorbs
            // other's set values.
            DiagService.MergeFrom(other.DiagService);
          }
          _unknownFields = Google.Protobuf.UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
        }

        [System.Diagnostics.DebuggerNonUserCode]
        public void MergeFrom(Google.Protobuf.CodedInputStream input) {
          uint tag;
          // A zero tag marks the end of the input. Every unrecognised tag goes into _unknownFields
          // so it can be written back later.
          while ((tag = input.ReadTag()) != 0) {
            switch(tag) {
              default:
                _unknownFields = Google.Protobuf.UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
                break;
              case 10: {
                if (diagService_ == null) {
                  // Creates the target lazily, then lets ReadMessage merge the length-delimited
                  // bytes into it.
                  DiagService = new DDiagServicePb();
                }
                input.ReadMessage(DiagService);
                break;
              }
            }
          }
        }
    }

    /// <summary>
    /// Unlike the other messages, field 1 here is a DComChannelCategoriesPb enum held in the oneof
    /// "kind". Presence is tracked by kindCase_ rather than by null, so a value of 0 can still be
    /// marked as set.
    /// </summary>
    public sealed class GetComChannelListPb : Google.Protobuf.IMessage<GetComChannelListPb> {
        private static readonly Google.Protobuf.MessageParser<GetComChannelListPb> _parser = new Google.Protobuf.MessageParser<GetComChannelListPb>(() => new GetComChannelListPb());
        private Google.Protobuf.UnknownFieldSet _unknownFields;
        [System.Diagnostics.DebuggerNonUserCode]
        public static Google.Protobuf.MessageParser<GetComChannelListPb> Parser { get { return _parser; } }

        [System.Diagnostics.DebuggerNonUserCode]
        public static Google.Protobuf.Reflection.MessageDescriptor Descriptor {
          // Entry 3 of the reflection descriptor's message list; this must stay in step with that
          // list's order.
          get { return DiagDataBrowsingCommandsPbReflection.Descriptor.MessageTypes[3]; }
        }

        [System.Diagnostics.DebuggerNonUserCode]
        Google.Protobuf.Reflection.MessageDescriptor Google.Protobuf.IMessage.Descriptor {
          get { return Descriptor; }
        }

        [System.Diagnostics.DebuggerNonUserCode]
        public GetComChannelListPb() {
        }

        [System.Diagnostics.DebuggerNonUserCode]
        public GetComChannelListPb(GetComChannelListPb other) : this() {
          // Copies the value only when the source's case is Category. Otherwise the new instance
          // keeps its default case, None.
          switch (other.KindCase) {
            case KindOneofCase.Category:
              // Enums are value types, so assigning copies the value. The setter also sets
              // kindCase_, giving the copy the same case as the source.
              Category = other.Category;
              break;
          }

          _unknownFields = Google.Protobuf.UnknownFieldSet.Clone(other._unknownFields);
        }

        [System.Diagnostics.DebuggerNonUserCode]
        public GetComChannelListPb Clone() {
          return new GetComChannelListPb(this);
        }

        /// <summary>Field number for the "Category" field.</summary>
        public const int CategoryFieldNumber = 1;
        [System.Diagnostics.DebuggerNonUserCode]
        public DComChannelCategoriesPb Category {
          // Returns 0 when the case is not Category, so reading Category cannot tell "unset" from
          // "set to 0"; KindCase has to be checked for that.
          get { return kindCase_ == KindOneofCase.Category ? (DComChannelCategoriesPb) kind_ : 0; }
          set {
            // Any assignment, including 0, marks the case as Category, so the value is written
            // even when it equals the enum's zero.
            kind_ = value;
            kindCase_ = KindOneofCase.Category;
          }
        }

        /// <summary>
        /// Holds the boxed enum while the case is Category and null otherwise. The Category getter
        /// unboxes it back to the enum.
        /// </summary>
        private object kind_;
        /// <summary>Enum of possible cases for the "kind" oneof.</summary>
        public enum KindOneofCase {
          None = 0,
          Category = 1,
        }
        /// <summary>
        /// Starts at None, so a new instance writes nothing for field 1 and its Category reads as
        /// 0.
        /// </summary>
        private KindOneofCase kindCase_ = KindOneofCase.None;
        [System.Diagnostics.DebuggerNonUserCode]
        public KindOneofCase KindCase {
          get { return kindCase_; }
        }

        [System.Diagnostics.DebuggerNonUserCode]
        public void ClearKind() {
          // Resets the case and drops the stored value together, so KindCase and kind_ never
          // disagree.
          kindCase_ = KindOneofCase.None;
          kind_ = null;
        }

        [System.Diagnostics.DebuggerNonUserCode]
        public override bool Equals(object other) {
          return Equals(other as GetComChannelListPb);
        }

        [System.Diagnostics.DebuggerNonUserCode]
        public bool Equals(GetComChannelListPb other) {
          if (ReferenceEquals(other, null)) {
            return false;
          }
          if (ReferenceEquals(other, this)) {
            return true;
          }
          // Category is compared first, then KindCase. An unset message and one with Category set
          // to 0 both read Category 0, yet they are unequal because their cases differ.
          if (!Equals(Category, other.Category)) return false;
          if (KindCase != other.KindCase) return false;
          return Equals(_unknownFields, other._unknownFields);
        }

        [System.Diagnostics.DebuggerNonUserCode]
        public override int GetHashCode() {
          int hash = 1;
          // XORs in the value only when set, and always XORs the case number. Set-to-0 (case 1)
          // and unset (case 0) therefore hash differently, consistent with Equals.
          if (kindCase_ == KindOneofCase.Category) hash ^= Category.GetHashCode();
          hash ^= (int) kindCase_;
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
          if (kindCase_ == KindOneofCase.Category) {
            // Tag 8 is field 1 with wire type 0, varint: (1 << 3) | 0 = 8. The enum is then
            // written as its int value.
            output.WriteRawTag(8);
            output.WriteEnum((int) Category);
          }
          if (_unknownFields != null) {
            _unknownFields.WriteTo(output);
          }
        }

        [System.Diagnostics.DebuggerNonUserCode]
        public int CalculateSize() {
          int size = 0;
          if (kindCase_ == KindOneofCase.Category) {
            // ComputeEnumSize sizes the int as a varint. For example, a set value of 0 or 1 adds 1
            // + 1 = 2 bytes, and an unset case adds nothing.
            size += 1 + Google.Protobuf.CodedOutputStream.ComputeEnumSize((int) Category);
          }
          if (_unknownFields != null) {
            size += _unknownFields.CalculateSize();
          }
          return size;
        }

        [System.Diagnostics.DebuggerNonUserCode]
        public void MergeFrom(GetComChannelListPb other) {
          if (other == null) {
            return;
          }
          // Only a source whose case is Category overwrites this instance. If other's case is
          // None, any Category already set here is kept.
          switch (other.KindCase) {
            case KindOneofCase.Category:
              Category = other.Category;
              break;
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
              // Only tag 8 is read as Category. Field 1 arriving with wire type 2 (tag 10) falls
              // to the default branch and is kept as unknown.
              case 8: {
                // The int from the wire is cast without a range check, so a number with no name in
                // DComChannelCategoriesPb is still stored and written back unchanged. If field 1
                // repeats, the last value wins.
                DComChannelCategoriesPb value = (DComChannelCategoriesPb) input.ReadEnum();
                Category = value;
                break;
              }
            }
          }
        }
    }

    /// <summary>
    /// Wraps one optional DComChannelPb as field 1. It follows the same null-means-absent pattern
    /// as the message-typed fields above.
    /// </summary>
    public sealed class GetDiagServiceListPb : Google.Protobuf.IMessage<GetDiagServiceListPb> {
        private static readonly Google.Protobuf.MessageParser<GetDiagServiceListPb> _parser = new Google.Protobuf.MessageParser<GetDiagServiceListPb>(() => new GetDiagServiceListPb());
        private Google.Protobuf.UnknownFieldSet _unknownFields;
        [System.Diagnostics.DebuggerNonUserCode]
        public static Google.Protobuf.MessageParser<GetDiagServiceListPb> Parser { get { return _parser; } }

        [System.Diagnostics.DebuggerNonUserCode]
        public static Google.Protobuf.Reflection.MessageDescriptor Descriptor {
          // Entry 4 of the reflection descriptor's message list; its position there must match
          // this index.
          get { return DiagDataBrowsingCommandsPbReflection.Descriptor.MessageTypes[4]; }
        }

        [System.Diagnostics.DebuggerNonUserCode]
        Google.Protobuf.Reflection.MessageDescriptor Google.Protobuf.IMessage.Descriptor {
          get { return Descriptor; }
        }

        [System.Diagnostics.DebuggerNonUserCode]
        public GetDiagServiceListPb() {
        }

        [System.Diagnostics.DebuggerNonUserCode]
        public GetDiagServiceListPb(GetDiagServiceListPb other) : this() {
          // Deep-copies the channel, so later changes to the copy stay off the source message.
          comChannel_ = other.comChannel_ != null ? other.comChannel_.Clone() : null;
          _unknownFields = Google.Protobuf.UnknownFieldSet.Clone(other._unknownFields);
        }

        [System.Diagnostics.DebuggerNonUserCode]
        public GetDiagServiceListPb Clone() {
          return new GetDiagServiceListPb(this);
        }

        /// <summary>Field number for the "ComChannel" field.</summary>
        public const int ComChannelFieldNumber = 1;
        private DComChannelPb comChannel_;
        [System.Diagnostics.DebuggerNonUserCode]
        public DComChannelPb ComChannel {
          get { return comChannel_; }
          set {
            comChannel_ = value;
          }
        }

        [System.Diagnostics.DebuggerNonUserCode]
        public override bool Equals(object other) {
          return Equals(other as GetDiagServiceListPb);
        }

        [System.Diagnostics.DebuggerNonUserCode]
        public bool Equals(GetDiagServiceListPb other) {
          if (ReferenceEquals(other, null)) {
            return false;
          }
          if (ReferenceEquals(other, this)) {
            return true;
          }
          // Value comparison through DComChannelPb's Equals, with null treated as absence on
          // either side.
          if (!object.Equals(ComChannel, other.ComChannel)) return false;
          return Equals(_unknownFields, other._unknownFields);
        }

        [System.Diagnostics.DebuggerNonUserCode]
        public override int GetHashCode() {
          int hash = 1;
          if (comChannel_ != null) hash ^= ComChannel.GetHashCode();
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
          if (comChannel_ != null) {
            // Tag 10 marks a length-delimited field 1, followed by the channel's length prefix and
            // body.
            output.WriteRawTag(10);
            output.WriteMessage(ComChannel);
          }
          if (_unknownFields != null) {
            _unknownFields.WriteTo(output);
          }
        }

        [System.Diagnostics.DebuggerNonUserCode]
        public int CalculateSize() {
          int size = 0;
          if (comChannel_ != null) {
            // Adds the 1-byte tag to the channel's prefixed size. A 3-byte body, for example, adds
            // 1 + 1 + 3 = 5.
            size += 1 + Google.Protobuf.CodedOutputStream.ComputeMessageSize(ComChannel);
          }
          if (_unknownFields != null) {
            size += _unknownFields.CalculateSize();
          }
          return size;
        }

        [System.Diagnostics.DebuggerNonUserCode]
        public void MergeFrom(GetDiagServiceListPb other) {
          if (other == null) {
            return;
          }
          if (other.comChannel_ != null) {
            if (comChannel_ == null) {
              // Creates an empty channel only when needed, then merges other's channel into it
              // rather than replacing any existing one.
              ComChannel = new DComChannelPb();
            }
            ComChannel.MergeFrom(other.ComChannel);
          }
          _unknownFields = Google.Protobuf.UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
        }

        [System.Diagnostics.DebuggerNonUserCode]
        public void MergeFrom(Google.Protobuf.CodedInputStream input) {
          uint tag;
          // Loops until ReadTag returns 0 at the end of input; unknown tags are retained rather
          // than causing an error.
          while ((tag = input.ReadTag()) != 0) {
            switch(tag) {
              default:
                _unknownFields = Google.Protobuf.UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
                break;
              case 10: {
                if (comChannel_ == null) {
                  // Repeated occurrences of field 1 merge into the same DComChannelPb instead of
                  // the last one replacing earlier ones.
                  ComChannel = new DComChannelPb();
                }
                input.ReadMessage(ComChannel);
                break;
              }
            }
          }
        }
    }

    /// <summary>
    /// Same wire form as GetDiagServiceListPb: field 1 is a DComChannelPb with tag 10. Bytes from
    /// either type parse as the other; they differ only in C# type and descriptor index.
    /// </summary>
    public sealed class GetEcuVariantListPb : Google.Protobuf.IMessage<GetEcuVariantListPb> {
        private static readonly Google.Protobuf.MessageParser<GetEcuVariantListPb> _parser = new Google.Protobuf.MessageParser<GetEcuVariantListPb>(() => new GetEcuVariantListPb());
        private Google.Protobuf.UnknownFieldSet _unknownFields;
        [System.Diagnostics.DebuggerNonUserCode]
        public static Google.Protobuf.MessageParser<GetEcuVariantListPb> Parser { get { return _parser; } }

        [System.Diagnostics.DebuggerNonUserCode]
        public static Google.Protobuf.Reflection.MessageDescriptor Descriptor {
          // Entry 5 of the reflection descriptor's message list, the last of the six indexes used
          // here.
          get { return DiagDataBrowsingCommandsPbReflection.Descriptor.MessageTypes[5]; }
        }

        [System.Diagnostics.DebuggerNonUserCode]
        Google.Protobuf.Reflection.MessageDescriptor Google.Protobuf.IMessage.Descriptor {
          get { return Descriptor; }
        }

        [System.Diagnostics.DebuggerNonUserCode]
        public GetEcuVariantListPb() {
        }

        [System.Diagnostics.DebuggerNonUserCode]
        public GetEcuVariantListPb(GetEcuVariantListPb other) : this() {
          // Clones the channel and the unknown fields, so the new message shares no mutable state
          // with other.
          comChannel_ = other.comChannel_ != null ? other.comChannel_.Clone() : null;
          _unknownFields = Google.Protobuf.UnknownFieldSet.Clone(other._unknownFields);
        }

        [System.Diagnostics.DebuggerNonUserCode]
        public GetEcuVariantListPb Clone() {
          return new GetEcuVariantListPb(this);
        }

        /// <summary>Field number for the "ComChannel" field.</summary>
        public const int ComChannelFieldNumber = 1;
        private DComChannelPb comChannel_;
        [System.Diagnostics.DebuggerNonUserCode]
        public DComChannelPb ComChannel {
          get { return comChannel_; }
          set {
            // A null assignment clears field 1. It is then skipped by WriteTo and CalculateSize
            // and counts as absent in Equals.
            comChannel_ = value;
          }
        }

        [System.Diagnostics.DebuggerNonUserCode]
        public override bool Equals(object other) {
          return Equals(other as GetEcuVariantListPb);
        }

        [System.Diagnostics.DebuggerNonUserCode]
        public bool Equals(GetEcuVariantListPb other) {
          if (ReferenceEquals(other, null)) {
            return false;
          }
          if (ReferenceEquals(other, this)) {
            return true;
          }
          // Absent-versus-present counts as a difference; two present channels are compared by
          // value.
          if (!object.Equals(ComChannel, other.ComChannel)) return false;
          return Equals(_unknownFields, other._unknownFields);
        }

        [System.Diagnostics.DebuggerNonUserCode]
        public override int GetHashCode() {
          int hash = 1;
          // An absent channel leaves the hash at 1 unless unknown fields add to it. That matches
          // an empty message being equal to another empty one.
          if (comChannel_ != null) hash ^= ComChannel.GetHashCode();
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
          if (comChannel_ != null) {
            output.WriteRawTag(10);
            // Written only when the channel is non-null, followed by any retained unknown fields.
            output.WriteMessage(ComChannel);
          }
          if (_unknownFields != null) {
            _unknownFields.WriteTo(output);
          }
        }

        [System.Diagnostics.DebuggerNonUserCode]
        public int CalculateSize() {
          int size = 0;
          if (comChannel_ != null) {
            // One tag byte plus the length-prefixed channel size; this must agree with what
            // WriteTo emits for a correctly sized buffer.
            size += 1 + Google.Protobuf.CodedOutputStream.ComputeMessageSize(ComChannel);
          }
          if (_unknownFields != null) {
            size += _unknownFields.CalculateSize();
          }
          return size;
        }

        [System.Diagnostics.DebuggerNonUserCode]
        public void MergeFrom(GetEcuVariantListPb other) {
          if (other == null) {
            return;
          }
          if (other.comChannel_ != null) {
            if (comChannel_ == null) {
              ComChannel = new DComChannelPb();
            }
            // Recursive merge: the existing channel absorbs other's values, and an absent channel
            // on the other side leaves this one untouched.
            ComChannel.MergeFrom(other.ComChannel);
          }
          _unknownFields = Google.Protobuf.UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
        }

        [System.Diagnostics.DebuggerNonUserCode]
        public void MergeFrom(Google.Protobuf.CodedInputStream input) {
          uint tag;
          // End of input yields tag 0, which stops the loop. Every tag except 10 is kept in
          // _unknownFields.
          while ((tag = input.ReadTag()) != 0) {
            switch(tag) {
              default:
                _unknownFields = Google.Protobuf.UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
                break;
              case 10: {
                // Reuses any existing channel so ReadMessage merges into it, following protobuf's
                // rule for a repeated singular message field.
                if (comChannel_ == null) {
                  ComChannel = new DComChannelPb();
                }
                input.ReadMessage(ComChannel);
                break;
              }
            }
          }
        }
    }

    #endregion

}
