using System.Collections.Generic;
using TeltaTix.OtxDiagManager.OtxDiagApi.OtxDataTypes;

namespace TeltaTix.OtxDiagManager.OtxDiagApi
{
    /// <summary>
    /// This interface collects the parts of the Api access interface that are needed when handling diagnostic on higher level.
    /// Use it if you want to access diagnostic functions than the main diagnostic workflow and if you need to get individual 
    /// values for specific functional calls.
    /// </summary>
    // ReSharper disable once InconsistentNaming
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsDual)]
    public interface IDiagComPlus
    {
        /// <summary>
        /// This method creates a <see cref="IOtxComChannel"/> object which is used to access the ECU-specific data
        /// that can be transferred over ECU communication. The variable <see cref="identifier"/> must be ECU ID, physical address or functional address.
        /// </summary>
        IOtxComChannel CreateComChannel(string identifier, string ecuVariantName = null);
        /// <summary>
        /// This method returns the current state of the <see cref="IOtxComChannel"/>.
        /// </summary>
        OtxComChannelStates GetComChannelState(IOtxComChannel comChannel);
        /// <summary>
        /// This method returns a <see cref="List{T}"/> of the name of the communication parameter<see cref="string"/> objects. The variable
        /// <see cref="comChannel"/> identifies the diagnostic group from which the list of the communication parameters
        /// is retrieved.
        /// </summary>
        /// <example>
        /// The following example shows how to call the <see cref="GetComParameterList"/> method.
        /// <code lang="cs">
        /// var comParameterList = diagCom.GetComParameterList(comChannel);
        /// </code>
        /// </example>
        List<string> GetComParameterList(IOtxComChannel comChannel);
        /// <summary>
        /// This method starts communication between the OTX-Server, the ECU gateway and ECU(s). It performs one or more
        /// actions on the ECU gateway and ECU(s). When the communication is started, the <see cref="IOtxComChannel"/> is in an idle
        /// state, which means that no ECU is specifically selected for communication.
        /// </summary>
        void StartCommunication(IOtxComChannel comChannel);
        /// <summary>
        /// This method stops Communication between OTX-Server, the ECU Gateway and the ECU(s).
        /// </summary>
        void StopCommunication(IOtxComChannel comChannel);
        /// <summary>
        /// Sends raw request bytes functionally; the answers come back by reference in a dictionary
        /// with one entry per responding ECU, keyed by a string for each ECU.
        /// </summary>
        void ExecuteHexDiagServiceFunctional(IOtxComChannel comChannel, byte[] hexRequest, ref Dictionary<string, byte[]> responses);
    }
}
