/*
 * Carries an optional flash job and an optional flash session as one protobuf message, and
 * converts it to and from the binary wire format. Both fields are sub-messages where null means
 * absent. WriteTo and CalculateSize visit them in field-number order and skip nulls, while the two
 * MergeFrom overloads create a sub-message on first need and then merge into it. Clone, Equals and
 * GetHashCode cover the same two fields plus _unknownFields, which keeps unrecognised tags so they
 * survive a round trip.
 */
using System;
using Google.Protobuf;
using pb = global::Google.Protobuf;
using pbr = global::Google.Protobuf.Reflection;

namespace TeltaTix.OtxDiagManager.Common
{
    public sealed class SetFlashSessionPb : IMessage<SetFlashSessionPb>
    {
        #region IMessage<SetFlashSessionPb>

        /// <summary>
        /// Shared by every caller; each parse starts from a fresh empty instance.
        /// </summary>
        private static readonly pb::MessageParser<SetFlashSessionPb> _parser = new pb::MessageParser<SetFlashSessionPb>(() => new SetFlashSessionPb());
        private pb::UnknownFieldSet _unknownFields;

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public static pb::MessageParser<SetFlashSessionPb> Parser
        {
            get { return _parser; }
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public static pbr::MessageDescriptor Descriptor
        {
            // Reads entry 23 of the FlashCommandsPbReflection message list, so this index must
            // track the message's position there.
            get { return FlashCommandsPbReflection.Descriptor.MessageTypes[23]; }
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        pbr::MessageDescriptor pb::IMessage.Descriptor
        {
            get { return Descriptor; }
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public SetFlashSessionPb()
        {
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public SetFlashSessionPb(SetFlashSessionPb other) : this()
        {
            // Cloning the sub-messages keeps the copy from sharing mutable state with the source.
            flashJob_ = other.FlashJob != null ? other.FlashJob.Clone() : null;
            flashSession_ = other.FlashSession != null ? other.FlashSession.Clone() : null;
            _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public SetFlashSessionPb Clone()
        {
            return new SetFlashSessionPb(this);
        }

        /// <summary>
        /// Field number for the "FlashJob" field.
        /// </summary>
        public const int FlashJobFieldNumber = 1;
        /// <summary>
        /// The setter accepts null, which removes the job from the message.
        /// </summary>
        private TeltaTix.OtxDiagManager.Common.DFlashJobPb flashJob_ = null;
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public TeltaTix.OtxDiagManager.Common.DFlashJobPb FlashJob
        {
            get { return flashJob_; }
            set
            {
                flashJob_ = value;
            }
        }

        /// <summary>
        /// Field number for the "FlashSession" field.
        /// </summary>
        public const int FlashSessionFieldNumber = 2;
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
            return Equals(other as SetFlashSessionPb);
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool Equals(SetFlashSessionPb other)
        {
            if (ReferenceEquals(other, null))
            {
                return false;
            }
            if (ReferenceEquals(other, this))
            {
                return true;
            }
            // object.Equals handles null on either side, so equality compares whether each field
            // is present as well as its content.
            if (!object.Equals(FlashJob, other.FlashJob)) return false;
            if (!object.Equals(FlashSession, other.FlashSession)) return false;
            return Equals(_unknownFields, other._unknownFields);
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetHashCode()
        {
            int hash = 1;
            // Absent sub-messages leave the hash at its seed, so a message with neither field set
            // and no unknown fields hashes to 1.
            if (flashJob_ != null) hash ^= FlashJob.GetHashCode();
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
            if (flashJob_ != null)
            {
                // Tag 10 is field 1 with wire type 2, and 18 is field 2 with the same type; each
                // is followed by a length prefix and the sub-message bytes.
                output.WriteRawTag(10);
                output.WriteMessage(FlashJob);
            }
            if (flashSession_ != null)
            {
                output.WriteRawTag(18);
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
            if (flashJob_ != null)
            {
                // One tag byte, since field numbers below 16 fit in a single byte, plus the
                // length-prefixed size of the sub-message.
                size += 1 + pb::CodedOutputStream.ComputeMessageSize(FlashJob);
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
        public void MergeFrom(SetFlashSessionPb other)
        {
            if (other == null)
            {
                return;
            }
            // A present sub-message in other is merged into this one, which is created empty first
            // if needed; absent fields in other change nothing.
            if (other.flashJob_ != null)
            {
                if (flashJob_ == null)
                {
                    FlashJob = new DFlashJobPb();
                }
                FlashJob.MergeFrom(other.FlashJob);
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
            // The loop ends when ReadTag returns 0 at the end of the input or of the current
            // length limit.
            while ((tag = input.ReadTag()) != 0)
            {
                switch (tag)
                {
                    default:
                        // Unknown tags go into _unknownFields so that WriteTo emits them again.
                        _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
                        break;
                    case 10:
                        {
                            if (flashJob_ == null)
                            {
                                FlashJob = new DFlashJobPb();
                            }
                            // A repeated occurrence of the field merges into the instance already
                            // held rather than replacing it.
                            input.ReadMessage(FlashJob);
                            break;
                        }
                    case 18:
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
