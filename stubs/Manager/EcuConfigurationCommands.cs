// Part of the stand-in Manager (not the real one): the commands of gateways and ECU configuration
// (VehicleInfo, EcuConfiguration), served from the diagnostic database in DiagDatabase.cs.
using System;
using System.Linq;

using Google.Protobuf;

using TeltaTix.OtxDiagManager.Common;

namespace TeltaTix.OtxDiagManager.StandIn
{
    public partial class StandInManager
    {
        partial void RegisterEcuConfiguration()
        {
            // VehicleInfo
            handlers[CommandTypesPb.GetDbComChannelDbComChannelsOfGateways] = (s, c) =>
            {
                var ecu = vehicle.Ecu(Request(c, GetDbComChannelDbComChannelsOfGatewaysPb.Parser).DbComChannel);
                return List(vehicle.Gateways.Where(g => g.Ecu == ecu).SelectMany(g => g.Behind).Select(e => Value(Vehicle.DbComChannel(e, e.BaseVariant))));
            };
            handlers[CommandTypesPb.GetDbComChannelGatewayMode] = (s, c) =>
            {
                var ecu = vehicle.Ecu(Request(c, GetDbComChannelGatewayModePb.Parser).DbComChannel);
                return Value(vehicle.Gateways.FirstOrDefault(g => g.Ecu == ecu)?.Mode ?? DbGateway.NoGateway);
            };
            handlers[CommandTypesPb.IsDbComChannelAccessedViaGateway] = (s, c) =>
            {
                var ecu = vehicle.Ecu(Request(c, IsDbComChannelAccessedViaGatewayPb.Parser).DbComChannel);
                return Value(vehicle.Gateways.Any(g => g.Behind.Contains(ecu)));
            };

            // EcuConfiguration: a reply names the request's object as its parent.
            handlers[CommandTypesPb.GetDbComChannelDbConfigurationDatas] = (s, c) =>
            {
                var channel = Request(c, GetDbComChannelDbConfigurationDatasPb.Parser).DbComChannel;
                var ecu = vehicle.Ecu(channel);
                return List(vehicle.ConfigurationDatas.Where(d => d.Ecu == ecu).Select(d => Value(new DDbConfigurationDataPb
                {
                    DbComChannel = channel, ShortName = d.ShortName, LongName = d.LongName, Description = d.LongName,
                    ObjectType = DbConfigurationData.ObjectType, UniqueObjectIdentifier = channel.UniqueObjectIdentifier + "/" + d.ShortName
                })));
            };
            handlers[CommandTypesPb.GetDbConfigurationDataDbConfigurationRecords] = (s, c) =>
            {
                var data = Request(c, GetDbConfigurationDataDbConfigurationRecordsPb.Parser).DbConfigurationData;
                return List(ConfigurationData(data).Records.Select(r => Value(new DDbConfigurationRecordPb
                {
                    DbConfigurationData = data, ShortName = r.ShortName, LongName = r.LongName, Description = r.LongName,
                    ObjectType = DbConfigurationRecord.ObjectType, UniqueObjectIdentifier = data.UniqueObjectIdentifier + "/" + r.ShortName
                })));
            };
            handlers[CommandTypesPb.GetDbConfigurationRecordDbDataRecordByDataId] = (s, c) =>
            {
                var request = Request(c, GetDbConfigurationRecordDbDataRecordByDataIdPb.Parser);
                return DataRecord(request.DbConfigurationRecord, d => d.DataId == request.DataID, $"with the data id '{request.DataID}'", true);
            };
            handlers[CommandTypesPb.GetDbConfigurationRecordDbDataRecordByKey] = (s, c) =>
            {
                var request = Request(c, GetDbConfigurationRecordDbDataRecordByKeyPb.Parser);
                return DataRecord(request.DbConfigurationRecord, d => d.Key == request.Key, $"with the key '{request.Key}'", false);
            };
            handlers[CommandTypesPb.GetDbConfigurationRecordDbDataRecordByName] = (s, c) =>
            {
                var request = Request(c, GetDbConfigurationRecordDbDataRecordByNamePb.Parser);
                return DataRecord(request.DbConfigurationRecord, d => d.ShortName == request.Name, $"'{request.Name}'", false);
            };
            handlers[CommandTypesPb.GetDbConfigurationRecordDbDataRecordDataIds] = (s, c) =>
                List(ConfigurationRecord(Request(c, GetDbConfigurationRecordDbDataRecordDataIDsPb.Parser).DbConfigurationRecord).DataRecords.Select(d => d.DataId));
            handlers[CommandTypesPb.GetDbConfigurationRecordDbDataRecordKeys] = (s, c) =>
                List(ConfigurationRecord(Request(c, GetDbConfigurationRecordDbDataRecordKeysPb.Parser).DbConfigurationRecord).DataRecords.Select(d => d.Key));
            handlers[CommandTypesPb.GetDbConfigurationRecordDbDataRecordNames] = (s, c) =>
                List(ConfigurationRecord(Request(c, GetDbConfigurationRecordDbDataRecordNamesPb.Parser).DbConfigurationRecord).DataRecords.Select(d => d.ShortName));
            handlers[CommandTypesPb.GetDbConfigurationRecordDbOptionItems] = (s, c) =>
                List(ConfigurationRecord(Request(c, GetDbConfigurationRecordDbOptionItemsPb.Parser).DbConfigurationRecord).OptionItems.Select(o => Value(o)));
            handlers[CommandTypesPb.GetReadConfigurationServices] = (s, c) =>
            {
                var request = Request(c, GetReadConfigurationServicesPb.Parser);
                return ConfigurationServices(request.ComChannel, request.DbConfigurationData, request.DbConfigurationRecord, "DATA-READ", null);
            };
            handlers[CommandTypesPb.GetWriteConfigurationServices] = (s, c) =>
            {
                var request = Request(c, GetWriteConfigurationServicesPb.Parser);
                return ConfigurationServices(request.ComChannel, request.DbConfigurationData, request.DbConfigurationRecord, "DATA-WRITE", request.DbDataRecord);
            };
        }

        /// <summary>The configuration data named by its com channel and short name.</summary>
        private DbConfigurationData ConfigurationData(DDbConfigurationDataPb data)
        {
            var ecu = vehicle.Ecu(data?.DbComChannel);
            return vehicle.ConfigurationDatas.FirstOrDefault(d => d.Ecu == ecu && d.ShortName == data.ShortName)
                ?? throw new ManagerException(ExceptionTypesPb.UnknownTargetException, $"{ecu.Identifier} has no configuration data '{data.ShortName}'.");
        }

        private static DbConfigurationRecord Record(DbConfigurationData data, string shortName)
        {
            return data.Records.FirstOrDefault(r => r.ShortName == shortName)
                ?? throw new ManagerException(ExceptionTypesPb.UnknownTargetException, $"{data.ShortName} has no configuration record '{shortName}'.");
        }

        private DbConfigurationRecord ConfigurationRecord(DDbConfigurationRecordPb record) => Record(ConfigurationData(record?.DbConfigurationData), record.ShortName);

        private static DbDataRecord DataRecordOf(DbConfigurationRecord record, Func<DbDataRecord, bool> match, string what)
        {
            return record.DataRecords.FirstOrDefault(match)
                ?? throw new ManagerException(ExceptionTypesPb.UnknownTargetException, $"{record.ShortName} has no data record {what}.");
        }

        /// <summary>A data record of a configuration record; it carries its data id when found by it, else its key.</summary>
        private ParameterValuePb DataRecord(DDbConfigurationRecordPb record, Func<DbDataRecord, bool> match, string what, bool byDataId)
        {
            var found = DataRecordOf(ConfigurationRecord(record), match, what);
            var pb = new DDbDataRecordPb
            {
                DbConfigurationRecord = record, ShortName = found.ShortName, LongName = found.LongName, Description = found.LongName,
                ObjectType = DbDataRecord.ObjectType, UniqueObjectIdentifier = record.UniqueObjectIdentifier + "/" + found.ShortName
            };
            if (byDataId) pb.DataId = found.DataId;
            else pb.Key = found.Key;
            return Value(pb);
        }

        /// <summary>
        /// The services of a semantic on an open com channel of the configuration data's ECU, preset
        /// to the record's data identifier and, when a data record is given, to its bytes.
        /// </summary>
        private ParameterValuePb ConfigurationServices(DComChannelPb comChannel, DDbConfigurationDataPb data, DDbConfigurationRecordPb record,
            string semantic, DDbDataRecordPb dataRecord)
        {
            var channel = ComChannel(comChannel);
            var configuration = ConfigurationData(data);
            if (channel.Ecu != configuration.Ecu)
                throw new ManagerException(ExceptionTypesPb.InvalidReferenceException, $"The com channel {channel.Ecu.Identifier} does not hold '{configuration.ShortName}'.");
            var found = Record(configuration, record?.ShortName);
            var bytes = dataRecord == null ? null : DataRecordOf(found, d => d.ShortName == dataRecord.ShortName, $"'{dataRecord.ShortName}'").Data;
            return List(channel.Ecu.DiagServices.Where(d => d.Semantic == semantic).Select(d =>
            {
                var service = CreateDiagService(channel, d);
                service.Values["DataIdentifier"] = DbParameter.Number(found.DataIdentifier);
                if (bytes != null) service.Values["DataRecord"] = new DValuePb { Bytefield = ByteString.CopyFrom(bytes), ValueAsString = Convert.ToHexString(bytes) };
                return Value(service.ToPb());
            }).ToList());
        }
    }
}
