// Part of the stand-in Manager (not the real one): the small in-memory vehicle it answers from.
using System.Collections.Generic;
using System.Linq;

using TeltaTix.OtxDiagManager.Common;

namespace TeltaTix.OtxDiagManager.StandIn
{
    /// <summary>A vehicle communication interface with its resources and clamps.</summary>
    internal class ComInterface
    {
        public string ShortName { get; set; }
        public string FirmwareVersion { get; set; }
        public string FirmwareName { get; set; }
        public string HardwareName { get; set; }
        public int HardwareSerialNumber { get; set; }
        public List<string> Resources { get; } = new List<string>();
        /// <summary>Ignition state by clamp name.</summary>
        public Dictionary<string, bool> Clamps { get; } = new Dictionary<string, bool>();

        // Read by the ComInterface area.
        public DConnectionStatesPb State { get; set; }
        public bool EthernetActivated { get; set; }
        public double BatteryVoltage { get; set; }
        public Dictionary<string, string> Properties { get; } = new Dictionary<string, string>();
    }

    /// <summary>The vehicle behind the stand-in; each area of commands adds what it reads.</summary>
    internal partial class Vehicle
    {
        public string RuntimeVersion { get; } = "Stand-in diag runtime 1.0.0";

        public List<string> PduApis { get; } = new List<string> { "PDU_API_VCI", "PDU_API_DOIP" };

        public List<ComInterface> ComInterfaces { get; } = new List<ComInterface>
        {
            new ComInterface
            {
                ShortName = "VCI_1", FirmwareVersion = "4.2.1", FirmwareName = "VCI-FW-CAN", HardwareName = "VCI Compact",
                HardwareSerialNumber = 20230117, Resources = { "CAN_HS", "CAN_FD" },
                Clamps = { ["KL15"] = true, ["KL30"] = true, ["KL50"] = false },
                BatteryVoltage = 12.6, Properties = { ["Vendor"] = "TeltaTix", ["Link"] = "USB" }
            },
            new ComInterface
            {
                ShortName = "VCI_2", FirmwareVersion = "5.0.3", FirmwareName = "VCI-FW-DOIP", HardwareName = "VCI Ethernet",
                HardwareSerialNumber = 20240342, Resources = { "DOIP", "CAN_HS" },
                Clamps = { ["KL15"] = false, ["KL30"] = true, ["KL50"] = false },
                BatteryVoltage = 12.1, Properties = { ["Vendor"] = "TeltaTix", ["Link"] = "Ethernet", ["IpAddress"] = "192.168.0.20" }
            },
            new ComInterface
            {
                ShortName = "VCI_3", FirmwareVersion = "5.0.3", FirmwareName = "VCI-FW-DOIP", HardwareName = "VCI Ethernet",
                HardwareSerialNumber = 20240519, Resources = { "DOIP" }, Clamps = { ["KL15"] = false, ["KL30"] = false, ["KL50"] = false },
                State = DConnectionStatesPb.ConnectionStatesNotAvailable,
                Properties = { ["Vendor"] = "TeltaTix", ["Link"] = "Ethernet", ["IpAddress"] = "192.168.0.30" }
            }
        };

        /// <summary>The ECU memory each flash session belongs to, by session name.</summary>
        public Dictionary<string, string> FlashSessions { get; } = new Dictionary<string, string>
        {
            ["FS_Engine_Application"] = "EcuMem_Engine",
            ["FS_Gateway_Boot"] = "EcuMem_Gateway"
        };

        public ComInterface Interface(string shortName)
        {
            return ComInterfaces.FirstOrDefault(i => i.ShortName == shortName)
                ?? throw new ManagerException(ExceptionTypesPb.ComInterfaceException, $"The com interface '{shortName}' is unknown.");
        }
    }

    #region Projects (DiagConfiguration)

    /// <summary>A project of the diagnostic database with its vehicle informations.</summary>
    internal class Project
    {
        public string Name { get; set; }
        public string Version { get; set; }
        public List<string> VehicleInformations { get; } = new List<string>();
    }

    internal partial class Vehicle
    {
        public List<Project> Projects { get; } = new List<Project>
        {
            new Project { Name = "PRJ_Compact", Version = "2.3.0", VehicleInformations = { "VI_Compact_Sedan", "VI_Compact_Estate" } },
            new Project { Name = "PRJ_Van", Version = "1.1.4", VehicleInformations = { "VI_Van_Short", "VI_Van_Long" } }
        };

        public Project Project(string name)
        {
            return Projects.FirstOrDefault(p => p.Name == name)
                ?? throw new ManagerException(ExceptionTypesPb.DiagConfigurationException, $"The project '{name}' is unknown.");
        }
    }

    #endregion

    public partial class StandInManager
    {
        private readonly Vehicle vehicle = new Vehicle();
    }
}
