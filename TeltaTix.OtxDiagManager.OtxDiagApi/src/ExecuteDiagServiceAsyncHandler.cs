using TeltaTix.OtxDiagManager.OtxDiagApi.OtxDataTypes;

namespace TeltaTix.OtxDiagManager.OtxDiagApi
{
    /// <summary>
    /// Handler which is called when a <see cref="IOtxDiagService"/> is executed asynchronous.
    /// </summary>
    public delegate void ExecuteDiagServiceAsyncHandler(IOtxDiagService diagService);
}
