/*
 * Holds a protobuf message with an optional diagnostic-service sub-message, six string fields and
 * two int fields, ObjectType and ResponseType. The sub-message is a plain nullable field rather
 * than a oneof: null means absent, and WriteTo, CalculateSize, GetHashCode and both MergeFrom
 * overloads test dbDiagService_ for null. Fields at their default (empty string, zero, null) are
 * neither written nor hashed, and CalculateSize must count exactly the bytes WriteTo emits. Tags
 * this type does not handle are kept in _unknownFields and written back after the known fields.
 */
using Google.Protobuf;
using System;
using System.Diagnostics;
namespace TeltaTix.OtxDiagManager.Common
{
  public sealed class DDbResponsePb : global::Google.Protobuf.IMessage<DDbResponsePb>
, global::Google.Protobuf.IMessage
, global::System.IEquatable<DDbResponsePb>
, global::Google.Protobuf.IDeepCloneable<DDbResponsePb>
  {
        /// <summary>
        /// Shared parser whose factory supplies a new, empty instance for each parse;
        /// MergeFrom(CodedInputStream) then fills it.
        /// </summary>
        private static readonly global::Google.Protobuf.MessageParser<DDbResponsePb> _parser = new global::Google.Protobuf.MessageParser<DDbResponsePb>(() => new DDbResponsePb());
        /// <summary>
        /// Fields read from input with tags not handled below; null until the first one appears,
        /// and written back last by WriteTo.
        /// </summary>
        private global::Google.Protobuf.UnknownFieldSet _unknownFields;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public static global::Google.Protobuf.MessageParser<DDbResponsePb> Parser { get { return _parser; } }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public static global::Google.Protobuf.Reflection.MessageDescriptor Descriptor
        {
          // The descriptor is the entry at index 3 of the reflection class's message list; it must
          // match this message's position there for reflection and JSON output to work.
          get { return global::TeltaTix.OtxDiagManager.Common.DiagDataBrowsingPlusDataModelsPbReflection.Descriptor.MessageTypes[3]; }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        global::Google.Protobuf.Reflection.MessageDescriptor global::Google.Protobuf.IMessage.Descriptor
        {
          get { return Descriptor; }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public DDbResponsePb()
        {
        }

        /// <summary>
        /// The service sub-message is deep-cloned when present and stays null when absent, so the
        /// copy can change it without touching the source; strings and ints are copied directly.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public DDbResponsePb(DDbResponsePb other) : this()
        {
          dbDiagService_ = other.dbDiagService_ != null ? other.dbDiagService_.Clone() : null;
          description_ = other.description_;
          descriptionID_ = other.descriptionID_;
          longName_ = other.longName_;
          longNameID_ = other.longNameID_;
          shortName_ = other.shortName_;
          uniqueObjectIdentifier_ = other.uniqueObjectIdentifier_;
          objectType_ = other.objectType_;
          responseType_ = other.responseType_;
          _unknownFields = global::Google.Protobuf.UnknownFieldSet.Clone(other._unknownFields);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public DDbResponsePb Clone()
        {
          return new DDbResponsePb(this);
        }

        /// <summary>
        /// The setter has no null check: assigning null clears the field, and it is then skipped
        /// when writing, sizing and hashing.
        /// </summary>
        public const int DbDiagServiceFieldNumber = 1;
        private TeltaTix.OtxDiagManager.Common.DDbDiagServicePb dbDiagService_;
        public TeltaTix.OtxDiagManager.Common.DDbDiagServicePb DbDiagService
        {
          [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
          get { return dbDiagService_; }
          [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
          set
          {
            dbDiagService_ = value;
          }
        }
        /// <summary>
        /// Like every string field here, this starts as an empty string and rejects null through
        /// CheckNotNull, which throws ArgumentNullException; the Length tests below rely on these
        /// strings never being null.
        /// </summary>
        public const int DescriptionFieldNumber = 2;
        private string description_ = "";
        public string Description
        {
          [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
          get { return description_; }
          [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
          set
          {
            description_ = global::Google.Protobuf.ProtoPreconditions.CheckNotNull(value, "value");
          }
        }
        public const int DescriptionIDFieldNumber = 3;
        private string descriptionID_ = "";
        public string DescriptionID
        {
          [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
          get { return descriptionID_; }
          [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
          set
          {
            descriptionID_ = global::Google.Protobuf.ProtoPreconditions.CheckNotNull(value, "value");
          }
        }
        public const int LongNameFieldNumber = 4;
        private string longName_ = "";
        public string LongName
        {
          [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
          get { return longName_; }
          [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
          set
          {
            longName_ = global::Google.Protobuf.ProtoPreconditions.CheckNotNull(value, "value");
          }
        }
        public const int LongNameIDFieldNumber = 5;
        private string longNameID_ = "";
        public string LongNameID
        {
          [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
          get { return longNameID_; }
          [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
          set
          {
            longNameID_ = global::Google.Protobuf.ProtoPreconditions.CheckNotNull(value, "value");
          }
        }
        public const int ShortNameFieldNumber = 6;
        private string shortName_ = "";
        public string ShortName
        {
          [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
          get { return shortName_; }
          [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
          set
          {
            shortName_ = global::Google.Protobuf.ProtoPreconditions.CheckNotNull(value, "value");
          }
        }
        public const int UniqueObjectIdentifierFieldNumber = 7;
        private string uniqueObjectIdentifier_ = "";
        public string UniqueObjectIdentifier
        {
          [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
          get { return uniqueObjectIdentifier_; }
          [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
          set
          {
            uniqueObjectIdentifier_ = global::Google.Protobuf.ProtoPreconditions.CheckNotNull(value, "value");
          }
        }
        public const int ObjectTypeFieldNumber = 8;
        private int objectType_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int ObjectType
        {
          get { return objectType_; }
          set
          {
            objectType_ = value;
          }
        }
        /// <summary>
        /// Plain int with no range check; 0 is the default and is not written, hashed or merged.
        /// </summary>
        public const int ResponseTypeFieldNumber = 9;
        private int responseType_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int ResponseType
        {
          get { return responseType_; }
          set
          {
            responseType_ = value;
          }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public override bool Equals(object other)
        {
          return Equals(other as DDbResponsePb);
        }

        /// <summary>
        /// object.Equals on the sub-messages treats two nulls as equal and null against a value as
        /// different; the strings are compared ordinally with ==.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public bool Equals(DDbResponsePb other)
        {
          if (ReferenceEquals(other, null)) {
            return false;
          }
          if (ReferenceEquals(other, this)) {
            return true;
          }
          if (!object.Equals(DbDiagService, other.DbDiagService)) return false;
          if (Description != other.Description) return false;
          if (DescriptionID != other.DescriptionID) return false;
          if (LongName != other.LongName) return false;
          if (LongNameID != other.LongNameID) return false;
          if (ShortName != other.ShortName) return false;
          if (UniqueObjectIdentifier != other.UniqueObjectIdentifier) return false;
          if (ObjectType != other.ObjectType) return false;
          if (ResponseType != other.ResponseType) return false;
          return Equals(_unknownFields, other._unknownFields);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public override int GetHashCode()
        {
          // Only non-default fields are XORed onto the starting value 1. Example: a message with
          // only ResponseType 3 hashes to 1 ^ 3 = 2, so it matches any equal message.
          int hash = 1;
          if (dbDiagService_ != null) hash ^= DbDiagService.GetHashCode();
          if (Description.Length != 0) hash ^= Description.GetHashCode();
          if (DescriptionID.Length != 0) hash ^= DescriptionID.GetHashCode();
          if (LongName.Length != 0) hash ^= LongName.GetHashCode();
          if (LongNameID.Length != 0) hash ^= LongNameID.GetHashCode();
          if (ShortName.Length != 0) hash ^= ShortName.GetHashCode();
          if (UniqueObjectIdentifier.Length != 0) hash ^= UniqueObjectIdentifier.GetHashCode();
          if (ObjectType != 0) hash ^= ObjectType.GetHashCode();
          if (ResponseType != 0) hash ^= ResponseType.GetHashCode();
          if (_unknownFields != null) {
            hash ^= _unknownFields.GetHashCode();
          }
          return hash;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public override string ToString()
        {
          return global::Google.Protobuf.JsonFormatter.ToDiagnosticString(this);
        }

        /// <summary>
        /// Tags follow (field number &lt;&lt; 3) | wire type: 10 = 1 &lt;&lt; 3 | 2 for the service
        /// message, 18 through 58 for strings 2 to 7, 64 and 72 for the varint ints 8 and 9. A
        /// negative int32 is sign-extended and takes ten bytes as a varint.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void WriteTo(global::Google.Protobuf.CodedOutputStream output)
        {
          if (dbDiagService_ != null) {
            output.WriteRawTag(10);
            output.WriteMessage(DbDiagService);
          }
          if (Description.Length != 0) {
            output.WriteRawTag(18);
            output.WriteString(Description);
          }
          if (DescriptionID.Length != 0) {
            output.WriteRawTag(26);
            output.WriteString(DescriptionID);
          }
          if (LongName.Length != 0) {
            output.WriteRawTag(34);
            output.WriteString(LongName);
          }
          if (LongNameID.Length != 0) {
            output.WriteRawTag(42);
            output.WriteString(LongNameID);
          }
          if (ShortName.Length != 0) {
            output.WriteRawTag(50);
            output.WriteString(ShortName);
          }
          if (UniqueObjectIdentifier.Length != 0) {
            output.WriteRawTag(58);
            output.WriteString(UniqueObjectIdentifier);
          }
          if (ObjectType != 0) {
            output.WriteRawTag(64);
            output.WriteInt32(ObjectType);
          }
          if (ResponseType != 0) {
            output.WriteRawTag(72);
            output.WriteInt32(ResponseType);
          }
          if (_unknownFields != null) {
            _unknownFields.WriteTo(output);
          }
        }

        /// <summary>
        /// One tag byte per field, valid because every field number is below 16, plus the value's
        /// encoded size including any length prefix. Example: ObjectType 300 needs two varint
        /// bytes, adding 1 + 2 = 3.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int CalculateSize()
        {
          int size = 0;
          if (dbDiagService_ != null) {
            size += 1 + global::Google.Protobuf.CodedOutputStream.ComputeMessageSize(DbDiagService);
          }
          if (Description.Length != 0) {
            size += 1 + global::Google.Protobuf.CodedOutputStream.ComputeStringSize(Description);
          }
          if (DescriptionID.Length != 0) {
            size += 1 + global::Google.Protobuf.CodedOutputStream.ComputeStringSize(DescriptionID);
          }
          if (LongName.Length != 0) {
            size += 1 + global::Google.Protobuf.CodedOutputStream.ComputeStringSize(LongName);
          }
          if (LongNameID.Length != 0) {
            size += 1 + global::Google.Protobuf.CodedOutputStream.ComputeStringSize(LongNameID);
          }
          if (ShortName.Length != 0) {
            size += 1 + global::Google.Protobuf.CodedOutputStream.ComputeStringSize(ShortName);
          }
          if (UniqueObjectIdentifier.Length != 0) {
            size += 1 + global::Google.Protobuf.CodedOutputStream.ComputeStringSize(UniqueObjectIdentifier);
          }
          if (ObjectType != 0) {
            size += 1 + global::Google.Protobuf.CodedOutputStream.ComputeInt32Size(ObjectType);
          }
          if (ResponseType != 0) {
            size += 1 + global::Google.Protobuf.CodedOutputStream.ComputeInt32Size(ResponseType);
          }
          if (_unknownFields != null) {
            size += _unknownFields.CalculateSize();
          }
          return size;
        }

        /// <summary>
        /// A null other does nothing. The service sub-message is merged into the existing one, or
        /// into a new empty one if this has none, rather than replaced, so fields set here and
        /// empty in other survive. Non-empty strings and non-zero ints overwrite.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void MergeFrom(DDbResponsePb other)
        {
          if (other == null) {
            return;
          }
          if (other.dbDiagService_ != null) {
            if (dbDiagService_ == null) {
              DbDiagService = new TeltaTix.OtxDiagManager.Common.DDbDiagServicePb();
            }
            DbDiagService.MergeFrom(other.DbDiagService);
          }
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
          if (other.ResponseType != 0) {
            ResponseType = other.ResponseType;
          }
          // Unknown fields from both sides are combined, so neither message's unhandled data is
          // lost.
          _unknownFields = global::Google.Protobuf.UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
        }

        /// <summary>
        /// Reads tags until ReadTag returns 0. Case 10 reads into the existing DbDiagService,
        /// creating one only when it is null, so two occurrences of field 1 merge rather than the
        /// second replacing the first. For scalar fields the last occurrence wins, and unrecognised
        /// tags go to _unknownFields.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void MergeFrom(global::Google.Protobuf.CodedInputStream input)
        {
          uint tag;
          while ((tag = input.ReadTag()) != 0) {
            switch (tag) {
              default:
                _unknownFields = global::Google.Protobuf.UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
                break;
              case 10: {
                if (dbDiagService_ == null) {
                  DbDiagService = new TeltaTix.OtxDiagManager.Common.DDbDiagServicePb();
                }
                input.ReadMessage(DbDiagService);
                break;
              }
              case 18: {
                Description = input.ReadString();
                break;
              }
              case 26: {
                DescriptionID = input.ReadString();
                break;
              }
              case 34: {
                LongName = input.ReadString();
                break;
              }
              case 42: {
                LongNameID = input.ReadString();
                break;
              }
              case 50: {
                ShortName = input.ReadString();
                break;
              }
              case 58: {
                UniqueObjectIdentifier = input.ReadString();
                break;
              }
              case 64: {
                ObjectType = input.ReadInt32();
                break;
              }
              case 72: {
                ResponseType = input.ReadInt32();
                break;
              }
            }
          }
        }
    }
}
