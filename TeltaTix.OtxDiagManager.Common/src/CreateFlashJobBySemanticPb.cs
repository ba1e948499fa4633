/*
 * Holds a request made of an optional communication-channel message, a semantic string and an
 * optional flash-session message, and moves it to and from the protobuf binary wire format. Parser
 * builds empty instances that MergeFrom(CodedInputStream) fills. WriteTo and CalculateSize walk
 * the same three fields in field-number order and skip any field left at its default, so the size
 * they agree on stays exact. Tags the reader does not recognise go into _unknownFields and are
 * written back out, so a read-write round trip keeps them. Equals, GetHashCode and
 * MergeFrom(other) treat a null sub-message and an empty string as absent.
 */
using System;
using Google.Protobuf;
using pb = global::Google.Protobuf;
using pbr = global::Google.Protobuf.Reflection;

namespace TeltaTix.OtxDiagManager.Common
{
    public sealed class CreateFlashJobBySemanticPb : IMessage<CreateFlashJobBySemanticPb>
    {
        #region IMessage<CreateFlashJobBySemanticPb>

        /// <summary>
        /// One parser is shared by all callers, and its factory hands out a fresh empty message for
        /// each parse.
        /// </summary>
        private static readonly pb::MessageParser<CreateFlashJobBySemanticPb> _parser = new pb::MessageParser<CreateFlashJobBySemanticPb>(() => new CreateFlashJobBySemanticPb());
        /// <summary>
        /// Holds tags this type does not know. It stays null until one is read or merged, so the
        /// writing, sizing and hashing code tests for null before using it.
        /// </summary>
        private pb::UnknownFieldSet _unknownFields;

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public static pb::MessageParser<CreateFlashJobBySemanticPb> Parser
        {
            get { return _parser; }
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public static pbr::MessageDescriptor Descriptor
        {
            // Looks up this message's descriptor by position in the message list of
            // FlashCommandsPbReflection, so the index has to stay in step with where this message
            // sits there.
            get { return FlashCommandsPbReflection.Descriptor.MessageTypes[22]; }
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        pbr::MessageDescriptor pb::IMessage.Descriptor
        {
            get { return Descriptor; }
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public CreateFlashJobBySemanticPb()
        {
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public CreateFlashJobBySemanticPb(CreateFlashJobBySemanticPb other) : this()
        {
            // Sub-messages are cloned so the copy shares no mutable state with the source; the
            // string is immutable and is assigned directly.
            comChannel_ = other.ComChannel != null ? other.ComChannel.Clone() : null;
            semantic_ = other.Semantic;
            flashSession_ = other.FlashSession != null ? other.FlashSession.Clone() : null;
            _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public CreateFlashJobBySemanticPb Clone()
        {
            return new CreateFlashJobBySemanticPb(this);
        }

        /// <summary>
        /// Field number for the "ComChannel" field.
        /// </summary>
        public const int ComChannelFieldNumber = 1;
        /// <summary>
        /// Null means the channel is absent, and it is then neither written, hashed nor counted in
        /// the size.
        /// </summary>
        private TeltaTix.OtxDiagManager.Common.DComChannelPb comChannel_ = null;
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public TeltaTix.OtxDiagManager.Common.DComChannelPb ComChannel
        {
            get { return comChannel_; }
            set
            {
                comChannel_ = value;
            }
        }

        /// <summary>
        /// Field number for the "Semantic" field.
        /// </summary>
        public const int SemanticFieldNumber = 2;
        private string semantic_ = "";
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string Semantic
        {
            get { return semantic_; }
            set
            {
                // Setting null throws ArgumentNullException; the empty string serves as the absent
                // value instead.
                semantic_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
            }
        }

        /// <summary>
        /// Field number for the "FlashSession" field.
        /// </summary>
        public const int FlashSessionFieldNumber = 3;
        private TeltaTix.OtxDiagManager.Common.DFlashSessionPb flashSession_ = null;
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public TeltaTix.OtxDiagManager.Common.DFlashSessionPb FlashSession
        {
            get { return flashSession_; }
            set
            {
                flashSession_ = value;
            }
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override bool Equals(object other)
        {
            return Equals(other as CreateFlashJobBySemanticPb);
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool Equals(CreateFlashJobBySemanticPb other)
        {
            if (ReferenceEquals(other, null))
            {
                return false;
            }
            if (ReferenceEquals(other, this))
            {
                return true;
            }
            // object.Equals tolerates null on either side, so two absent sub-messages compare
            // equal, while an absent one against a present one does not.
            if (!object.Equals(ComChannel, other.ComChannel)) return false;
            if (Semantic != other.Semantic) return false;
            if (!object.Equals(FlashSession, other.FlashSession)) return false;
            return Equals(_unknownFields, other._unknownFields);
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetHashCode()
        {
            int hash = 1;
            if (comChannel_ != null) hash ^= ComChannel.GetHashCode();
            // Only values that differ from their default feed the hash, so an unset field and one
            // set to its default hash alike, in line with Equals.
            if (Semantic.Length != 0) hash ^= Semantic.GetHashCode();
            if (flashSession_ != null) hash ^= FlashSession.GetHashCode();
            if (_unknownFields != null)
            {
                hash ^= _unknownFields.GetHashCode();
            }
            return hash;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override string ToString()
        {
            return pb::JsonFormatter.ToDiagnosticString(this);
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void WriteTo(pb::CodedOutputStream output)
        {
            // Each tag byte packs the field number and wire type as (field << 3) | type. Thus 10
            // is field 1, 18 is field 2 and 26 is field 3, all with type 2 (length-delimited).
            if (comChannel_ != null)
            {
                output.WriteRawTag(10);
                output.WriteMessage(ComChannel);
            }
            if (Semantic.Length != 0)
            {
                output.WriteRawTag(18);
                output.WriteString(Semantic);
            }
            if (flashSession_ != null)
            {
                output.WriteRawTag(26);
                output.WriteMessage(FlashSession);
            }
            if (_unknownFields != null)
            {
                _unknownFields.WriteTo(output);
            }
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public int CalculateSize()
        {
            int size = 0;
            if (comChannel_ != null)
            {
                // Field numbers below 16 need a single tag byte, hence the 1; ComputeMessageSize
                // adds the length prefix to the sub-message's own size.
                size += 1 + pb::CodedOutputStream.ComputeMessageSize(ComChannel);
            }
            if (Semantic.Length != 0)
            {
                size += 1 + pb::CodedOutputStream.ComputeStringSize(Semantic);
            }
            if (flashSession_ != null)
            {
                size += 1 + pb::CodedOutputStream.ComputeMessageSize(FlashSession);
            }
            if (_unknownFields != null)
            {
                size += _unknownFields.CalculateSize();
            }
            return size;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void MergeFrom(CreateFlashJobBySemanticPb other)
        {
            if (other == null)
            {
                return;
            }
            // A present sub-message in other is merged field by field into any existing one
            // instead of replacing it. An empty Semantic in other leaves the current value
            // untouched.
            if (other.comChannel_ != null)
            {
                if (comChannel_ == null)
                {
                    ComChannel = new DComChannelPb();
                }
                ComChannel.MergeFrom(other.ComChannel);
            }
            if (other.Semantic.Length != 0)
            {
                Semantic = other.Semantic;
            }
            if (other.flashSession_ != null)
            {
                if (flashSession_ == null)
                {
                    FlashSession = new DFlashSessionPb();
                }
                FlashSession.MergeFrom(other.FlashSession);
            }
            _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void MergeFrom(pb::CodedInputStream input)
        {
            uint tag;
            // ReadTag returns 0 at the end of the input or of the current length limit, which ends
            // the loop.
            while ((tag = input.ReadTag()) != 0)
            {
                switch (tag)
                {
                    default:
                        // Unrecognised tags are kept rather than dropped; this includes a known
                        // field number that arrives with another wire type.
                        _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
                        break;
                    case 10:
                        {
                            // When the field appears more than once, each occurrence merges into
                            // the instance already built, as the wire format requires for message
                            // fields.
                            if (comChannel_ == null)
                            {
                                ComChannel = new DComChannelPb();
                            }
                            input.ReadMessage(ComChannel);
                            break;
                        }
                    case 18:
                        {
                            // If field 2 appears more than once, the last value read wins.
                            Semantic = input.ReadString();
                            break;
                        }
                    case 26:
                        {
                            if (flashSession_ == null)
                            {
                                FlashSession = new DFlashSessionPb();
                            }
                            input.ReadMessage(FlashSession);
                            break;
                        }
                }
            }
        }

        #endregion
    }
}
