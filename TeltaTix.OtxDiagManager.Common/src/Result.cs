/*
 * Binds the generic wrapper to CommandDataPb, starting from an empty message, an existing message,
 * or one parsed straight away from a stream.
 */
using System.IO;

namespace TeltaTix.OtxDiagManager.Common
{
    public class Result : Serializable<CommandDataPb>
    {
        public Result() : base(CommandDataPb.Parser, new CommandDataPb())
        {
        }

        public Result(CommandDataPb data) : base(CommandDataPb.Parser, data)
        {
        }

        public Result(Stream stream) : base(CommandDataPb.Parser, stream)
        {
        }
    }
}
