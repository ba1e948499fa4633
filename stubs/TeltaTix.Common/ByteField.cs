// Stand-in for the maker's shared library TeltaTix.Common, which is not part of this project:
// a byte field that converts between hex text and bytes.
using System;

namespace TeltaTix.Common.DataTypes
{
    public class ByteField
    {
        private readonly byte[] bytes;

        public ByteField(byte[] bytes)
        {
            this.bytes = (byte[])bytes.Clone();
        }

        public ByteField(string hex)
        {
            bytes = Convert.FromHexString(hex);
        }

        public byte[] ToByteArray()
        {
            return (byte[])bytes.Clone();
        }

        public override string ToString()
        {
            return Convert.ToHexString(bytes);
        }
    }
}
