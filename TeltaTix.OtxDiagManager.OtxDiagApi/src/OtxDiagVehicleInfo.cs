namespace TeltaTix.OtxDiagManager.OtxDiagApi
{
	using System;
	using System.Collections.Generic;
	using TeltaTix.OtxDiagManager.OtxDiagApi.OtxDataTypes;

    /// <summary>
    /// A link to <see cref="IVehicleInfo"/>
    /// </summary>
    public interface IVehicleInfo
    {
		/// <summary>
		/// Obtains all communications channels with gateway back-pointers.
		/// To be used in the context of the OTX library DiagConfiguration.
		/// </summary>
		/// <param name="dbComChannel"> <see cref="IOtxDbComChannel" />. The communication channel, gateway back-pointers will be retrieved from </param>
		/// <returns> The list of communication channels with back-pointers disjunctive or conjunctive links to gateways </returns>
		List<IOtxDbComChannel> GetDbComChannelDbComChannelsOfGateways(IOtxDbComChannel dbComChannel);

		/// <summary>
		/// Determines if the communication channel is mapped to a communication variant which is accessed via a gateway.
		/// </summary>
		/// <param name="dbComChannel"><see cref="IOtxDbComChannel" />.The communication channel to be determined </param>
		/// <returns> <see cref="Boolean" />.True, if communication channel's communication variant is accessed via gateway, otherwise False. </returns>
		/// <remarks> Access to a communication channel is both easier and can be faster via a functional group decribed by a ECU with a gateway.</remarks>
		bool IsDbComChannelAccessedViaGateway(IOtxDbComChannel dbComChannel);
		
		/// <summary>
		/// Provides the gateway mode of a given communication channel.
		/// To be used in the context of the OTX library DiagConfiguration.
		/// </summary>
		/// <param name="dbComChannel"> <see cref="IOtxDbComChannel" />. The communication channel the gateway mode will be retrieved from </param>
		/// <returns> <see cref="OtxGatewayModes" />. The gateway mode of the communication channel </returns>
		OtxGatewayModes GetDbComChannelGatewayMode(IOtxDbComChannel dbComChannel);
    }

	/// <summary>
	/// Handler invoked with the bus monitor whose captured frames are ready to read. Its Handle
	/// tells apart several monitors sharing one handler.
	/// </summary>
	public delegate void MonitoringFramesReadyHandler(TeltaTix.OtxDiagManager.OtxDiagApi.OtxDataTypes.IOtxBusMonitor busMonitor);
}
