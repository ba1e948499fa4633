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
    internal partial class DbParameter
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
    internal partial class DbDiagService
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
    internal partial class DbEcu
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
                    // A sub-function byte with the suppress-positive-response bit 0x80 set, such
                    // as 0x81, lies outside 1 to 3 and gets NRC 0x12 in this stub. ISO 14229-1
                    // instead takes the low seven bits as the session type and then sends no
                    // positive response.
                    if (request[1] < 1 || request[1] > 3) return Negative(sid, 0x12);
                    Session = request[1];
                    return new byte[] { 0x50, request[1], 0x00, 0x32, 0x01, 0xF4 };
                case 0x11:
                    if (request.Length != 2) return Negative(sid, 0x13);
                    Session = 1;
                    // The positive response always echoes the sub-function byte as sent, even with
                    // bit 0x80 set, and any reset type is accepted. Under ISO 14229-1 that bit
                    // means the ECU sends no positive response.
                    return new byte[] { 0x51, request[1] };
                case 0x22:
                    // Exactly one data identifier per request is accepted here, so a request
                    // naming two identifiers is five bytes long and gets NRC 0x13. ISO 14229-1
                    // lets a 22 request list several identifiers and answers with the record of
                    // each.
                    if (request.Length != 3) return Negative(sid, 0x13);
                    if (!Data.TryGetValue(did, out byte[] data)) return Negative(sid, 0x31);
                    return request.Take(3).Concat(data).Select((b, i) => i == 0 ? (byte)0x62 : b).ToArray();
                case 0x2E:
                    if (request.Length < 4) return Negative(sid, 0x13);
                    if (!Data.ContainsKey(did)) return Negative(sid, 0x31);
                    // Writing is refused only in the default session. The record is then stored at
                    // whatever length it was sent, and no security access is checked. ISO 14229-1
                    // answers a record whose length does not fit the identifier with NRC 0x13.
                    if (Session == 1) return Negative(sid, 0x22);
                    Data[did] = request.Skip(3).ToArray();
                    return new byte[] { 0x6E, request[1], request[2] };
                case 0x3E:
                    // Tester present always gets a positive response here, whatever the request's
                    // length or sub-function. Under ISO 14229-1, sub-function 0x80 asks for no
                    // positive response, and sub-functions other than 0x00 and 0x80 get NRC 0x12.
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
            AddBrowsingData(engine, gearbox);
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
            gateway.Data[0xF195] = Encoding.ASCII.GetBytes("2211");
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

    // ---- Database browsing (DiagDataBrowsing, DiagDataBrowsingPlus): the kinds only browsing reads ----

    /// <summary>Who may use a diag service or parameter: its audience states and additional audiences.</summary>
    internal class DbAudience
    {
        public static readonly DbAudience Everyone = new DbAudience { States = { "AfterMarket", "AfterSales", "Development", "Manufacturing", "Supplier" } };
        public static readonly DbAudience Factory = new DbAudience
        {
            States = { "Development", "Manufacturing" }, Enabled = { "EndOfLine" }, Disabled = { "Workshop" }
        };

        public List<string> States { get; } = new List<string>();
        public List<string> Enabled { get; } = new List<string>();
        public List<string> Disabled { get; } = new List<string>();
    }

    /// <summary>A special data group: a caption and its elements, content by semantic.</summary>
    internal class DbSpecialDataGroup
    {
        public string Caption { get; set; }
        public string Semantic { get; set; }
        public Dictionary<string, string> Elements { get; } = new Dictionary<string, string>();

        public static List<DbSpecialDataGroup> One(string caption, string semantic, params (string Semantic, string Content)[] elements)
        {
            var group = new DbSpecialDataGroup { Caption = caption, Semantic = semantic };
            foreach (var element in elements) group.Elements[element.Semantic] = element.Content;
            return new List<DbSpecialDataGroup> { group };
        }
    }

    /// <summary>Valid values from Lower to Upper, both included.</summary>
    internal record DbInterval(string Lower, string Upper);

    /// <summary>The text that a text table shows for the internal values in its interval.</summary>
    internal record DbTextTableElement(string LongName, DbInterval Interval);

    internal partial class DbParameter
    {
        public const int TableKey = 28681, TableStruct = 28688;

        public int Radix { get; set; } = 10;
        public int DecimalPlaces { get; set; }
        public List<DbInterval> InternalIntervals { get; } = new List<DbInterval>();
        public List<DbInterval> PhysicalIntervals { get; } = new List<DbInterval>();
        public List<DbTextTableElement> TextTable { get; } = new List<DbTextTableElement>();
        public List<DbSpecialDataGroup> SpecialData { get; set; } = new List<DbSpecialDataGroup>();
        public DbAudience Audience { get; set; } = DbAudience.Everyone;
    }

    internal partial class DbDiagService
    {
        public DbAudience Audience { get; set; } = DbAudience.Everyone;
        /// <summary>Special data of the service, its request and its responses, by their short names.</summary>
        public Dictionary<string, List<DbSpecialDataGroup>> SpecialData { get; } = new Dictionary<string, List<DbSpecialDataGroup>>();
        /// <summary>The ECU states the service needs, by the semantic of their state chart.</summary>
        public Dictionary<string, List<string>> PreConditions { get; } = new Dictionary<string, List<string>>();
        public bool ApiExecutable { get; set; } = true;
        /// <summary>Reading services and tester present may be repeated.</summary>
        public bool Repetitive => Semantic == "DATA-READ" || ServiceId == 0x3E;
        public string[] FunctionalClasses => Semantic == "DATA-READ" ? new[] { "Identification", "Measurement" }
            : Semantic == "DATA-WRITE" ? new[] { "Coding" } : new[] { "Communication" };
    }

    /// <summary>A diagnostic trouble code with its special data.</summary>
    internal class DbTroubleCode
    {
        public int Code { get; set; }
        public string Text { get; set; }
        public int Level { get; set; }
        public List<DbSpecialDataGroup> SpecialData { get; set; }

        /// <summary>The code as shown: P, C, B or U from its top two bits, then four hex digits.</summary>
        public string Display => "PCBU"[Code >> 14 & 3] + (Code & 0x3FFF).ToString("X4");
    }

    internal class DbFaultMemory
    {
        public string ShortName { get; set; }
        public string LongName { get; set; }
        public List<DbTroubleCode> TroubleCodes { get; } = new List<DbTroubleCode>();
    }

    /// <summary>Environment data stored with every trouble code (common) or with one code (specific).</summary>
    internal class DbEnvDataDesc
    {
        public string ShortName { get; set; }
        public string LongName { get; set; }
        public List<DbParameter> Common { get; } = new List<DbParameter>();
        public Dictionary<int, List<DbParameter>> Specific { get; } = new Dictionary<int, List<DbParameter>>();
    }

    /// <summary>A table: rows by key; a request parameter (Key) selects the row, a structure parameter follows it.</summary>
    internal class DbTable
    {
        public string ShortName { get; set; }
        public string LongName { get; set; }
        public string Semantic { get; set; }
        public string Key { get; set; }
        public string Structure { get; set; }
        public Dictionary<string, DbParameter> Rows { get; } = new Dictionary<string, DbParameter>();
        public List<DbSpecialDataGroup> SpecialData { get; set; }
    }

    /// <summary>A response parameter of a diag service and the value it must have.</summary>
    internal record DbMatchingParameter(string Service, string Path, string Expected);

    /// <summary>A part of an ECU: the services, table rows, trouble codes and environment data that concern it.</summary>
    internal class DbSubComponent
    {
        public string ShortName { get; set; }
        public string LongName { get; set; }
        public string Semantic { get; set; }
        public List<string> Services { get; } = new List<string>();
        /// <summary>The part is there when all matching parameters of one pattern match.</summary>
        public List<List<DbMatchingParameter>> Patterns { get; } = new List<List<DbMatchingParameter>>();
        public List<string> TableRows { get; } = new List<string>();
        public List<int> TroubleCodes { get; } = new List<int>();
        public List<string> EnvDataDescs { get; } = new List<string>();
    }

    internal partial class DbEcu
    {
        public string ProtocolType { get; set; } = "ISO_15765_3_on_ISO_15765_2";
        public List<DbFaultMemory> FaultMemories { get; } = new List<DbFaultMemory>();
        public List<DbEnvDataDesc> EnvDataDescs { get; } = new List<DbEnvDataDesc>();
        public List<DbTable> Tables { get; } = new List<DbTable>();
        public List<DbSubComponent> SubComponents { get; } = new List<DbSubComponent>();
    }

    internal partial class Vehicle
    {
        /// <summary>The data records of the data identifiers: the rows of each ECU's identifier table.</summary>
        private static readonly Dictionary<int, DbParameter> Records = new Dictionary<int, DbParameter>
        {
            [0xF190] = new DbParameter { ShortName = "VIN", DataType = DMcdDataTypes.AAsciistring, Length = 17 },
            [0xF195] = new DbParameter { ShortName = "SoftwareVersion", DataType = DMcdDataTypes.AAsciistring, Length = 4 },
            [0x0600] = new DbParameter { ShortName = "VariantCodingRecord", DataType = DMcdDataTypes.ABytefield, Length = 2 },
            [0x0610] = new DbParameter { ShortName = "ShiftCodingRecord", DataType = DMcdDataTypes.ABytefield, Length = 1 },
            [0x0100] = new DbParameter
            {
                ShortName = "EngineSpeed", DataType = DMcdDataTypes.AUint16, Length = 2, Unit = "1/min", PhysicalIntervals = { new DbInterval("0", "8000") },
                SpecialData = DbSpecialDataGroup.One("Signal", "SIGNAL", ("SOURCE", "Crankshaft position sensor"))
            }
        };

        private void AddBrowsingData(DbEcu engine, DbEcu gearbox)
        {
            foreach (var parameter in Ecus.SelectMany(e => e.DiagServices).SelectMany(s => s.Request.Concat(s.Response)).Distinct())
            {
                switch (parameter.ShortName)
                {
                    case "SessionType":
                        Enumerate(parameter, "DefaultSession", "ProgrammingSession", "ExtendedSession");
                        break;
                    case "ResetType":
                        Enumerate(parameter, "HardReset", "KeyOffOnReset", "SoftReset");
                        break;
                    case "P2Max":
                        parameter.PhysicalIntervals.Add(new DbInterval("0", "65535"));
                        break;
                    case "DataIdentifier":
                        parameter.ParameterType = DbParameter.TableKey;
                        parameter.Radix = 16;
                        break;
                    case "DataRecord":
                        parameter.ParameterType = DbParameter.TableStruct;
                        break;
                }
            }
            foreach (var service in Ecus.SelectMany(e => e.DiagServices).Distinct())
            {
                if (service.Semantic == "DATA-WRITE")
                {
                    service.Audience = DbAudience.Factory;
                    service.PreConditions["SESSION"] = new List<string> { "ProgrammingSession", "ExtendedSession" };
                }
                if (service.Semantic == "DATA-READ")
                {
                    service.SpecialData[service.ShortName] = DbSpecialDataGroup.One("Standard", "STANDARD", ("DOCUMENT", "ISO 14229-1"));
                    service.SpecialData["PR_" + service.ShortName] = DbSpecialDataGroup.One("Length", "LENGTH", ("DATA-RECORD", "by identifier"));
                }
            }
            foreach (var ecu in new[] { engine, gearbox })
            {
                var table = new DbTable
                {
                    ShortName = "TAB_DataIdentifiers", LongName = "Data identifiers", Semantic = "DATA-IDS", Key = "DataIdentifier", Structure = "DataRecord",
                    SpecialData = DbSpecialDataGroup.One("Standard", "STANDARD", ("DOCUMENT", "ISO 14229-1 Annex C"))
                };
                foreach (int did in ecu.Data.Keys)
                    table.Rows[did.ToString("X4")] = new DbParameter { ShortName = $"DID_{did:X4}", DataType = DMcdDataTypes.TableRow, Children = { Records[did] } };
                ecu.Tables.Add(table);
            }

            var environment = new DbEnvDataDesc { ShortName = "EDD_Engine", LongName = "Engine environment data" };
            environment.Common.Add(Records[0x0100]);
            environment.Common.Add(new DbParameter
            {
                ShortName = "CoolantTemperature", DataType = DMcdDataTypes.AFloat32, Length = 4, Unit = "°C", DecimalPlaces = 1,
                PhysicalIntervals = { new DbInterval("-40", "150") }
            });
            environment.Specific[0x0101] = new List<DbParameter>
            {
                new DbParameter { ShortName = "AirMass", DataType = DMcdDataTypes.AFloat32, Length = 4, Unit = "kg/h", DecimalPlaces = 2 }
            };
            engine.EnvDataDescs.Add(environment);
            engine.FaultMemories.Add(new DbFaultMemory
            {
                ShortName = "FM_Engine", LongName = "Engine fault memory",
                TroubleCodes =
                {
                    TroubleCode(0x0101, "Mass air flow circuit range/performance", 2, "Signal implausible", "Check the air flow sensor"),
                    TroubleCode(0x0335, "Crankshaft position sensor A circuit", 1, "No signal", "Check the sensor wiring"),
                    TroubleCode(0xC100, "Lost communication with ECM/PCM", 3, "Timeout", "Check the CAN bus")
                }
            });
            gearbox.FaultMemories.Add(new DbFaultMemory
            {
                ShortName = "FM_Gearbox", LongName = "Gearbox fault memory",
                TroubleCodes = { TroubleCode(0x0700, "Transmission control system malfunction", 2, "Limp home", "Read the gearbox fault memory") }
            });
            engine.SubComponents.Add(new DbSubComponent
            {
                ShortName = "SC_SpeedSensor", LongName = "Engine speed sensor", Semantic = "SENSOR", Services = { "ReadDataByIdentifier" },
                Patterns = { new List<DbMatchingParameter> { new DbMatchingParameter("ReadDataByIdentifier", "DataIdentifier", "256") } },
                TableRows = { "0100" }, TroubleCodes = { 0x0335 }, EnvDataDescs = { "EDD_Engine" }
            });
        }

        /// <summary>A text table of the values 1, 2, ... and the interval they span.</summary>
        private static void Enumerate(DbParameter parameter, params string[] names)
        {
            for (int i = 0; i < names.Length; i++)
                parameter.TextTable.Add(new DbTextTableElement(names[i], new DbInterval($"{i + 1}", $"{i + 1}")));
            parameter.InternalIntervals.Add(new DbInterval("1", $"{names.Length}"));
        }

        private static DbTroubleCode TroubleCode(int code, string text, int level, string symptom, string repair) => new DbTroubleCode
        {
            Code = code, Text = text, Level = level, SpecialData = DbSpecialDataGroup.One("Repair", "REPAIR", ("SYMPTOM", symptom), ("REPAIR-HINT", repair))
        };
    }
}
