using System.Collections.Generic;
using TeltaTix.OtxDiagManager.OtxDiagApi.OtxDataTypes;

namespace TeltaTix.OtxDiagManager.OtxDiagApi
{
    /// <summary>
    /// This interface is used to monitor the communication with the driver. The active communication is recorded
    /// in the <see cref="IOtxBusMonitor"/> object.
    /// </summary>
    public interface IBusMonitoring
    {
        /// <summary>
        /// The client can add an event handler to this event to get notified if the BusMonitor has received some messages.
        /// The client should not use asynchronous diagnostic in same <see cref="IOtxBusMonitor"/> since this could lead to unhandled exceptions.
        /// Please see the description of "Event Handling" in the remark section of the <see cref="IOtxDiagServerClient"/> interface for details.
        /// </summary>
        event MonitoringFramesReadyHandler MonitoringFramesReady;
        /// <summary>
        /// This method is used to start the bus mintoring.
        /// </summary>
        void StartBusMonitoring(
                                    ref IOtxBusMonitor busMonitor, 
                                    IOtxComInterface comInterface = null, 
                                    string interfaceResource = null, 
                                    List<long> addresses = null, 
                                    OtxBusMonitorModes mode = OtxBusMonitorModes.MONITORING, 
                                    string target = null
                           );
        /// <summary>
        /// This method is used to stop the bus monitoring.
        /// </summary>
        void StopBusMonitoring(IOtxBusMonitor busMonitor);
        /// <summary>
        /// Returns the frames recorded since the last fetch for the monitor started with
        /// StartBusMonitoring.
        /// </summary>
        List<IOtxBusFrame> FetchBusMonitorBusFrames(IOtxBusMonitor busMonitor);
        long GetBusFrameAddress(IOtxBusFrame busFrame);
        string GetBusFrameAsString(IOtxBusFrame busFrame);
        string GetBusFrameData(IOtxBusFrame busFrame);
        /// <summary>
        /// Timestamp of the frame as delivered by the server; no unit is converted on the client
        /// side.
        /// </summary>
        long GetBusFrameTimestamp(IOtxBusFrame busFrame);
        string GetBusFrameType(IOtxBusFrame busFrame);
    }
}
