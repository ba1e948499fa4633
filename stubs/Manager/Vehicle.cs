// Part of the stand-in Manager (not the real one): the small in-memory vehicle it answers from.
using System;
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

    #region Flash sessions (Flash, FlashPlus, GetDbEcuMemOfFlashSession)

    /// <summary>A segment of a flash block: its start address and the bytes it holds (compressed if the block is).</summary>
    internal class DbFlashSegment
    {
        public int StartAddress { get; }
        public byte[] Data { get; }
        public int UncompressedSize { get; }

        public DbFlashSegment(int startAddress, string hex, int uncompressedSize = 0)
        {
            StartAddress = startAddress;
            Data = Convert.FromHexString(hex);
            UncompressedSize = uncompressedSize == 0 ? Data.Length : uncompressedSize;
        }
    }

    /// <summary>A security of a session or block: its method and the values to check.</summary>
    internal class DbFlashSecurity
    {
        public string Method { get; set; }
        public string Signature { get; set; } = "";
        public string Checksum { get; set; } = "";
        public string Validity { get; set; }
    }

    /// <summary>The identification a block brings, and the ECU data identifier holding the ECU's own.</summary>
    internal class DbOwnIdent
    {
        public int DataId { get; set; }
        public string Value { get; set; }
    }

    internal class DbFlashBlock
    {
        public string LogicalBlockId { get; set; }
        public string Type { get; set; }
        public string CompressionEncryption { get; set; } = "00";
        public List<DAudiencesPb> Audiences { get; } = new List<DAudiencesPb>();
        public List<DbFlashSegment> Segments { get; } = new List<DbFlashSegment>();
        public List<DbOwnIdent> OwnIdents { get; } = new List<DbOwnIdent>();
        public List<DbFlashSecurity> Securities { get; } = new List<DbFlashSecurity>();
        public List<string> FlashDataFiles { get; } = new List<string>();
        /// <summary>A late bound block has no active file until one is set at run time.</summary>
        public bool LateBound { get; set; }
        public string ActiveFile { get; set; }
    }

    internal class DbFlashSession
    {
        public string ShortName { get; set; }
        public string Identifier { get; set; }
        public string FlashKey { get; set; }
        public int Priority { get; set; }
        public bool IsDownload { get; set; }
        /// <summary>The com channel (ECU) the session is valid for.</summary>
        public string ComChannel { get; set; }
        public string EcuMem { get; set; }
        /// <summary>The flash job that runs the session.</summary>
        public string FlashJob { get; set; }
        public List<DAudiencesPb> Audiences { get; } = new List<DAudiencesPb>();
        public List<DbFlashSecurity> Securities { get; } = new List<DbFlashSecurity>();
        public List<DbFlashBlock> Blocks { get; } = new List<DbFlashBlock>();

        public DFlashSessionPb ToPb() => new DFlashSessionPb
        {
            ShortName = ShortName, Identifier = Identifier, FlashKey = FlashKey, Priority = Priority, IsDownload = IsDownload
        };
    }

    internal partial class Vehicle
    {
        public List<DbFlashSession> FlashSessions { get; } = new List<DbFlashSession>
        {
            new DbFlashSession
            {
                ShortName = "FS_Engine_Application", Identifier = "FLS_ENG_APP", FlashKey = "ENG-APP-0816", Priority = 1, IsDownload = true,
                ComChannel = "EngineControl", EcuMem = "EcuMem_Engine", FlashJob = "FlashDownload",
                Audiences = { DAudiencesPb.AudiencesSupplier, DAudiencesPb.AudiencesDevelopment, DAudiencesPb.AudiencesManufacturing, DAudiencesPb.AudiencesAfterSales },
                Securities = { new DbFlashSecurity { Method = "SHA-256", Checksum = "3FA1C2D4", Validity = "ENG_HW_07" } },
                Blocks =
                {
                    new DbFlashBlock
                    {
                        LogicalBlockId = "01", Type = "CODE", FlashDataFiles = { "ENG_APP_0816.hex" }, ActiveFile = "ENG_APP_0816.hex",
                        Audiences = { DAudiencesPb.AudiencesSupplier, DAudiencesPb.AudiencesDevelopment, DAudiencesPb.AudiencesManufacturing, DAudiencesPb.AudiencesAfterSales },
                        Segments = { new DbFlashSegment(0x00080000, "5AA50816000800400C9F00800C9F0090"), new DbFlashSegment(0x00090000, "0123456789ABCDEF") },
                        OwnIdents = { new DbOwnIdent { DataId = 0xF195, Value = "0816" } },
                        Securities =
                        {
                            new DbFlashSecurity { Method = "RSA-2048", Signature = "6A09E667BB67AE85", Validity = "2030-12-31" },
                            new DbFlashSecurity { Method = "CRC32", Checksum = "CBF43926", Validity = "2030-12-31" }
                        }
                    },
                    new DbFlashBlock
                    {
                        LogicalBlockId = "02", Type = "DATA", CompressionEncryption = "10", LateBound = true, FlashDataFiles = { "ENG_CAL_EU.hex", "ENG_CAL_US.hex" },
                        Audiences = { DAudiencesPb.AudiencesSupplier, DAudiencesPb.AudiencesDevelopment, DAudiencesPb.AudiencesManufacturing },
                        Segments = { new DbFlashSegment(0x000F0000, "1F8B0800E5C03A01", 32) },
                        OwnIdents = { new DbOwnIdent { DataId = 0xF195, Value = "0816" }, new DbOwnIdent { DataId = 0xF190, Value = "WVWZZZ1KZ8W000001" } },
                        Securities = { new DbFlashSecurity { Method = "CRC16", Checksum = "29B1", Validity = "EU" } }
                    }
                }
            },
            new DbFlashSession
            {
                ShortName = "FS_Engine_Readout", Identifier = "FLS_ENG_READ", FlashKey = "ENG-READ", Priority = 1, IsDownload = false,
                ComChannel = "EngineControl", EcuMem = "EcuMem_Engine", FlashJob = "FlashUpload",
                Audiences = { DAudiencesPb.AudiencesSupplier, DAudiencesPb.AudiencesDevelopment },
                Blocks =
                {
                    new DbFlashBlock
                    {
                        LogicalBlockId = "02", Type = "DATA", FlashDataFiles = { "ENG_CAL_READ.bin" }, ActiveFile = "ENG_CAL_READ.bin",
                        Audiences = { DAudiencesPb.AudiencesSupplier, DAudiencesPb.AudiencesDevelopment },
                        Segments = { new DbFlashSegment(0x000F0000, "0BB80C80FFFFFFFF") }
                    }
                }
            },
            new DbFlashSession
            {
                ShortName = "FS_Gateway_Boot", Identifier = "FLS_GW_BOOT", FlashKey = "GW-BOOT-2211", Priority = 2, IsDownload = true,
                ComChannel = "Gateway", EcuMem = "EcuMem_Gateway", FlashJob = "FlashDownload",
                Audiences = { DAudiencesPb.AudiencesSupplier, DAudiencesPb.AudiencesManufacturing },
                Blocks =
                {
                    new DbFlashBlock
                    {
                        LogicalBlockId = "00", Type = "BOOT", FlashDataFiles = { "GW_BOOT_2211.s19" }, ActiveFile = "GW_BOOT_2211.s19",
                        Audiences = { DAudiencesPb.AudiencesSupplier, DAudiencesPb.AudiencesManufacturing },
                        Segments = { new DbFlashSegment(0x00000000, "B0070000000022A1") },
                        OwnIdents = { new DbOwnIdent { DataId = 0xF195, Value = "2211" } },
                        Securities = { new DbFlashSecurity { Method = "CRC32", Checksum = "1C291CA3", Validity = "BOOT" } }
                    }
                }
            }
        };

        /// <summary>The flash jobs that run a flash session on a com channel.</summary>
        public List<DbDiagService> FlashJobs { get; } = new List<DbDiagService>
        {
            new DbDiagService { ShortName = "FlashDownload", LongName = "Flash download", Semantic = "FLASH" },
            new DbDiagService { ShortName = "FlashUpload", LongName = "Flash upload", Semantic = "UPLOAD" }
        };

        public DbFlashSession FlashSession(string shortName)
        {
            return FlashSessions.FirstOrDefault(f => f.ShortName == shortName)
                ?? throw new ManagerException(ExceptionTypesPb.UnknownTargetException, $"The flash session '{shortName}' is unknown.");
        }
    }

    #endregion
}
