/*
 * Forwards communication-interface operations to a remote service through the IClient handed to
 * the constructor: Ethernet activation, connect and close, channel lookup, name, property and
 * resource queries, and voltage and ignition readings. Every method follows the same sequence. It
 * opens a trace section, rejects null required arguments and fills a protobuf request that names
 * the interface only by its ShortName. It wraps that request with Helper.CreateCommand, runs it
 * synchronously with client.Execute and passes the reply to Helper.ThrowIfResultIsNullOrFailed.
 * Methods that return data read it from the reply parameter at index 1, but only when the result
 * code is Success, and otherwise return an empty or default value. The only shared state is that
 * client and a static tracer used by all instances.
 */
using System.Collections.Generic;

using TeltaTix.OtxDiagManager.Client;
using TeltaTix.OtxDiagManager.Common;
using TeltaTix.OtxDiagManager.OtxDiagApi.OtxDataTypes;

namespace TeltaTix.OtxDiagManager.OtxDiagApi
{
    /// <summary>
    /// ComInterface
    /// </summary>
    internal class ComInterface : IComInterface
    {
        /// <summary>
        /// gRPC-Client
        /// </summary>
        private IClient client;

        /// <summary>
        /// Logger
        /// </summary>
        private static TeltaTix.Common.Logging.TelmezoLog tracer = TeltaTix.Common.Logging.TelmezoLogManager.GetTracer(typeof(ComInterface));

        /// <summary> Constructor </summary>
        /// <param name="client"> Grpc-client </param>
        public ComInterface(IClient client)
        {
            // The client is kept as given, with no null check; a null client shows up only when a
            // method reaches client.Execute, as a NullReferenceException.
            this.client = client;
        }

        /// <inheritdoc />
        public void ActivateEthernet(IOtxComInterface comInterface)
        {
            // Each StartMethod here is matched by the EndMethod in the finally block, so the trace
            // section closes even when validation, Execute or the result check throws.
            tracer.StartMethod("ActivateEthernet");

            try
            {
                // The argument check sits inside the try so that a null argument still closes the
                // trace section; it throws a DiagRuntimeException with code 0 and type
                // UnknownException before any request is built or sent.
                if (comInterface == null)
                {
                    throw new DiagRuntimeException(0, "comInterface is null", OtxExceptionType.UnknownException);
                }

                ActivateEthernetPb message = new ActivateEthernetPb();

                // Only the short name goes into the request; nothing else held by the caller's
                // interface object is sent, so the remote side has to resolve the interface from
                // this name alone.
                message.ComInterface = new DComInterfacePb
                {
                    ShortName = comInterface.ShortName
                };

                // The request message and its CommandTypesPb value travel together in one Command;
                // every method in this class passes false as the last argument.
                Command command = Helper.CreateCommand(message, CommandTypesPb.ActivateEthernet, false);
                // Execute is a plain synchronous call that returns the Result directly; here the
                // Result is used only to detect failure, because activation returns no data.
                Result result = client.Execute(command);
                // No result code test follows because nothing is returned, so any reply the helper
                // does not reject counts as success.
                Helper.ThrowIfResultIsNullOrFailed(result);
            }
            finally
            {
                tracer.EndMethod();
            }
        }

        /// <inheritdoc />
        public void DeactivateEthernet(IOtxComInterface comInterface)
        {
            // Mirrors ActivateEthernet step for step; only the message type and the command type
            // differ.
            tracer.StartMethod("DeactivateEthernet");

            try
            {
                if (comInterface == null)
                {
                    throw new DiagRuntimeException(0, "comInterface is null", OtxExceptionType.UnknownException);
                }

                DeactivateEthernetPb message = new DeactivateEthernetPb();

                message.ComInterface = new DComInterfacePb
                {
                    ShortName = comInterface.ShortName
                };

                Command command = Helper.CreateCommand(message, CommandTypesPb.DeactivateEthernet, false);
                Result result = client.Execute(command);
                // As with activation, whatever the helper accepts ends the call without a return
                // value.
                Helper.ThrowIfResultIsNullOrFailed(result);
            }
            finally
            {
                tracer.EndMethod();
            }
        }

        /// <inheritdoc />
        public void ConnectComInterface(IOtxComInterface comInterface)
        {
            // Connecting returns nothing; the resulting state can be read back afterwards with
            // IsInterfaceConnected, which sends the same short name.
            tracer.StartMethod("ConnectComInterface");

            try
            {
                if (comInterface == null)
                {
                    throw new DiagRuntimeException(0, "comInterface is null", OtxExceptionType.UnknownException);
                }

                ConnectComInterfacePb message = new ConnectComInterfacePb();

                message.ComInterface = new DComInterfacePb
                {
                    ShortName = comInterface.ShortName
                };

                Command command = Helper.CreateCommand(message, CommandTypesPb.ConnectComInterface, false);
                Result result = client.Execute(command);
                // Failure is reported only through the helper; a reply it accepts is taken as a
                // successful connect.
                Helper.ThrowIfResultIsNullOrFailed(result);
            }
            finally
            {
                tracer.EndMethod();
            }
        }

        /// <inheritdoc />
        public void CloseComInterface(IOtxComInterface comInterface)
        {
            // Closing uses the same short-name request shape as connecting, so the name given here
            // must match the one used to connect.
            tracer.StartMethod("CloseComInterface");

            try
            {
                if (comInterface == null)
                {
                    throw new DiagRuntimeException(0, "comInterface is null", OtxExceptionType.UnknownException);
                }

                CloseComInterfacePb message = new CloseComInterfacePb();

                message.ComInterface = new DComInterfacePb
                {
                    ShortName = comInterface.ShortName
                };

                Command command = Helper.CreateCommand(message, CommandTypesPb.CloseComInterface, false);
                Result result = client.Execute(command);
                Helper.ThrowIfResultIsNullOrFailed(result);
            }
            finally
            {
                tracer.EndMethod();
            }
        }

        /// <inheritdoc />
        public IOtxComChannel CreateComChannelFromComInterface(IOtxComInterface comInterface, string identifier, string ecuVariantName, string resource)
        {
            // Builds a channel on the given interface and returns it converted to the API type, or
            // null when the reply code is not Success.
            tracer.StartMethod("CreateComChannelFromComInterface");
            
            try
            {
                if (comInterface == null)
                {
                    throw new DiagRuntimeException(0, "comInterface is null", OtxExceptionType.UnknownException);
                }

                // The identifier is required, while ecuVariantName and resource are optional and
                // may be null.
                if (identifier == null)
                {
                    throw new DiagRuntimeException(0, "identifier is null", OtxExceptionType.UnknownException);
                }

                CreateComChannelFromComInterfacePb message = new CreateComChannelFromComInterfacePb();

                message.ComInterface = new DComInterfacePb
                {
                    ShortName = comInterface.ShortName
                };

                message.Identifier = identifier;

                // Optional strings are copied only when non-null, because assigning null to a
                // generated protobuf string field throws; when null, the field is simply left
                // unset in the request.
                if (ecuVariantName != null) message.EcuVariantName = ecuVariantName;
                if (resource != null) message.Resource = resource;

                Command command = Helper.CreateCommand(message, CommandTypesPb.CreateComChannelFromComInterface, false);
                Result result = client.Execute(command);
                Helper.ThrowIfResultIsNullOrFailed(result);

                // Starts as null so that a reply which passes the helper but carries a non-Success
                // code yields null rather than a channel.
                IOtxComChannel comChannel = null;

                if (result.Data.ResultCode == ResultCodesPb.Success)
                {
                    // The channel arrives as serialized bytes in the parameter at index 1; they
                    // are parsed as DComChannelPb, which throws if the bytes are not a valid
                    // message, and then converted by Pb2ApiTypeConverter.
                    comChannel = Pb2ApiTypeConverter.ComChannelConverter(DComChannelPb.Parser.ParseFrom(result.Data.Parameters.Parameters[1].ByteValue));
                }

                return comChannel;
            }
            finally
            {
                tracer.EndMethod();
            }
        }

        /// <inheritdoc />
        public IOtxComChannel GetComChannelFromComInterface(IOtxComInterface comInterface, string identifier, string ecuVariantName = null, bool performVariantSelection = false, string resource = null)
        {
            // Same request path as CreateComChannelFromComInterface, plus a variant-selection
            // flag; the three trailing parameters have defaults, so callers may pass only the
            // interface and identifier.
            tracer.StartMethod("GetComChannelFromComInterface");

            try
            {
                if (comInterface == null)
                {
                    throw new DiagRuntimeException(0, "comInterface is null", OtxExceptionType.UnknownException);
                }

                if (identifier == null)
                {
                    throw new DiagRuntimeException(0, "identifier is null", OtxExceptionType.UnknownException);
                }

                GetComChannelFromComInterfacePb message = new GetComChannelFromComInterfacePb();

                message.ComInterface = new DComInterfacePb
                {
                    ShortName = comInterface.ShortName
                };

                message.Identifier = identifier;
                // The flag is assigned unconditionally because a bool cannot be null; when the
                // caller omits it, the default false is sent.
                message.PerformVariantSelection = performVariantSelection;

                if (ecuVariantName != null) message.EcuVariantName = ecuVariantName;
                if (resource != null) message.Resource = resource;

                Command command = Helper.CreateCommand(message, CommandTypesPb.GetComChannelFromComInterface, false);
                Result result = client.Execute(command);
                Helper.ThrowIfResultIsNullOrFailed(result);

                IOtxComChannel comChannel = null;

                if (result.Data.ResultCode == ResultCodesPb.Success)
                {
                    // Decoded the same way as in the create call: bytes at index 1 parsed as
                    // DComChannelPb and converted; a non-Success code leaves the null from above.
                    comChannel = Pb2ApiTypeConverter.ComChannelConverter(DComChannelPb.Parser.ParseFrom(result.Data.Parameters.Parameters[1].ByteValue));
                }

                return comChannel;
            }
            finally
            {
                tracer.EndMethod();
            }
        }

        /// <inheritdoc />
        public IOtxComInterface GetComInterface(string comInterfaceName)
        {
            tracer.StartMethod("GetComInterface");

            try
            {
                // The name is the only lookup key sent, so a null name is refused here instead of
                // being sent as an unset field.
                if (comInterfaceName == null)
                {
                    throw new DiagRuntimeException(0, "comInterfaceName is null", OtxExceptionType.UnknownException);
                }

                GetComInterfacePb message = new GetComInterfacePb();
                message.ComInterfaceName = comInterfaceName;

                Command command = Helper.CreateCommand(message, CommandTypesPb.GetComInterface, false);
                Result result = client.Execute(command);
                Helper.ThrowIfResultIsNullOrFailed(result);

                IOtxComInterface comInterface = null;

                if (result.Data.ResultCode == ResultCodesPb.Success)
                {
                    // The interface is returned as DComInterfacePb bytes at index 1, so the caller
                    // gets a freshly converted object, and null when the code is not Success.
                    comInterface = Pb2ApiTypeConverter.ComInterfaceConverter(DComInterfacePb.Parser.ParseFrom(result.Data.Parameters.Parameters[1].ByteValue));
                }

                return comInterface;
            }
            finally
            {
                tracer.EndMethod();
            }
        }

        /// <inheritdoc />
        public List<string> GetComInterfaceNameList(OtxConnectionStates? connectionState)
        {
            tracer.StartMethod("GetComInterfaceNameList");

            try
            {
                GetComInterfaceNameListPb message = new GetComInterfaceNameListPb();

                // A null connectionState means no filter, and ConnectionStates stays unset.
                // Otherwise the value is cast by its number, so OtxConnectionStates and
                // DConnectionStatesPb must keep matching numeric values; a C# enum cast does not
                // check that the number is defined.
                if (connectionState != null && connectionState.HasValue)
                {
                    message.ConnectionStates = (DConnectionStatesPb)connectionState.Value;
                }

                Command command = Helper.CreateCommand(message, CommandTypesPb.GetComInterfaceNameList, false);
                Result result = client.Execute(command);
                Helper.ThrowIfResultIsNullOrFailed(result);

                // The list is created before the code test, so callers always get a list, which is
                // empty rather than null when the code is not Success.
                List<string> list = new List<string>();

                if (result.Data.ResultCode == ResultCodesPb.Success)
                {
                    // Names are copied in reply order, one entry per element of the list value at
                    // index 1; for example, a reply holding A and B yields A at index 0 and B at
                    // index 1, and duplicates stay duplicates.
                    foreach (ParameterValuePb item in result.Data.Parameters.Parameters[1].ListValue.Values)
                    {
                        list.Add(item.StringValue);
                    }
                }

                return list;
            }
            finally
            {
                tracer.EndMethod();
            }
        }

        /// <inheritdoc />
        public List<string> GetComInterfaceNameListFromEthernet(IOtxComInterface comInterface, string optionString)
        {
            tracer.StartMethod("GetComInterfaceNameListFromEthernet");

            try
            {
                // Here the option string is the required argument, while the interface is
                // optional, the reverse of most other methods in this class.
                if (optionString == null)
                {
                    throw new DiagRuntimeException(0, "optionString is null", OtxExceptionType.UnknownException);
                }

                GetComInterfaceNameListFromEthernetPb message = new GetComInterfaceNameListFromEthernetPb();

                // With a null interface the ComInterface field is left unset and the request
                // carries only the option string.
                if (comInterface != null) message.ComInterface = new DComInterfacePb { ShortName = comInterface.ShortName };

                message.OptionString = optionString;

                Command command = Helper.CreateCommand(message, CommandTypesPb.GetComInterfaceNameListFromEthernet, false);
                Result result = client.Execute(command);
                Helper.ThrowIfResultIsNullOrFailed(result);

                List<string> list = new List<string>();

                if (result.Data.ResultCode == ResultCodesPb.Success)
                {
                    // Read exactly like GetComInterfaceNameList: each element of the list at index
                    // 1 contributes its StringValue, in order.
                    foreach (ParameterValuePb item in result.Data.Parameters.Parameters[1].ListValue.Values)
                    {
                        list.Add(item.StringValue);
                    }
                }

                return list;
            }
            finally
            {
                tracer.EndMethod();
            }
        }

        /// <inheritdoc />
        public Dictionary<string, string> GetComInterfaceProperties(IOtxComInterface comInterface)
        {
            tracer.StartMethod("GetComInterfaceProperties");

            try
            {
                if (comInterface == null)
                {
                    throw new DiagRuntimeException(0, "comInterface is null", OtxExceptionType.UnknownException);
                }

                // Properties are requested for one interface, again identified only by its short
                // name.
                GetComInterfacePropertiesPb message = new GetComInterfacePropertiesPb();

                message.ComInterface = new DComInterfacePb
                {
                    ShortName = comInterface.ShortName
                };

                Command command = Helper.CreateCommand(message, CommandTypesPb.GetComInterfaceProperties, false);
                Result result = client.Execute(command);
                Helper.ThrowIfResultIsNullOrFailed(result);

                // A dictionary is returned, and it stays empty when the code is not Success.
                Dictionary<string, string> list = new Dictionary<string, string>();

                if (result.Data.ResultCode == ResultCodesPb.Success)
                {
                    foreach (KeyValuePair<string, ParameterValuePb> item in result.Data.Parameters.Parameters[1].MapValue.Values)
                    {
                        // Entries are written through the indexer, not Add, so a repeated key
                        // overwrites the earlier value instead of throwing; each map value is
                        // taken as its StringValue.
                        list[item.Key] = item.Value.StringValue;
                    }
                }

                return list;
            }
            finally
            {
                tracer.EndMethod();
            }
        }

        /// <inheritdoc />
        public List<string> GetComInterfaceResourceNameList(IOtxComInterface comInterface)
        {
            tracer.StartMethod("GetComInterfaceResourceNameList");

            try
            {
                if (comInterface == null)
                {
                    throw new DiagRuntimeException(0, "comInterface is null", OtxExceptionType.UnknownException);
                }

                // Resource names are requested for one interface, which is identified by its short
                // name only.
                GetComInterfaceResourceNameListPb message = new GetComInterfaceResourceNameListPb();

                message.ComInterface = new DComInterfacePb
                {
                    ShortName = comInterface.ShortName
                };

                Command command = Helper.CreateCommand(message, CommandTypesPb.GetComInterfaceResourceNameList, false);
                Result result = client.Execute(command);
                Helper.ThrowIfResultIsNullOrFailed(result);

                List<string> list = new List<string>();

                if (result.Data.ResultCode == ResultCodesPb.Success)
                {
                    foreach (ParameterValuePb item in result.Data.Parameters.Parameters[1].ListValue.Values)
                    {
                        // Resource names are collected from the list at index 1 in reply order; a
                        // non-Success code leaves the list empty.
                        list.Add(item.StringValue);
                    }
                }

                return list;
            }
            finally
            {
                tracer.EndMethod();
            }
        }

        /// <inheritdoc />
        public string GetDefaultComInterfaceName()
        {
            tracer.StartMethod("GetDefaultComInterfaceName");

            try
            {
                // No request message is needed here, so null is passed and the command carries
                // only its type.
                Command command = Helper.CreateCommand(null, CommandTypesPb.GetDefaultComInterfaceName, false);
                Result result = client.Execute(command);
                Helper.ThrowIfResultIsNullOrFailed(result);

                if (result.Data.ResultCode == ResultCodesPb.Success)
                {
                    // The default name is a plain string in the parameter at index 1, not a
                    // serialized interface object.
                    return result.Data.Parameters.Parameters[1].StringValue;
                }

                // Returned for any non-Success code, so callers cannot tell it apart from a
                // service that reports an empty name.
                return string.Empty;
            }
            finally
            {
                tracer.EndMethod();
            }
        }

        /// <inheritdoc />
        public double GetBatteryVoltageFromComInterface(IOtxComInterface comInterface)
        {
            tracer.StartMethod("GetBatteryVoltageFromComInterface");

            try
            {
                if (comInterface == null)
                {
                    throw new DiagRuntimeException(0, "comInterface is null", OtxExceptionType.UnknownException);
                }

                GetBatteryVoltageFromComInterfacePb message = new GetBatteryVoltageFromComInterfacePb();

                message.ComInterface = new DComInterfacePb
                {
                    ShortName = comInterface.ShortName
                };

                Command command = Helper.CreateCommand(message, CommandTypesPb.GetBatteryVoltageFromComInterface, false);
                Result result = client.Execute(command);
                Helper.ThrowIfResultIsNullOrFailed(result);

                if (result.Data.ResultCode == ResultCodesPb.Success)
                {
                    // For example, a Success reply holding 12.6 returns 12.6.
                    return result.Data.Parameters.Parameters[1].DoubleValue;
                }

                // Any non-Success code returns 0, which looks the same as a real reading of 0
                // volts.
                return 0;
            }
            finally
            {
                tracer.EndMethod();
            }
        }

        /// <inheritdoc />
        public bool GetIgnitionStateFromComInterface(IOtxComInterface comInterface)
        {
            tracer.StartMethod("GetIgnitionStateFromComInterface");

            try
            {
                if (comInterface == null)
                {
                    throw new DiagRuntimeException(0, "comInterface is null", OtxExceptionType.UnknownException);
                }

                GetIgnitionStateFromComInterfacePb message = new GetIgnitionStateFromComInterfacePb();

                message.ComInterface = new DComInterfacePb
                {
                    ShortName = comInterface.ShortName
                };

                Command command = Helper.CreateCommand(message, CommandTypesPb.GetIgnitionStateFromComInterface, false);
                Result result = client.Execute(command);
                Helper.ThrowIfResultIsNullOrFailed(result);

                if (result.Data.ResultCode == ResultCodesPb.Success)
                {
                    // The ignition state is the BoolValue at index 1, taken only from a Success
                    // reply.
                    return result.Data.Parameters.Parameters[1].BoolValue;
                }

                // A non-Success code returns false, the same value a Success reply gives when the
                // ignition is off.
                return false;
            }
            finally
            {
                tracer.EndMethod();
            }
        }

        /// <inheritdoc />
        public bool IsEthernetActivated(IOtxComInterface comInterface)
        {
            tracer.StartMethod("IsEthernetActivated");

            try
            {
                if (comInterface == null)
                {
                    throw new DiagRuntimeException(0, "comInterface is null", OtxExceptionType.UnknownException);
                }

                IsEthernetActivatedPb message = new IsEthernetActivatedPb();

                message.ComInterface = new DComInterfacePb
                {
                    ShortName = comInterface.ShortName
                };

                Command command = Helper.CreateCommand(message, CommandTypesPb.IsEthernetActivated, false);
                Result result = client.Execute(command);
                Helper.ThrowIfResultIsNullOrFailed(result);

                if (result.Data.ResultCode == ResultCodesPb.Success)
                {
                    // Reads the activation flag from index 1; this is the query side of
                    // ActivateEthernet and DeactivateEthernet for the same short name.
                    return result.Data.Parameters.Parameters[1].BoolValue;
                }

                // As with the ignition state, a non-Success code is reported as false, that is, as
                // not activated.
                return false;
            }
            finally
            {
                tracer.EndMethod();
            }
        }

        /// <inheritdoc />
        public bool IsInterfaceConnected(IOtxComInterface comInterface)
        {
            tracer.StartMethod("IsInterfaceConnected");

            try
            {
                if (comInterface == null)
                {
                    throw new DiagRuntimeException(0, "comInterface is null", OtxExceptionType.UnknownException);
                }

                IsInterfaceConnectedPb message = new IsInterfaceConnectedPb();

                message.ComInterface = new DComInterfacePb
                {
                    ShortName = comInterface.ShortName
                };

                Command command = Helper.CreateCommand(message, CommandTypesPb.IsInterfaceConnected, false);
                Result result = client.Execute(command);
                Helper.ThrowIfResultIsNullOrFailed(result);

                if (result.Data.ResultCode == ResultCodesPb.Success)
                {
                    // Reads the connection flag from index 1, reflecting the effect of
                    // ConnectComInterface and CloseComInterface for this short name.
                    return result.Data.Parameters.Parameters[1].BoolValue;
                }

                // A non-Success code is reported as false, so it cannot be told apart from an
                // interface that is not connected.
                return false;
            }
            finally
            {
                tracer.EndMethod();
            }
        }
    }
}
