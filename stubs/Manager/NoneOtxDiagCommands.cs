// Part of the stand-in Manager (not the real one): the commands of the Non-OTX diagnostics (NoneOtxDiagApi).
using System.Collections.Generic;
using System.Runtime.CompilerServices;

using TeltaTix.OtxDiagManager.Common;

namespace TeltaTix.OtxDiagManager.StandIn
{
    public partial class StandInManager
    {
        /// <summary>What one client has prepared, chosen and started.</summary>
        private class NoneOtxDiagState
        {
            public HashSet<string> Prepared { get; } = new HashSet<string>();
            public string PduApi { get; set; }
            public ComInterface PreferredInterface { get; set; }
            public StartDiagLoggingPb Logging { get; set; }
        }

        private readonly ConditionalWeakTable<Session, NoneOtxDiagState> noneOtxDiagStates =
            new ConditionalWeakTable<Session, NoneOtxDiagState>();

        partial void RegisterNoneOtxDiag()
        {
            handlers[CommandTypesPb.GetPduApiNameList] = (s, c) => List(vehicle.PduApis);
            handlers[CommandTypesPb.SwitchPduApi] = (s, c) =>
            {
                var name = Request(c, SwitchPduApiPb.Parser).PduApiShortname;
                if (!vehicle.PduApis.Contains(name))
                    throw new ManagerException(ExceptionTypesPb.ComInterfaceException, $"The PDU API '{name}' is unknown.");
                StateOf(s).PduApi = name;
                return null;
            };
            handlers[CommandTypesPb.PrepareInterface] = (s, c) => Prepare(s, "interface");
            handlers[CommandTypesPb.UnprepareInterface] = (s, c) => Unprepare(s, "interface");
            handlers[CommandTypesPb.PrepareVciAccessLayer] = (s, c) => Prepare(s, "VCI access layer");
            handlers[CommandTypesPb.UnprepareVciAccessLayer] = (s, c) => Unprepare(s, "VCI access layer");
            handlers[CommandTypesPb.CloseVciConnection] = (s, c) => null;
            handlers[CommandTypesPb.SetPreferredInterface] = (s, c) =>
            {
                StateOf(s).PreferredInterface = vehicle.Interface(Request(c, SetPreferredInterfacePb.Parser).ComInterface.ShortName);
                return null;
            };
            handlers[CommandTypesPb.GetIgnitionState] = (s, c) =>
            {
                var clamp = Request(c, GetIgnitionStatePb.Parser).ClampName;
                var comInterface = StateOf(s).PreferredInterface ?? vehicle.ComInterfaces[0];
                if (!comInterface.Clamps.TryGetValue(clamp, out bool on))
                    throw new ManagerException(ExceptionTypesPb.IgnitionStateException, $"The clamp '{clamp}' is unknown on {comInterface.ShortName}.");
                return Value(on);
            };
            handlers[CommandTypesPb.StartDiagLogging] = (s, c) =>
            {
                StateOf(s).Logging = Request(c, StartDiagLoggingPb.Parser);
                return null;
            };
            handlers[CommandTypesPb.StopDiagLogging] = (s, c) =>
            {
                StateOf(s).Logging = null;
                return null;
            };
            handlers[CommandTypesPb.DeselectProject] = (s, c) =>
            {
                activeProject = null;
                activeVehicleInformation = "";
                return null;
            };
            handlers[CommandTypesPb.ReleaseDiagService] = (s, c) =>
            {
                ReleaseDiagService(DiagService(Request(c, ReleaseDiagServicePb.Parser).DiagService));
                return null;
            };
            handlers[CommandTypesPb.GetDbEcuMemOfFlashSession] = (s, c) =>
                Value(vehicle.FlashSession(Request(c, GetDbEcuMemOfFlashSessionPb.Parser).FlashSessionName).EcuMem);
            handlers[CommandTypesPb.GetDiagRuntimeSystemVersion] = (s, c) => Value(vehicle.RuntimeVersion);
            handlers[CommandTypesPb.GetInterfaceFirmwareVersion] = (s, c) =>
                Value(vehicle.Interface(Request(c, GetInterfaceFirmwareVersionPb.Parser).InterfaceShortName).FirmwareVersion);
            handlers[CommandTypesPb.GetInterfaceFirmwareName] = (s, c) =>
                Value(vehicle.Interface(Request(c, GetInterfaceFirmwareNamePb.Parser).InterfaceShortName).FirmwareName);
            handlers[CommandTypesPb.GetInterfaceHardwareName] = (s, c) =>
                Value(vehicle.Interface(Request(c, GetInterfaceHardwareNamePb.Parser).InterfaceShortName).HardwareName);
            handlers[CommandTypesPb.GetInterfaceHardwareSerialNumber] = (s, c) =>
                Value(vehicle.Interface(Request(c, GetInterfaceHardwareSerialNumberPb.Parser).InterfaceShortName).HardwareSerialNumber);
        }

        private NoneOtxDiagState StateOf(Session session) => noneOtxDiagStates.GetOrCreateValue(session);

        private ParameterValuePb Prepare(Session session, string part)
        {
            StateOf(session).Prepared.Add(part);
            return null;
        }

        private ParameterValuePb Unprepare(Session session, string part)
        {
            if (!StateOf(session).Prepared.Remove(part))
                throw new ManagerException(ExceptionTypesPb.InvalidStateException, $"The {part} is not prepared.");
            return null;
        }
    }
}
