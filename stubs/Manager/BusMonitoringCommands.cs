// Part of the stand-in Manager (not the real one): bus monitoring. A monitor sees the CAN frames of
// the requests and responses exchanged on its com interface and pushes them to its client.
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;

using TeltaTix.OtxDiagManager.Common;

namespace TeltaTix.OtxDiagManager.StandIn
{
    public partial class StandInManager
    {
        /// <summary>A bus monitor: where it listens, what it watches and whom it tells.</summary>
        private class BusMonitor
        {
            public long Handle { get; set; }
            public Session Owner { get; set; }
            public ComInterface Interface { get; set; }
            public HashSet<long> Addresses { get; set; }
            public DBusMonitorModesPb Mode { get; set; }
            public string Target { get; set; }
            public bool Running { get; set; } = true;
        }

        private readonly Dictionary<long, BusMonitor> busMonitors = new Dictionary<long, BusMonitor>();
        private readonly Stopwatch clock = Stopwatch.StartNew();

        partial void RegisterBusMonitoring()
        {
            handlers[CommandTypesPb.StartBusMonitoring] = (s, c) =>
            {
                var request = Request(c, StartBusMonitoringPb.Parser);
                var comInterface = request.ComInterface == null ? DefaultInterface(s) : vehicle.Interface(request.ComInterface.ShortName);
                if (request.InterfaceResource != "" && !comInterface.Resources.Contains(request.InterfaceResource))
                    throw new ManagerException(ExceptionTypesPb.BusMonitoringException, $"{comInterface.ShortName} has no resource '{request.InterfaceResource}'.");
                var monitor = new BusMonitor
                {
                    Handle = NewHandle(), Owner = s, Interface = comInterface, Addresses = new HashSet<long>(request.Addresses),
                    Mode = request.Mode, Target = request.Target
                };
                busMonitors[monitor.Handle] = monitor;
                return Value(new DBusMonitorPb { Handle = monitor.Handle });
            };
            handlers[CommandTypesPb.StopBusMonitoring] = (s, c) =>
            {
                BusMonitorOf(Request(c, StopBusMonitoringPb.Parser).BusMonitor).Running = false;
                return null;
            };
            handlers[CommandTypesPb.ReleaseMonitoring] = (s, c) =>
            {
                busMonitors.Remove(BusMonitorOf(Request(c, ReleaseMonitoringPb.Parser).BusMonitor).Handle);
                return null;
            };
        }

        private BusMonitor BusMonitorOf(DBusMonitorPb busMonitor)
        {
            if (busMonitor == null || !busMonitors.TryGetValue(busMonitor.Handle, out var monitor))
                throw new ManagerException(ExceptionTypesPb.BusMonitoringException, $"No bus monitor has the handle {busMonitor?.Handle}.");
            return monitor;
        }

        /// <summary>
        /// Shows an exchange on a channel to the running monitors of its interface: the request on the
        /// channel's request id, each response on its ECU's response id, as ISO-TP frames. A monitor
        /// pushes each frame it watches, then that its frames are ready; tracing appends them to the
        /// target file.
        /// </summary>
        internal void Monitor(ComChannelInstance channel, byte[] request, IEnumerable<DResponsePb> responses)
        {
            long Address(DbEcu ecu, string name) => DbParameter.NumberOf((ecu == channel.Ecu ? channel.ComParameters : ecu.ComParameters)[name]);
            long requestId = Address(channel.Ecu, channel.Ecu.Members.Count > 0 ? "CP_CanFuncReqId" : "CP_CanPhysReqId");
            long peer = channel.Ecu.Members.Count > 0 ? 0 : Address(channel.Ecu, "CP_CanRespUSDTId");
            var frames = CanFrames(requestId, peer, request).ToList();
            foreach (var response in responses)
            {
                long responseId = Address(vehicle.Ecu(response.ComChannelIdentifier), "CP_CanRespUSDTId");
                frames.AddRange(CanFrames(responseId, requestId, response.ResponseMessage.Bytefield.ToByteArray()));
            }
            foreach (var monitor in busMonitors.Values.Where(m => m.Running && m.Interface == channel.Interface))
            {
                var texts = frames.Where(f => monitor.Addresses.Count == 0 || monitor.Addresses.Contains(f.Address))
                    .Select(f => $"CAN {clock.ElapsedMilliseconds} {f.Address:X8} {f.Data.Length} {string.Join(" ", f.Data.Select(b => b.ToString("X2")))}")
                    .ToList();
                if (texts.Count == 0) continue;
                if (monitor.Mode != DBusMonitorModesPb.Monitoring && monitor.Target != "") File.AppendAllLines(monitor.Target, texts);
                if (monitor.Mode == DBusMonitorModesPb.Tracing) continue;
                var busMonitor = new DBusMonitorPb { Handle = monitor.Handle };
                foreach (var text in texts)
                    monitor.Owner.Push(CommandTypesPb.OnMonitoringFramesBufferHasData, new OnMonitoringFramesBufferHasDataPb { BusMonitor = busMonitor, Data = text });
                monitor.Owner.Push(CommandTypesPb.OnMonitoringFramesReady, new OnMonitoringFramesReadyPb { BusMonitor = busMonitor });
            }
        }

        /// <summary>A PDU as CAN frames: a single frame, or a first frame, the peer's flow control and consecutive frames.</summary>
        private static IEnumerable<(long Address, byte[] Data)> CanFrames(long address, long peer, byte[] pdu)
        {
            if (pdu.Length <= 7)
            {
                yield return (address, new[] { (byte)pdu.Length }.Concat(pdu).ToArray());
                yield break;
            }
            yield return (address, new[] { (byte)(0x10 | pdu.Length >> 8), (byte)pdu.Length }.Concat(pdu.Take(6)).ToArray());
            yield return (peer, new byte[] { 0x30, 0x00, 0x00 });
            for (int offset = 6, index = 1; offset < pdu.Length; offset += 7, index++)
                yield return (address, new[] { (byte)(0x20 | index & 0x0F) }.Concat(pdu.Skip(offset).Take(7)).ToArray());
        }
    }
}
