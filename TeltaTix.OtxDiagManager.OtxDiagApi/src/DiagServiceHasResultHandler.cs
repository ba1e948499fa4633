using TeltaTix.OtxDiagManager.OtxDiagApi.OtxDataTypes;

namespace TeltaTix.OtxDiagManager.OtxDiagApi
{
    /// <summary>
    /// Handler which is called when a <see cref="IOtxDiagService"/> has a result.
    /// </summary>
    public delegate void DiagServiceHasResultHandler(IOtxDiagService diagService);
}
