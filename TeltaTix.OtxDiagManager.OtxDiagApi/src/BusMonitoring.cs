/*
 * Bridges OTX bus-monitoring calls to a command client: start and stop requests are built as
 * protobuf messages, run through the client, and their results are checked and converted back into
 * API types. Frames arrive asynchronously through the handler registered in the constructor, which
 * parses each one and appends it to a static map keyed by monitor handle. FetchBusMonitorBusFrames
 * later drains that map, so frames wait there from arrival until the next fetch for the same
 * handle. The map is static and guarded by one lock, so it is shared by every BusMonitoring
 * instance and by the async handler.
 */
using System.Collections.Generic;
using TeltaTix.Common.Logging;
using TeltaTix.OtxDiagManager.Client;
using TeltaTix.OtxDiagManager.Common;
using TeltaTix.OtxDiagManager.OtxDiagApi.OtxDataTypes;

namespace TeltaTix.OtxDiagManager.OtxDiagApi
{
    class BusMonitoring : IBusMonitoring
    {
        private IClient client;
        private static EmotiveLog tracer = EmotiveLogManager.GetTracer(typeof(BusMonitoring));

        public event MonitoringFramesReadyHandler MonitoringFramesReady;

        /// <summary>
        /// Registering OnAsyncResult here is what lets frames and ready notifications reach this
        /// object; before construction, nothing fills the frame map.
        /// </summary>
        public BusMonitoring(IClient client)
        {
            this.client = client;
            this.client.SetAsyncResultHandler(OnAsyncResult);
        }

        /// <summary>
        /// Returns a new list, so callers own it; a monitor that is not an OtxBusMonitor has no
        /// handle to look up and yields an empty list.
        /// </summary>
        public List<IOtxBusFrame> FetchBusMonitorBusFrames(IOtxBusMonitor busMonitor)
        {
            tracer.StartMethod("FetchBusMonitorBusFrames");
            try
            {
                if (busMonitor == null)
                {
                    throw new DiagRuntimeException(0, "busMonitor is null", OtxDataTypes.OtxExceptionType.UnknownException);
                }

                List<IOtxBusFrame> busFrames = new List<IOtxBusFrame>();
                if (busMonitor is OtxBusMonitor)
                {
                    OtxBusMonitor otxBusMonitor = busMonitor as OtxBusMonitor;
                    // Null here means no frame has arrived for this handle since the last fetch;
                    // the result is then an empty list. The frames are taken out of the map, so
                    // each frame is returned by one fetch only.
                    List<IOtxBusFrame> storedFrames = BusMonitoringHelper.GetBusFrames(otxBusMonitor.Handle);
                    if (storedFrames != null)
                    {
                        busFrames.AddRange(storedFrames);
                    }
                }
                return busFrames;
            }
            finally
            {
                tracer.EndMethod();
            }
        }

        /// <summary>
        /// Each frame accessor here only checks for null and then delegates to the matching method
        /// on OtxBusFrame.
        /// </summary>
        public long GetBusFrameAddress(IOtxBusFrame busFrame)
        {
            tracer.StartMethod("GetBusFrameAddress");
            try
            {
                if (busFrame == null)
                {
                    throw new DiagRuntimeException(0, "busFrame is null", OtxDataTypes.OtxExceptionType.UnknownException);
                }

                return (busFrame as OtxBusFrame).GetAddress();
            }
            finally
            {
                tracer.EndMethod();
            }
        }

        public string GetBusFrameAsString(IOtxBusFrame busFrame)
        {
            tracer.StartMethod("GetBusFrameAsString");
            try
            {
                if (busFrame == null)
                {
                    throw new DiagRuntimeException(0, "busFrame is null", OtxDataTypes.OtxExceptionType.UnknownException);
                }

                return (busFrame as OtxBusFrame).GetBusFrameAsString();
            }
            finally
            {
                tracer.EndMethod();
            }
        }

        public string GetBusFrameData(IOtxBusFrame busFrame)
        {
            tracer.StartMethod("GetBusFrameData");
            try
            {
                if (busFrame == null)
                {
                    throw new DiagRuntimeException(0, "busFrame is null", OtxDataTypes.OtxExceptionType.UnknownException);
                }

                return (busFrame as OtxBusFrame).GetBusFrameData();
            }
            finally
            {
                tracer.EndMethod();
            }
        }

        public long GetBusFrameTimestamp(IOtxBusFrame busFrame)
        {
            tracer.StartMethod("GetBusFrameTimestamp");
            try
            {
                if (busFrame == null)
                {
                    throw new DiagRuntimeException(0, "busFrame is null", OtxDataTypes.OtxExceptionType.UnknownException);
                }

                return (busFrame as OtxBusFrame).GetBusFrameTimestamp();
            }
            finally
            {
                tracer.EndMethod();
            }
        }

        public string GetBusFrameType(IOtxBusFrame busFrame)
        {
            tracer.StartMethod("GetBusFrameType");
            try
            {
                if (busFrame == null)
                {
                    throw new DiagRuntimeException(0, "busFrame is null", OtxDataTypes.OtxExceptionType.UnknownException);
                }

                return (busFrame as OtxBusFrame).GetBusFrameType();
            }
            finally
            {
                tracer.EndMethod();
            }
        }

        /// <summary>
        /// Only non-null optional arguments are copied into the request, so omitted fields keep
        /// their protobuf defaults.
        /// </summary>
        public void StartBusMonitoring(ref IOtxBusMonitor busMonitor, IOtxComInterface comInterface = null, string interfaceResource = null, List<long> addresses = null, OtxBusMonitorModes mode = OtxBusMonitorModes.MONITORING, string target = null)
        {
            tracer.StartMethod("StartBusMonitoring");
            try
            {
                StartBusMonitoringPb startBusMonitoringPb = new StartBusMonitoringPb();
                if (comInterface != null)
                {
                    startBusMonitoringPb.ComInterface = new DComInterfacePb
                    {
                        ShortName = comInterface.ShortName,
                        LongName = comInterface.LongName
                    };
                }
                if (interfaceResource != null)
                {
                    startBusMonitoringPb.InterfaceResource = interfaceResource;
                }
                if (addresses != null)
                {
                    startBusMonitoringPb.Addresses.AddRange(addresses);
                }
                // The API enum is cast straight to the protobuf enum, which relies on both enums
                // sharing the same numeric values.
                startBusMonitoringPb.Mode = (DBusMonitorModesPb)mode;
                if (target != null)
                {
                    startBusMonitoringPb.Target = target;
                }

                Command command = Helper.CreateCommand(startBusMonitoringPb, CommandTypesPb.StartBusMonitoring, false);
                Result result = client.Execute(command);

                // The result is checked here before result.Data is read below.
                Helper.ThrowIfResultIsNullOrFailed(result);

                // busMonitor is assigned only when the call succeeded and parameter 1 holds a
                // serialized monitor; otherwise the caller's reference is left unchanged.
                if (result.Data.ResultCode == ResultCodesPb.Success && result.Data.Parameters.Parameters.ContainsKey(1))
                {
                    busMonitor = Pb2ApiTypeConverter.BusMonitorConverter(DBusMonitorPb.Parser.ParseFrom(result.Data.Parameters.Parameters[1].ByteValue));
                }
            }
            finally
            {
                tracer.EndMethod();
            }
        }

        /// <summary>
        /// Only the handle is sent. Frames already buffered for it stay in the map and can still be
        /// fetched after stopping.
        /// </summary>
        public void StopBusMonitoring(IOtxBusMonitor busMonitor)
        {
            tracer.StartMethod("StopBusMonitoring");
            try
            {
                if (busMonitor == null)
                {
                    throw new DiagRuntimeException(0, "busMonitor is null", OtxDataTypes.OtxExceptionType.UnknownException);
                }

                StopBusMonitoringPb stopBusMonitoringPb = new StopBusMonitoringPb { BusMonitor = new DBusMonitorPb
                {
                    Handle = (busMonitor as OtxBusMonitor).Handle
                }};

                Command command = Helper.CreateCommand(stopBusMonitoringPb, CommandTypesPb.StopBusMonitoring, false);
                Result result = client.Execute(command);

                Helper.ThrowIfResultIsNullOrFailed(result);
            }
            finally
            {
                tracer.EndMethod();
            }
        }

        /// <summary>
        /// Receives results pushed by the client outside any request; null or unsuccessful results,
        /// and command types other than the two below, are ignored.
        /// </summary>
        private void OnAsyncResult(Result result)
        {
            if (result != null && result.Data.ResultCode == ResultCodesPb.Success)
            {
                if (result.Data.CommandType == CommandTypesPb.OnMonitoringFramesReady)
                {
                    // The payload is parsed only when someone subscribes, so an unhandled
                    // notification costs no decoding.
                    if (MonitoringFramesReady != null && result.Data.Parameters.Parameters.ContainsKey(1))
                    {
                        OnMonitoringFramesReadyPb busMonitorReadyPb = OnMonitoringFramesReadyPb.Parser.ParseFrom(result.Data.Parameters.Parameters[1].ByteValue);
                        // The null-conditional call checks again in case the last subscriber left
                        // after the check above.
                        MonitoringFramesReady?.Invoke(Pb2ApiTypeConverter.BusMonitorConverter(busMonitorReadyPb.BusMonitor));
                    }
                }
                else if (result.Data.CommandType == CommandTypesPb.OnMonitoringFramesBufferHasData)
                {
                    // Each notification carries one frame's data, which becomes a single
                    // OtxBusFrame stored under the monitor's handle.
                    if (result.Data.Parameters.Parameters.ContainsKey(1))
                    {
                        OnMonitoringFramesBufferHasDataPb busMonitorBufferHasDataPb = OnMonitoringFramesBufferHasDataPb.Parser.ParseFrom(result.Data.Parameters.Parameters[1].ByteValue);
                        BusMonitoringHelper.PutBusFrameIntoMap(busMonitorBufferHasDataPb.BusMonitor.Handle, new OtxBusFrame(busMonitorBufferHasDataPb.Data));
                    }
                }
            }
        }
    }

    /// <summary>
    /// Holds frames between their asynchronous arrival and the next fetch; every access to
    /// busMonitorMap goes through lockObj.
    /// </summary>
    class BusMonitoringHelper
    {
        private static object lockObj = new object();
        private static Dictionary<long, List<IOtxBusFrame>> busMonitorMap = new Dictionary<long, List<IOtxBusFrame>>();

        /// <summary>
        /// The first frame for a handle creates its list; later ones are appended, so frames keep
        /// arrival order. Example: two frames for handle 5 give a two-item list, one fetch returns
        /// both, and the next fetch finds nothing.
        /// </summary>
        public static void PutBusFrameIntoMap(long busMonitorHandle, IOtxBusFrame busFrame)
        {
            lock (lockObj)
            {
                if (!busMonitorMap.ContainsKey(busMonitorHandle))
                {
                    List<IOtxBusFrame> busFrames = new List<IOtxBusFrame>();
                    busFrames.Add(busFrame);
                    busMonitorMap.Add(busMonitorHandle, busFrames);
                }
                else
                {
                    busMonitorMap[busMonitorHandle].Add(busFrame);
                }
            }
        }

        public static List<IOtxBusFrame> GetBusFrames(long busMonitorHandle)
        {
            List<IOtxBusFrame> busFrames = null;
            // Lookup and removal share one lock, so a frame added concurrently lands either in
            // this batch or in a fresh list for the next fetch, and none is dropped between the
            // two steps.
            lock (lockObj)
            {
                busMonitorMap.TryGetValue(busMonitorHandle, out busFrames);
                busMonitorMap.Remove(busMonitorHandle);
            }
            return busFrames;
        }

        /// <summary>
        /// Discards any pending frames for the handle without returning them; an unknown handle is
        /// a no-op.
        /// </summary>
        public static void ClearBusMonitor(long busMonitorHandle)
        {
            lock (lockObj)
            {
                if (busMonitorMap.ContainsKey(busMonitorHandle))
                {
                    busMonitorMap.Remove(busMonitorHandle);
                }
            }
        }

    }

}
