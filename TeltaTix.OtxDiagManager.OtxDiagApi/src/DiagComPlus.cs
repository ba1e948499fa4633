/*
 * Forwards communication-channel operations to a server through the injected IClient. Each public
 * method follows the same steps: open a trace scope, validate arguments, and build a protobuf
 * request. The request is wrapped by Helper.CreateCommand, run with client.Execute and checked by
 * Helper.ThrowIfResultIsNullOrFailed. On a Success code, the payload is read from the answer's
 * second parameter. Channels are converted to and from protobuf form by Api2PbTypeConverter and
 * Pb2ApiTypeConverter, and the class keeps no per-call state, so the channel object carries all
 * context between calls.
 */
using System;
using System.Collections.Generic;
using TeltaTix.Common.Logging;
using TeltaTix.OtxDiagManager.Client;
using TeltaTix.OtxDiagManager.OtxDiagApi.OtxDataTypes;
using TeltaTix.OtxDiagManager.Common;

namespace TeltaTix.OtxDiagManager.OtxDiagApi
{
    /// <summary>
    /// Klasse DiagComPlus, delegiert GetComParameterList, CreateComChannel, 
    /// GetComChannelState, StartCommunication, StopCommunication 
    /// </summary>
    internal class DiagComPlus: IDiagComPlus
    {
        /// <summary>
        /// One tracer is shared by all instances. Each method ends its StartMethod scope in a
        /// finally block, so the scope closes even when validation or the server call throws.
        /// </summary>
        private static TelmezoLog tracer = TelmezoLogManager.GetTracer(typeof(DiagComPlus));
        /// <summary>
        /// Stored as given by the constructor; every request of this class goes through it.
        /// </summary>
        private IClient client;

        public DiagComPlus(IClient client)
        {
            this.client = client;
        }

        /// <summary>
        /// Umsetzung des OTX-API-Standards, liefert Com-Kanaele zum Server 
        /// </summary>
        public IOtxComChannel CreateComChannel(String identifier, String ecuVariantName = null) // Implementation MultiBus
        {
            // Returns null when the answer passes the failure check without a Success code; a null
            // identifier throws before any request is built.
            tracer.StartMethod("CreateComChannel");
            IOtxComChannel result = null;

            try
            {
                if (identifier == null)
                {
                    throw new DiagRuntimeException(0, "identifier is null", OtxExceptionType.UnknownException);
                }
                
                // Anforderungsdaten an den Server erstellen
                CreateComChannelPb request = new CreateComChannelPb();
                request.Identifier = identifier;
                
                // The variant name is assigned only when given, so without it the request carries
                // the field's default value.
                if (ecuVariantName != null) request.EcuVariantName = ecuVariantName;

                Command cmd = Helper.CreateCommand(request, CommandTypesPb.CreateComChannel);
                Result answer = client.Execute(cmd);

                // Ueberpruefe die Antwort des Servers
                Helper.ThrowIfResultIsNullOrFailed(answer);

                if (answer.Data.ResultCode == ResultCodesPb.Success)
                {
                    // response package contains: result + Parameter(0): DComChannelPb:=Identifier + Parameter(1): DComChannelPb:=NewChannelHandle
                    DComChannelPb newComChannel = DComChannelPb.Parser.ParseFrom(answer.Data.Parameters.Parameters[1].ByteValue);
                    // Only the second answer parameter is decoded: its bytes are a serialized
                    // DComChannelPb, which becomes the API channel object that the other methods
                    // later send back.
                    result = Pb2ApiTypeConverter.ComChannelConverter(newComChannel);
                }
            }
            finally
            {
                tracer.EndMethod();
            }

            return result;
        }

        /// <summary>
        /// Sends raw request bytes functionally over the channel and merges every reply into the
        /// caller's dictionary, keyed by the strings the server returns. The dictionary must be
        /// non-null; it is not cleared first, so old entries stay and a reply with an existing key
        /// overwrites it. The ref reference itself is never replaced.
        /// </summary>
        public void ExecuteHexDiagServiceFunctional(IOtxComChannel comChannel, Byte[] hexRequest, ref Dictionary<String, Byte[]> responses)
        {
            tracer.StartMethod("ExecuteHexDiagServiceFunctional");

            try
            {
                // Validiere die Eingangsparameter
                if (comChannel == null)
                {
                    throw new DiagRuntimeException(0, "comChannel is null", OtxExceptionType.UnknownException);
                }

                if (hexRequest == null)
                {
                    throw new DiagRuntimeException(0, "hexRequest is null", OtxExceptionType.UnknownException);
                }

                if (responses == null)
                {
                    throw new DiagRuntimeException(0, "responses is null", OtxExceptionType.UnknownException);
                }

                // Anforderungsdaten an den Server erstellen
                ExecuteHexDiagSeviceFunctionalPb request = new ExecuteHexDiagSeviceFunctionalPb();
                request.ComChannel = Api2PbTypeConverter.ComChannelConverter(comChannel);
                // CopyFrom copies the bytes, so the caller may change hexRequest after this point
                // without affecting the request.
                request.HexRequest = Google.Protobuf.ByteString.CopyFrom(hexRequest);

                Command cmd = Helper.CreateCommand(request, CommandTypesPb.ExecuteHexDiagSeviceFunctional);
                Result answer = client.Execute(cmd);

                // Ueberpruefe die Antwort des Servers
                Helper.ThrowIfResultIsNullOrFailed(answer);

                if (answer.Data.ResultCode == ResultCodesPb.Success)
                {
                    // The second parameter holds a map; when the code is not Success, nothing is
                    // added and responses stays as it was.
                    foreach (KeyValuePair<String, ParameterValuePb> element in answer.Data.Parameters.Parameters[1].MapValue.Values)
                    {
                        // ToByteArray creates a new array for each entry, so the stored bytes do
                        // not share memory with the answer message.
                        responses[element.Key] = element.Value.ByteValue.ToByteArray();
                    }
                }
            }
            finally
            {
                tracer.EndMethod();
            }
        }

        public OtxComChannelStates GetComChannelState(IOtxComChannel comChannel)
        {
            tracer.StartMethod("GetComChannelState");

            // OFFLINE is also what a non-Success answer returns, so this value alone cannot tell
            // an offline channel from an unanswered query.
            OtxComChannelStates state = OtxComChannelStates.OFFLINE;
            try
            {
                // Validiere die Eingangsparameter
                if (comChannel == null)
                {
                    throw new DiagRuntimeException(0, "comChannel is null", OtxExceptionType.UnknownException);
                }

                // Anforderungsdaten an den Server erstellen
                GetComChannelStatePb request = new GetComChannelStatePb();
                request.ComChannel = Api2PbTypeConverter.ComChannelConverter(comChannel);

                Command cmd = Helper.CreateCommand(request, CommandTypesPb.GetComChannelState);
                Result answer = client.Execute(cmd);

                // Ueberpruefe die Antwort des Servers
                Helper.ThrowIfResultIsNullOrFailed(answer);

                if (answer.Data.ResultCode == ResultCodesPb.Success)
                {
                    // The integer is cast directly to the enum, so OtxComChannelStates must use
                    // the same numbering as the server; a number without a member yields an
                    // unnamed enum value.
                    state = (OtxComChannelStates)answer.Data.Parameters.Parameters[1].IntValue;
                }
            }
            finally
            {
                tracer.EndMethod();
            }

            return state;
        }


        /// <summary>
        /// Umsetzung des OTX-API-Standards, holt eine Liste der ComParameter des Com-Kanals 
        /// </summary>
        public List<String> GetComParameterList(IOtxComChannel comChannel) // Implementation MultiBus
        {
            tracer.StartMethod("GetComParameterList");

            // Created before the call, so a non-Success answer returns an empty list rather than
            // null.
            List<String> result = new List<String>();

            try
            {
                // Validiere die Eingangsparameter
                if (comChannel == null)
                {
                    throw new DiagRuntimeException(0, "comChannel is null", OtxExceptionType.UnknownException);
                }

                // Anforderungsdaten an den Server erstellen
                GetComParameterListPb request = new GetComParameterListPb();
                request.ComChannel = Api2PbTypeConverter.ComChannelConverter(comChannel);

                Command cmd = Helper.CreateCommand(request, CommandTypesPb.GetComParameterList);
                Result answer = client.Execute(cmd);

                // Ueberpruefe die Antwort des Servers
                Helper.ThrowIfResultIsNullOrFailed(answer);

                if (answer.Data.ResultCode == ResultCodesPb.Success)
                {
                    // Each list entry is read as a string, keeping the order sent by the server.
                    foreach (ParameterValuePb pbStr in answer.Data.Parameters.Parameters[1].ListValue.Values)
                    {
                        result.Add(pbStr.StringValue);
                    }
                }
            }
            finally
            {
                tracer.EndMethod();
            }

            return result;
        }


        /// <summary>
        /// Umsetzung des OTX-API-Standards, startet eine Kommunikation (Baudrate, Protokollname) des Com-Kanals 
        /// </summary>
        public void StartCommunication(IOtxComChannel comChannel) // Implementation MultiBus
        {
            // Only the answer check matters here: nothing is read back, so success is signalled
            // only by the absence of an exception.
            tracer.StartMethod("StartCommunication");

            try
            {
                // Validiere die Eingangsparameter
                if (comChannel == null)
                {
                    throw new DiagRuntimeException(0, "comChannel is null", OtxExceptionType.UnknownException);
                }

                // Anforderungsdaten an den Server erstellen
                StartCommunicationPb request = new StartCommunicationPb();
                request.ComChannel = Api2PbTypeConverter.ComChannelConverter(comChannel);

                Command cmd = Helper.CreateCommand(request, CommandTypesPb.StartCommunication);
                Result answer = client.Execute(cmd);

                // Ueberpruefe die Antwort des Servers
                Helper.ThrowIfResultIsNullOrFailed(answer);
            }
            finally
            {
                tracer.EndMethod();
            }
        }

        /// <summary>
        /// Umsetzung des OTX-API-Standards, stoppt eine Kommunikation des Com-Kanals  
        /// </summary>
        public void StopCommunication(IOtxComChannel comChannel) // Implementation MultiBus
        {
            // Mirrors StartCommunication with the stop command; failure again shows only as an
            // exception.
            tracer.StartMethod("StopCommunication");

            try
            {
                // Validiere die Eingangsparameter
                if (comChannel == null)
                {
                    throw new DiagRuntimeException(0, "comChannel is null", OtxExceptionType.UnknownException);
                }

                // Anforderungsdaten an den Server erstellen
                StopCommunicationPb request = new StopCommunicationPb();
                request.ComChannel = Api2PbTypeConverter.ComChannelConverter(comChannel);

                Command cmd = Helper.CreateCommand(request, CommandTypesPb.StopCommunication);
                Result answer = client.Execute(cmd);

                // Ueberpruefe die Antwort des Servers
                Helper.ThrowIfResultIsNullOrFailed(answer);
            }
            finally
            {
                tracer.EndMethod();
            }
        }
    }
}
