// Part of the stand-in Manager (not the real one): the commands of com interfaces (ComInterface,
// 2301-2316) and of the diag configuration (DiagConfiguration, 1001-1007: projects and vehicle
// informations), served from the in-memory vehicle in Vehicle.cs.
using System;
using System.Collections.Generic;
using System.Linq;

using TeltaTix.OtxDiagManager.Common;

namespace TeltaTix.OtxDiagManager.StandIn
{
    public partial class StandInManager
    {
        /// <summary>The clamp whose state is an interface's ignition.</summary>
        private const string IgnitionClamp = "KL15";

        private Project activeProject;
        private string activeVehicleInformation = "";

        partial void RegisterComInterface()
        {
            handlers[CommandTypesPb.GetComInterfaceNameList] = (s, c) =>
            {
                var request = Request(c, GetComInterfaceNameListPb.Parser);
                bool all = request.KindCase == GetComInterfaceNameListPb.KindOneofCase.None;
                return List(vehicle.ComInterfaces.Where(i => all || i.State == request.ConnectionStates).Select(i => i.ShortName));
            };
            handlers[CommandTypesPb.GetComInterfaceNameListFromEthernet] = (s, c) =>
            {
                var request = Request(c, GetComInterfaceNameListFromEthernetPb.Parser);
                var candidates = request.ComInterface == null ? vehicle.ComInterfaces : new List<ComInterface> { vehicle.Interface(request.ComInterface.ShortName) };
                return List(candidates.Where(i => i.EthernetActivated && MatchesOptions(i.Properties, request.OptionString)).Select(i => i.ShortName));
            };
            handlers[CommandTypesPb.GetDefaultComInterfaceName] = (s, c) => Value(DefaultInterface(s).ShortName);
            handlers[CommandTypesPb.GetComInterface] = (s, c) =>
            {
                var comInterface = vehicle.Interface(Request(c, GetComInterfacePb.Parser).ComInterfaceName);
                return Value(new DComInterfacePb { ShortName = comInterface.ShortName, LongName = comInterface.HardwareName });
            };
            handlers[CommandTypesPb.GetComInterfaceProperties] = (s, c) =>
            {
                var map = new MapParameterValuePb();
                foreach (var property in RequestedInterface(Request(c, GetComInterfacePropertiesPb.Parser).ComInterface).Properties)
                    map.Values[property.Key] = Value(property.Value);
                return new ParameterValuePb { MapValue = map };
            };
            handlers[CommandTypesPb.GetComInterfaceResourceNameList] = (s, c) =>
                List(RequestedInterface(Request(c, GetComInterfaceResourceNameListPb.Parser).ComInterface).Resources);
            handlers[CommandTypesPb.ConnectComInterface] = (s, c) =>
            {
                var comInterface = RequestedInterface(Request(c, ConnectComInterfacePb.Parser).ComInterface);
                if (comInterface.State == DConnectionStatesPb.ConnectionStatesNotAvailable)
                    throw new ManagerException(ExceptionTypesPb.ComInterfaceException, $"The com interface '{comInterface.ShortName}' is not available.");
                comInterface.State = DConnectionStatesPb.ConnectionStatesConnected;
                return null;
            };
            handlers[CommandTypesPb.CloseComInterface] = (s, c) =>
            {
                var comInterface = RequestedInterface(Request(c, CloseComInterfacePb.Parser).ComInterface);
                if (comInterface.State != DConnectionStatesPb.ConnectionStatesConnected)
                    throw new ManagerException(ExceptionTypesPb.InvalidStateException, $"The com interface '{comInterface.ShortName}' is not connected.");
                comInterface.State = DConnectionStatesPb.ConnectionStatesAvailable;
                return null;
            };
            handlers[CommandTypesPb.IsInterfaceConnected] = (s, c) =>
                Value(RequestedInterface(Request(c, IsInterfaceConnectedPb.Parser).ComInterface).State == DConnectionStatesPb.ConnectionStatesConnected);
            handlers[CommandTypesPb.ActivateEthernet] = (s, c) => SwitchEthernet(Request(c, ActivateEthernetPb.Parser).ComInterface, true);
            handlers[CommandTypesPb.DeactivateEthernet] = (s, c) => SwitchEthernet(Request(c, DeactivateEthernetPb.Parser).ComInterface, false);
            handlers[CommandTypesPb.IsEthernetActivated] = (s, c) =>
                Value(RequestedInterface(Request(c, IsEthernetActivatedPb.Parser).ComInterface).EthernetActivated);
            handlers[CommandTypesPb.GetBatteryVoltageFromComInterface] = (s, c) =>
                new ParameterValuePb { DoubleValue = RequestedInterface(Request(c, GetBatteryVoltageFromComInterfacePb.Parser).ComInterface).BatteryVoltage };
            handlers[CommandTypesPb.GetIgnitionStateFromComInterface] = (s, c) =>
                Value(RequestedInterface(Request(c, GetIgnitionStateFromComInterfacePb.Parser).ComInterface).Clamps[IgnitionClamp]);
            handlers[CommandTypesPb.CreateComChannelFromComInterface] = (s, c) =>
            {
                var request = Request(c, CreateComChannelFromComInterfacePb.Parser);
                var comInterface = CheckResource(request.ComInterface, request.Resource);
                return Value(OpenComChannel(request.Identifier, request.EcuVariantName, false, ChannelState.Created, comInterface).ToPb());
            };
            handlers[CommandTypesPb.GetComChannelFromComInterface] = (s, c) =>
            {
                var request = Request(c, GetComChannelFromComInterfacePb.Parser);
                var comInterface = CheckResource(request.ComInterface, request.Resource);
                return Value(OpenComChannel(request.Identifier, request.EcuVariantName, request.PerformVariantSelection, ChannelState.Online, comInterface).ToPb());
            };
        }

        partial void RegisterDiagConfiguration()
        {
            handlers[CommandTypesPb.GetDbProjectList] = (s, c) => List(vehicle.Projects.Select(p => p.Name));
            handlers[CommandTypesPb.SelectProject] = (s, c) =>
            {
                activeProject = vehicle.Project(Request(c, SelectProjectPb.Parser).ProjectName);
                activeVehicleInformation = "";
                return null;
            };
            handlers[CommandTypesPb.GetActiveProject] = (s, c) => Value(activeProject?.Name ?? "");
            handlers[CommandTypesPb.GetActiveProjectVersion] = (s, c) => Value(ActiveProject().Version);
            handlers[CommandTypesPb.GetDbVehicleInformationList] = (s, c) => List(ActiveProject().VehicleInformations);
            handlers[CommandTypesPb.SelectVehicleInformation] = (s, c) =>
            {
                var name = Request(c, SelectVehicleInformationPb.Parser).VehicleInformation;
                if (!ActiveProject().VehicleInformations.Contains(name))
                    throw new ManagerException(ExceptionTypesPb.DiagConfigurationException, $"The project {activeProject.Name} has no vehicle information '{name}'.");
                activeVehicleInformation = name;
                return null;
            };
            handlers[CommandTypesPb.GetActiveVehicleInformation] = (s, c) => Value(activeVehicleInformation);
        }

        private ComInterface RequestedInterface(DComInterfacePb comInterface) => vehicle.Interface(comInterface?.ShortName);

        private Project ActiveProject() => activeProject
            ?? throw new ManagerException(ExceptionTypesPb.DiagConfigurationException, "No project is selected.");

        /// <summary>Ethernet is switched on interfaces that have a DoIP resource.</summary>
        private ParameterValuePb SwitchEthernet(DComInterfacePb request, bool activate)
        {
            var comInterface = RequestedInterface(request);
            if (!comInterface.Resources.Contains("DOIP"))
                throw new ManagerException(ExceptionTypesPb.ActivateEthernetException, $"The com interface '{comInterface.ShortName}' has no ethernet.");
            comInterface.EthernetActivated = activate;
            return null;
        }

        private ComInterface CheckResource(DComInterfacePb request, string resource)
        {
            var comInterface = RequestedInterface(request);
            if (resource != "" && !comInterface.Resources.Contains(resource))
                throw new ManagerException(ExceptionTypesPb.ComInterfaceException, $"The com interface '{comInterface.ShortName}' has no resource '{resource}'.");
            return comInterface;
        }

        /// <summary>The client's preferred interface, else the vehicle's first.</summary>
        private ComInterface DefaultInterface(Session session) => StateOf(session).PreferredInterface ?? vehicle.ComInterfaces[0];

        /// <summary>An option string holds "key=value" pairs, separated by ';', that the properties must all have.</summary>
        private static bool MatchesOptions(Dictionary<string, string> properties, string optionString)
        {
            return optionString.Split(';', StringSplitOptions.RemoveEmptyEntries)
                .Select(option => option.Split('=', 2))
                .All(pair => properties.TryGetValue(pair[0].Trim(), out var value) && (pair.Length == 1 || value == pair[1].Trim()));
        }
    }
}
