namespace TeltaTix.OtxDiagManager.Common
{
    /// <summary>
    /// Command sent to the Manager, carried as a CommandDataPb message.
    /// </summary>
    public class Command : Serializable<CommandDataPb>
    {
        /// <summary>
        /// Starts with an empty message so Data is never null.
        /// </summary>
        public Command() : base(CommandDataPb.Parser, new CommandDataPb())
        {
        }
    }
}
