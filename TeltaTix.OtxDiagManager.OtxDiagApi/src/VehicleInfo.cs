/*
 * Asks a diagnostic server three gateway questions about a database communication channel and
 * turns each reply into an API value. Every public method takes the same path. It converts the API
 * channel to its protocol-buffer form, wraps it in a command detail and executes that through the
 * client. It then passes the result to the Helper check and reads parameter key 1 only when the
 * result code is Success. When success is not reported, each method returns a default: an empty
 * list, NO_GATEWAY or false.
 */
namespace TeltaTix.OtxDiagManager.OtxDiagApi
{
    using System.Collections.Generic;
    using TeltaTix.OtxDiagManager.Client;
    using TeltaTix.OtxDiagManager.Common;
    using TeltaTix.OtxDiagManager.OtxDiagApi.OtxDataTypes;

    /// <summary>Vehicle information implementation.</summary>
    internal class VehicleInfo : IVehicleInfo
    {
        /// <summary>The tracer.</summary>
        private static readonly TeltaTix.Common.Logging.EmotiveLog tracer = TeltaTix.Common.Logging.EmotiveLogManager.GetTracer(typeof(VehicleInfo));

        /// <summary>The client.</summary>
        private IClient client;

        /// <summary>Initializes a new instance of the <see cref="VehicleInfo"/> class.</summary>
        /// <param name="client">Client.</param>
        internal VehicleInfo(IClient client)
        {
            // The client is the only state the methods share, and every command in this class is
            // executed through it.
            this.client = client;
        }

        /// <summary>Get the diagnostic communication channels of the gateways of a diagnostic communication channel.</summary>
        /// <param name="dbComChannel">ComChannel.</param>
        /// <returns>DbComChannels.</returns>
        public List<IOtxDbComChannel> GetDbComChannelDbComChannelsOfGateways(IOtxDbComChannel dbComChannel)
        {
            // EndMethod sits in the finally block, so each StartMethod is paired with it even when
            // conversion, execution or the Helper check throws.
            tracer.StartMethod("GetDbComChannelDbComChannelsOfGateways");
            // The list is created before the try, so a reply whose result code is not Success
            // still returns an empty list rather than null.
            List<IOtxDbComChannel> ret = new List<IOtxDbComChannel>();
            try
            {
                GetDbComChannelDbComChannelsOfGatewaysPb detail = new GetDbComChannelDbComChannelsOfGatewaysPb();
                detail.DbComChannel = Api2PbTypeConverter.DbComChannelConverter(dbComChannel);

                Command cmd = Helper.CreateCommand(detail, CommandTypesPb.GetDbComChannelDbComChannelsOfGateways, false);
                Result result = this.client.Execute(cmd);
                Helper.ThrowIfResultIsNullOrFailed(result);

                // Parameters are read only on Success; any other result code leaves the list
                // empty.
                if (result.Data.ResultCode == ResultCodesPb.Success)
                {
                    foreach (ParameterValuePb val in result.Data.Parameters.Parameters[1].ListValue.Values)
                    {
                        // Each list element carries a serialized DDbComChannelPb in its bytes,
                        // which is parsed and converted into one entry, in the order received.
                        DDbComChannelPb dbCh = DDbComChannelPb.Parser.ParseFrom(val.ByteValue);
                        ret.Add(Pb2ApiTypeConverter.DbComChannelConverter(dbCh));
                    }
                }
            }
            finally
            {
                tracer.EndMethod();
            }

            return ret;
        }

        /// <summary>Get an indication of the gateway mode.</summary>
        /// <param name="dbComChannel">Diagnostic communication channel.</param>
        /// <returns>Type of operation mode.</returns>
        public OtxGatewayModes GetDbComChannelGatewayMode(IOtxDbComChannel dbComChannel)
        {
            tracer.StartMethod("GetDbComChannelGatewayMode");
            // This is returned when the result code is not Success or the reply has no key 1.
            OtxGatewayModes ret = OtxGatewayModes.NO_GATEWAY;
            try
            {
                GetDbComChannelGatewayModePb detail = new GetDbComChannelGatewayModePb();
                detail.DbComChannel = Api2PbTypeConverter.DbComChannelConverter(dbComChannel);

                Command cmd = Helper.CreateCommand(detail, CommandTypesPb.GetDbComChannelGatewayMode, false);
                Result result = this.client.Execute(cmd);
                Helper.ThrowIfResultIsNullOrFailed(result);

                if (result.Data.ResultCode == ResultCodesPb.Success && result.Data.Parameters.Parameters.ContainsKey(1))
                {
                    // The integer is cast straight to the enum, so a value with no named member
                    // still passes through unchanged.
                    ret = (OtxGatewayModes) result.Data.Parameters.Parameters[1].IntValue;
                }
            }
            finally
            {
                tracer.EndMethod();
            }

            return ret;
        }

        /// <summary>Get an indication if the data of the diagnostic communication channel has been accessed via gateway.</summary>
        /// <param name="dbComChannel">Diagnostic communication channel.</param>
        /// <returns>Flag if access occurred via gateway.</returns>
        public bool IsDbComChannelAccessedViaGateway(IOtxDbComChannel dbComChannel)
        {
            tracer.StartMethod("IsDbComChannelAccessedViaGateway");
            // This stays false unless a successful reply carries key 1.
            bool ret = false;
            try
            {
                IsDbComChannelAccessedViaGatewayPb detail = new IsDbComChannelAccessedViaGatewayPb();
                detail.DbComChannel = Api2PbTypeConverter.DbComChannelConverter(dbComChannel);

                Command cmd = Helper.CreateCommand(detail, CommandTypesPb.IsDbComChannelAccessedViaGateway, false);
                Result result = this.client.Execute(cmd);
                Helper.ThrowIfResultIsNullOrFailed(result);

                if (result.Data.ResultCode == ResultCodesPb.Success && result.Data.Parameters.Parameters.ContainsKey(1))
                {
                    // This is guarded by ContainsKey, so a successful reply without key 1 still
                    // returns false.
                    ret = result.Data.Parameters.Parameters[1].BoolValue;
                }
            }
            finally
            {
                tracer.EndMethod();
            }

            return ret;
        }
    }
}
