using System;
using System.Collections.Generic;
using TeltaTix.OtxDiagManager.OtxDiagApi.OtxDataTypes;

namespace TeltaTix.OtxDiagManager.OtxDiagApi
{
    /// <summary>
    /// This interface is an aggregation of all Api access interfaces, except <see cref="IDiagConfiguration"/> and <see cref="IDiagDataBrowsing"/>.
    /// It can be used to have unified access to all OTX Api access methods by the caller.
    /// </summary>
    public interface IDiagCom
    {
        /// <summary>
        /// Add an delegate as event listener to this event to be informed if a DiagService is executed asynchronous.
        /// Please see the description of "Event handling" in the remarks section of the <see cref="IOtxDiagServerClient"/> interface for details.
        /// </summary>
        event ExecuteDiagServiceAsyncHandler OnExecuteDiagServiceAsync;
        /// <summary>
        /// Add an delegate as event listener to this event to be informed if a DiagService has a result.
        /// Please see the description of "Event handling" in the remarks section of the <see cref="IOtxDiagServerClient"/> interface for details.
        /// </summary>
        event DiagServiceHasResultHandler OnDiagServiceHasResult;
        /// <summary>
        /// This method is used to set the repetition time in the <paramref name="diagService"/>.
        /// </summary>
        void SetRepetitionTime(IOtxDiagService diagService, double repetitionTime);
        /// <summary>
        /// This method gets the configured repetition cycle time of the <paramref name="diagService"/>.
        /// </summary>
        long GetRepetitionTime(IOtxDiagService diagService);
        /// <summary>
        /// This method is used to get the hexadecimal service identifiers and parameters from the <paramref name="message"/>
        /// object.
        /// </summary>
        byte[] GetPdu(IOtxMessage message);
        /// <summary>
        /// This method sets the hexadecimal service identifiers and parameters <paramref name="pdu"/>.
        /// </summary>
        void SetPdu(IOtxRequest request, byte[] pdu);
        /// <summary>
        /// This method returns the <see cref="bool"/> value of a parameter belonging to the <paramref name="comChannel"/> object. The
        /// variable <paramref name="comParameterName"/> identifies the desired parameter.
        /// </summary>
        bool GetDefaultComParameterValueAsBoolean(IOtxComChannel comChannel, string comParameterName);
        /// <summary>
        /// This method returns the <see cref="T:byte[]"/> value of a parameter belonging to the <paramref name="comChannel"/> object.
        /// The variable <paramref name="comParameterName"/> identifies the desired parameter.
        /// </summary>
        byte[] GetDefaultComParameterValueAsByteField(IOtxComChannel comChannel, string comParameterName);
        /// <summary>
        /// This method returns the <see cref="double"/> value of a parameter belonging to the <paramref name="comChannel"/> object. The
        /// variable <paramref name="comParameterName"/> identifies the desired parameter.
        /// </summary>
        double GetDefaultComParameterValueAsFloat(IOtxComChannel comChannel, string comParameterName);
        /// <summary>
        /// This method returns the <see cref="long"/> value of a parameter belonging to the <paramref name="comChannel"/> object. The
        /// variable <paramref name="comParameterName"/> identifies the desired parameter.
        /// </summary>
        long GetDefaultComParameterValueAsInteger(IOtxComChannel comChannel, string comParameterName);
        /// <summary>
        /// This method returns the <see cref="double"/> value of a parameter belonging to the <paramref name="comChannel"/> object. The
        /// variable <paramref name="comParameterName"/> identifies the desired parameter.
        /// </summary>
        double GetDefaultComParameterValueAsQuantity(IOtxComChannel comChannel, string comParameterName);
        /// <summary>
        /// This method returns the <see cref="string"/> value of a parameter belonging to the <paramref name="comChannel"/> object.
        /// The variable <paramref name="comParameterName"/> identifies the desired parameter.
        /// </summary>
        string GetDefaultComParameterValueAsString(IOtxComChannel comChannel, string comParameterName);
        /// <summary>
        /// This method returns the value of a parameter as a <see cref="bool"/> type.
        /// </summary>
        bool GetComParameterValueAsBoolean(IOtxComChannel comChannel, string comParameterName);
        /// <summary>
        /// This method returns the value of a parameter as a <see cref="T:byte[]"/> type.
        /// </summary>
        byte[] GetComParameterValueAsByteField(IOtxComChannel comChannel, string comParameterName);
        /// <summary>
        /// This method returns the value of a parameter as a <see cref="double"/> type.
        /// </summary>
        double GetComParameterValueAsFloat(IOtxComChannel comChannel, string comParameterName);
        /// <summary>
        /// This method returns the value of a parameter as a <see cref="long"/> type.
        /// </summary>
        long GetComParameterValueAsInteger(IOtxComChannel comChannel, string comParameterName);
        /// <summary>
        /// This method returns the value of a parameter as a <see cref="double"/> type.
        /// </summary>
        double GetComParameterValueAsQuantity(IOtxComChannel comChannel, string comParameterName);
        /// <summary>
        /// This method returns the value of a parameter as a <see cref="string"/> type.
        /// </summary>
        string GetComParameterValueAsString(IOtxComChannel comChannel, string comParameterName);
        /// <summary>
        /// This method returns the <see cref="bool"/> value of a parameter belonging to the <paramref name="parameter"/> object.
        /// </summary>
        bool GetParameterValueAsBoolean(IOtxParameter parameter);
        /// <summary>
        /// This method returns the <see cref="T:byte[]"/> value of a parameter belonging to the <paramref name="parameter"/> object.
        /// </summary>
        byte[] GetParameterValueAsByteField(IOtxParameter parameter);
        /// <summary>
        /// This method returns the <see cref="double"/> value of a parameter belonging to the <paramref name="parameter"/> object.
        /// </summary>
        double GetParameterValueAsFloat(IOtxParameter parameter);
        /// <summary>
        /// This method returns the <see cref="long"/> value of a parameter belonging to the <paramref name="parameter"/> object.
        /// </summary>
        long GetParameterValueAsInteger(IOtxParameter parameter);
        /// <summary>
        /// This method returns the <see cref="double"/> value of a parameter belonging to the <paramref name="parameter"/> object.
        /// </summary>
        double GetParameterValueAsQuantity(IOtxParameter parameter);
        /// <summary>
        /// This method returns the <see cref="string"/> value of a parameter belonging to the <paramref name="parameter"/> object.
        /// </summary>
        string GetParameterValueAsString(IOtxParameter parameter);
        /// <summary>
        /// This method defines the desired <see cref="IOtxComParameter"/>. Before executing or communicating with <see cref="IOtxComChannel"/>, it is necessary to set the
        /// parameters with desired values. The variables <paramref name="name"/> und <paramref name="value"/> set the values of the desired communication parameter.
        /// </summary>
        void SetComParameter(IOtxComChannel comChannel, string name, object value);
        /// <summary>
        /// This method returns a <see cref="List{T}"/> of <see cref="IOtxDiagService"/> objects, which belong to the <paramref name="comChannel"/>. The variable <paramref name="semantic"/> determines the desired semantics of the service e.g.:
        /// "GetVINDataByIdentifier". These semantics are defined according to ISO 22901-1.
        /// </summary>
        /// <example>
        /// This sample shows how to call the <see cref="GetDiagServiceListBySemantic"/> method.
        /// <code lang="cs">
        /// var diagServices = diagCom.GetDiagServiceListBySemantic(comChannel, "GetVINDataByIdentifier");
        /// </code>
        /// </example>
        List<IOtxDiagService> GetDiagServiceListBySemantic(IOtxComChannel comChannel, string semantic);
        /// <summary>
        /// This method returns a list of parameters which belong to the <see cref="IOtxParameterContainer"/> object.
        /// </summary>
        /// <example>
        /// This sample shows how to call the <see cref="GetParameterAsList"/> method.
        /// <code lang="cs">
        /// var parameterList = diagCom.GetParameterAsList(parameter);
        /// </code>
        /// </example>
        List<IOtxParameter> GetParameterAsList(IOtxParameterContainer parameter);
        /// <summary>
        /// This method returns a parameter which is identified by a path. The function returns the parameter that the
        /// path leads to. When the path is a parameter name, this method returns the same result as the
        /// <see cref="IOtxParameterContainer.GetParameterByName"/> method.
        /// </summary>
        /// <example>
        /// This sample shows how to call the <see cref="GetParameterByPath"/> method.
        /// <code lang="cs">
        /// string[] pathList = new string[2];
        /// pathList[0] = "$50-02Header/$6112C0FF";
        /// pathList[1] = "$50-02Header/$6112C0FF__1";
        /// var parameter = diagCom.GetParameterByPath(parameterContainer, pathList);
        /// </code>
        /// </example>
        IOtxParameter GetParameterByPath(IOtxParameterContainer parameterContainer, object[] pathList);
        /// <summary>
        /// This method returns a parameter which is identified by semantics. The parameter belongs to the
        /// <see cref="IOtxParameterContainer"/> object.
        /// </summary>
        /// <example>
        /// This sample shows how to call the <see cref="GetParameterBySemantic"/> method.
        /// <code lang="cs">
        /// var parameter = diagCom.GetParameterBySemantic(parameterContainer, "carSpecificParameter");
        /// </code>
        /// </example>
        IOtxParameter GetParameterBySemantic(IOtxParameterContainer parameterContainer, string semantic);
        /// <summary>
        /// This method returns the default value of a complex parameter of the communication parameter.
        /// </summary>
        IOtxParameter GetDefaultComplexComParameter(IOtxComChannel comChannel, string comParameterName);
        /// <summary>
        /// This method sets a value to the complex communication parameter.
        /// </summary>
        /// <example>
        /// This sample shows how to call the <see cref="SetComplexComParameter"/> method.
        /// <code lang="cs">
        /// var parameter = diagCom.GetDefaultComplexComParameter(comChannel, "ComplexParameter");
        /// var tempParameter = diagCom.GetParameterBySemantic(parameter, "SomeSemanticWithinComplexParameter");
        /// diagcom.SetParameterValue(tempParameter, value);
        /// // obtain and modify complex parameter
        /// parameter = diagCom.GetComplexComParameter(comChannel, "ComplexParameter");
        /// tempParameter = diagCom.GetParameterBySemantic(parameter, "SomeSemanticWithinComplexParameter");
        /// var value = diagCom.GetParameterValueAsQuantity(tempParameter);
        /// value += 5;
        /// diagcom.SetParameterValue(tempParameter, value);
        /// // set modified complex parameter
        /// diagCom.SetComplexComParameter(comChannel, parameter);
        /// </code>
        /// </example>
        void SetComplexComParameter(IOtxComChannel comChannel, IOtxParameter parameter);
        /// <summary>
        /// This method returns the current value of a complex parameter of a communication parameter.
        /// </summary>
        IOtxParameter GetComplexComParameter(IOtxComChannel comChannel, string comParameterName);
        /// <summary>
        /// This method identifies and selects variants of an <see cref="IOtxComChannel"/>. In the current <see cref="IOtxComChannel.EcuVariantName"/>,
        /// the ECU sends an identification request (if this is defined in the ODX database). The element selected, either
        /// manually or autodetected, of the variant specified remains unchanged in the <see cref="IOtxComChannel.EcuVariantName"/>. The recognized
        /// variant already selected is deleted when the selected variant is not available in the <see cref="IOtxComChannel.EcuVariantName"/>.
        /// </summary>
        void IdentifyAndSelectVariant(IOtxComChannel comChannel);
        /// <summary>
        /// Sets the value of the given parameter; the object passed should match the parameter's
        /// type, in the same way the GetParameterValueAs methods read it back.
        /// </summary>
        void SetParameterValue(IOtxParameter parameter, object value);
        /// <summary>
        /// This method sets the value of a parameter identified by semantics. The parameter belongs to the
        /// <see cref="IOtxParameterContainer"/> object.
        /// </summary>
        /// <example>
        /// This sample shows how to call the <see cref="SetParameterValueBySemantic"/> method:
        /// <code lang="cs">
        /// var parameter = diagCom.GetDefaultComplexComParameter(comChannel, "ComplexParameter");
        /// var tempParameter = diagCom.GetParameterBySemantic(parameter, "SomeSemanticWithinComplexParameter");
        /// diagcom.SetParameterValueBySemantic(tempParameter, "SomeSemanticWithinComplexParameter", value);
        /// </code>
        /// </example>
        void SetParameterValueBySemantic(IOtxParameterContainer parameter, string semantic, object value);
        /// <summary>
        /// Starts cyclic execution of the service, using the cycle time set with SetRepetitionTime;
        /// it runs until StopRepeatedExecution is called for the same service.
        /// </summary>
        void StartRepeatedExecution(IOtxDiagService diagCom);
        /// <summary>
        /// Stops the cyclic execution begun by StartRepeatedExecution for this service.
        /// </summary>
        void StopRepeatedExecution(IOtxDiagService diagCom);
        /// <summary>
        /// Closes the channel; services created on it should not be used afterwards.
        /// </summary>
        void CloseComChannel(IOtxComChannel comChannel);
        /// <summary>
        /// Returns only the first result collected for the service, so with repeated or
        /// asynchronous execution, later results must be read with GetAllResults.
        /// </summary>
        IOtxResult GetFirstResult(IOtxDiagService diagService);
        /// <summary>
        /// Returns only the first response of the result; functional requests can produce several
        /// responses, one per answering ECU.
        /// </summary>
        IOtxResponse GetFirstResponse(IOtxResult result);
        /// <summary>
        /// Returns every response held by the result, for example one per ECU on a functional
        /// request.
        /// </summary>
        List<IOtxResponse> GetAllResponses(IOtxResult result);
        /// <summary>
        /// Returns all results collected so far without removing them, so a later call returns them
        /// again.
        /// </summary>
        List<IOtxResult> GetAllResults(IOtxDiagService diagService);
        /// <summary>
        /// Returns all collected results and clears them from the service, so the next call returns
        /// only results that arrived after this one.
        /// </summary>
        List<IOtxResult> GetAllResultsAndClear(IOtxDiagService diagService);
        /// <summary>
        /// Returns the request of the service, whose PDU can be read or changed with GetPdu and
        /// SetPdu before execution.
        /// </summary>
        IOtxRequest GetRequest(IOtxDiagService diagService);
        /// <summary>
        /// Returns the variant name currently selected on the channel, which
        /// IdentifyAndSelectVariant can change.
        /// </summary>
        string GetComChannelEcuVariantName(IOtxComChannel comChannel);
        /// <summary>
        /// Returns the identifier of the channel that sent this response, which is useful when
        /// several ECUs answer one request.
        /// </summary>
        string GetComChannelIdentifierFromResponse(IOtxResponse response);
        string GetDiagServiceName(IOtxDiagService diagService);
        string GetParameterName(IOtxParameter parameter);
        string GetParameterSemantic(IOtxParameter parameter);
        string GetParameterTextId(IOtxParameter parameter);
        string GetResponseName(IOtxResponse response);
        OtxResponseStates GetResponseState(IOtxResponse response);
        OtxResultStates GetResultState(IOtxResult result);
        bool IsPositive(IOtxResponse response);
        bool IsVariant(IOtxComChannel comChannel, string variant);
        /// <summary>
        /// Returns a channel for the identifier; performVariantSelection asks for variant
        /// identification while the channel is obtained, and ecuVariantName, when given, names the
        /// variant to use.
        /// </summary>
        IOtxComChannel GetComChannel(string identifier, string ecuVariantName = null, bool performVariantSelection = false);
        IOtxDiagService CreateDiagServiceByName(IOtxComChannel comChannel, string name);
        IOtxDiagService CreateDiagServiceBySemantic(IOtxComChannel comChannel, string semantic);
        /// <summary>
        /// Executes the service synchronously with optional request and response parameters; a null
        /// argument means no parameters are supplied.
        /// </summary>
        IOtxResult ExecuteDiagService(IOtxDiagService diagService, IOtxRequestParameters requestParameters = null, List<IOtxResponseParameters> responseParameters = null);
        /// <summary>
        /// Full form of the call: resultState is returned by reference, executeAsync raises
        /// OnExecuteDiagServiceAsync and OnDiagServiceHasResult instead of blocking, and
        /// suppressPositiveResponse asks the ECU not to send a positive answer.
        /// </summary>
        IOtxResult ExecuteDiagService(IOtxDiagService diagService, IOtxRequestParameters requestParameters, List<IOtxResponseParameters> responseParameters, ref OtxResultStates resultState, bool executeAsync = false, bool suppressPositiveResponse = false);
        /// <summary>
        /// Sends the raw request bytes and returns the raw response bytes by reference in addition
        /// to the result object.
        /// </summary>
        IOtxResult ExecuteHexDiagService(IOtxComChannel comChannel, byte[] hexRequest, ref byte[] hexResponse);
        /// <summary>
        /// Sends the raw request bytes on the channel and returns the result; the raw response can
        /// be read from its responses with GetPdu.
        /// </summary>
        IOtxResult ExecuteHexDiagService(IOtxComChannel comChannel, byte[] hexRequest);
        /// <summary>
        /// Returns the service tied to an exception thrown by an execution, so the failing service
        /// can be found.
        /// </summary>
        IOtxDiagService GetDiagServiceFromException(Exception exception);
        IOtxDiagService GetDiagServiceFromResult(IOtxResult result);
    }
}
