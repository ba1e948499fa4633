using TeltaTix.OtxDiagManager.Common;

namespace TeltaTix.OtxDiagManager.Client
{
    /// <summary>
    /// A connection to the Manager that runs commands and receives asynchronous results.
    /// </summary>
    public interface IClient
    {
        bool Connected { get; }

        /// <summary>
        /// Execute the command specified in command.
        /// </summary>
        /// <param name="command"></param>
        /// <returns></returns>
        Result Execute(Command command);

        /// <summary>
        /// Stop connection.
        /// </summary>
        void Stop();

        /// <summary>
        /// Register the handler before running async commands. Results that arrive earlier are
        /// discarded.
        /// </summary>
        void SetAsyncResultHandler(AsyncResultHandler handler);
    }
}
