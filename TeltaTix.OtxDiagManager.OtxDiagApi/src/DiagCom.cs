/*
 * Turns each API call into a protobuf request, wraps it in a Command through Helper.CreateCommand
 * and sends it through the client. The Manager's return value comes back in parameter slot 1 of
 * the answer and is decoded with Pb2ApiTypeConverter into API objects. Diag services that are
 * created or listed are registered under their com channel's handle in DiagComHelper. Results from
 * ExecuteDiagService, ExecuteHexDiagService and pushed asynchronous results all pass through
 * TakeResult into the same cache, which the local getters such as GetAllResults read and which
 * CloseComChannel clears after a successful close. Names, states and parameter values are read
 * from the objects passed in, with no round trip.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Google.Protobuf;
using TeltaTix.Common.Logging;
using TeltaTix.OtxDiagManager.Client;
using TeltaTix.OtxDiagManager.Common;
using TeltaTix.OtxDiagManager.OtxDiagApi.OtxDataTypes;

namespace TeltaTix.OtxDiagManager.OtxDiagApi
{
    /// <summary>
    /// Diagnostic communication: com channels, diag services and their execution, parameters and
    /// com parameters. Results are cached per diag service in DiagComHelper, whether they come
    /// back as the answer to ExecuteDiagService or are pushed later by the Manager.
    /// </summary>
    internal class DiagCom : IDiagCom
    {
        /// <summary>
        /// Shared by all instances. Each public method that calls the Manager brackets its work
        /// with StartMethod and EndMethod in try/finally, so EndMethod still runs when Execute
        /// throws.
        /// </summary>
        private static EmotiveLog tracer = EmotiveLogManager.GetTracer(typeof(DiagCom));
        /// <summary>
        /// The only link to the Manager, assigned once in the constructor and used by Execute for
        /// every request.
        /// </summary>
        private IClient client;

        /// <summary>
        /// Raised from OnAsyncResult when an OnPrimitiveTerminated push arrives, with the diag
        /// service of the terminated result; the ?.Invoke call means nothing happens when there is
        /// no subscriber.
        /// </summary>
        public event ExecuteDiagServiceAsyncHandler OnExecuteDiagServiceAsync;
        /// <summary>
        /// Raised from OnResult after a pushed result has been converted and cached, so a handler
        /// that calls GetAllResults already finds the new result.
        /// </summary>
        public event DiagServiceHasResultHandler OnDiagServiceHasResult;

        /// <summary>
        /// The handler is registered here, so pushes from this client reach this instance from
        /// construction on.
        /// </summary>
        public DiagCom(IClient client)
        {
            this.client = client;
            // Results of asynchronous and repeated executions are pushed by the Manager.
            this.client.SetAsyncResultHandler(OnAsyncResult);
        }

        #region Helpers

        /// <summary>
        /// Gives callers one exception type for bad arguments: a null argument becomes a
        /// DiagRuntimeException with code 0 and type UnknownException rather than an
        /// ArgumentNullException. For example, a null comChannel gives the message "comChannel is
        /// null".
        /// </summary>
        private static void ThrowIfNull(object argument, string name)
        {
            if (argument == null)
            {
                throw new DiagRuntimeException(0, name + " is null", OtxExceptionType.UnknownException);
            }
        }

        /// <summary>
        /// Sends the request and returns the return value (slot 1), or null when the Manager
        /// answered without one. A failed command throws DiagRuntimeException.
        /// </summary>
        private ParameterValuePb Execute(IMessage request, CommandTypesPb commandType, bool executeAsync = false)
        {
            // Only ExecuteDiagService passes a true executeAsync; every other caller relies on the
            // default false.
            Command cmd = Helper.CreateCommand(request, commandType, executeAsync);
            Result answer = client.Execute(cmd);
            // After this call the answer is used without a null test, so the lines below read
            // answer.Data directly.
            Helper.ThrowIfResultIsNullOrFailed(answer);

            // Both conditions are needed: the code must be Success and slot 1 must exist. A set
            // command that succeeds without a slot 1 gives null, which the set methods ignore and
            // getters turn into null, 0 or an empty list.
            if (answer.Data.ResultCode == ResultCodesPb.Success && answer.Data.Parameters.Parameters.ContainsKey(1))
            {
                return answer.Data.Parameters.Parameters[1];
            }
            return null;
        }

        /// <summary>
        /// Shared by the twelve typed com parameter getters. GetComParameterValue as command type
        /// builds the current-value request, and any other type builds the default-value request,
        /// so only those two types belong here. Slot 1 holds the bytes of a DValuePb, which are
        /// parsed and converted into an OtxValue. Null comes back when there is no slot 1, and the
        /// caller's Helper conversion then receives that null.
        /// </summary>
        private OtxValue GetComParameterValue(IOtxComChannel comChannel, string comParameterName, CommandTypesPb commandType)
        {
            ThrowIfNull(comChannel, "comChannel");
            ThrowIfNull(comParameterName, "comParameterName");

            // The cast to IMessage gives both branches of the conditional one type, because the
            // two request classes differ.
            IMessage request = commandType == CommandTypesPb.GetComParameterValue
                ? (IMessage)new GetComParameterValuePb { ComChannel = Api2PbTypeConverter.ComChannelConverter(comChannel), Name = comParameterName }
                : new GetDefaultComParameterValuePb { ComChannel = Api2PbTypeConverter.ComChannelConverter(comChannel), Name = comParameterName };
            ParameterValuePb value = Execute(request, commandType);
            // ByteValue is a serialized DValuePb, not the value itself, so it is parsed before
            // conversion.
            return value == null ? null : (OtxValue)Pb2ApiTypeConverter.ValueConverter(DValuePb.Parser.ParseFrom(value.ByteValue));
        }

        /// <summary>
        /// Same pattern as GetComParameterValue, but slot 1 holds a serialized DParameterPb that
        /// becomes a whole IOtxParameter with its sub-parameters, instead of a single value.
        /// </summary>
        private IOtxParameter GetComplexComParameter(IOtxComChannel comChannel, string comParameterName, CommandTypesPb commandType)
        {
            ThrowIfNull(comChannel, "comChannel");
            ThrowIfNull(comParameterName, "comParameterName");

            IMessage request = commandType == CommandTypesPb.GetComplexComParameter
                ? (IMessage)new GetComplexComParameterPb { ComChannel = Api2PbTypeConverter.ComChannelConverter(comChannel), Name = comParameterName }
                : new GetDefaultComplexComParameterPb { ComChannel = Api2PbTypeConverter.ComChannelConverter(comChannel), Name = comParameterName };
            ParameterValuePb value = Execute(request, commandType);
            return value == null ? null : Pb2ApiTypeConverter.ParameterConverter(DParameterPb.Parser.ParseFrom(value.ByteValue));
        }

        /// <summary>
        /// Shared by CreateDiagServiceByName and CreateDiagServiceBySemantic, which null-check
        /// comChannel before calling, because its Handle is read here.
        /// </summary>
        private IOtxDiagService CreateDiagService(IOtxComChannel comChannel, IMessage request, CommandTypesPb commandType)
        {
            ParameterValuePb value = Execute(request, commandType);
            if (value == null)
            {
                return null;
            }
            IOtxDiagService diagService = Pb2ApiTypeConverter.DiagServiceConverter(DDiagServicePb.Parser.ParseFrom(value.ByteValue));
            // Ties the new service's handle to its channel's handle in the cache.
            // ClearCacheOfComChannel is later called with that channel handle.
            DiagComHelper.PutDiagServiceIntoMap(comChannel.Handle, diagService.Handle);
            return diagService;
        }

        /// <summary>
        /// Converts a result, caches it under its diag service and hands the response parameter
        /// values to the caller's response parameters.
        /// </summary>
        private IOtxResult TakeResult(DResultPb resultPb, List<IOtxResponseParameters> responseParameters)
        {
            // The result is converted once, and the cached object is the same one returned to the
            // caller, so both see the same responses and state.
            IOtxResult result = Pb2ApiTypeConverter.ResultConverter(resultPb);
            DiagComHelper.PutResultIntoMap(result);
            // Responses and their parameter collections may be absent, and each level is checked
            // before iterating. responseParameters is null when the call comes from OnResult or
            // ExecuteHexDiagService, and it is passed on to FillPbObject as it is.
            if (resultPb.Responses != null)
            {
                foreach (DResponsePb response in resultPb.Responses.Items)
                {
                    if (response.ResponseParameters == null) continue;
                    foreach (DResponseParameterPb parameter in response.ResponseParameters.Items)
                    {
                        // Each returned response parameter's Parent is handed to
                        // DiagComHelper.FillPbObject together with the caller's response parameter
                        // collections, which is how values reach the collections passed to
                        // ExecuteDiagService.
                        DiagComHelper.FillPbObject(responseParameters, parameter.Parent);
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// Runs for every push the client delivers. Only a successful push with a slot 1 is
        /// decoded, and only the three command types below act; any other command type falls
        /// through the switch untouched.
        /// </summary>
        private void OnAsyncResult(Result result)
        {
            // Other pushes (bus monitoring) belong to other handlers and are left alone.
            if (result == null || result.Data.ResultCode != ResultCodesPb.Success || !result.Data.Parameters.Parameters.ContainsKey(1))
            {
                return;
            }

            // Slot 1 holds a serialized event message, and which message type it is depends on the
            // push's CommandType.
            ByteString bytes = result.Data.Parameters.Parameters[1].ByteValue;
            switch (result.Data.CommandType)
            {
                case CommandTypesPb.OnPrimitiveHasResult:
                    // Result pushes and buffer-result pushes both carry a DResultPb and take the
                    // same path: cache, then OnDiagServiceHasResult.
                    OnResult(OnPrimitiveHasResultPb.Parser.ParseFrom(bytes).Result);
                    break;
                case CommandTypesPb.OnPrimitiveBufferHasResult:
                    OnResult(OnPrimitiveBufferHasResultPb.Parser.ParseFrom(bytes).Result);
                    break;
                case CommandTypesPb.OnPrimitiveTerminated:
                    // A terminated push is not cached. Only the diag service of its result is
                    // passed on, and the ?. operator hands null to the converter when the push has
                    // no result.
                    DResultPb terminated = OnPrimitiveTerminatedPb.Parser.ParseFrom(bytes).Result;
                    OnExecuteDiagServiceAsync?.Invoke(Pb2ApiTypeConverter.DiagServiceConverter(terminated?.DiagService));
                    break;
            }
        }

        /// <summary>
        /// A push without a result is dropped, so nothing is cached and no event fires. The cast to
        /// OtxResult assumes ResultConverter returns that class, as the other result getters here
        /// also do.
        /// </summary>
        private void OnResult(DResultPb resultPb)
        {
            if (resultPb == null)
            {
                return;
            }
            // null is passed as the response parameters because a pushed result has no caller
            // collections to fill.
            OtxResult result = (OtxResult)TakeResult(resultPb, null);
            OnDiagServiceHasResult?.Invoke(result.DiagService);
        }

        #endregion

        /// <summary>
        /// The repetition time is sent as given with no range check here, and whatever the Manager
        /// returns is ignored.
        /// </summary>
        public void SetRepetitionTime(IOtxDiagService diagService, double repetitionTime)
        {
            tracer.StartMethod("SetRepetitionTime");
            try
            {
                ThrowIfNull(diagService, "diagService");
                Execute(new SetRepetitionTimePb { DiagService = Api2PbTypeConverter.DiagServiceConverter(diagService), RepetitionTime = repetitionTime },
                    CommandTypesPb.SetRepetitionTime);
            }
            finally
            {
                tracer.EndMethod();
            }
        }

        public long GetRepetitionTime(IOtxDiagService diagService)
        {
            tracer.StartMethod("GetRepetitionTime");
            try
            {
                ThrowIfNull(diagService, "diagService");
                ParameterValuePb value = Execute(new GetRepetitionTimePb { DiagService = Api2PbTypeConverter.DiagServiceConverter(diagService) },
                    CommandTypesPb.GetRepetitionTime);
                // With no value in the answer this gives 0, so a caller cannot tell an empty
                // answer from a stored time of zero.
                return value == null ? 0 : value.IntValue;
            }
            finally
            {
                tracer.EndMethod();
            }
        }

        /// <summary>
        /// Answers a response from the PDU it already holds, with no round trip. Any other message
        /// is sent as a request for the Manager to build its PDU.
        /// </summary>
        public byte[] GetPdu(IOtxMessage message)
        {
            tracer.StartMethod("GetPdu");
            try
            {
                ThrowIfNull(message, "message");
                // A response carries its PDU already.
                if (message is OtxResponse)
                {
                    return (message as OtxResponse).Pdu;
                }

                var request = new GetPduPb { Message = new DMessagePb { Request = Api2PbTypeConverter.RequestConverter(message as IOtxRequest) } };
                ParameterValuePb value = Execute(request, CommandTypesPb.GetPdu);
                // ToByteArray copies the ByteString, so the caller gets its own array, or null
                // when the Manager returned no value.
                return value == null ? null : value.ByteValue.ToByteArray();
            }
            finally
            {
                tracer.EndMethod();
            }
        }

        public void SetPdu(IOtxRequest request, byte[] pdu)
        {
            tracer.StartMethod("SetPdu");
            try
            {
                ThrowIfNull(request, "request");
                ThrowIfNull(pdu, "pdu");
                // ByteString.CopyFrom copies the caller's array, so later changes to pdu do not
                // alter the request.
                Execute(new SetPduPb { Request = Api2PbTypeConverter.RequestConverter(request), Pdu = ByteString.CopyFrom(pdu) },
                    CommandTypesPb.SetPdu);
            }
            finally
            {
                tracer.EndMethod();
            }
        }

        #region Com parameter values

        /// <summary>
        /// The six default getters below and the six current-value getters after them differ only
        /// in the command type passed to GetComParameterValue and in the Helper method that turns
        /// the OtxValue into the typed result.
        /// </summary>
        public bool GetDefaultComParameterValueAsBoolean(IOtxComChannel comChannel, string comParameterName)
        {
            tracer.StartMethod("GetDefaultComParameterValueAsBoolean");
            try
            {
                // A null from GetComParameterValue goes straight into the Helper conversion, and
                // that method's handling of null decides what the caller gets.
                return Helper.GetBooleanValue(GetComParameterValue(comChannel, comParameterName, CommandTypesPb.GetDefaultComParameterValue));
            }
            finally
            {
                tracer.EndMethod();
            }
        }

        public byte[] GetDefaultComParameterValueAsByteField(IOtxComChannel comChannel, string comParameterName)
        {
            tracer.StartMethod("GetDefaultComParameterValueAsByteField");
            try
            {
                return Helper.GetByteFieldValue(GetComParameterValue(comChannel, comParameterName, CommandTypesPb.GetDefaultComParameterValue));
            }
            finally
            {
                tracer.EndMethod();
            }
        }

        public double GetDefaultComParameterValueAsFloat(IOtxComChannel comChannel, string comParameterName)
        {
            tracer.StartMethod("GetDefaultComParameterValueAsFloat");
            try
            {
                return Helper.GetFloatValue(GetComParameterValue(comChannel, comParameterName, CommandTypesPb.GetDefaultComParameterValue));
            }
            finally
            {
                tracer.EndMethod();
            }
        }

        public long GetDefaultComParameterValueAsInteger(IOtxComChannel comChannel, string comParameterName)
        {
            tracer.StartMethod("GetDefaultComParameterValueAsInteger");
            try
            {
                return Helper.GetIntegerValue(GetComParameterValue(comChannel, comParameterName, CommandTypesPb.GetDefaultComParameterValue));
            }
            finally
            {
                tracer.EndMethod();
            }
        }

        public double GetDefaultComParameterValueAsQuantity(IOtxComChannel comChannel, string comParameterName)
        {
            tracer.StartMethod("GetDefaultComParameterValueAsQuantity");
            try
            {
                return Helper.GetQuantityValue(GetComParameterValue(comChannel, comParameterName, CommandTypesPb.GetDefaultComParameterValue));
            }
            finally
            {
                tracer.EndMethod();
            }
        }

        public string GetDefaultComParameterValueAsString(IOtxComChannel comChannel, string comParameterName)
        {
            tracer.StartMethod("GetDefaultComParameterValueAsString");
            try
            {
                return Helper.GetStringValue(GetComParameterValue(comChannel, comParameterName, CommandTypesPb.GetDefaultComParameterValue));
            }
            finally
            {
                tracer.EndMethod();
            }
        }

        /// <summary>
        /// Same as the default getters above, but with CommandTypesPb.GetComParameterValue, which
        /// selects the GetComParameterValuePb request for the channel's current value.
        /// </summary>
        public bool GetComParameterValueAsBoolean(IOtxComChannel comChannel, string comParameterName)
        {
            tracer.StartMethod("GetComParameterValueAsBoolean");
            try
            {
                return Helper.GetBooleanValue(GetComParameterValue(comChannel, comParameterName, CommandTypesPb.GetComParameterValue));
            }
            finally
            {
                tracer.EndMethod();
            }
        }

        public byte[] GetComParameterValueAsByteField(IOtxComChannel comChannel, string comParameterName)
        {
            tracer.StartMethod("GetComParameterValueAsByteField");
            try
            {
                return Helper.GetByteFieldValue(GetComParameterValue(comChannel, comParameterName, CommandTypesPb.GetComParameterValue));
            }
            finally
            {
                tracer.EndMethod();
            }
        }

        public double GetComParameterValueAsFloat(IOtxComChannel comChannel, string comParameterName)
        {
            tracer.StartMethod("GetComParameterValueAsFloat");
            try
            {
                return Helper.GetFloatValue(GetComParameterValue(comChannel, comParameterName, CommandTypesPb.GetComParameterValue));
            }
            finally
            {
                tracer.EndMethod();
            }
        }

        public long GetComParameterValueAsInteger(IOtxComChannel comChannel, string comParameterName)
        {
            tracer.StartMethod("GetComParameterValueAsInteger");
            try
            {
                return Helper.GetIntegerValue(GetComParameterValue(comChannel, comParameterName, CommandTypesPb.GetComParameterValue));
            }
            finally
            {
                tracer.EndMethod();
            }
        }

        public double GetComParameterValueAsQuantity(IOtxComChannel comChannel, string comParameterName)
        {
            tracer.StartMethod("GetComParameterValueAsQuantity");
            try
            {
                return Helper.GetQuantityValue(GetComParameterValue(comChannel, comParameterName, CommandTypesPb.GetComParameterValue));
            }
            finally
            {
                tracer.EndMethod();
            }
        }

        public string GetComParameterValueAsString(IOtxComChannel comChannel, string comParameterName)
        {
            tracer.StartMethod("GetComParameterValueAsString");
            try
            {
                return Helper.GetStringValue(GetComParameterValue(comChannel, comParameterName, CommandTypesPb.GetComParameterValue));
            }
            finally
            {
                tracer.EndMethod();
            }
        }

        #endregion

        #region Parameter values (held by the parameter itself)

        /// <summary>
        /// These six getters call no Manager. They cast parameter.Value to OtxValue and convert it,
        /// so they return whatever the parameter held when it was received or last set through
        /// SetParameterValue.
        /// </summary>
        public bool GetParameterValueAsBoolean(IOtxParameter parameter)
        {
            ThrowIfNull(parameter, "parameter");
            return Helper.GetBooleanValue((OtxValue)parameter.Value);
        }

        public byte[] GetParameterValueAsByteField(IOtxParameter parameter)
        {
            ThrowIfNull(parameter, "parameter");
            return Helper.GetByteFieldValue((OtxValue)parameter.Value);
        }

        public double GetParameterValueAsFloat(IOtxParameter parameter)
        {
            ThrowIfNull(parameter, "parameter");
            return Helper.GetFloatValue((OtxValue)parameter.Value);
        }

        public long GetParameterValueAsInteger(IOtxParameter parameter)
        {
            ThrowIfNull(parameter, "parameter");
            return Helper.GetIntegerValue((OtxValue)parameter.Value);
        }

        public double GetParameterValueAsQuantity(IOtxParameter parameter)
        {
            ThrowIfNull(parameter, "parameter");
            return Helper.GetQuantityValue((OtxValue)parameter.Value);
        }

        public string GetParameterValueAsString(IOtxParameter parameter)
        {
            ThrowIfNull(parameter, "parameter");
            return Helper.GetStringValue((OtxValue)parameter.Value);
        }

        #endregion

        /// <summary>
        /// Any CLR value is wrapped by OtxDataTypeFactory.CreateValue and then converted to its
        /// protobuf form. The value argument is not null-checked here.
        /// </summary>
        public void SetComParameter(IOtxComChannel comChannel, string name, object value)
        {
            tracer.StartMethod("SetComParameter");
            try
            {
                ThrowIfNull(comChannel, "comChannel");
                ThrowIfNull(name, "name");
                var request = new SetComParameterPb
                {
                    ComChannel = Api2PbTypeConverter.ComChannelConverter(comChannel),
                    Name = name,
                    Value = Api2PbTypeConverter.ValueConverter(OtxDataTypeFactory.CreateValue(value))
                };
                Execute(request, CommandTypesPb.SetComParameter);
            }
            finally
            {
                tracer.EndMethod();
            }
        }

        /// <summary>
        /// Slot 1 holds a list value whose items are each a serialized DDiagServicePb. Every
        /// service is registered under the channel, as CreateDiagService does. For example, three
        /// items give three services and three cache entries. With no value the result is an empty
        /// list, not null.
        /// </summary>
        public List<IOtxDiagService> GetDiagServiceListBySemantic(IOtxComChannel comChannel, string semantic)
        {
            tracer.StartMethod("GetDiagServiceListBySemantic");
            try
            {
                ThrowIfNull(comChannel, "comChannel");
                ThrowIfNull(semantic, "semantic");
                var request = new GetDiagServiceListBySemanticPb { ComChannel = Api2PbTypeConverter.ComChannelConverter(comChannel), Semantic = semantic };
                ParameterValuePb value = Execute(request, CommandTypesPb.GetDiagServiceListBySemantic);

                var diagServices = new List<IOtxDiagService>();
                if (value != null)
                {
                    foreach (ParameterValuePb item in value.ListValue.Values)
                    {
                        IOtxDiagService diagService = Pb2ApiTypeConverter.DiagServiceConverter(DDiagServicePb.Parser.ParseFrom(item.ByteValue));
                        DiagComHelper.PutDiagServiceIntoMap(comChannel.Handle, diagService.Handle);
                        diagServices.Add(diagService);
                    }
                }
                return diagServices;
            }
            finally
            {
                tracer.EndMethod();
            }
        }

        /// <summary>
        /// Responses and parameters return their own Parameters lists without a Manager call. Any
        /// other container is converted and sent, and slot 1 then holds a serialized
        /// DParameterCollectionPb whose items are converted in order. With no value the result is
        /// an empty list.
        /// </summary>
        public List<IOtxParameter> GetParameterAsList(IOtxParameterContainer parameter)
        {
            tracer.StartMethod("GetParameterAsList");
            try
            {
                ThrowIfNull(parameter, "parameter");
                // Responses and their parameters hold their parameters already.
                if (parameter is OtxResponse)
                {
                    return (parameter as OtxResponse).Parameters;
                }
                if (parameter is OtxParameter)
                {
                    return (parameter as OtxParameter).Parameters;
                }

                var request = new GetParameterAsListPb { ParameterContainer = Api2PbTypeConverter.ParameterContainerConverter(parameter) };
                ParameterValuePb value = Execute(request, CommandTypesPb.GetParameterAsList);

                var parameters = new List<IOtxParameter>();
                if (value != null)
                {
                    foreach (DParameterPb item in DParameterCollectionPb.Parser.ParseFrom(value.ByteValue).Items)
                    {
                        parameters.Add(Pb2ApiTypeConverter.ParameterConverter(item));
                    }
                }
                return parameters;
            }
            finally
            {
                tracer.EndMethod();
            }
        }

        /// <summary>
        /// The container's null check happens inside GetParameterAsList. The path is then resolved
        /// locally by DiagComHelper against that list, unlike GetParameterBySemantic, which asks
        /// the Manager.
        /// </summary>
        public IOtxParameter GetParameterByPath(IOtxParameterContainer parameterContainer, object[] pathList)
        {
            tracer.StartMethod("GetParameterByPath");
            try
            {
                ThrowIfNull(pathList, "pathList");
                return DiagComHelper.GetParameterByPath(GetParameterAsList(parameterContainer), pathList);
            }
            finally
            {
                tracer.EndMethod();
            }
        }

        /// <summary>
        /// The lookup by semantic is done by the Manager. A missing slot 1 gives null rather than
        /// an exception.
        /// </summary>
        public IOtxParameter GetParameterBySemantic(IOtxParameterContainer parameterContainer, string semantic)
        {
            tracer.StartMethod("GetParameterBySemantic");
            try
            {
                ThrowIfNull(parameterContainer, "parameterContainer");
                ThrowIfNull(semantic, "semantic");
                var request = new GetParameterBySemanticPb
                {
                    ParameterContainer = Api2PbTypeConverter.ParameterContainerConverter(parameterContainer),
                    Semantic = semantic
                };
                ParameterValuePb value = Execute(request, CommandTypesPb.GetParameterBySemantic);
                return value == null ? null : Pb2ApiTypeConverter.ParameterConverter(DParameterPb.Parser.ParseFrom(value.ByteValue));
            }
            finally
            {
                tracer.EndMethod();
            }
        }

        /// <summary>
        /// Thin wrapper; GetComplexComParameter with the default command type selects the
        /// GetDefaultComplexComParameterPb request.
        /// </summary>
        public IOtxParameter GetDefaultComplexComParameter(IOtxComChannel comChannel, string comParameterName)
        {
            tracer.StartMethod("GetDefaultComplexComParameter");
            try
            {
                return GetComplexComParameter(comChannel, comParameterName, CommandTypesPb.GetDefaultComplexComParameter);
            }
            finally
            {
                tracer.EndMethod();
            }
        }

        /// <summary>
        /// The whole parameter, including its sub-parameters as converted by Api2PbTypeConverter,
        /// is sent in one request.
        /// </summary>
        public void SetComplexComParameter(IOtxComChannel comChannel, IOtxParameter parameter)
        {
            tracer.StartMethod("SetComplexComParameter");
            try
            {
                ThrowIfNull(comChannel, "comChannel");
                ThrowIfNull(parameter, "parameter");
                Execute(new SetComplexComParameterPb
                {
                    ComChannel = Api2PbTypeConverter.ComChannelConverter(comChannel),
                    Parameter = Api2PbTypeConverter.ParameterConverter(parameter)
                }, CommandTypesPb.SetComplexComParameter);
            }
            finally
            {
                tracer.EndMethod();
            }
        }

        /// <summary>
        /// Calls the private overload, which null-checks its arguments and picks the current-value
        /// request from the command type.
        /// </summary>
        public IOtxParameter GetComplexComParameter(IOtxComChannel comChannel, string comParameterName)
        {
            tracer.StartMethod("GetComplexComParameter");
            try
            {
                return GetComplexComParameter(comChannel, comParameterName, CommandTypesPb.GetComplexComParameter);
            }
            finally
            {
                tracer.EndMethod();
            }
        }

        /// <summary>
        /// Only the command is sent. To read the selected variant afterwards, use
        /// GetComChannelEcuVariantName or IsVariant, which ask the Manager again.
        /// </summary>
        public void IdentifyAndSelectVariant(IOtxComChannel comChannel)
        {
            tracer.StartMethod("IdentifyAndSelectVariant");
            try
            {
                ThrowIfNull(comChannel, "comChannel");
                Execute(new IdentifyAndSelectVariantPb { ComChannel = Api2PbTypeConverter.ComChannelConverter(comChannel) },
                    CommandTypesPb.IdentifyAndSelectVariant);
            }
            finally
            {
                tracer.EndMethod();
            }
        }

        /// <summary>
        /// The cast requires the concrete OtxParameter class. The local value is set before
        /// Execute, so if the Manager call throws, the parameter keeps the new value even though
        /// the Manager did not accept it.
        /// </summary>
        public void SetParameterValue(IOtxParameter parameter, object value)
        {
            tracer.StartMethod("SetParameterValue");
            try
            {
                ThrowIfNull(parameter, "parameter");
                // The parameter keeps the new value, and the Manager receives the parameter with it.
                ((OtxParameter)parameter).Value = OtxDataTypeFactory.CreateValue(value);
                Execute(new SetParameterValuePb { Parameter = Api2PbTypeConverter.ParameterConverter(parameter) },
                    CommandTypesPb.SetParameterValue);
            }
            finally
            {
                tracer.EndMethod();
            }
        }

        /// <summary>
        /// The value goes only to the Manager. No local parameter object is updated, so values
        /// already read through GetParameterAsList do not change.
        /// </summary>
        public void SetParameterValueBySemantic(IOtxParameterContainer parameter, string semantic, object value)
        {
            tracer.StartMethod("SetParameterValueBySemantic");
            try
            {
                ThrowIfNull(parameter, "parameter");
                ThrowIfNull(semantic, "semantic");
                Execute(new SetParameterValueBySemanticPb
                {
                    ParameterContainer = Api2PbTypeConverter.ParameterContainerConverter(parameter),
                    Semantic = semantic,
                    Value = Api2PbTypeConverter.ValueConverter(OtxDataTypeFactory.CreateValue(value))
                }, CommandTypesPb.SetParameterValueBySemantic);
            }
            finally
            {
                tracer.EndMethod();
            }
        }

        /// <summary>
        /// Only starts the repetition. Each repeated result arrives later through OnAsyncResult, is
        /// cached and raises OnDiagServiceHasResult.
        /// </summary>
        public void StartRepeatedExecution(IOtxDiagService diagCom)
        {
            tracer.StartMethod("StartRepeatedExecution");
            try
            {
                ThrowIfNull(diagCom, "diagCom");
                Execute(new StartRepeatedExecutionPb { DiagService = Api2PbTypeConverter.DiagServiceConverter(diagCom) },
                    CommandTypesPb.StartRepeatedExecution);
            }
            finally
            {
                tracer.EndMethod();
            }
        }

        /// <summary>
        /// Pushes that were already delivered stay in the cache until GetAllResultsAndClear or
        /// CloseComChannel removes them.
        /// </summary>
        public void StopRepeatedExecution(IOtxDiagService diagCom)
        {
            tracer.StartMethod("StopRepeatedExecution");
            try
            {
                ThrowIfNull(diagCom, "diagCom");
                Execute(new StopRepeatedExecutionPb { DiagService = Api2PbTypeConverter.DiagServiceConverter(diagCom) },
                    CommandTypesPb.StopRepeatedExecution);
            }
            finally
            {
                tracer.EndMethod();
            }
        }

        public void CloseComChannel(IOtxComChannel comChannel)
        {
            tracer.StartMethod("CloseComChannel");
            try
            {
                ThrowIfNull(comChannel, "comChannel");
                Execute(new CloseComChannelPb { ComChannel = Api2PbTypeConverter.ComChannelConverter(comChannel) },
                    CommandTypesPb.CloseComChannel);
                DiagComHelper.ClearCacheOfComChannel(comChannel.Handle);
            }
            finally
            {
                tracer.EndMethod();
            }
        }

        #region Results and responses (held locally)

        /// <summary>
        /// Reads only the cache, so it returns null when nothing has been executed or pushed for
        /// this service, or after the results were cleared.
        /// </summary>
        public IOtxResult GetFirstResult(IOtxDiagService diagService)
        {
            ThrowIfNull(diagService, "diagService");
            return DiagComHelper.GetResults(diagService.Handle).FirstOrDefault();
        }

        public IOtxResponse GetFirstResponse(IOtxResult result)
        {
            ThrowIfNull(result, "result");
            // Null when the result has no responses, for example after an execution with
            // suppressed positive response, if the Manager returned none.
            return ((OtxResult)result).Responses.FirstOrDefault();
        }

        public List<IOtxResponse> GetAllResponses(IOtxResult result)
        {
            ThrowIfNull(result, "result");
            // ToList builds a new list, so adding or removing items does not change the result's
            // own responses.
            return ((OtxResult)result).Responses.ToList();
        }

        public List<IOtxResult> GetAllResults(IOtxDiagService diagService)
        {
            ThrowIfNull(diagService, "diagService");
            // A snapshot of the cache; results pushed later are not in the returned list.
            return DiagComHelper.GetResults(diagService.Handle).ToList();
        }

        /// <summary>
        /// The copy is taken before clearing, so the caller receives exactly the results that are
        /// removed from the cache.
        /// </summary>
        public List<IOtxResult> GetAllResultsAndClear(IOtxDiagService diagService)
        {
            ThrowIfNull(diagService, "diagService");
            List<IOtxResult> results = DiagComHelper.GetResults(diagService.Handle).ToList();
            DiagComHelper.ClearResults(diagService.Handle);
            return results;
        }

        #endregion

        /// <summary>
        /// Asks the Manager for the request of the service and decodes slot 1 as a DRequestPb, or
        /// returns null when there is none.
        /// </summary>
        public IOtxRequest GetRequest(IOtxDiagService diagService)
        {
            tracer.StartMethod("GetRequest");
            try
            {
                ThrowIfNull(diagService, "diagService");
                ParameterValuePb value = Execute(new GetRequestPb { DiagService = Api2PbTypeConverter.DiagServiceConverter(diagService) },
                    CommandTypesPb.GetRequest);
                return value == null ? null : Pb2ApiTypeConverter.RequestConverter(DRequestPb.Parser.ParseFrom(value.ByteValue));
            }
            finally
            {
                tracer.EndMethod();
            }
        }

        /// <summary>
        /// Null when the Manager returns no value; IsVariant relies on this method.
        /// </summary>
        public string GetComChannelEcuVariantName(IOtxComChannel comChannel)
        {
            tracer.StartMethod("GetComChannelEcuVariantName");
            try
            {
                ThrowIfNull(comChannel, "comChannel");
                ParameterValuePb value = Execute(new GetComChannelEcuVariantNamePb { ComChannel = Api2PbTypeConverter.ComChannelConverter(comChannel) },
                    CommandTypesPb.GetComChannelEcuVariantName);
                return value == null ? null : value.StringValue;
            }
            finally
            {
                tracer.EndMethod();
            }
        }

        #region Names and states (held locally)

        /// <summary>
        /// This getter and those below read fields of the objects passed in. Several cast to the
        /// concrete OtxResponse or OtxResult class to reach fields the interfaces do not expose.
        /// </summary>
        public string GetComChannelIdentifierFromResponse(IOtxResponse response)
        {
            ThrowIfNull(response, "response");
            return ((OtxResponse)response).ComChannelIdentifier;
        }

        public string GetDiagServiceName(IOtxDiagService diagService)
        {
            ThrowIfNull(diagService, "diagService");
            return diagService.ShortName;
        }

        public string GetParameterName(IOtxParameter parameter)
        {
            ThrowIfNull(parameter, "parameter");
            return parameter.ShortName;
        }

        public string GetParameterSemantic(IOtxParameter parameter)
        {
            ThrowIfNull(parameter, "parameter");
            return parameter.Semantic;
        }

        public string GetParameterTextId(IOtxParameter parameter)
        {
            ThrowIfNull(parameter, "parameter");
            return parameter.LongNameId;
        }

        public string GetResponseName(IOtxResponse response)
        {
            ThrowIfNull(response, "response");
            return response.ShortName;
        }

        public OtxResponseStates GetResponseState(IOtxResponse response)
        {
            ThrowIfNull(response, "response");
            return response.ResponseState;
        }

        public OtxResultStates GetResultState(IOtxResult result)
        {
            ThrowIfNull(result, "result");
            return ((OtxResult)result).ResultState;
        }

        /// <summary>
        /// Reads the flag set when the response was converted; no Manager call.
        /// </summary>
        public bool IsPositive(IOtxResponse response)
        {
            ThrowIfNull(response, "response");
            return ((OtxResponse)response).IsPositive;
        }

        #endregion

        /// <summary>
        /// Uses ordinal, case-sensitive string equality. When the Manager returns no name, a null
        /// variant gives true and any other string gives false.
        /// </summary>
        public bool IsVariant(IOtxComChannel comChannel, string variant)
        {
            tracer.StartMethod("IsVariant");
            try
            {
                return GetComChannelEcuVariantName(comChannel) == variant;
            }
            finally
            {
                tracer.EndMethod();
            }
        }

        /// <summary>
        /// The identifier is required, the variant name is optional and variant selection is off
        /// unless asked for. The returned channel is not registered in DiagComHelper here; services
        /// are registered under its handle when they are created or listed.
        /// </summary>
        public IOtxComChannel GetComChannel(string identifier, string ecuVariantName = null, bool performVariantSelection = false)
        {
            tracer.StartMethod("GetComChannel");
            try
            {
                ThrowIfNull(identifier, "identifier");
                var request = new GetComChannelPb { Identifier = identifier, PerformVariantSelection = performVariantSelection };
                // Protobuf string properties reject null with an ArgumentNullException, so the
                // field is only set when a name is given and otherwise keeps its default.
                if (ecuVariantName != null) request.EcuVariantName = ecuVariantName;

                ParameterValuePb value = Execute(request, CommandTypesPb.GetComChannel);
                return value == null ? null : Pb2ApiTypeConverter.ComChannelConverter(DComChannelPb.Parser.ParseFrom(value.ByteValue));
            }
            finally
            {
                tracer.EndMethod();
            }
        }

        /// <summary>
        /// Both arguments are checked here because CreateDiagService reads comChannel.Handle and
        /// sends the name.
        /// </summary>
        public IOtxDiagService CreateDiagServiceByName(IOtxComChannel comChannel, string name)
        {
            tracer.StartMethod("CreateDiagServiceByName");
            try
            {
                ThrowIfNull(comChannel, "comChannel");
                ThrowIfNull(name, "name");
                return CreateDiagService(comChannel,
                    new CreateDiagServiceByNamePb { ComChannel = Api2PbTypeConverter.ComChannelConverter(comChannel), Name = name },
                    CommandTypesPb.CreateDiagServiceByName);
            }
            finally
            {
                tracer.EndMethod();
            }
        }

        /// <summary>
        /// Same path as CreateDiagServiceByName, with the Manager choosing the service by semantic.
        /// </summary>
        public IOtxDiagService CreateDiagServiceBySemantic(IOtxComChannel comChannel, string semantic)
        {
            tracer.StartMethod("CreateDiagServiceBySemantic");
            try
            {
                ThrowIfNull(comChannel, "comChannel");
                ThrowIfNull(semantic, "semantic");
                return CreateDiagService(comChannel,
                    new CreateDiagServiceBySemanticPb { ComChannel = Api2PbTypeConverter.ComChannelConverter(comChannel), Semantic = semantic },
                    CommandTypesPb.CreateDiagServiceBySemantic);
            }
            finally
            {
                tracer.EndMethod();
            }
        }

        /// <summary>
        /// The state written back by the full overload goes into a local that is then discarded.
        /// Request and response parameters default to none.
        /// </summary>
        public IOtxResult ExecuteDiagService(IOtxDiagService diagService, IOtxRequestParameters requestParameters = null, List<IOtxResponseParameters> responseParameters = null)
        {
            OtxResultStates resultState = OtxResultStates.POSITIVE;
            return ExecuteDiagService(diagService, requestParameters, responseParameters, ref resultState);
        }

        /// <summary>
        /// Builds one request holding the service, every request parameter and every response
        /// parameter item, and sends it with the async and suppression flags. The returned
        /// DResultPb goes through TakeResult, which caches it and fills the response parameters,
        /// and the ref state is then overwritten with the result's state.
        /// </summary>
        public IOtxResult ExecuteDiagService(IOtxDiagService diagService, IOtxRequestParameters requestParameters, List<IOtxResponseParameters> responseParameters,
            ref OtxResultStates resultState, bool executeAsync = false, bool suppressPositiveResponse = false)
        {
            tracer.StartMethod("ExecuteDiagService");
            try
            {
                ThrowIfNull(diagService, "diagService");
                var request = new ExecuteDiagServicePb
                {
                    DiagService = Api2PbTypeConverter.DiagServiceConverter(diagService),
                    SuppressPositiveResponse = suppressPositiveResponse
                };
                // The null test sits in the loop condition, so a null requestParameters adds
                // nothing. Each item must be an OtxRequestParameter, whose Object is the protobuf
                // form that gets sent.
                for (int i = 0; requestParameters != null && i < requestParameters.Count; i++)
                {
                    request.RequestParameters.Add(((OtxRequestParameter)requestParameters.GetItemByIndex(i)).Object);
                }
                // A null list becomes an empty one, so the loop is skipped. Items of all
                // collections are added in collection order, then item order; two collections of
                // three and two items give five entries.
                foreach (IOtxResponseParameters parameters in responseParameters ?? new List<IOtxResponseParameters>())
                {
                    for (int i = 0; i < parameters.Count; i++)
                    {
                        request.ResponseParameters.Add(((OtxResponseParameter)parameters.GetItemByIndex(i)).Object);
                    }
                }

                // An asynchronous execution is answered at once; its result is pushed later.
                ParameterValuePb value = Execute(request, CommandTypesPb.ExecuteDiagService, executeAsync);
                // With no value in the answer, null is returned and resultState keeps the value
                // the caller passed in.
                if (value == null)
                {
                    return null;
                }
                IOtxResult result = TakeResult(DResultPb.Parser.ParseFrom(value.ByteValue), responseParameters);
                // The state comes from the converted result, the same value GetResultState later
                // returns for it.
                resultState = ((OtxResult)result).ResultState;
                return result;
            }
            finally
            {
                tracer.EndMethod();
            }
        }

        /// <summary>
        /// The raw request bytes are copied into the request, and the answer is cached like a
        /// normal execution. No response parameters are filled, because this path passes null to
        /// TakeResult.
        /// </summary>
        public IOtxResult ExecuteHexDiagService(IOtxComChannel comChannel, byte[] hexRequest, ref byte[] hexResponse)
        {
            tracer.StartMethod("ExecuteHexDiagService");
            try
            {
                ThrowIfNull(comChannel, "comChannel");
                ThrowIfNull(hexRequest, "hexRequest");
                var request = new ExecuteHexDiagServicePb
                {
                    ComChannel = Api2PbTypeConverter.ComChannelConverter(comChannel),
                    HexRequest = ByteString.CopyFrom(hexRequest)
                };
                ParameterValuePb value = Execute(request, CommandTypesPb.ExecuteHexDiagService);
                if (value == null)
                {
                    return null;
                }
                IOtxResult result = TakeResult(DResultPb.Parser.ParseFrom(value.ByteValue), null);
                // The first response holds the response PDU.
                OtxResponse response = (OtxResponse)((OtxResult)result).Responses.FirstOrDefault();
                // Without a response, hexResponse keeps whatever the caller passed in, and only
                // the returned result shows that nothing came back.
                if (response != null)
                {
                    hexResponse = response.Pdu;
                }
                return result;
            }
            finally
            {
                tracer.EndMethod();
            }
        }

        /// <summary>
        /// For callers that need only the result; the response bytes land in a local that is then
        /// dropped.
        /// </summary>
        public IOtxResult ExecuteHexDiagService(IOtxComChannel comChannel, byte[] hexRequest)
        {
            byte[] hexResponse = null;
            return ExecuteHexDiagService(comChannel, hexRequest, ref hexResponse);
        }

        /// <summary>
        /// A DiagRuntimeException carries no diag service, so there is none to return.
        /// </summary>
        public IOtxDiagService GetDiagServiceFromException(Exception exception)
        {
            // Only the null check has an effect: a null exception throws, and any other exception
            // gives null.
            ThrowIfNull(exception, "exception");
            return null;
        }

        public IOtxDiagService GetDiagServiceFromResult(IOtxResult result)
        {
            ThrowIfNull(result, "result");
            // Read from the cast result with no Manager call; for cached results this is the
            // service the result was stored under.
            return ((OtxResult)result).DiagService;
        }
    }
}
