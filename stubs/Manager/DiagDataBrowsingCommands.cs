// Part of the stand-in Manager (not the real one): the commands of database browsing
// (DiagDataBrowsing 1301-1306, DiagDataBrowsingPlus 1601-1668 as the client sends them), served from
// the diagnostic database in DiagDatabase.cs and the open com channels, diag services and results.
using System;
using System.Collections.Generic;
using System.Linq;

using Google.Protobuf;

using TeltaTix.OtxDiagManager.Common;

namespace TeltaTix.OtxDiagManager.StandIn
{
    public partial class StandInManager
    {
        /// <summary>MCD object types of the database objects, as the client names them.</summary>
        private const int ServiceObject = 3203, RequestObject = 3209, ResponseObject = 1173, ParameterObject = 3246,
            TableParameterObject = 3253, TroubleCodeObject = 1228, EnvDataDescObject = 1165, FaultMemoryObject = 3252,
            SubComponentObject = 3555, TableObject = 3248;

        partial void RegisterDiagDataBrowsing()
        {
            // DiagDataBrowsing
            Serve(CommandTypesPb.GetAllowedParameterValueList, GetAllowedParameterValueListPb.Parser,
                r => List(LiveParameter(r.Parameter).TextTable.Select(e => e.LongName)));
            Serve(CommandTypesPb.GetComChannelList, GetComChannelListPb.Parser, r => List(vehicle.Ecus
                .Where(e => r.KindCase == GetComChannelListPb.KindOneofCase.None || r.Category == (e.Members.Count > 0
                    ? DComChannelCategoriesPb.ComChannelCategoriesFunctionalGroup : DComChannelCategoriesPb.ComChannelCategoriesBaseVariant))
                .Select(e => e.Identifier)));
            Serve(CommandTypesPb.GetDiagServiceList, GetDiagServiceListPb.Parser, r => List(ComChannel(r.ComChannel).Ecu.DiagServices.Select(d => d.ShortName)));
            Serve(CommandTypesPb.GetEcuVariantList, GetEcuVariantListPb.Parser, r => List(ComChannel(r.ComChannel).Ecu.Variants));
            Serve(CommandTypesPb.GetRequestParameterList, GetRequestParameterListPb.Parser,
                r => List(DiagService(r.DiagService).Service.Request.Select(p => p.ShortName)));
            Serve(CommandTypesPb.GetResponseParameterList, GetResponseParameterListPb.Parser,
                r => List(DiagService(r.DiagService).Service.Response.Select(p => p.ShortName)));

            // DiagDataBrowsingPlus: com channels
            Serve(CommandTypesPb.GetComChannelDbComChannel, GetComChannelDbComChannelPb.Parser, r => Value(LiveChannel(ComChannel(r.ComChannel))));
            Serve(CommandTypesPb.GetDbComChannel, GetDbComChannelPb.Parser,
                r => Value(DbChannel(new DDbComChannelPb { Identifier = r.Identifier, EcuVariantName = r.EcuVariantName }).Channel));
            Serve(CommandTypesPb.GetDbEcuVariantList, GetDbEcuVariantListPb.Parser, r => List(vehicle.Ecu(r.Identifier).Variants));
            Serve(CommandTypesPb.GetDbComChannelDbDiagServices, GetDbComChannelDbDiagServicesPb.Parser,
                r => OfChannel(r.DbComChannel, (e, ch) => e.DiagServices.Select(d => ServicePb(d, ch))));
            Serve(CommandTypesPb.GetDbComChannelDbEnvDataDescs, GetDbComChannelDbEnvDataDescsPb.Parser,
                r => OfChannel(r.DbComChannel, (e, ch) => e.EnvDataDescs.Select(d => EnvDataDescPb(d, ch, null))));
            Serve(CommandTypesPb.GetDbComChannelDbFaultMemories, GetDbComChannelDbFaultMemoriesPb.Parser,
                r => OfChannel(r.DbComChannel, (e, ch) => e.FaultMemories.Select(f => FaultMemoryPb(f, ch))));
            Serve(CommandTypesPb.GetDbComChannelDbSubComponents, GetDbComChannelDbSubComponentsPb.Parser,
                r => OfChannel(r.DbComChannel, (e, ch) => e.SubComponents.Select(s => SubComponentPb(s, ch))));
            Serve(CommandTypesPb.GetDbComChannelDbTables, GetDbComChannelDbTablesPb.Parser,
                r => OfChannel(r.DbComChannel, (e, ch) => e.Tables.Select(t => TablePb(t, ch))));
            Serve(CommandTypesPb.GetDbComChannelProtocolType, GetDbComChannelProtocolTypePb.Parser, r => Value(DbChannel(r.DbComChannel).Ecu.ProtocolType));

            // Diag services, their requests and responses
            Serve(CommandTypesPb.GetDiagServiceDbDiagService, GetDiagServiceDbDiagServicePb.Parser, r =>
            {
                var service = DiagService(r.DiagService);
                return Value(ServicePb(service.Service, LiveChannel(service.Channel)));
            });
            Serve(CommandTypesPb.GetDbDiagServiceAudienceStates, GetDbDiagServiceAudienceStatesPb.Parser,
                r => List(DbService(r.DbDiagService).Service.Audience.States));
            Serve(CommandTypesPb.GetDbDiagServiceEnabledAdditionalAudiences, GetDbDiagServiceEnabledAdditionalAudiencesPb.Parser,
                r => List(DbService(r.DbDiagService).Service.Audience.Enabled));
            Serve(CommandTypesPb.GetDbDiagServiceDisabledAdditionalAudiences, GetDbDiagServiceDisabledAdditionalAudiencesPb.Parser,
                r => List(DbService(r.DbDiagService).Service.Audience.Disabled));
            Serve(CommandTypesPb.GetDbDiagServiceDbFunctionalClasses, GetDbDiagServiceDbFunctionalClassesPb.Parser,
                r => List(DbService(r.DbDiagService).Service.FunctionalClasses));
            Serve(CommandTypesPb.GetDbDiagServiceDbPreConditionStatesBySemantic, GetDbDiagServiceDbPreConditionStatesBySemanticPb.Parser,
                r => List(DbService(r.DbDiagService).Service.PreConditions.GetValueOrDefault(r.Semantic) ?? new List<string>()));
            Serve(CommandTypesPb.GetDbDiagServiceIsApiExecutable, GetDbDiagServiceIsApiExecutablePb.Parser,
                r => Value(DbService(r.DbDiagService).Service.ApiExecutable));
            Serve(CommandTypesPb.IsDbDiagServiceRepetitive, IsDbDiagServiceRepetitivePb.Parser, r => Value(DbService(r.DbDiagService).Service.Repetitive));
            Serve(CommandTypesPb.GetDbDiagServiceDbSpecialDataGroups, GetDbDiagServiceDbSpecialDataGroupsPb.Parser,
                r => SpecialData(DbService(r.DbDiagService).Service, r.DbDiagService.ShortName));
            Serve(CommandTypesPb.GetDbDiagServiceDbRequest, GetDbDiagServiceDbRequestPb.Parser, r =>
            {
                var (service, channel) = DbService(r.DbDiagService);
                return Value(RequestPb(service, channel));
            });
            Serve(CommandTypesPb.GetDbDiagServiceDbResponses, GetDbDiagServiceDbResponsesPb.Parser, r =>
            {
                var (service, channel) = DbService(r.DbDiagService);
                return Messages(new[] { true, false }.Select(positive => ResponsePb(service, positive, channel)));
            });
            Serve(CommandTypesPb.GetRequestDbRequest, GetRequestDbRequestPb.Parser, r =>
            {
                var service = DiagService(r.Request?.DiagService);
                return Value(RequestPb(service.Service, LiveChannel(service.Channel)));
            });
            Serve(CommandTypesPb.GetResponseDbResponse, GetResponseDbResponsePb.Parser, r =>
            {
                var (ecu, service, positive) = LiveResponse(r.Response);
                var sent = r.Response.Result?.DiagService?.ComChannel;
                var variant = sent?.Identifier == ecu.Identifier ? sent.EcuVariantName : ecu.InstalledVariant;
                return Value(ResponsePb(service, positive, Vehicle.DbComChannel(ecu, variant)));
            });
            Serve(CommandTypesPb.GetDbRequestDbParameters, GetDbRequestDbParametersPb.Parser, r => Parameters(DbRequest(r.DbRequest).Request));
            Serve(CommandTypesPb.GetDbRequestDbSpecialDataGroups, GetDbRequestDbSpecialDataGroupsPb.Parser,
                r => SpecialData(DbRequest(r.DbRequest), r.DbRequest.ShortName));
            Serve(CommandTypesPb.GetDbResponseDbParameters, GetDbResponseDbParametersPb.Parser, r =>
            {
                var (service, positive) = DbResponse(r.DbResponse);
                return Parameters(positive ? service.Response : Vehicle.NegativeResponse);
            });
            Serve(CommandTypesPb.GetDbResponseDbSpecialDataGroups, GetDbResponseDbSpecialDataGroupsPb.Parser,
                r => SpecialData(DbResponse(r.DbResponse).Service, r.DbResponse.ShortName));

            // Parameters: live ones by their owner, database ones by short name
            Serve(CommandTypesPb.GetParameterDbParameter, GetParameterDbParameterPb.Parser, r => Value(ParameterPb(LiveParameter(r.Parameter))));
            Serve(CommandTypesPb.GetParameterDecimalPlaces, GetParameterDecimalPlacesPb.Parser, r => Value(LiveParameter(r.Parameter).DecimalPlaces));
            Serve(CommandTypesPb.GetParameterDisplayUnitAsString, GetParameterDisplayUnitAsStringPb.Parser, r => Value(LiveParameter(r.Parameter).Unit));
            Serve(CommandTypesPb.GetParameterRadix, GetParameterRadixPb.Parser, r => Value(LiveParameter(r.Parameter).Radix));
            Serve(CommandTypesPb.GetDbParameters, GetDbParametersPb.Parser, r => Parameters(Parameter(r.DbParameter).Children));
            Serve(CommandTypesPb.GetDbParameterAudienceStates, GetDbParameterAudienceStatesPb.Parser, r => List(Parameter(r.DbParameter).Audience.States));
            Serve(CommandTypesPb.GetDbParameterEnabledAdditionalAudiences, GetDbParameterEnabledAdditionalAudiencesPb.Parser,
                r => List(Parameter(r.DbParameter).Audience.Enabled));
            Serve(CommandTypesPb.GetDbParameterDisabledAdditionalAudiences, GetDbParameterDisabledAdditionalAudiencesPb.Parser,
                r => List(Parameter(r.DbParameter).Audience.Disabled));
            Serve(CommandTypesPb.GetDbParameterSpecialDataGroups, GetDbParameterSpecialDataGroupsPb.Parser,
                r => Messages(Parameter(r.DbParameter).SpecialData.Select(SpecialDataGroupPb)));
            Serve(CommandTypesPb.GetDbParameterTextTableElements, GetDbParameterTextTableElementsPb.Parser, r => Messages(Parameter(r.DbParameter).TextTable
                .Select(e => new DTextTableElementPb { LongName = e.LongName, Interval = IntervalPb(e.Interval) })));
            Serve(CommandTypesPb.GetDbParameterValidInternalIntervals, GetDbParameterValidInternalIntervalsPb.Parser,
                r => Messages(Parameter(r.DbParameter).InternalIntervals.Select(IntervalPb)));
            Serve(CommandTypesPb.GetDbParameterValidPhysicalIntervals, GetDbParameterValidPhysicalIntervalsPb.Parser,
                r => Messages(Parameter(r.DbParameter).PhysicalIntervals.Select(IntervalPb)));
            Serve(CommandTypesPb.GetDbParameterLengthKey, GetDbParameterLengthKeyPb.Parser, r =>
                throw new ManagerException(ExceptionTypesPb.InvalidTypeException, $"The parameter '{Parameter(r.DbParameter).ShortName}' has no length key."));

            // Tables and the parameters that key and follow them
            Serve(CommandTypesPb.GetDbParameterTable, GetDbParameterTablePb.Parser, r =>
            {
                var (ecu, table) = KeyedTable(Parameter(r.DbParameter));
                return Value(TablePb(table, Vehicle.DbComChannel(ecu, ecu.BaseVariant)));
            });
            Serve(CommandTypesPb.GetDbParameterKeysAsString, GetDbParameterKeysAsStringPb.Parser, r => List(KeyedTable(Parameter(r.DbParameter)).Table.Rows.Keys));
            Serve(CommandTypesPb.GetDbParameterTableStructParams, GetDbParameterTableStructParamsPb.Parser,
                r => Parameters(new[] { Parameter(KeyedTable(Parameter(r.DbParameter)).Table.Structure) }));
            Serve(CommandTypesPb.GetDbParameterTableKeyParam, GetDbParameterTableKeyParamPb.Parser, r =>
            {
                var name = Parameter(r.DbParameter).ShortName;
                return Value(ParameterPb(Parameter(Find(AllTables().Select(t => t.Table), t => t.Structure == name, $"table that '{name}' follows").Key)));
            });
            Serve(CommandTypesPb.GetDbParameterStructureByKey, GetDbParameterStructureByKeyPb.Parser, r =>
            {
                var table = KeyedTable(Parameter(r.DbParameter)).Table;
                return Parameters(table.Rows.TryGetValue(r.Key, out var row) ? row.Children
                    : throw new ManagerException(ExceptionTypesPb.UnknownTargetException, $"The key '{r.Key}' of {table.ShortName} is unknown."));
            });
            Serve(CommandTypesPb.GetDbTableParameterKeyAsString, GetDbTableParameterKeyAsStringPb.Parser, r =>
            {
                var name = Parameter(r.DbParameter).ShortName;
                return Value(Find(AllTables().SelectMany(t => t.Table.Rows.Keys, (t, key) => new { key, t.Table.Rows[key].ShortName }),
                    row => row.ShortName == name, $"table row '{name}'").key);
            });
            Serve(CommandTypesPb.GetDbTableKeys, GetDbTableKeysPb.Parser, r => List(Table(r.DbTable).Table.Rows.Keys));
            Serve(CommandTypesPb.GetDbTableDbTableRows, GetDbTableDbTableRowsPb.Parser,
                r => Map(Table(r.DbTable).Table.Rows, row => row.Key, row => Value(ParameterPb(row.Value))));
            Serve(CommandTypesPb.GetDbTableSpecialDataGroups, GetDbTableSpecialDataGroupsPb.Parser,
                r => Messages(Table(r.DbTable).Table.SpecialData.Select(SpecialDataGroupPb)));
            Serve(CommandTypesPb.GetDbTableDiagComPrimitives, GetDbTableDiagComPrimitivesPb.Parser, r =>
            {
                var (ecu, channel, table) = Table(r.DbTable);
                return Messages(Connected(ecu, table).Select(d => ServicePb(d, channel)));
            });
            Serve(CommandTypesPb.GetDbTableDiagComPrimitiveByConnectorSemantic, GetDbTableDiagComPrimitiveByConnectorSemanticPb.Parser, r =>
            {
                var (ecu, channel, table) = Table(r.DbTable);
                var service = Find(Connected(ecu, table), d => d.Semantic == r.Semantic, $"diag service of semantic '{r.Semantic}' of {table.ShortName}");
                return Value(ServicePb(service, channel));
            });

            // Fault memories, trouble codes and environment data
            Serve(CommandTypesPb.GetDbFaultMemoryDiagTroubleCodes, GetDbFaultMemoryDiagTroubleCodesPb.Parser,
                r => Messages(FaultMemory(r.DbFaultMemory).TroubleCodes.Select(TroubleCodePb)));
            Serve(CommandTypesPb.GetDbFaultMemoryDiagTroubleCodeByTroubleCode, GetDbFaultMemoryDiagTroubleCodeByTroubleCodePb.Parser,
                r => Value(TroubleCodePb(Find(FaultMemory(r.DbFaultMemory).TroubleCodes, t => (uint)t.Code == r.TroubleCode,
                    $"trouble code 0x{r.TroubleCode:X4}"))));
            Serve(CommandTypesPb.GetDbEnvDataDescCommonDbEnvDatas, GetDbEnvDataDescCommonDbEnvDatasPb.Parser, r => Parameters(EnvDataDesc(r.DbEnvDataDesc).Common));
            Serve(CommandTypesPb.GetDbEnvDataDescSpecificDbEnvDatas, GetDbEnvDataDescSpecificDbEnvDatasPb.Parser,
                r => Parameters(EnvDataDesc(r.DbEnvDataDesc).Specific.GetValueOrDefault((int)r.TroubleCode) ?? new List<DbParameter>()));

            // Sub-components
            Serve(CommandTypesPb.GetDbSubComponentDbDiagServices, GetDbSubComponentDbDiagServicesPb.Parser, r => List(SubComponent(r.DbSubComponent).Part.Services));
            Serve(CommandTypesPb.GetDbSubComponentDbInParams, GetDbSubComponentDbInParamsPb.Parser, r => ServiceParameters(r.DbSubComponent, d => d.Request));
            Serve(CommandTypesPb.GetDbSubComponentDbOutParams, GetDbSubComponentDbOutParamsPb.Parser, r => ServiceParameters(r.DbSubComponent, d => d.Response));
            Serve(CommandTypesPb.GetDbSubComponentDbMatchingParameters, GetDbSubComponentDbMatchingParametersPb.Parser,
                r => List(SubComponent(r.DbSubComponent).Part.Patterns
                    .Select(p => Messages(p.Select(m => new DDbMatchingParameterPb { Path = m.Path, DbSubComponent = r.DbSubComponent })))));
            Serve(CommandTypesPb.GetDbSubComponentDbResponseParameters, GetDbSubComponentDbResponseParametersPb.Parser, r =>
            {
                var (ecu, _, part) = SubComponent(r.DbSubComponent);
                return Parameters(part.Patterns.SelectMany(p => p).Select(m => ResponseParameter(ecu, m)));
            });
            Serve(CommandTypesPb.GetDbMatchingParameterDbResponseParameter, GetDbMatchingParameterDbResponseParameterPb.Parser, r =>
            {
                var (ecu, matching) = Matching(r.DbMatchingParameter);
                return Value(ParameterPb(ResponseParameter(ecu, matching)));
            });
            Serve(CommandTypesPb.GetDbMatchingParameterExpectedValueAsString, GetDbMatchingParameterExpectedValueAsStringPb.Parser,
                r => Value(Matching(r.DbMatchingParameter).Matching.Expected));
            Serve(CommandTypesPb.GetDbSubComponentDbTableParameters, GetDbSubComponentDbTableParametersPb.Parser, r =>
            {
                var (ecu, _, part) = SubComponent(r.DbSubComponent);
                return Parameters(ecu.Tables.SelectMany(t => t.Rows).Where(row => part.TableRows.Contains(row.Key)).Select(row => row.Value));
            });
            Serve(CommandTypesPb.GetDbSubComponentDbTables, GetDbSubComponentDbTablesPb.Parser, r =>
            {
                var (ecu, channel, part) = SubComponent(r.DbSubComponent);
                return Messages(ecu.Tables.Where(t => t.Rows.Keys.Any(part.TableRows.Contains)).Select(t => TablePb(t, channel)));
            });
            Serve(CommandTypesPb.GetDbSubComponentDbDiagTroubleCodes, GetDbSubComponentDbDiagTroubleCodesPb.Parser, r =>
            {
                var (ecu, _, part) = SubComponent(r.DbSubComponent);
                return Messages(ecu.FaultMemories.SelectMany(f => f.TroubleCodes).Where(t => part.TroubleCodes.Contains(t.Code)).Select(TroubleCodePb));
            });
            Serve(CommandTypesPb.GetDbSubComponentDbFaultMemories, GetDbSubComponentDbFaultMemoriesPb.Parser, r =>
            {
                var (ecu, channel, part) = SubComponent(r.DbSubComponent);
                return Messages(ecu.FaultMemories.Where(f => f.TroubleCodes.Any(t => part.TroubleCodes.Contains(t.Code)))
                    .Select(f => FaultMemoryPb(f, channel)));
            });
            Serve(CommandTypesPb.GetDbSubComponentDbEnvDataDescs, GetDbSubComponentDbEnvDataDescsPb.Parser, r =>
            {
                var (ecu, channel, part) = SubComponent(r.DbSubComponent);
                return Messages(ecu.EnvDataDescs.Where(d => part.EnvDataDescs.Contains(d.ShortName))
                    .Select(d => EnvDataDescPb(d, null, SubComponentPb(part, channel))));
            });
        }

        private static ParameterValuePb Messages(IEnumerable<IMessage> items) => List(items.Select(i => Value(i)));

        private static ParameterValuePb Parameters(IEnumerable<DbParameter> parameters) => Messages(parameters.Select(ParameterPb));

        private static ParameterValuePb Map<T>(IEnumerable<T> items, Func<T, string> key, Func<T, ParameterValuePb> value)
        {
            var map = new MapParameterValuePb();
            foreach (var item in items) map.Values[key(item)] = value(item);
            return new ParameterValuePb { MapValue = map };
        }

        private static T Find<T>(IEnumerable<T> items, Func<T, bool> match, string what) where T : class
        {
            return items.FirstOrDefault(match) ?? throw new ManagerException(ExceptionTypesPb.UnknownTargetException, $"The {what} is unknown.");
        }

        #region Lookups by the keys the client sends

        private static DDbComChannelPb LiveChannel(ComChannelInstance channel) => Vehicle.DbComChannel(channel.Ecu, channel.Variant);

        /// <summary>The ECU of a database com channel (identifier and variant) and the channel as replies name it.</summary>
        private (DbEcu Ecu, DDbComChannelPb Channel) DbChannel(DDbComChannelPb channel)
        {
            var ecu = vehicle.Ecu(channel);
            return (ecu, Vehicle.DbComChannel(ecu, channel.EcuVariantName == "" ? ecu.BaseVariant : channel.EcuVariantName));
        }

        private ParameterValuePb OfChannel(DDbComChannelPb channel, Func<DbEcu, DDbComChannelPb, IEnumerable<IMessage>> items)
        {
            var (ecu, pb) = DbChannel(channel);
            return Messages(items(ecu, pb));
        }

        private (DbDiagService Service, DDbComChannelPb Channel) DbService(DDbDiagServicePb service)
        {
            var (ecu, channel) = DbChannel(service?.DbComChannel);
            return (Find(ecu.DiagServices, d => d.ShortName == service.ShortName, $"diag service '{service.ShortName}' of {ecu.Identifier}"), channel);
        }

        private DbDiagService DbRequest(DDbRequestPb request)
        {
            var service = DbService(request?.DbDiagService).Service;
            return request.ShortName == "RQ_" + service.ShortName ? service
                : throw new ManagerException(ExceptionTypesPb.UnknownTargetException, $"The request '{request.ShortName}' is unknown.");
        }

        private (DbDiagService Service, bool Positive) DbResponse(DDbResponsePb response)
        {
            var service = DbService(response?.DbDiagService).Service;
            var prefix = Find(new[] { "PR_", "NR_" }, p => response.ShortName == p + service.ShortName, $"response '{response.ShortName}'");
            return (service, prefix == "PR_");
        }

        /// <summary>The ECU and database service of a live response: named after its service, from the ECU that answered.</summary>
        private (DbEcu Ecu, DbDiagService Service, bool Positive) LiveResponse(DResponsePb response)
        {
            var ecu = vehicle.Ecu(response?.ComChannelIdentifier);
            var service = ecu.DiagServices.FirstOrDefault(d => response.ShortName == "PR_" + d.ShortName || response.ShortName == "NR_" + d.ShortName)
                ?? throw new ManagerException(ExceptionTypesPb.UnknownResponseException, $"The response '{response.ShortName}' has no database response.");
            return (ecu, service, response.ShortName.StartsWith("PR_"));
        }

        /// <summary>The database parameter of a live one: by its path in the request or response that owns it.</summary>
        private DbParameter LiveParameter(DParameterPb parameter)
        {
            var owner = parameter?.Owner;
            while (owner?.KindCase == DParameterContainerPb.KindOneofCase.Parameter) owner = owner.Parameter.Owner;
            if (owner?.KindCase == DParameterContainerPb.KindOneofCase.Request)
                return AtPath(DiagService(owner.Request.DiagService).Service.Request, parameter.Path);
            if (owner?.KindCase != DParameterContainerPb.KindOneofCase.Response)
                throw new ManagerException(ExceptionTypesPb.InvalidReferenceException, "The parameter belongs to neither a request nor a response.");
            var (_, service, positive) = LiveResponse(owner.Response);
            return AtPath(positive ? service.Response : Vehicle.NegativeResponse, parameter.Path);
        }

        private static DbParameter AtPath(IEnumerable<DbParameter> parameters, string path)
        {
            DbParameter found = null;
            foreach (var name in path.Split('.'))
                found = Find(found?.Children ?? parameters, p => p.ShortName == name, $"parameter '{path}'");
            return found;
        }

        /// <summary>
        /// A database parameter by short name, all the client sends: the first of that name in database
        /// order (services' requests and responses, environment data, table rows, each before its children).
        /// </summary>
        private DbParameter Parameter(DDbParameterPb parameter) => Parameter(parameter?.ShortName);

        private DbParameter Parameter(string shortName)
        {
            var roots = vehicle.Ecus.SelectMany(e => e.DiagServices.SelectMany(s => s.Request.Concat(s.Response))
                .Concat(e.EnvDataDescs.SelectMany(d => d.Common.Concat(d.Specific.Values.SelectMany(v => v))))
                .Concat(e.Tables.SelectMany(t => t.Rows.Values))).Concat(Vehicle.NegativeResponse);
            return Find(WithChildren(roots), p => p.ShortName == shortName, $"database parameter '{shortName}'");
        }

        private static IEnumerable<DbParameter> WithChildren(IEnumerable<DbParameter> parameters) =>
            parameters.SelectMany(p => WithChildren(p.Children).Prepend(p));

        private IEnumerable<(DbEcu Ecu, DbTable Table)> AllTables() => vehicle.Ecus.SelectMany(e => e.Tables, (e, t) => (e, t));

        /// <summary>The first table that a parameter keys.</summary>
        private (DbEcu Ecu, DbTable Table) KeyedTable(DbParameter key)
        {
            var found = AllTables().FirstOrDefault(t => t.Table.Key == key.ShortName);
            return found.Table != null ? found
                : throw new ManagerException(ExceptionTypesPb.InvalidTypeException, $"The parameter '{key.ShortName}' keys no table.");
        }

        private (DbEcu Ecu, DDbComChannelPb Channel, DbTable Table) Table(DDbTablePb table)
        {
            var (ecu, channel) = DbChannel(table?.DbComChannel);
            return (ecu, channel, Find(ecu.Tables, t => t.ShortName == table.ShortName, $"table '{table.ShortName}' of {ecu.Identifier}"));
        }

        /// <summary>The diag services that a table's key parameter selects rows for.</summary>
        private static IEnumerable<DbDiagService> Connected(DbEcu ecu, DbTable table) =>
            ecu.DiagServices.Where(d => d.Request.Any(p => p.ShortName == table.Key));

        private DbFaultMemory FaultMemory(DDbFaultMemoryPb memory)
        {
            var ecu = DbChannel(memory?.DbComChannel).Ecu;
            return Find(ecu.FaultMemories, f => f.ShortName == memory.ShortName, $"fault memory '{memory.ShortName}' of {ecu.Identifier}");
        }

        private DbEnvDataDesc EnvDataDesc(DDbEnvDataDescPb desc)
        {
            var ecu = DbChannel(desc?.DbComChannel ?? desc?.DbSubComponent?.DbComChannel).Ecu;
            return Find(ecu.EnvDataDescs, d => d.ShortName == desc.ShortName, $"environment data description '{desc.ShortName}' of {ecu.Identifier}");
        }

        private (DbEcu Ecu, DDbComChannelPb Channel, DbSubComponent Part) SubComponent(DDbSubComponentPb part)
        {
            var (ecu, channel) = DbChannel(part?.DbComChannel);
            return (ecu, channel, Find(ecu.SubComponents, s => s.ShortName == part.ShortName, $"sub-component '{part.ShortName}' of {ecu.Identifier}"));
        }

        private (DbEcu Ecu, DbMatchingParameter Matching) Matching(DDbMatchingParameterPb matching)
        {
            var (ecu, _, part) = SubComponent(matching?.DbSubComponent);
            return (ecu, Find(part.Patterns.SelectMany(p => p), m => m.Path == matching.Path, $"matching parameter '{matching.Path}' of {part.ShortName}"));
        }

        private static DbParameter ResponseParameter(DbEcu ecu, DbMatchingParameter matching) => AtPath(
            Find(ecu.DiagServices, d => d.ShortName == matching.Service, $"diag service '{matching.Service}'").Response, matching.Path);

        /// <summary>The variable parameters of a sub-component's services, by service: their requests' or their responses'.</summary>
        private ParameterValuePb ServiceParameters(DDbSubComponentPb part, Func<DbDiagService, List<DbParameter>> parameters)
        {
            var (ecu, _, found) = SubComponent(part);
            return Map(found.Services, name => name, name => Parameters(
                parameters(Find(ecu.DiagServices, d => d.ShortName == name, $"diag service '{name}'")).Where(p => p.ParameterType != DbParameter.CodedConst)));
        }

        private static ParameterValuePb SpecialData(DbDiagService service, string shortName) =>
            Messages((service.SpecialData.GetValueOrDefault(shortName) ?? new List<DbSpecialDataGroup>()).Select(SpecialDataGroupPb));

        #endregion

        #region Database objects as the client reads them

        private static DDbDiagServicePb ServicePb(DbDiagService service, DDbComChannelPb channel) => new DDbDiagServicePb
        {
            ShortName = service.ShortName, LongName = service.LongName, Description = service.LongName, Semantic = service.Semantic,
            ObjectType = ServiceObject, UniqueObjectIdentifier = channel.UniqueObjectIdentifier + "/" + service.ShortName, DbComChannel = channel
        };

        private static DDbRequestPb RequestPb(DbDiagService service, DDbComChannelPb channel)
        {
            var parent = ServicePb(service, channel);
            int length = service.Request.Sum(p => p.Length);
            return new DDbRequestPb
            {
                ShortName = "RQ_" + service.ShortName, LongName = service.LongName, ObjectType = RequestObject,
                UniqueObjectIdentifier = parent.UniqueObjectIdentifier + "/RQ", DbDiagService = parent,
                DefaultPDU = ByteString.CopyFrom(service.Request.SelectMany(p => p.Encode(p.Default ?? DbParameter.Number(0))).ToArray()),
                PDUMinLength = length, PDUMaxLength = service.Request.Any(p => p.Length == 0) ? 4095 : length
            };
        }

        private static DDbResponsePb ResponsePb(DbDiagService service, bool positive, DDbComChannelPb channel)
        {
            var parent = ServicePb(service, channel);
            var shortName = (positive ? "PR_" : "NR_") + service.ShortName;
            return new DDbResponsePb
            {
                ShortName = shortName, LongName = service.LongName, ObjectType = ResponseObject, ResponseType = positive ? 2 : 1,
                UniqueObjectIdentifier = parent.UniqueObjectIdentifier + "/" + shortName, DbDiagService = parent
            };
        }

        private static DDbParameterPb ParameterPb(DbParameter parameter) => new DDbParameterPb
        {
            ShortName = parameter.ShortName, LongName = parameter.ShortName, Semantic = parameter.Semantic, UniqueObjectIdentifier = parameter.ShortName,
            ObjectType = parameter.DataType == DMcdDataTypes.TableRow ? TableParameterObject : ParameterObject,
            DataType = (int)parameter.DataType, MCDParameterType = parameter.ParameterType, IsConstant = parameter.ParameterType == DbParameter.CodedConst,
            ByteLength = parameter.Length, BitLength = 8 * parameter.Length, IsVariableLength = parameter.Length == 0,
            Unit = parameter.Unit, Radix = parameter.Radix, DecimalPlaces = parameter.DecimalPlaces,
            DefaultValue = parameter.Default?.ValueAsString ?? "",
            CodedDefaultValue = parameter.Default == null ? "" : Convert.ToHexString(parameter.Encode(parameter.Default))
        };

        private static DDbTablePb TablePb(DbTable table, DDbComChannelPb channel) => new DDbTablePb
        {
            ShortName = table.ShortName, LongName = table.LongName, Semantic = table.Semantic, ObjectType = TableObject,
            UniqueObjectIdentifier = channel.UniqueObjectIdentifier + "/" + table.ShortName, DbComChannel = channel
        };

        private static DDbFaultMemoryPb FaultMemoryPb(DbFaultMemory memory, DDbComChannelPb channel) => new DDbFaultMemoryPb
        {
            ShortName = memory.ShortName, LongName = memory.LongName, ObjectType = FaultMemoryObject,
            UniqueObjectIdentifier = channel.UniqueObjectIdentifier + "/" + memory.ShortName, DbComChannel = channel
        };

        private static DDbDiagTroubleCodePb TroubleCodePb(DbTroubleCode code)
        {
            var pb = new DDbDiagTroubleCodePb
            {
                ShortName = code.Display, LongName = code.Text, DTCText = code.Text, DisplayTroubleCode = code.Display, Code = code.Code,
                Level = code.Level, ObjectType = TroubleCodeObject, UniqueObjectIdentifier = "DTC/" + code.Display
            };
            pb.DbSDGs.AddRange(code.SpecialData.Select(SpecialDataGroupPb));
            return pb;
        }

        /// <summary>An environment data description under its com channel or, reached from one, its sub-component.</summary>
        private static DDbEnvDataDescPb EnvDataDescPb(DbEnvDataDesc desc, DDbComChannelPb channel, DDbSubComponentPb part)
        {
            var pb = new DDbEnvDataDescPb
            {
                ShortName = desc.ShortName, LongName = desc.LongName, ObjectType = EnvDataDescObject,
                UniqueObjectIdentifier = (channel ?? part.DbComChannel).UniqueObjectIdentifier + "/" + desc.ShortName
            };
            if (part != null) pb.DbSubComponent = part;
            else pb.DbComChannel = channel;
            return pb;
        }

        private static DDbSubComponentPb SubComponentPb(DbSubComponent part, DDbComChannelPb channel) => new DDbSubComponentPb
        {
            ShortName = part.ShortName, LongName = part.LongName, Semantic = part.Semantic, ObjectType = SubComponentObject,
            UniqueObjectIdentifier = channel.UniqueObjectIdentifier + "/" + part.ShortName, DbComChannel = channel
        };

        private static DDbSpecialDataGroupPb SpecialDataGroupPb(DbSpecialDataGroup group)
        {
            var pb = new DDbSpecialDataGroupPb { Caption = group.Caption, SemanticInformation = group.Semantic };
            pb.Datas.AddRange(group.Elements.Select(e => new DDbSpecialDataPb
            {
                DataElement = new DDbSpecialDataElementPb { SemanticInformation = e.Key, Content = e.Value }
            }));
            return pb;
        }

        private static DIntervalPb IntervalPb(DbInterval interval) => new DIntervalPb
        {
            LowerLimit = interval.Lower, LowerLimitType = "eLIMIT_CLOSED", UpperLimit = interval.Upper, UpperLimitType = "eLIMIT_CLOSED"
        };

        #endregion
    }
}
