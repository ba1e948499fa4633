/*
 * Holds a protobuf message with six string fields, an int ObjectType and a parent that is either a
 * channel sub-message or a sub-component sub-message, never both at once. The parent lives in two
 * shared fields, parent_ and parentCase_. The branch getters, Equals, GetHashCode, WriteTo,
 * CalculateSize and both MergeFrom overloads read parentCase_ to decide which sub-message is
 * present. Fields still at their default (empty string, zero, no parent) are skipped when writing,
 * sizing and hashing, so CalculateSize must test exactly the same conditions WriteTo does. Parsing
 * goes through the static Parser, which builds an empty instance and fills it with
 * MergeFrom(CodedInputStream).
 */
using Google.Protobuf;
using System;
using System.Diagnostics;
namespace TeltaTix.OtxDiagManager.Common
{
  public sealed class DDbEnvDataDescPb : global::Google.Protobuf.IMessage<DDbEnvDataDescPb>
, global::Google.Protobuf.IMessage
, global::System.IEquatable<DDbEnvDataDescPb>
, global::Google.Protobuf.IDeepCloneable<DDbEnvDataDescPb>
  {
        /// <summary>
        /// Shared parser whose factory returns a new, empty instance; the parser then fills that
        /// instance through MergeFrom, so every parsed message starts with all fields at their
        /// defaults.
        /// </summary>
        private static readonly global::Google.Protobuf.MessageParser<DDbEnvDataDescPb> _parser = new global::Google.Protobuf.MessageParser<DDbEnvDataDescPb>(() => new DDbEnvDataDescPb());
        /// <summary>
        /// Collects fields read from input whose tags this type does not handle, so they are kept
        /// through a parse-and-write round trip; stays null until the first such field arrives.
        /// </summary>
        private global::Google.Protobuf.UnknownFieldSet _unknownFields;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public static global::Google.Protobuf.MessageParser<DDbEnvDataDescPb> Parser { get { return _parser; } }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public static global::Google.Protobuf.Reflection.MessageDescriptor Descriptor
        {
          // The descriptor is the entry at index 4 of the reflection class's message list; that
          // index must match this message's position there, or reflection-based tools such as
          // ToString's JSON output would use the wrong field layout.
          get { return global::TeltaTix.OtxDiagManager.Common.DiagDataBrowsingPlusDataModelsPbReflection.Descriptor.MessageTypes[4]; }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        global::Google.Protobuf.Reflection.MessageDescriptor global::Google.Protobuf.IMessage.Descriptor
        {
          get { return Descriptor; }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public DDbEnvDataDescPb()
        {
        }

        /// <summary>
        /// Strings are copied by reference because they are immutable, and the int by value, while
        /// the parent sub-message is deep-cloned so edits to the copy do not reach the source; only
        /// the branch named by other.ParentCase is cloned, and with None the copy has no parent.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public DDbEnvDataDescPb(DDbEnvDataDescPb other) : this()
        {
          description_ = other.description_;
          descriptionID_ = other.descriptionID_;
          longName_ = other.longName_;
          longNameID_ = other.longNameID_;
          shortName_ = other.shortName_;
          uniqueObjectIdentifier_ = other.uniqueObjectIdentifier_;
          objectType_ = other.objectType_;
          switch (other.ParentCase) {
            case ParentOneofCase.DbComChannel:
              DbComChannel = other.DbComChannel.Clone();
              break;
            case ParentOneofCase.DbSubComponent:
              DbSubComponent = other.DbSubComponent.Clone();
              break;
          }

          // Copies the unknown-field set as well, so later merges into one message do not show up
          // in the other.
          _unknownFields = global::Google.Protobuf.UnknownFieldSet.Clone(other._unknownFields);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public DDbEnvDataDescPb Clone()
        {
          return new DDbEnvDataDescPb(this);
        }

        /// <summary>
        /// One branch of the parent: the getter returns the stored object only while parentCase_
        /// says DbComChannel and null otherwise, so reading it while DbSubComponent is active gives
        /// null instead of a failed cast.
        /// </summary>
        public const int DbComChannelFieldNumber = 1;
        public TeltaTix.OtxDiagManager.Common.DDbComChannelPb DbComChannel
        {
          [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
          get { return parentCase_ == ParentOneofCase.DbComChannel ? (TeltaTix.OtxDiagManager.Common.DDbComChannelPb) parent_ : null; }
          [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
          set
          {
            // Assigning replaces whichever branch was held; assigning null sets the case to None
            // and so clears the parent even when the other branch was the active one.
            parent_ = value;
            parentCase_ = value == null ? ParentOneofCase.None : ParentOneofCase.DbComChannel;
          }
        }
        /// <summary>
        /// Field 9 shares parent_ with field 1, so setting a sub-component discards any channel
        /// held, and the reverse.
        /// </summary>
        public const int DbSubComponentFieldNumber = 9;
        public TeltaTix.OtxDiagManager.Common.DDbSubComponentPb DbSubComponent
        {
          [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
          get { return parentCase_ == ParentOneofCase.DbSubComponent ? (TeltaTix.OtxDiagManager.Common.DDbSubComponentPb) parent_ : null; }
          [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
          set
          {
            parent_ = value;
            parentCase_ = value == null ? ParentOneofCase.None : ParentOneofCase.DbSubComponent;
          }
        }
        /// <summary>
        /// String fields start as empty strings and their setters reject null through CheckNotNull,
        /// which throws ArgumentNullException; the Length checks in WriteTo, CalculateSize,
        /// GetHashCode and MergeFrom depend on these strings never being null.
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
        /// <summary>
        /// Plain int with no range check; 0 is the default and counts as absent when writing,
        /// sizing, hashing and merging.
        /// </summary>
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
        /// Single storage slot for the active parent branch; its runtime type must agree with
        /// parentCase_, because the branch getters cast it based on that case.
        /// </summary>
        private object parent_;
        /// <summary>
        /// The case values equal the branches' field numbers, 1 and 9, with 0 meaning no parent is
        /// set.
        /// </summary>
        public enum ParentOneofCase {
          None = 0,
          DbComChannel = 1,
          DbSubComponent = 9,
        }
        private DDbEnvDataDescPb.ParentOneofCase parentCase_ = DDbEnvDataDescPb.ParentOneofCase.None;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public DDbEnvDataDescPb.ParentOneofCase ParentCase
        {
          get { return parentCase_; }
        }

        /// <summary>
        /// Resets both the case and the stored object, so no sub-message stays reachable after the
        /// parent is cleared.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void ClearParent()
        {
          parentCase_ = ParentOneofCase.None;
          parent_ = null;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public override bool Equals(object other)
        {
          return Equals(other as DDbEnvDataDescPb);
        }

        /// <summary>
        /// Compares parents through the branch getters, so an inactive branch reads as null on both
        /// sides; strings are compared ordinally with ==, then the int, the case and the unknown
        /// fields, returning false at the first difference.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public bool Equals(DDbEnvDataDescPb other)
        {
          if (ReferenceEquals(other, null)) {
            return false;
          }
          if (ReferenceEquals(other, this)) {
            return true;
          }
          if (!object.Equals(DbComChannel, other.DbComChannel)) return false;
          if (!object.Equals(DbSubComponent, other.DbSubComponent)) return false;
          if (Description != other.Description) return false;
          if (DescriptionID != other.DescriptionID) return false;
          if (LongName != other.LongName) return false;
          if (LongNameID != other.LongNameID) return false;
          if (ShortName != other.ShortName) return false;
          if (UniqueObjectIdentifier != other.UniqueObjectIdentifier) return false;
          if (ObjectType != other.ObjectType) return false;
          if (ParentCase != other.ParentCase) return false;
          return Equals(_unknownFields, other._unknownFields);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public override int GetHashCode()
        {
          // Starts at 1 and XORs in only non-default fields, so messages that Equals treats as
          // equal get the same hash; the case number is always mixed in. Example: a message with
          // only ObjectType 5 hashes to 1 ^ 5 ^ 0 = 4.
          int hash = 1;
          if (parentCase_ == ParentOneofCase.DbComChannel) hash ^= DbComChannel.GetHashCode();
          if (parentCase_ == ParentOneofCase.DbSubComponent) hash ^= DbSubComponent.GetHashCode();
          if (Description.Length != 0) hash ^= Description.GetHashCode();
          if (DescriptionID.Length != 0) hash ^= DescriptionID.GetHashCode();
          if (LongName.Length != 0) hash ^= LongName.GetHashCode();
          if (LongNameID.Length != 0) hash ^= LongNameID.GetHashCode();
          if (ShortName.Length != 0) hash ^= ShortName.GetHashCode();
          if (UniqueObjectIdentifier.Length != 0) hash ^= UniqueObjectIdentifier.GetHashCode();
          if (ObjectType != 0) hash ^= ObjectType.GetHashCode();
          hash ^= (int) parentCase_;
          if (_unknownFields != null) {
            hash ^= _unknownFields.GetHashCode();
          }
          return hash;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public override string ToString()
        {
          // Returns the JSON text produced by JsonFormatter.ToDiagnosticString, which relies on
          // Descriptor above.
          return global::Google.Protobuf.JsonFormatter.ToDiagnosticString(this);
        }

        /// <summary>
        /// Each raw tag is (field number &lt;&lt; 3) | wire type: 10 = 1 &lt;&lt; 3 | 2 for the
        /// channel message, 18 through 58 for string fields 2 to 7, 64 = 8 &lt;&lt; 3 | 0 for the
        /// varint ObjectType and 74 = 9 &lt;&lt; 3 | 2 for the sub-component. Default values are
        /// skipped and unknown fields go last.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void WriteTo(global::Google.Protobuf.CodedOutputStream output)
        {
          if (parentCase_ == ParentOneofCase.DbComChannel) {
            output.WriteRawTag(10);
            output.WriteMessage(DbComChannel);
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
          // The sub-component is written after field 8 even though it shares the oneof with field
          // 1, which keeps the output in field-number order.
          if (parentCase_ == ParentOneofCase.DbSubComponent) {
            output.WriteRawTag(74);
            output.WriteMessage(DbSubComponent);
          }
          if (_unknownFields != null) {
            _unknownFields.WriteTo(output);
          }
        }

        /// <summary>
        /// The 1 added per field is the one-byte tag, which holds because every field number here
        /// is below 16; ComputeMessageSize and ComputeStringSize already include the length prefix.
        /// Example: Description "abc" adds 1 + (1 + 3) = 5 bytes.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int CalculateSize()
        {
          int size = 0;
          if (parentCase_ == ParentOneofCase.DbComChannel) {
            size += 1 + global::Google.Protobuf.CodedOutputStream.ComputeMessageSize(DbComChannel);
          }
          if (parentCase_ == ParentOneofCase.DbSubComponent) {
            size += 1 + global::Google.Protobuf.CodedOutputStream.ComputeMessageSize(DbSubComponent);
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
          if (_unknownFields != null) {
            size += _unknownFields.CalculateSize();
          }
          return size;
        }

        /// <summary>
        /// A null other does nothing. Non-empty strings and a non-zero ObjectType overwrite the
        /// values here, so defaults in other never clear anything. If the same parent branch is
        /// active on both sides, other's sub-message is merged field by field into the existing
        /// one; otherwise a new empty sub-message is set, dropping any other branch, and other's is
        /// merged into it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void MergeFrom(DDbEnvDataDescPb other)
        {
          if (other == null) {
            return;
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
          switch (other.ParentCase) {
            case ParentOneofCase.DbComChannel:
              if (DbComChannel == null) {
                DbComChannel = new TeltaTix.OtxDiagManager.Common.DDbComChannelPb();
              }
              DbComChannel.MergeFrom(other.DbComChannel);
              break;
            case ParentOneofCase.DbSubComponent:
              if (DbSubComponent == null) {
                DbSubComponent = new TeltaTix.OtxDiagManager.Common.DDbSubComponentPb();
              }
              DbSubComponent.MergeFrom(other.DbSubComponent);
              break;
          }

          // Unknown fields from both messages are combined rather than replaced.
          _unknownFields = global::Google.Protobuf.UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
        }

        /// <summary>
        /// Reads tags until ReadTag returns 0 at the end of input. A repeated scalar tag keeps the
        /// last value read, and any unrecognised tag is stored with its data in _unknownFields.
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
                // When the channel branch is already active, the incoming data is merged onto a
                // copy of the current channel, so repeated occurrences combine; otherwise it
                // starts empty and replaces any sub-component branch.
                TeltaTix.OtxDiagManager.Common.DDbComChannelPb subBuilder = new TeltaTix.OtxDiagManager.Common.DDbComChannelPb();
                if (parentCase_ == ParentOneofCase.DbComChannel) {
                  subBuilder.MergeFrom(DbComChannel);
                }
                input.ReadMessage(subBuilder);
                DbComChannel = subBuilder;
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
              case 74: {
                // Same merge-onto-copy rule as the channel branch; assigning the result switches
                // the case to DbSubComponent and drops any channel.
                TeltaTix.OtxDiagManager.Common.DDbSubComponentPb subBuilder = new TeltaTix.OtxDiagManager.Common.DDbSubComponentPb();
                if (parentCase_ == ParentOneofCase.DbSubComponent) {
                  subBuilder.MergeFrom(DbSubComponent);
                }
                input.ReadMessage(subBuilder);
                DbSubComponent = subBuilder;
                break;
              }
            }
          }
        }
    }
}
