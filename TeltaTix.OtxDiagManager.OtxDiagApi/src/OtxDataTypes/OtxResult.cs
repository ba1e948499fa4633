namespace TeltaTix.OtxDiagManager.OtxDiagApi.OtxDataTypes
{
    /// <summary>
    /// This class implements the <see cref="IOtxResult"/> interface. It represents the results of a diagnostic service execution.
    /// </summary>
    internal class OtxResult : IOtxResult
    {
        /// <summary>
        /// The <see cref="IOtxDiagService"/> object which has delivered the result.
        /// </summary>
        public IOtxDiagService DiagService { get; set; }
        /// <summary>
        /// The number used to identify an <see cref="IOtxResult"/> object.
        /// </summary>
        public long Handle { get; set; }
        /// <summary>
        /// Diag service state of the DiagService.
        /// </summary>
        public OtxResultStates ResultState { get; set; }
        /// <summary>
        /// The array containing the received responses.
        /// </summary>
        public IOtxResponse[] Responses { get; set; }
        /// <summary>
        /// Used for GDI-Server. This variable has the value of the "asynchronousRequestResult" node, if this node is available.
        /// Unless available, the value of the "serviceShortName" node is copied.
        /// </summary>
        public string ServiceShortName { get; set; }
        /// <summary>
        /// Expected number of responses of an ECU.
        /// </summary>
        public int ResultType { get; set; }
        /// <summary>
        /// Error code of an ECU.
        /// </summary>
        public int ErrorCode { get; set; }
        /// <summary>
        /// Error message of an ECU.
        /// </summary>
        public string ErrorMessage { get; set; }
    }
}
