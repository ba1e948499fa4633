// Part of the stand-in Manager (not the real one): the small diagnostic database of the vehicle and
// the ECUs that answer requests from it.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

using Google.Protobuf;

using TeltaTix.OtxDiagManager.Common;

namespace TeltaTix.OtxDiagManager.StandIn
{
    /// <summary>A parameter of a request or response and the bytes it takes in the PDU.</summary>
    internal class DbParameter
    {
        public const int Value = 28673, CodedConst = 28675;

        public string ShortName { get; set; }
        public string Semantic { get; set; } = "";
        public DMcdDataTypes DataType { get; set; }
        public int ParameterType { get; set; } = Value;
        /// <summary>Bytes in the PDU; 0 takes the rest. A structure's children share its bytes.</summary>
        public int Length { get; set; }
        public DValuePb Default { get; set; }
        public string Unit { get; set; } = "";
        public List<DbParameter> Children { get; } = new List<DbParameter>();

        public static DbParameter Const(string shortName, byte value) => new DbParameter
        {
            ShortName = shortName, DataType = DMcdDataTypes.AUint8, ParameterType = CodedConst, Length = 1, Default = Number(value)
        };

        public static DValuePb Number(long value) => new DValuePb { Uint32 = (uint)value, ValueAsString = value.ToString() };

        public byte[] Encode(DValuePb value)
        {
            switch (value.KindCase)
            {
                case DValuePb.KindOneofCase.Bytefield:
                    return value.Bytefield.ToByteArray();
                case DValuePb.KindOneofCase.Asciistring:
                    return Encoding.ASCII.GetBytes(value.Asciistring);
            }
            long number = NumberOf(value);
            return Enumerable.Range(0, Length).Select(i => (byte)(number >> (8 * (Length - 1 - i)))).ToArray();
        }

        public static long NumberOf(DValuePb value)
        {
            return value.KindCase == DValuePb.KindOneofCase.Int32 ? value.Int32
                : value.KindCase == DValuePb.KindOneofCase.Int64 ? value.Int64
                : value.KindCase == DValuePb.KindOneofCase.Uint64 ? (long)value.Uint64
                : value.KindCase == DValuePb.KindOneofCase.Bool ? (value.Bool ? 1 : 0) : value.Uint32;
        }

        public DValuePb Decode(byte[] bytes)
        {
            switch (DataType)
            {
                case DMcdDataTypes.AAsciistring:
                    return new DValuePb { Asciistring = Encoding.ASCII.GetString(bytes), ValueAsString = Encoding.ASCII.GetString(bytes) };
                case DMcdDataTypes.ABytefield:
                case DMcdDataTypes.Structure:
                    return new DValuePb { Bytefield = ByteString.CopyFrom(bytes), ValueAsString = Convert.ToHexString(bytes) };
            }
            return Number(bytes.Aggregate(0L, (n, b) => n << 8 | b));
        }
    }

    /// <summary>A diag service: its request and its positive response, both as parameters.</summary>
    internal class DbDiagService
    {
        public string ShortName { get; set; }
        public string LongName { get; set; }
        public string Semantic { get; set; }
        public List<DbParameter> Request { get; } = new List<DbParameter>();
        public List<DbParameter> Response { get; } = new List<DbParameter>();

        public byte ServiceId => (byte)Request[0].Default.Uint32;
    }

    /// <summary>
    /// An ECU behind a com channel (or a functional group of ECUs), its variants, com parameters,
    /// diag services and the data it holds.
    /// </summary>
    internal class DbEcu
    {
        public string Identifier { get; set; }
        public string LongName { get; set; }
        public List<string> Variants { get; } = new List<string>();
        /// <summary>The variant the vehicle really has, found by variant identification.</summary>
        public string InstalledVariant { get; set; }
        public Dictionary<string, DValuePb> ComParameters { get; } = new Dictionary<string, DValuePb>();
        public List<DbDiagService> DiagServices { get; } = new List<DbDiagService>();
        /// <summary>Data by identifier, read and written by the services 22 and 2E.</summary>
        public Dictionary<int, byte[]> Data { get; } = new Dictionary<int, byte[]>();
        /// <summary>The ECUs that answer a functional request on this channel.</summary>
        public List<DbEcu> Members { get; } = new List<DbEcu>();
        public byte Session { get; set; } = 1;

        public string BaseVariant => Variants[0];

        /// <summary>The ECU's answer to a request PDU (UDS).</summary>
        public byte[] Respond(byte[] request)
        {
            byte sid = request.Length > 0 ? request[0] : (byte)0;
            int did = request.Length > 2 ? request[1] << 8 | request[2] : -1;
            switch (sid)
            {
                case 0x10:
                    if (request.Length != 2) return Negative(sid, 0x13);
                    if (request[1] < 1 || request[1] > 3) return Negative(sid, 0x12);
                    Session = request[1];
                    return new byte[] { 0x50, request[1], 0x00, 0x32, 0x01, 0xF4 };
                case 0x11:
                    if (request.Length != 2) return Negative(sid, 0x13);
                    Session = 1;
                    return new byte[] { 0x51, request[1] };
                case 0x22:
                    if (request.Length != 3) return Negative(sid, 0x13);
                    if (!Data.TryGetValue(did, out byte[] data)) return Negative(sid, 0x31);
                    return request.Take(3).Concat(data).Select((b, i) => i == 0 ? (byte)0x62 : b).ToArray();
                case 0x2E:
                    if (request.Length < 4) return Negative(sid, 0x13);
                    if (!Data.ContainsKey(did)) return Negative(sid, 0x31);
                    if (Session == 1) return Negative(sid, 0x22);
                    Data[did] = request.Skip(3).ToArray();
                    return new byte[] { 0x6E, request[1], request[2] };
                case 0x3E:
                    return new byte[] { 0x7E, request.Length > 1 ? request[1] : (byte)0 };
                default:
                    return Negative(sid, 0x11);
            }
        }

        private static byte[] Negative(byte sid, byte code) => new byte[] { 0x7F, sid, code };
    }

    internal partial class Vehicle
    {
        /// <summary>The negative response that every service shares.</summary>
        public static readonly List<DbParameter> NegativeResponse = new List<DbParameter>
        {
            DbParameter.Const("SID_NR", 0x7F),
            new DbParameter { ShortName = "SIDRQ_NR", DataType = DMcdDataTypes.AUint8, Length = 1 },
            new DbParameter { ShortName = "NRC", Semantic = "NRC", DataType = DMcdDataTypes.AUint8, Length = 1 }
        };

        /// <summary>The com channels of the vehicle: ECUs and functional groups, by identifier.</summary>
        public List<DbEcu> Ecus { get; } = new List<DbEcu>();

        public Vehicle()
        {
            var engine = Ecu("EngineControl", "Engine control unit", 0x7E0, "EngineControl_V1", "EngineControl_V2");
            engine.Data[0xF190] = Encoding.ASCII.GetBytes("WVWZZZ1KZ8W000001");
            engine.Data[0xF195] = Encoding.ASCII.GetBytes("0815");
            engine.Data[0x0100] = new byte[] { 0x0B, 0xB8 };
            var gearbox = Ecu("GearboxControl", "Gearbox control unit", 0x7E1, "GearboxControl_A");
            gearbox.Data[0xF190] = Encoding.ASCII.GetBytes("WVWZZZ1KZ8W000001");
            gearbox.Data[0xF195] = Encoding.ASCII.GetBytes("2210");
            var powertrain = new DbEcu { Identifier = "FG_Powertrain", LongName = "Powertrain (functional)", Members = { engine, gearbox } };
            powertrain.Variants.Add(powertrain.Identifier);
            powertrain.InstalledVariant = powertrain.Identifier;
            powertrain.ComParameters["CP_CanFuncReqId"] = DbParameter.Number(0x7DF);
            powertrain.DiagServices.AddRange(engine.DiagServices.Where(s => s.Semantic != "DATA-WRITE"));
            Ecus.AddRange(new[] { engine, gearbox, powertrain });
            AddGatewayAndConfiguration(engine, gearbox);
        }

        public DbEcu Ecu(string identifier)
        {
            return Ecus.FirstOrDefault(e => e.Identifier == identifier)
                ?? throw new ManagerException(ExceptionTypesPb.UnknownComChannelException, $"The com channel '{identifier}' is unknown.");
        }

        /// <summary>An ECU variant as a database com channel; its unique object identifier names both.</summary>
        public static DDbComChannelPb DbComChannel(DbEcu ecu, string variant)
        {
            return new DDbComChannelPb
            {
                Identifier = ecu.Identifier, EcuVariantName = variant, LongName = ecu.LongName, Description = ecu.LongName,
                UniqueObjectIdentifier = ecu.Identifier + "/" + variant
            };
        }

        /// <summary>The ECU of a database com channel, found by identifier and variant.</summary>
        public DbEcu Ecu(DDbComChannelPb dbComChannel)
        {
            var ecu = Ecu(dbComChannel?.Identifier);
            if (dbComChannel.EcuVariantName != "" && !ecu.Variants.Contains(dbComChannel.EcuVariantName))
                throw new ManagerException(ExceptionTypesPb.UnknownComChannelException, $"{ecu.Identifier} has no variant '{dbComChannel.EcuVariantName}'.");
            return ecu;
        }

        private static DbEcu Ecu(string identifier, string longName, int requestId, params string[] variants)
        {
            var ecu = new DbEcu { Identifier = identifier, LongName = longName, InstalledVariant = variants.Last() };
            ecu.Variants.Add(identifier);
            ecu.Variants.AddRange(variants);
            ecu.ComParameters["CP_CanPhysReqId"] = DbParameter.Number(requestId);
            ecu.ComParameters["CP_CanRespUSDTId"] = DbParameter.Number(requestId + 8);
            ecu.ComParameters["CP_P2Max"] = DbParameter.Number(50);
            ecu.ComParameters["CP_TesterPresentMessage"] = new DValuePb { Bytefield = ByteString.CopyFrom(0x3E, 0x00), ValueAsString = "3E00" };
            var table = new DValueCollectionPb();
            table.Items.Add(ecu.ComParameters["CP_CanPhysReqId"]);
            table.Items.Add(ecu.ComParameters["CP_CanRespUSDTId"]);
            ecu.ComParameters["CP_UniqueRespIdTable"] = new DValuePb { List = table };

            ecu.DiagServices.Add(Service("DiagnosticSessionControl", "Diagnostic session control", "SESSION", 0x10,
                new[] { Number("SessionType", "SESSION-TYPE", 1, 1) },
                new[] { Number("SessionType", "SESSION-TYPE", 1), Number("P2Max", "", 2, unit: "ms"), Number("P2StarMax", "", 2, unit: "10 ms") }));
            ecu.DiagServices.Add(Service("ECUReset", "ECU reset", "ECU-RESET", 0x11,
                new[] { Number("ResetType", "RESET-TYPE", 1, 1) }, new[] { Number("ResetType", "RESET-TYPE", 1) }));
            ecu.DiagServices.Add(Service("ReadDataByIdentifier", "Read data by identifier", "DATA-READ", 0x22,
                new[] { Number("DataIdentifier", "ID", 2, 0xF190) }, new[] { Number("DataIdentifier", "ID", 2), Record() }));
            ecu.DiagServices.Add(Service("WriteDataByIdentifier", "Write data by identifier", "DATA-WRITE", 0x2E,
                new[] { Number("DataIdentifier", "ID", 2, 0xF190), Record() }, new[] { Number("DataIdentifier", "ID", 2) }));
            ecu.DiagServices.Add(Service("TesterPresent", "Tester present", "SESSION", 0x3E,
                new[] { Number("SubFunction", "", 1, 0) }, new[] { Number("SubFunction", "", 1) }));
            return ecu;
        }

        private static DbDiagService Service(string shortName, string longName, string semantic, byte sid,
            DbParameter[] request, DbParameter[] response)
        {
            var service = new DbDiagService { ShortName = shortName, LongName = longName, Semantic = semantic };
            service.Request.Add(DbParameter.Const("SID_RQ", sid));
            service.Request.AddRange(request);
            service.Response.Add(DbParameter.Const("SID_PR", (byte)(sid + 0x40)));
            service.Response.AddRange(response);
            return service;
        }

        private static DbParameter Number(string shortName, string semantic, int length, long? value = null, string unit = "")
        {
            return new DbParameter
            {
                ShortName = shortName, Semantic = semantic, Length = length, Unit = unit,
                DataType = length == 1 ? DMcdDataTypes.AUint8 : DMcdDataTypes.AUint16,
                Default = value.HasValue ? DbParameter.Number(value.Value) : null
            };
        }

        /// <summary>A data record: the rest of the PDU, seen as bytes and as text.</summary>
        private static DbParameter Record()
        {
            return new DbParameter
            {
                ShortName = "DataRecord", Semantic = "DATA", DataType = DMcdDataTypes.Structure,
                Default = new DValuePb { Bytefield = ByteString.Empty, ValueAsString = "" },
                Children =
                {
                    new DbParameter { ShortName = "Value", Semantic = "DATA-VALUE", DataType = DMcdDataTypes.ABytefield },
                    new DbParameter { ShortName = "Text", Semantic = "DATA-TEXT", DataType = DMcdDataTypes.AAsciistring }
                }
            };
        }
    }

    #region Gateway and ECU configuration (VehicleInfo, EcuConfiguration)

    /// <summary>A gateway ECU, its mode (numbered as the client's OtxGatewayModes) and the ECUs behind it.</summary>
    internal class DbGateway
    {
        public const int NoGateway = 0, Transparent = 1, Visible = 2;

        public DbEcu Ecu { get; set; }
        public int Mode { get; set; }
        public List<DbEcu> Behind { get; } = new List<DbEcu>();
    }

    /// <summary>One choice for a configuration record: the bytes that writing it puts in the ECU.</summary>
    internal class DbDataRecord
    {
        public const int ObjectType = 3477;

        public string ShortName { get; set; }
        public string LongName { get; set; }
        public string DataId { get; set; }
        public string Key { get; set; }
        public byte[] Data { get; set; }
    }

    /// <summary>A configuration record: the data identifier it lives at, its data records and option items.</summary>
    internal class DbConfigurationRecord
    {
        public const int ObjectType = 3474;

        public string ShortName { get; set; }
        public string LongName { get; set; }
        public int DataIdentifier { get; set; }
        public List<DbDataRecord> DataRecords { get; } = new List<DbDataRecord>();
        public List<DDbOptionItemPb> OptionItems { get; } = new List<DDbOptionItemPb>();
    }

    /// <summary>The configuration data of an ECU.</summary>
    internal class DbConfigurationData
    {
        public const int ObjectType = 3568;

        public string ShortName { get; set; }
        public string LongName { get; set; }
        public DbEcu Ecu { get; set; }
        public List<DbConfigurationRecord> Records { get; } = new List<DbConfigurationRecord>();
    }

    internal partial class Vehicle
    {
        public List<DbGateway> Gateways { get; } = new List<DbGateway>();
        public List<DbConfigurationData> ConfigurationDatas { get; } = new List<DbConfigurationData>();

        /// <summary>A gateway in front of the two ECUs, and a coding record in each ECU.</summary>
        private void AddGatewayAndConfiguration(DbEcu engine, DbEcu gearbox)
        {
            var gateway = Ecu("Gateway", "Central gateway", 0x710, "Gateway_V1");
            Ecus.Add(gateway);
            Gateways.Add(new DbGateway { Ecu = gateway, Mode = DbGateway.Visible, Behind = { engine, gearbox } });

            engine.Data[0x0600] = new byte[] { 0x01, 0x10 };
            ConfigurationDatas.Add(new DbConfigurationData
            {
                ShortName = "CD_EngineControl", LongName = "Engine control coding", Ecu = engine,
                Records =
                {
                    new DbConfigurationRecord
                    {
                        ShortName = "VariantCoding", LongName = "Variant coding", DataIdentifier = 0x0600,
                        DataRecords = { DataRecord("Coding_EU", "1", "EU", 0x01, 0x10), DataRecord("Coding_US", "2", "US", 0x02, 0x20) },
                        OptionItems =
                        {
                            OptionItem("Market", 0, "", "DISABLED", ("1", "Europe"), ("2", "USA")),
                            OptionItem("IdleSpeedOffset", 1, "rpm", "WRITABLE", ("16", "Standard"), ("32", "Raised"))
                        }
                    }
                }
            });
            gearbox.Data[0x0610] = new byte[] { 0x01 };
            ConfigurationDatas.Add(new DbConfigurationData
            {
                ShortName = "CD_GearboxControl", LongName = "Gearbox control coding", Ecu = gearbox,
                Records =
                {
                    new DbConfigurationRecord
                    {
                        ShortName = "ShiftCoding", LongName = "Shift coding", DataIdentifier = 0x0610,
                        DataRecords = { DataRecord("Shift_Comfort", "1", "C", 0x01), DataRecord("Shift_Sport", "2", "S", 0x02) },
                        OptionItems = { OptionItem("ShiftMode", 0, "", "WRITABLE", ("1", "Comfort"), ("2", "Sport")) }
                    }
                }
            });
        }

        private static DbDataRecord DataRecord(string shortName, string dataId, string key, params byte[] data)
        {
            return new DbDataRecord { ShortName = shortName, LongName = shortName.Replace('_', ' '), DataId = dataId, Key = key, Data = data };
        }

        /// <summary>A one-byte option item; its values are also a text table unless it has a unit.</summary>
        private static DDbOptionItemPb OptionItem(string shortName, int bytePosition, string unit, string writeAudience,
            params (string Value, string Meaning)[] values)
        {
            var item = new DDbOptionItemPb
            {
                ShortName = shortName, LongName = shortName, ObjectType = 3483, BytePosition = bytePosition, BitLength = 8,
                DataType = (int)DMcdDataTypes.AUint8, UnitAsString = unit, PhysicalDefaultValueAsString = values[0].Value,
                ReadAudienceState = "READABLE", WriteAudienceState = writeAudience,
                Interval = new DIntervalPb { LowerLimit = "0", LowerLimitType = "CLOSED", UpperLimit = "255", UpperLimitType = "CLOSED" }
            };
            foreach (var (value, meaning) in values)
            {
                item.DbItemValues.Add(new DDbItemValuePb { Key = meaning.ToUpperInvariant(), Meaning = meaning, PhysicalConstantValueAsString = value });
                if (unit == "")
                {
                    item.TextTableElements.Add(new DTextTableElementPb
                    {
                        LongName = meaning,
                        Interval = new DIntervalPb { LowerLimit = value, LowerLimitType = "CLOSED", UpperLimit = value, UpperLimitType = "CLOSED" }
                    });
                }
            }
            return item;
        }
    }

    #endregion
}
