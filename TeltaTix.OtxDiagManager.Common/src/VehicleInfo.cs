/*
 * Protobuf message type with no declared fields, so parsing keeps every field it reads as an
 * unknown field. Writing, sizing, equality, hashing, cloning and merging all work on that
 * unknown-field set alone, so content round-trips unchanged. Parser creates fresh instances and
 * fills them through MergeFrom(CodedInputStream). The type also nests the GatewayModesPb enum.
 */
using System.Diagnostics;
using pb = global::Google.Protobuf;
using pbr = global::Google.Protobuf.Reflection;

namespace TeltaTix.OtxDiagManager.Common
{
    public sealed class VehicleInfo : pb::IMessage<VehicleInfo>
    {
        private static readonly pb::MessageParser<VehicleInfo> _parser = new pb::MessageParser<VehicleInfo>(() => new VehicleInfo());
        private pb::UnknownFieldSet _unknownFields;

        [DebuggerNonUserCode]
        public static pb::MessageParser<VehicleInfo> Parser
        {
            get { return _parser; }
        }

        [DebuggerNonUserCode]
        public static pbr::MessageDescriptor Descriptor
        {
            // Takes the first message type listed in the reflection descriptor of the data-model
            // file.
            get { return VehicleInfoDataModelsPbReflection.Descriptor.MessageTypes[0]; }
        }

        [DebuggerNonUserCode]
        pbr::MessageDescriptor pb::IMessage.Descriptor
        {
            get { return Descriptor; }
        }

        [DebuggerNonUserCode]
        public VehicleInfo()
        {
        }

        [DebuggerNonUserCode]
        public VehicleInfo(VehicleInfo other) : this()
        {
            // Unknown fields are the only state to copy, and cloning a null set gives null.
            _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
        }

        [DebuggerNonUserCode]
        public VehicleInfo Clone()
        {
            return new VehicleInfo(this);
        }

        [DebuggerNonUserCode]
        public override bool Equals(object other)
        {
            return Equals(other as VehicleInfo);
        }

        [DebuggerNonUserCode]
        public bool Equals(VehicleInfo other)
        {
            if (ReferenceEquals(other, null))
            {
                return false;
            }
            if (ReferenceEquals(other, this))
            {
                return true;
            }
            // Two instances are equal when their unknown-field sets are equal, and two instances
            // with no unknown fields (both null) count as equal.
            return Equals(_unknownFields, other._unknownFields);
        }

        [DebuggerNonUserCode]
        public override int GetHashCode()
        {
            // Starting at 1 means an instance with no unknown fields always hashes to 1.
            int hash = 1;
            if (_unknownFields != null)
            {
                hash ^= _unknownFields.GetHashCode();
            }
            return hash;
        }

        [DebuggerNonUserCode]
        public override string ToString()
        {
            return pb::JsonFormatter.ToDiagnosticString(this);
        }

        [DebuggerNonUserCode]
        public void WriteTo(pb::CodedOutputStream output)
        {
            if (_unknownFields != null)
            {
                _unknownFields.WriteTo(output);
            }
        }

        [DebuggerNonUserCode]
        public int CalculateSize()
        {
            int size = 0;
            if (_unknownFields != null)
            {
                size += _unknownFields.CalculateSize();
            }
            return size;
        }

        [DebuggerNonUserCode]
        public void MergeFrom(VehicleInfo other)
        {
            if (other == null)
            {
                return;
            }
            // A null argument is ignored; otherwise the other message's unknown fields are merged
            // into this one's.
            _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
        }

        [DebuggerNonUserCode]
        public void MergeFrom(pb::CodedInputStream input)
        {
            uint tag;
            // ReadTag returns 0 at the end of input, which ends the loop.
            while ((tag = input.ReadTag()) != 0)
            {
                switch (tag)
                {
                    default:
                        // Every tag lands here because no field numbers are declared, and the
                        // field is stored rather than skipped, so WriteTo emits it again.
                        _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
                        break;
                }
            }
        }

        [DebuggerNonUserCode]
        public static class Types
        {
            /// <summary>
            /// Each value keeps its proto-file name through OriginalName, and NoGateway is 0, the
            /// protobuf default.
            /// </summary>
            public enum GatewayModesPb
            {
                [pbr::OriginalName("NO_GATEWAY")] NoGateway = 0,
                [pbr::OriginalName("TRANSPARENT_GATEWAY")] TransparentGateway = 1,

                [pbr::OriginalName("VISIBLE_GATEWAY")] VisibleGateway = 2,
            }
        }
    }
}
