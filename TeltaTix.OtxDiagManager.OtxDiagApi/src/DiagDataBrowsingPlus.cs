/*
 * Answers database-browsing queries for test sequences along two data paths, sharing only an
 * IClient and a static tracer. On the remote path an API object is converted by
 * Api2PbTypeConverter into a request message, tagged by Helper.CreateCommand with a CommandTypesPb
 * value, sent with client.Execute and checked by Helper.ThrowIfResultIsNullOrFailed. On Success
 * the reply entry at index 1 is parsed and mapped back by Pb2ApiTypeConverter. On the local path a
 * concrete Otx* object is type-tested and one of its properties returned, with a fixed fallback
 * otherwise. The IOtxParameter getters pick a path by IsResponseParameter, and no call depends on
 * another having run first.
 */
using System;
using System.Collections.Generic;

using TeltaTix.OtxDiagManager.Client;
using TeltaTix.OtxDiagManager.Common;

using TeltaTix.OtxDiagManager.OtxDiagApi.OtxDataTypes;
using TeltaTix.Common;
using TeltaTix.Common.Logging;

namespace TeltaTix.OtxDiagManager.OtxDiagApi
{
    /// <summary>
    /// Gives test sequences read access to the diagnostic database. Each method gets its answer in
    /// one of two ways. Some read a property straight off the concrete Otx* object passed in, with
    /// no server round trip. The others wrap the argument in a protobuf command, send it through
    /// the client, and convert the reply back into API types.
    /// </summary>
    class DiagDataBrowsingPlus : IDiagDataBrowsingPlus
    {
        /// <summary>
        /// Every remote lookup goes through this client, and calls are made one at a time with no
        /// caching. Asking for the same thing twice means two round trips.
        /// </summary>
        private OtxDiagManager.Client.IClient client;
        /// <summary>
        /// The client passed here is kept for the lifetime of the instance and used by every remote
        /// method. The local getters never read it, so their answers do not depend on which client
        /// was supplied.
        /// </summary>
        public DiagDataBrowsingPlus(OtxDiagManager.Client.IClient client)
        {
            this.client = client;
        }

        public TeltaTix.OtxDiagManager.OtxDiagApi.OtxDataTypes.IOtxDbComChannel GetComChannelDbComChannel(
            TeltaTix.OtxDiagManager.OtxDiagApi.OtxDataTypes.IOtxComChannel comChannel)
        {
            // StartMethod runs before the try, so the EndMethod in the finally block is paired
            // with it on every exit that follows. That covers a normal return, a rejected argument
            // and a failure while reading the reply.
            tracer.StartMethod("GetComChannelDbComChannel");
            try
            {
                if (comChannel == null)
                {
                    // The one-string ArgumentNullException constructor treats its text as a
                    // parameter name. ParamName therefore becomes the whole text "comChannel
                    // null", and Message is the framework's default wording built around it. The
                    // other ArgumentNullException checks in this class use the same form, so
                    // callers reading ParamName get these texts rather than bare argument names.
                    throw new System.ArgumentNullException("comChannel null");
                }

                // Every remote method follows the same order: check the argument, build the
                // command, execute it, and throw on a null or failed Result. Only after that is
                // the result code inspected.
                OtxDiagManager.Common.GetComChannelDbComChannelPb parameter = new GetComChannelDbComChannelPb();
                // The runtime channel is sent whole, exactly as ComChannelConverter builds it.
                // Whatever fields that converter fills are all the request carries for resolving
                // the database channel, so a change to the converter changes what every channel
                // lookup sends.
                parameter.ComChannel = OtxDiagManager.OtxDiagApi.Api2PbTypeConverter.ComChannelConverter(comChannel);

                // Helper.CreateCommand receives the request message and its CommandTypesPb tag
                // together. Changing one of them without the other would send this payload under a
                // different command's tag.
                Command cmd = Helper.CreateCommand(parameter, CommandTypesPb.GetComChannelDbComChannel);

                // There is exactly one Execute per call, with no retry here. An exception raised
                // by the client leaves the method after the finally block has closed the trace
                // entry.
                Result result = client.Execute(cmd);
                // ThrowIfResultIsNullOrFailed has already run, so a ResultCode other than Success
                // reaching the next check is treated as "no value" and yields null rather than an
                // exception.
                Helper.ThrowIfResultIsNullOrFailed(result);

                IOtxDbComChannel ret = null;
                if (result.Data.ResultCode == ResultCodesPb.Success)
                {
                    // By protocol, the payload sits at index 1 of the reply parameters as a
                    // serialized message. A reply with fewer entries fails here with an index
                    // error.
                    ret = Pb2ApiTypeConverter.DbComChannelConverter(DDbComChannelPb.Parser.ParseFrom(result.Data.Parameters.Parameters[1].ByteValue));
                }
                // ret is still null only when ResultCode was something other than Success. A
                // failure inside ParseFrom or the converter throws instead of reaching this
                // return, so null and an exception mean different things to the caller.
                return ret;
            }
            finally
            {
                tracer.EndMethod();
            }
        }

        /// <summary>
        /// Looks up a database channel from plain strings, either the identifier alone or the
        /// identifier scoped to an ECU variant name. No API object is converted here, unlike
        /// GetComChannelDbComChannel, so the request holds only these two string fields.
        /// </summary>
        public TeltaTix.OtxDiagManager.OtxDiagApi.OtxDataTypes.IOtxDbComChannel
            GetDbComChannel(
            System.String identifier, System.String ecuVariantName = null)
        {
            tracer.StartMethod("GetDbComChannel");
            try
            {
                if (identifier == null)
                {
                    // Only null is rejected. An empty identifier goes into the request as an empty
                    // string, and the server's reply code decides whether a channel comes back.
                    throw new System.ArgumentNullException("identifier null");
                }
                

                OtxDiagManager.Common.GetDbComChannelPb parameter = new GetDbComChannelPb();
                parameter.Identifier = identifier;
                // The optional variant is set only when it was given, because protobuf string
                // setters reject null. When it is left unset, the server receives the field's
                // default.
                if (ecuVariantName != null)
                {
                    parameter.EcuVariantName = ecuVariantName;
                }

                Command cmd = Helper.CreateCommand(parameter, CommandTypesPb.GetDbComChannel);

                Result result = client.Execute(cmd);
                Helper.ThrowIfResultIsNullOrFailed(result);

                IOtxDbComChannel ret = null;
                if (result.Data.ResultCode == ResultCodesPb.Success)
                {
                    // This is decoded the same way as in GetComChannelDbComChannel. The bytes at
                    // index 1 are one DDbComChannelPb, which DbComChannelConverter turns into the
                    // API channel type.
                    ret = Pb2ApiTypeConverter.DbComChannelConverter(DDbComChannelPb.Parser.ParseFrom(result.Data.Parameters.Parameters[1].ByteValue));
                }
                // A null return means a non-Success reply. The channel methods below throw
                // ArgumentNullException when given null, so a caller that chains this result into
                // them has to test it first.
                return ret;
            }
            finally
            {
                tracer.EndMethod();
            }
        }

        /// <summary>
        /// Lists the diagnostic services of a database channel. The channel is converted back with
        /// DbComChannelConverter, the same converter used when decoding replies. A channel obtained
        /// from GetDbComChannel can therefore be passed straight in without any change.
        /// </summary>
        public System.Collections.Generic.List<TeltaTix.OtxDiagManager.OtxDiagApi.OtxDataTypes.IOtxDbDiagService>
            GetDbComChannelDbDiagServices(TeltaTix.OtxDiagManager.OtxDiagApi.OtxDataTypes.IOtxDbComChannel dbComChannel)
        {
            tracer.StartMethod("GetDbComChannelDbDiagServices");
            try
            {
                if (dbComChannel == null)
                {
                    throw new System.ArgumentNullException("dbComChannel null");
                }

                OtxDiagManager.Common.GetDbComChannelDbDiagServicesPb parameter = new GetDbComChannelDbDiagServicesPb();
                // DbComChannelConverter, not ComChannelConverter, is used because the argument is
                // a database channel rather than a runtime one. Using the runtime converter would
                // require an IOtxComChannel.
                parameter.DbComChannel = OtxDiagManager.OtxDiagApi.Api2PbTypeConverter.DbComChannelConverter(dbComChannel);

                Command cmd = Helper.CreateCommand(parameter, CommandTypesPb.GetDbComChannelDbDiagServices);

                Result result = client.Execute(cmd);
                Helper.ThrowIfResultIsNullOrFailed(result);

                // The list is created before the result code is checked, so a non-OK reply yields
                // an empty list, never null.
                List<IOtxDbDiagService> ret = new List<IOtxDbDiagService>();
                if (result.Data.ResultCode == ResultCodesPb.Success)
                {
                    // Items keep the order the server sent them in. Each ByteValue is one
                    // serialized DDbDiagServicePb.
                    foreach (ParameterValuePb en in result.Data.Parameters.Parameters[1].ListValue.Values)
                    {
                        // Each element is parsed on its own. If ParseFrom or the converter fails
                        // on any element, the exception leaves the method and the partly filled
                        // list is never returned.
                        ret.Add(Pb2ApiTypeConverter.DbDiagServiceConverter(DDbDiagServicePb.Parser.ParseFrom(en.ByteValue)));
                    }
                }
                // An empty list covers two cases, a Success reply with no elements and a reply
                // whose code was not Success. The caller cannot tell these apart from the return
                // value alone.
                return ret;
            }
            finally
            {
                tracer.EndMethod();
            }
        }

        /// <summary>
        /// Lists the environment-data descriptions of a channel, following the same steps as the
        /// service list. The channel is converted, the command is sent, and each list element is
        /// parsed as a DDbEnvDataDescPb.
        /// </summary>
        public System.Collections.Generic.List<TeltaTix.OtxDiagManager.OtxDiagApi.OtxDataTypes.IOtxDbEnvDataDesc>
            GetDbComChannelDbEnvDataDescs(TeltaTix.OtxDiagManager.OtxDiagApi.OtxDataTypes.IOtxDbComChannel dbComChannel)
        {
            tracer.StartMethod("GetDbComChannelDbEnvDataDescs");
            try
            {
                if (dbComChannel == null)
                {
                    throw new System.ArgumentNullException("dbComChannel null");
                }

                GetDbComChannelDbEnvDataDescsPb parameter = new GetDbComChannelDbEnvDataDescsPb();
                parameter.DbComChannel = Api2PbTypeConverter.DbComChannelConverter(dbComChannel);

                Command cmd = Helper.CreateCommand(parameter, CommandTypesPb.GetDbComChannelDbEnvDataDescs);

                Result result = client.Execute(cmd);
                Helper.ThrowIfResultIsNullOrFailed(result);

                List<IOtxDbEnvDataDesc> ret = new List<IOtxDbEnvDataDesc>();
                if (result.Data.ResultCode == ResultCodesPb.Success)
                {
                    foreach (ParameterValuePb en in result.Data.Parameters.Parameters[1].ListValue.Values)
                    {
                        // Each converted description can be passed to
                        // GetDbEnvDataDescCommonDbEnvDatas or GetDbEnvDataDescSpecificDbEnvDatas
                        // to reach its parameters. Those calls convert it back with
                        // DbEnvDataDescConverter.
                        ret.Add(Pb2ApiTypeConverter.DbEnvDataDescConverter(DDbEnvDataDescPb.Parser.ParseFrom(en.ByteValue)));
                    }
                }
                return ret;
            }
            finally
            {
                tracer.EndMethod();
            }
        }

        /// <summary>
        /// Lists the fault memories of a channel. Each result is the input for
        /// GetDbFaultMemoryDiagTroubleCodes and GetDbFaultMemoryDiagTroubleCodeByTroubleCode, which
        /// send it back through DbFaultMemoryConverter.
        /// </summary>
        public System.Collections.Generic.List<TeltaTix.OtxDiagManager.OtxDiagApi.OtxDataTypes.IOtxDbFaultMemory>
            GetDbComChannelDbFaultMemories(TeltaTix.OtxDiagManager.OtxDiagApi.OtxDataTypes.IOtxDbComChannel dbComChannel)
        {
            tracer.StartMethod("GetDbComChannelDbFaultMemories");
            try
            {
                if (dbComChannel == null)
                {
                    throw new System.ArgumentNullException("dbComChannel null");
                }

                GetDbComChannelDbFaultMemoriesPb parameter = new GetDbComChannelDbFaultMemoriesPb();
                parameter.DbComChannel = Api2PbTypeConverter.DbComChannelConverter(dbComChannel);

                Command cmd = Helper.CreateCommand(parameter, CommandTypesPb.GetDbComChannelDbFaultMemories);

                Result result = client.Execute(cmd);
                Helper.ThrowIfResultIsNullOrFailed(result);

                List<IOtxDbFaultMemory> ret = new List<IOtxDbFaultMemory>();
                if (result.Data.ResultCode == ResultCodesPb.Success)
                {
                    foreach (ParameterValuePb en in result.Data.Parameters.Parameters[1].ListValue.Values)
                    {
                        // The parser type has to match what the reply holds under this command
                        // tag. Reading these bytes with another message's parser would not produce
                        // fault memories.
                        ret.Add(Pb2ApiTypeConverter.DbFaultMemoryConverter(DDbFaultMemoryPb.Parser.ParseFrom(en.ByteValue)));
                    }
                }
                return ret;
            }
            finally
            {
                tracer.EndMethod();
            }
        }

        /// <summary>
        /// Lists the sub-components of a channel. Each result is the input the GetDbSubComponent*
        /// methods further down expect, converted back there with DbSubComponentConverter.
        /// </summary>
        public System.Collections.Generic.List<TeltaTix.OtxDiagManager.OtxDiagApi.OtxDataTypes.IOtxDbSubComponent>
            GetDbComChannelDbSubComponents(TeltaTix.OtxDiagManager.OtxDiagApi.OtxDataTypes.IOtxDbComChannel dbComChannel)
        {
            tracer.StartMethod("GetDbComChannelDbSubComponents");
            try
            {
                if (dbComChannel == null)
                {
                    throw new System.ArgumentNullException("dbComChannel null");
                }

                GetDbComChannelDbSubComponentsPb parameter = new GetDbComChannelDbSubComponentsPb();
                parameter.DbComChannel = Api2PbTypeConverter.DbComChannelConverter(dbComChannel);

                Command cmd = Helper.CreateCommand(parameter, CommandTypesPb.GetDbComChannelDbSubComponents);

                Result result = client.Execute(cmd);
                Helper.ThrowIfResultIsNullOrFailed(result);

                List<IOtxDbSubComponent> ret = new List<IOtxDbSubComponent>();
                if (result.Data.ResultCode == ResultCodesPb.Success)
                {
                    foreach (ParameterValuePb en in result.Data.Parameters.Parameters[1].ListValue.Values)
                    {
                        ret.Add(Pb2ApiTypeConverter.DbSubComponentConverter(DDbSubComponentPb.Parser.ParseFrom(en.ByteValue)));
                    }
                }
                return ret;
            }
            finally
            {
                tracer.EndMethod();
            }
        }

        /// <summary>
        /// Lists the tables of a channel. Each returned table can be passed to the GetDbTable*
        /// methods, which convert it back with DbTableConverter before sending.
        /// </summary>
        public System.Collections.Generic.List<TeltaTix.OtxDiagManager.OtxDiagApi.OtxDataTypes.IOtxDbTable>
            GetDbComChannelDbTables(TeltaTix.OtxDiagManager.OtxDiagApi.OtxDataTypes.IOtxDbComChannel dbComChannel)
        {
            tracer.StartMethod("GetDbComChannelDbTables");
            try
            {
                if (dbComChannel == null)
                {
                    throw new System.ArgumentNullException("dbComChannel null");
                }

                OtxDiagManager.Common.GetDbComChannelDbTablesPb parameter = new GetDbComChannelDbTablesPb();
                parameter.DbComChannel = OtxDiagManager.OtxDiagApi.Api2PbTypeConverter.DbComChannelConverter(dbComChannel);

                Command cmd = Helper.CreateCommand(parameter, CommandTypesPb.GetDbComChannelDbTables);

                Result result = client.Execute(cmd);
                Helper.ThrowIfResultIsNullOrFailed(result);

                List<IOtxDbTable> ret = new List<IOtxDbTable>();
                if (result.Data.ResultCode == ResultCodesPb.Success)
                {
                    foreach (ParameterValuePb en in result.Data.Parameters.Parameters[1].ListValue.Values)
                    {
                        ret.Add(Pb2ApiTypeConverter.DbTableConverter(DDbTablePb.Parser.ParseFrom(en.ByteValue)));
                    }
                }
                return ret;
            }
            finally
            {
                tracer.EndMethod();
            }
        }

        /// <summary>
        /// Reads the protocol type of a channel. Index 1 holds a plain StringValue here rather than
        /// serialized bytes, so no parser or Pb2ApiTypeConverter call takes part in building the
        /// result.
        /// </summary>
        public System.String GetDbComChannelProtocolType(
            TeltaTix.OtxDiagManager.OtxDiagApi.OtxDataTypes.IOtxDbComChannel dbComChannel)
        {
            tracer.StartMethod("GetDbComChannelProtocolType");
            try
            {
                if (dbComChannel == null)
                {
                    throw new System.ArgumentNullException("dbComChannel null");
                }

                GetDbComChannelProtocolTypePb parameter = new GetDbComChannelProtocolTypePb();
                parameter.DbComChannel = Api2PbTypeConverter.DbComChannelConverter(dbComChannel);

                Command cmd = Helper.CreateCommand(parameter, CommandTypesPb.GetDbComChannelProtocolType);

                Result result = client.Execute(cmd);
                Helper.ThrowIfResultIsNullOrFailed(result);

                // A non-OK reply gives string.Empty, so an empty protocol type cannot be told
                // apart from "not available".
                if (result.Data.ResultCode == ResultCodesPb.Success)
                {
                    // The StringValue is returned unchanged, with no trimming or case change
                    // applied in this method.
                    return result.Data.Parameters.Parameters[1].StringValue;
                }
                return string.Empty;
            }
            finally
            {
                tracer.EndMethod();
            }
        }

        /// <summary>
        /// Fetches the audience-state names of a database service. The result is a flat list of
        /// strings read from the ListValue at index 1, one StringValue per element.
        /// </summary>
        public System.Collections.Generic.List<System.String>
            GetDbDiagServiceAudienceStates(TeltaTix.OtxDiagManager.OtxDiagApi.OtxDataTypes.IOtxDbDiagService dbDiagService)
        {
            tracer.StartMethod("GetDbDiagServiceAudienceStates");
            // The list is created outside the try block and returned after the finally block. A
            // non-OK reply therefore gives an empty list, and an exception still propagates
            // without returning.
            var lst = new System.Collections.Generic.List<System.String>();
            try
            {
                if (dbDiagService == null)
                {
                    throw new System.ArgumentNullException("dbDiagService null");
                }

                GetDbDiagServiceAudienceStatesPb parameter = new GetDbDiagServiceAudienceStatesPb();
                // The whole database service is converted with DbDiagServiceConverter. The remote
                // methods here that take an IOtxDbDiagService send it in this same shape, so a
                // service returned by any list method can be passed to any of them.
                parameter.DbDiagService = Api2PbTypeConverter.DbDiagServiceConverter(dbDiagService);

                Command cmd = Helper.CreateCommand(parameter, CommandTypesPb.GetDbDiagServiceAudienceStates);

                Result result = client.Execute(cmd);
                Helper.ThrowIfResultIsNullOrFailed(result);

                if (result.Data.ResultCode == ResultCodesPb.Success)
                {
                    foreach (ParameterValuePb en in result.Data.Parameters.Parameters[1].ListValue.Values)
                    {
                        // Entries are plain strings, added in reply order. Duplicates are kept as
                        // sent.
                        lst.Add(en.StringValue);
                    }
                }
            }
            finally
            {
                tracer.EndMethod();
            }
            // This return is reached only when nothing threw. The list is therefore either filled
            // from a Success reply or still empty because the code was not Success.
            return lst;
        }

        /// <summary>
        /// Fetches the functional-class names of a service. They are decoded the same way as the
        /// audience states, one StringValue per list element at index 1.
        /// </summary>
        public System.Collections.Generic.List<System.String>
            GetDbDiagServiceDbFunctionalClasses(
            TeltaTix.OtxDiagManager.OtxDiagApi.OtxDataTypes.IOtxDbDiagService dbDiagService)
        {
            tracer.StartMethod("GetDbDiagServiceDbFunctionalClasses");
            var lst = new System.Collections.Generic.List<System.String>();
            try
            {
                if (dbDiagService == null)
                {
                    throw new System.ArgumentNullException("dbDiagService null");
                }

                GetDbDiagServiceDbFunctionalClassesPb parameter = new GetDbDiagServiceDbFunctionalClassesPb();
                parameter.DbDiagService = Api2PbTypeConverter.DbDiagServiceConverter(dbDiagService);

                Command cmd = Helper.CreateCommand(parameter, CommandTypesPb.GetDbDiagServiceDbFunctionalClasses);

                Result result = client.Execute(cmd);
                Helper.ThrowIfResultIsNullOrFailed(result);

                if (result.Data.ResultCode == ResultCodesPb.Success)
                {
                    foreach (ParameterValuePb en in result.Data.Parameters.Parameters[1].ListValue.Values)
                    {
                        lst.Add(en.StringValue);
                    }
                }
            }
            finally
            {
                tracer.EndMethod();
            }
            return lst;
        }

        /// <summary>
        /// Fetches the precondition state names of a service filtered by a semantic string. The two
        /// null checks run in order, so when both arguments are null the exception names
        /// dbDiagService.
        /// </summary>
        public System.Collections.Generic.List<System.String>
            GetDbDiagServiceDbPreConditionStatesBySemantic(
            TeltaTix.OtxDiagManager.OtxDiagApi.OtxDataTypes.IOtxDbDiagService dbDiagService, System.String semantic)
        {
            tracer.StartMethod("GetDbDiagServiceDbPreConditionStatesBySemantic");
            var lst = new System.Collections.Generic.List<System.String>();
            try
            {
                if (dbDiagService == null)
                {
                    throw new System.ArgumentNullException("dbDiagService null");
                }

                if (semantic == null)
                {
                    throw new System.ArgumentNullException("semantic null");
                }

                GetDbDiagServiceDbPreConditionStatesBySemanticPb parameter = new GetDbDiagServiceDbPreConditionStatesBySemanticPb();
                parameter.DbDiagService = Api2PbTypeConverter.DbDiagServiceConverter(dbDiagService);
                // The semantic is required, since the protobuf string setter rejects null. An
                // empty string is allowed through.
                parameter.Semantic = semantic;

                Command cmd = Helper.CreateCommand(parameter, CommandTypesPb.GetDbDiagServiceDbPreConditionStatesBySemantic);

                Result result = client.Execute(cmd);
                Helper.ThrowIfResultIsNullOrFailed(result);

                if (result.Data.ResultCode == ResultCodesPb.Success)
                {
                    foreach (ParameterValuePb en in result.Data.Parameters.Parameters[1].ListValue.Values)
                    {
                        lst.Add(en.StringValue);
                    }
                }
            }
            finally
            {
                tracer.EndMethod();
            }
            return lst;
        }

        /// <summary>
        /// Gets the single request definition of a service. It is decoded from the bytes at index 1
        /// as one DDbRequestPb and converted with DbRequestConverter.
        /// </summary>
        public TeltaTix.OtxDiagManager.OtxDiagApi.OtxDataTypes.IOtxDbRequest
            GetDbDiagServiceDbRequest(
            TeltaTix.OtxDiagManager.OtxDiagApi.OtxDataTypes.IOtxDbDiagService dbDiagService)
        {
            tracer.StartMethod("GetDbDiagServiceDbRequest");
            try
            {
                if (dbDiagService == null)
                {
                    throw new System.ArgumentNullException("dbDiagService null");
                }

                GetDbDiagServiceDbRequestPb parameter = new GetDbDiagServiceDbRequestPb();
                parameter.DbDiagService = Api2PbTypeConverter.DbDiagServiceConverter(dbDiagService);

                Command cmd = Helper.CreateCommand(parameter, CommandTypesPb.GetDbDiagServiceDbRequest);

                Result result = client.Execute(cmd);
                Helper.ThrowIfResultIsNullOrFailed(result);

                IOtxDbRequest ret = null;
                if (result.Data.ResultCode == ResultCodesPb.Success)
                {
                    ret = Pb2ApiTypeConverter.DbRequestConverter(DDbRequestPb.Parser.ParseFrom(result.Data.Parameters.Parameters[1].ByteValue));
                }
                // A null return means a non-Success reply. A non-null request can be passed to
                // GetDbRequestDbParameters, to GetDbRequestDbSpecialDataGroups or to the local PDU
                // getters.
                return ret;
            }
            finally
            {
                tracer.EndMethod();
            }
        }

        /// <summary>
        /// Lists the response definitions of a service. Each one can be queried further through
        /// GetDbResponseDbParameters, or read locally through GetDbResponseResponseType.
        /// </summary>
        public System.Collections.Generic.List<TeltaTix.OtxDiagManager.OtxDiagApi.OtxDataTypes.IOtxDbResponse>
            GetDbDiagServiceDbResponses(
            TeltaTix.OtxDiagManager.OtxDiagApi.OtxDataTypes.IOtxDbDiagService dbDiagService)
        {
            tracer.StartMethod("GetDbDiagServiceDbResponses");
            try
            {
                if (dbDiagService == null)
                {
                    throw new System.ArgumentNullException("dbDiagService null");
                }

                GetDbDiagServiceDbResponsesPb parameter = new GetDbDiagServiceDbResponsesPb();
                parameter.DbDiagService = Api2PbTypeConverter.DbDiagServiceConverter(dbDiagService);

                Command cmd = Helper.CreateCommand(parameter, CommandTypesPb.GetDbDiagServiceDbResponses);

                Result result = client.Execute(cmd);
                Helper.ThrowIfResultIsNullOrFailed(result);

                List<IOtxDbResponse> ret = new List<IOtxDbResponse>();
                if (result.Data.ResultCode == ResultCodesPb.Success)
                {
                    foreach (ParameterValuePb en in result.Data.Parameters.Parameters[1].ListValue.Values)
                    {
                        ret.Add(Pb2ApiTypeConverter.DbResponseConverter(DDbResponsePb.Parser.ParseFrom(en.ByteValue)));
                    }
                }
                return ret;
            }
            finally
            {
                tracer.EndMethod();
            }
        }

        /// <summary>
        /// Lists the special data groups of a service from the server. Reading inside a group
        /// afterwards goes through GetDbSpecialDataGroupSpecialDataElements and
        /// GetDbSpecialDataGroupSpecialDataGroups, and neither of those makes a server call.
        /// </summary>
        public System.Collections.Generic.List<TeltaTix.OtxDiagManager.OtxDiagApi.OtxDataTypes.IOtxDbSpecialDataGroup>
            GetDbDiagServiceDbSpecialDataGroups(
            TeltaTix.OtxDiagManager.OtxDiagApi.OtxDataTypes.IOtxDbDiagService dbDiagService)
        {
            tracer.StartMethod("GetDbDiagServiceDbSpecialDataGroups");
            try
            {
                if (dbDiagService == null)
                {
                    throw new System.ArgumentNullException("dbDiagService null");
                }

                GetDbDiagServiceDbSpecialDataGroupsPb parameter = new GetDbDiagServiceDbSpecialDataGroupsPb();
                parameter.DbDiagService = Api2PbTypeConverter.DbDiagServiceConverter(dbDiagService);

                Command cmd = Helper.CreateCommand(parameter, CommandTypesPb.GetDbDiagServiceDbSpecialDataGroups);

                Result result = client.Execute(cmd);
                Helper.ThrowIfResultIsNullOrFailed(result);

                List<IOtxDbSpecialDataGroup> ret = new List<IOtxDbSpecialDataGroup>();
                if (result.Data.ResultCode == ResultCodesPb.Success)
                {
                    foreach (ParameterValuePb en in result.Data.Parameters.Parameters[1].ListValue.Values)
                    {
                        ret.Add(Pb2ApiTypeConverter.DbSpecialDataGroupConverter(DDbSpecialDataGroupPb.Parser.ParseFrom(en.ByteValue)));
                    }
                }
                return ret;
            }
            finally
            {
                tracer.EndMethod();
            }
        }

        /// <summary>
        /// Fetches the disabled additional audiences of a service as strings. The method differs
        /// from the enabled variant only in its request message type and command tag.
        /// </summary>
        public System.Collections.Generic.List<System.String>
            GetDbDiagServiceDisabledAdditionalAudiences(
            TeltaTix.OtxDiagManager.OtxDiagApi.OtxDataTypes.IOtxDbDiagService dbDiagService)
        {
            tracer.StartMethod("GetDbDiagServiceDisabledAdditionalAudiences");
            var lst = new System.Collections.Generic.List<System.String>();
            try
            {
                if (dbDiagService == null)
                {
                    throw new System.ArgumentNullException("dbDiagService null");
                }

                GetDbDiagServiceDisabledAdditionalAudiencesPb parameter = new GetDbDiagServiceDisabledAdditionalAudiencesPb();
                parameter.DbDiagService = Api2PbTypeConverter.DbDiagServiceConverter(dbDiagService);

                Command cmd = Helper.CreateCommand(parameter, CommandTypesPb.GetDbDiagServiceDisabledAdditionalAudiences);

                Result result = client.Execute(cmd);
                Helper.ThrowIfResultIsNullOrFailed(result);

                if (result.Data.ResultCode == ResultCodesPb.Success)
                {
                    foreach (ParameterValuePb en in result.Data.Parameters.Parameters[1].ListValue.Values)
                    {
                        lst.Add(en.StringValue);
                    }
                }
            }
            finally
            {
                tracer.EndMethod();
            }
            return lst;
        }

        /// <summary>
        /// This is the enabled counterpart of the disabled-audience lookup. Reading both lists
        /// costs two separate round trips, because each is its own command.
        /// </summary>
        public System.Collections.Generic.List<System.String>
            GetDbDiagServiceEnabledAdditionalAudiences(
            TeltaTix.OtxDiagManager.OtxDiagApi.OtxDataTypes.IOtxDbDiagService dbDiagService)
        {
            tracer.StartMethod("GetDbDiagServiceEnabledAdditionalAudiences");
            var lst = new System.Collections.Generic.List<System.String>();
            try
            {
                if (dbDiagService == null)
                {
                    throw new System.ArgumentNullException("dbDiagService null");
                }

                GetDbDiagServiceEnabledAdditionalAudiencesPb parameter = new GetDbDiagServiceEnabledAdditionalAudiencesPb();
                parameter.DbDiagService = Api2PbTypeConverter.DbDiagServiceConverter(dbDiagService);

                Command cmd = Helper.CreateCommand(parameter, CommandTypesPb.GetDbDiagServiceEnabledAdditionalAudiences);

                Result result = client.Execute(cmd);
                Helper.ThrowIfResultIsNullOrFailed(result);

                if (result.Data.ResultCode == ResultCodesPb.Success)
                {
                    foreach (ParameterValuePb en in result.Data.Parameters.Parameters[1].ListValue.Values)
                    {
                        lst.Add(en.StringValue);
                    }
                }
            }
            finally
            {
                tracer.EndMethod();
            }
            return lst;
        }

        /// <summary>
        /// Asks the server whether a service can be executed. The answer arrives as the BoolValue
        /// at index 1.
        /// </summary>
        public System.Boolean GetDbDiagServiceIsApiExecutable(
            TeltaTix.OtxDiagManager.OtxDiagApi.OtxDataTypes.IOtxDbDiagService dbDiagService)
        {
            tracer.StartMethod("GetDbDiagServiceIsApiExecutable");
            try
            {
                if (dbDiagService == null)
                {
                    throw new System.ArgumentNullException("dbDiagService null");
                }

                GetDbDiagServiceIsApiExecutablePb parameter = new GetDbDiagServiceIsApiExecutablePb();
                parameter.DbDiagService = Api2PbTypeConverter.DbDiagServiceConverter(dbDiagService);

                Command cmd = Helper.CreateCommand(parameter, CommandTypesPb.GetDbDiagServiceIsApiExecutable);

                Result result = client.Execute(cmd);
                Helper.ThrowIfResultIsNullOrFailed(result);

                if (result.Data.ResultCode == ResultCodesPb.Success)
                {
                    // A non-OK reply reads as false, the same as "not executable".
                    return result.Data.Parameters.Parameters[1].BoolValue;
                }
                return false;
            }
            finally
            {
                tracer.EndMethod();
            }
        }

        /// <summary>
        /// Returns the Semantic held on the service object. The null check runs before the type
        /// test, so a null argument still throws rather than falling through to string.Empty.
        /// </summary>
        public System.String GetDbDiagServiceSemantic(
            TeltaTix.OtxDiagManager.OtxDiagApi.OtxDataTypes.IOtxDbDiagService dbDiagService)
        {
            tracer.StartMethod("GetDbDiagServiceSemantic");
            try
            {
                if (dbDiagService == null)
                {
                    throw new System.ArgumentNullException("dbDiagService null");
                }

                // This is a local read. An IOtxDbDiagService implementation other than
                // OtxDbDiagService gets string.Empty rather than an exception.
                if (dbDiagService is TeltaTix.OtxDiagManager.OtxDiagApi.OtxDataTypes.OtxDbDiagService)
                {
                    return (dbDiagService as TeltaTix.OtxDiagManager.OtxDiagApi.OtxDataTypes.OtxDbDiagService).Semantic;
                }
                return string.Empty;
            }
            finally
            {
                tracer.EndMethod();
            }
        }

        /// <summary>
        /// Returns the display form of a trouble code as held on the object. It is a separate value
        /// from the numeric code returned by GetDbDiagTroubleCodeTroubleCode and is not derived
        /// from it here.
        /// </summary>
        public System.String GetDbDiagTroubleCodeDisplayTroubleCode(
            TeltaTix.OtxDiagManager.OtxDiagApi.OtxDataTypes.IOtxDbDiagTroubleCode dbDiagTroubleCode)
        {
            tracer.StartMethod("GetDbDiagTroubleCodeDisplayTroubleCode");
            try
            {
                if (dbDiagTroubleCode == null)
                {
                    throw new System.ArgumentNullException("dbDiagTroubleCode null");
                }

                // This is a local read. Other implementations of the interface get string.Empty.
                if (dbDiagTroubleCode is TeltaTix.OtxDiagManager.OtxDiagApi.OtxDataTypes.OtxDbDiagTroubleCode)
                {
                    return (dbDiagTroubleCode as TeltaTix.OtxDiagManager.OtxDiagApi.OtxDataTypes.OtxDbDiagTroubleCode).DisplayTroubleCode;
                }
                return string.Empty;
            }
            finally
            {
                tracer.EndMethod();
            }
        }

        /// <summary>
        /// Returns the DTC text held on the trouble-code object. Other implementations get
        /// string.Empty, the same value a trouble code with empty text would give.
        /// </summary>
        public System.String GetDbDiagTroubleCodeDTCText(
            TeltaTix.OtxDiagManager.OtxDiagApi.OtxDataTypes.IOtxDbDiagTroubleCode dbDiagTroubleCode)
        {
            tracer.StartMethod("GetDbDiagTroubleCodeDTCText");
            try
            {
                if (dbDiagTroubleCode == null)
                {
                    throw new System.ArgumentNullException("dbDiagTroubleCode null");
                }

                if (dbDiagTroubleCode is TeltaTix.OtxDiagManager.OtxDiagApi.OtxDataTypes.OtxDbDiagTroubleCode)
                {
                    return (dbDiagTroubleCode as TeltaTix.OtxDiagManager.OtxDiagApi.OtxDataTypes.OtxDbDiagTroubleCode).DTCText;
                }
                return string.Empty;
            }
            finally
            {
                tracer.EndMethod();
            }
        }

        /// <summary>
        /// Returns the Level held on the trouble-code object without any server call. The same null
        /// check and type test apply as in the sibling trouble-code getters.
        /// </summary>
        public System.Int64 GetDbDiagTroubleCodeLevel(
            TeltaTix.OtxDiagManager.OtxDiagApi.OtxDataTypes.IOtxDbDiagTroubleCode dbDiagTroubleCode)
        {
            tracer.StartMethod("GetDbDiagTroubleCodeLevel");
            try
            {
                if (dbDiagTroubleCode == null)
                {
                    throw new System.ArgumentNullException("dbDiagTroubleCode null");
                }

                // This is a local read. Other implementations get 0, which cannot be told apart
                // from a real level of 0.
                if (dbDiagTroubleCode is TeltaTix.OtxDiagManager.OtxDiagApi.OtxDataTypes.OtxDbDiagTroubleCode)
                {
                    return (dbDiagTroubleCode as TeltaTix.OtxDiagManager.OtxDiagApi.OtxDataTypes.OtxDbDiagTroubleCode).Level;
                }
                return 0;
            }
            finally
            {
                tracer.EndMethod();
            }
        }

        /// <summary>
        /// Returns the special data groups carried by the trouble-code object itself. Unlike the
        /// service, request, response, parameter and table variants, it makes no server call.
        /// </summary>
        public System.Collections.Generic.List<TeltaTix.OtxDiagManager.OtxDiagApi.OtxDataTypes.IOtxDbSpecialDataGroup> GetDbDiagTroubleCodeSpecialDataGroups(IOtxDbDiagTroubleCode dbDiagTroubleCode)
        {
            tracer.StartMethod("GetDbDiagTroubleCodeSpecialDataGroups");
            try
            {
                if (dbDiagTroubleCode == null)
                {
                    throw new System.ArgumentNullException("dbDiagService null");
                }
                // Unlike its siblings, this method does not check the type first. It relies on the
                // as-cast succeeding.
                return (dbDiagTroubleCode as TeltaTix.OtxDiagManager.OtxDiagApi.OtxDataTypes.OtxDbDiagTroubleCode).SpecialDataGroups;
            }
            finally
            {
                tracer.EndMethod();
            }
        }

        /// <summary>
        /// Returns the text ID held on the trouble-code object. Other implementations get
        /// string.Empty.
        /// </summary>
        public System.String GetDbDiagTroubleCodeTextId(
            TeltaTix.OtxDiagManager.OtxDiagApi.OtxDataTypes.IOtxDbDiagTroubleCode dbDiagTroubleCode)
        {
            tracer.StartMethod("GetDbDiagTroubleCodeTextId");
            try
            {
                if (dbDiagTroubleCode == null)
                {
                    throw new System.ArgumentNullException("dbDiagTroubleCode null");
                }

                if (dbDiagTroubleCode is TeltaTix.OtxDiagManager.OtxDiagApi.OtxDataTypes.OtxDbDiagTroubleCode)
                {
                    return (dbDiagTroubleCode as TeltaTix.OtxDiagManager.OtxDiagApi.OtxDataTypes.OtxDbDiagTroubleCode).TextID;
                }
                return string.Empty;
            }
            finally
            {
                tracer.EndMethod();
            }
        }

        /// <summary>
        /// Returns the numeric Code held on the trouble-code object. The result is Int64, while
        /// GetDbFaultMemoryDiagTroubleCodeByTroubleCode takes an Int32, so passing a value back
        /// there needs an explicit cast by the caller.
        /// </summary>
        public System.Int64 GetDbDiagTroubleCodeTroubleCode(
            TeltaTix.OtxDiagManager.OtxDiagApi.OtxDataTypes.IOtxDbDiagTroubleCode dbDiagTroubleCode)
        {
            tracer.StartMethod("GetDbDiagTroubleCodeTroubleCode");
            try
            {
                if (dbDiagTroubleCode == null)
                {
                    throw new System.ArgumentNullException("dbDiagTroubleCode null");
                }

                // This is a local read. Other implementations get 0, which cannot be told apart
                // from a trouble code of 0.
                if (dbDiagTroubleCode is TeltaTix.OtxDiagManager.OtxDiagApi.OtxDataTypes.OtxDbDiagTroubleCode)
                {
                    return (dbDiagTroubleCode as TeltaTix.OtxDiagManager.OtxDiagApi.OtxDataTypes.OtxDbDiagTroubleCode).Code;
                }
                return 0;
            }
            finally
            {
                tracer.EndMethod();
            }
        }

        /// <summary>
        /// Lists the ECU variant names for an identifier. Each name can be passed as ecuVariantName
        /// to GetDbComChannel to scope that lookup.
        /// </summary>
        public System.Collections.Generic.List<System.String>
            GetDbEcuVariantList(System.String identifier)
        {
            tracer.StartMethod("GetDbEcuVariantList");
            var lst = new System.Collections.Generic.List<System.String>();
            try
            {
                if (identifier == null)
                {
                    throw new System.ArgumentNullException("identifier null");
                }

                GetDbEcuVariantListPb parameter = new GetDbEcuVariantListPb();
                // Because of the null check above, a null identifier throws from this method with
                // its own text. Without that check, the exception would come from the protobuf
                // setter on this line.
                parameter.Identifier = identifier;

                Command cmd = Helper.CreateCommand(parameter, CommandTypesPb.GetDbEcuVariantList);

                Result result = client.Execute(cmd);
                Helper.ThrowIfResultIsNullOrFailed(result);

                if (result.Data.ResultCode == ResultCodesPb.Success)
                {
                    foreach (ParameterValuePb en in result.Data.Parameters.Parameters[1].ListValue.Values)
                    {
                        // Variant names are added as sent. A non-OK reply gives an empty list.
                        lst.Add(en.StringValue);
                    }
                }
            }
            finally
            {
                tracer.EndMethod();
            }
            return lst;
        }

        /// <summary>
        /// Gets the common environment-data parameters of a description. The description is
        /// converted with DbEnvDataDescConverter, and each list element at index 1 is parsed as one
        /// DDbParameterPb.
        /// </summary>
        public System.Collections.Generic.List<TeltaTix.OtxDiagManager.OtxDiagApi.OtxDataTypes.IOtxDbParameter>
            GetDbEnvDataDescCommonDbEnvDatas(
            TeltaTix.OtxDiagManager.OtxDiagApi.OtxDataTypes.IOtxDbEnvDataDesc dbEnvDataDesc)
        {
            tracer.StartMethod("GetDbEnvDataDescCommonDbEnvDatas");
            try
            {
                if (dbEnvDataDesc == null)
                {
                    throw new System.ArgumentNullException("dbEnvDataDesc null");
                }

                GetDbEnvDataDescCommonDbEnvDatasPb parameter = new GetDbEnvDataDescCommonDbEnvDatasPb();
                parameter.DbEnvDataDesc = Api2PbTypeConverter.DbEnvDataDescConverter(dbEnvDataDesc);

                Command cmd = Helper.CreateCommand(parameter, CommandTypesPb.GetDbEnvDataDescCommonDbEnvDatas);

                Result result = client.Execute(cmd);
                Helper.ThrowIfResultIsNullOrFailed(result);

                List<IOtxDbParameter> ret = new List<IOtxDbParameter>();
                if (result.Data.ResultCode == ResultCodesPb.Success)
                {
                    foreach (ParameterValuePb en in result.Data.Parameters.Parameters[1].ListValue.Values)
                    {
                        ret.Add(Pb2ApiTypeConverter.DbParameterConverter(DDbParameterPb.Parser.ParseFrom(en.ByteValue)));
                    }
                }
                return ret;
            }
            finally
            {
                tracer.EndMethod();
            }
        }

        /// <summary>
        /// Works like the common lookup, but the request also carries a trouble code that narrows
        /// which environment-data parameters come back.
        /// </summary>
        public System.Collections.Generic.List<TeltaTix.OtxDiagManager.OtxDiagApi.OtxDataTypes.IOtxDbParameter>
            GetDbEnvDataDescSpecificDbEnvDatas(
            TeltaTix.OtxDiagManager.OtxDiagApi.OtxDataTypes.IOtxDbEnvDataDesc dbEnvDataDesc, System.Int32 troubleCode)
        {
            tracer.StartMethod("GetDbEnvDataDescSpecificDbEnvDatas");
            try
            {
                if (dbEnvDataDesc == null)
                {
                    throw new System.ArgumentNullException("dbEnvDataDesc null");
                }

                GetDbEnvDataDescSpecificDbEnvDatasPb parameter = new GetDbEnvDataDescSpecificDbEnvDatasPb();
                parameter.DbEnvDataDesc = Api2PbTypeConverter.DbEnvDataDescConverter(dbEnvDataDesc);
                // The signed code is reinterpreted as unsigned for the protobuf field. For
                // example, -1 becomes 4294967295, and positive codes pass through unchanged.
                parameter.TroubleCode = (uint)troubleCode;

                Command cmd = Helper.CreateCommand(parameter, CommandTypesPb.GetDbEnvDataDescSpecificDbEnvDatas);

                Result result = client.Execute(cmd);
                Helper.ThrowIfResultIsNullOrFailed(result);

                var ret = new List<IOtxDbParameter>();
                if (result.Data.ResultCode == ResultCodesPb.Success)
                {
                    foreach (ParameterValuePb en in result.Data.Parameters.Parameters[1].ListValue.Values)
                    {
                        ret.Add(Pb2ApiTypeConverter.DbParameterConverter(DDbParameterPb.Parser.ParseFrom(en.ByteValue)));
                    }
                }
                return ret;
            }
            finally
            {
                tracer.EndMethod();
            }
        }

        /// <summary>
        /// Looks up one trouble code inside a fault memory by its numeric value. A null return
        /// means a non-Success reply, while a parse failure throws.
        /// </summary>
        public TeltaTix.OtxDiagManager.OtxDiagApi.OtxDataTypes.IOtxDbDiagTroubleCode
            GetDbFaultMemoryDiagTroubleCodeByTroubleCode(
            TeltaTix.OtxDiagManager.OtxDiagApi.OtxDataTypes.IOtxDbFaultMemory dbFaultMemory, System.Int32 troubleCode)
        {
            tracer.StartMethod("GetDbFaultMemoryDiagTroubleCodeByTroubleCode");
            try
            {
                if (dbFaultMemory == null)
                {
                    throw new System.ArgumentNullException("dbFaultMemory null");
                }

                GetDbFaultMemoryDiagTroubleCodeByTroubleCodePb parameter = new GetDbFaultMemoryDiagTroubleCodeByTroubleCodePb();
                parameter.DbFaultMemory = Api2PbTypeConverter.DbFaultMemoryConverter(dbFaultMemory);
                // The signed code is reinterpreted as unsigned. For example, -1 is sent as
                // 4294967295, so a negative input will not match a small stored code.
                parameter.TroubleCode = (uint)troubleCode;

                Command cmd = Helper.CreateCommand(parameter, CommandTypesPb.GetDbFaultMemoryDiagTroubleCodeByTroubleCode);

                Result result = client.Execute(cmd);
                Helper.ThrowIfResultIsNullOrFailed(result);

                IOtxDbDiagTroubleCode ret = null;
                if (result.Data.ResultCode == ResultCodesPb.Success)
                {
                    ret = Pb2ApiTypeConverter.DbDiagTroubleCodeConverter(DDbDiagTroubleCodePb.Parser.ParseFrom(result.Data.Parameters.Parameters[1].ByteValue));
                }
                return ret;
            }
            finally
            {
                tracer.EndMethod();
            }
        }

        /// <summary>
        /// Lists the trouble codes of a fault memory. Each converted code can then be read locally,
        /// with no further round trips, through the GetDbDiagTroubleCode* getters.
        /// </summary>
        public System.Collections.Generic.List<TeltaTix.OtxDiagManager.OtxDiagApi.OtxDataTypes.IOtxDbDiagTroubleCode>
            GetDbFaultMemoryDiagTroubleCodes(
            TeltaTix.OtxDiagManager.OtxDiagApi.OtxDataTypes.IOtxDbFaultMemory dbFaultMemory)
        {
            tracer.StartMethod("GetDbFaultMemoryDiagTroubleCodes");
            try
            {
                if (dbFaultMemory == null)
                {
                    throw new System.ArgumentNullException("dbFaultMemory null");
                }

                GetDbFaultMemoryDiagTroubleCodesPb parameter = new GetDbFaultMemoryDiagTroubleCodesPb();
                parameter.DbFaultMemory = Api2PbTypeConverter.DbFaultMemoryConverter(dbFaultMemory);

                Command cmd = Helper.CreateCommand(parameter, CommandTypesPb.GetDbFaultMemoryDiagTroubleCodes);

                Result result = client.Execute(cmd);
                Helper.ThrowIfResultIsNullOrFailed(result);

                List<IOtxDbDiagTroubleCode> ret = new List<IOtxDbDiagTroubleCode>();
                if (result.Data.ResultCode == ResultCodesPb.Success)
                {
                    foreach (ParameterValuePb en in result.Data.Parameters.Parameters[1].ListValue.Values)
                    {
                        ret.Add(Pb2ApiTypeConverter.DbDiagTroubleCodeConverter(DDbDiagTroubleCodePb.Parser.ParseFrom(en.ByteValue)));
                    }
                }
                return ret;
            }
            finally
            {
                tracer.EndMethod();
            }
        }

        /// <summary>
        /// Resolves a matching parameter to its response parameter definition. The definition is
        /// decoded from the single DDbParameterPb at index 1.
        /// </summary>
        public TeltaTix.OtxDiagManager.OtxDiagApi.OtxDataTypes.IOtxDbParameter
            GetDbMatchingParameterDbResponseParameter(
            TeltaTix.OtxDiagManager.OtxDiagApi.OtxDataTypes.IOtxDbMatchingParameter dbMatchingParameter)
        {
            tracer.StartMethod("GetDbMatchingParameterDbResponseParameter");
            try
            {
                if (dbMatchingParameter == null)
                {
                    throw new System.ArgumentNullException("dbMatchingParameter null");
                }

                GetDbMatchingParameterDbResponseParameterPb parameter = new GetDbMatchingParameterDbResponseParameterPb();
                parameter.DbMatchingParameter = Api2PbTypeConverter.DbMatchingParameterConverter(dbMatchingParameter);

                Command cmd = Helper.CreateCommand(parameter, CommandTypesPb.GetDbMatchingParameterDbResponseParameter);

                Result result = client.Execute(cmd);
                Helper.ThrowIfResultIsNullOrFailed(result);

                IOtxDbParameter ret = null;
                if (result.Data.ResultCode == ResultCodesPb.Success)
                {
                    ret = Pb2ApiTypeConverter.DbParameterConverter(DDbParameterPb.Parser.ParseFrom(result.Data.Parameters.Parameters[1].ByteValue));
                }
                return ret;
            }
            finally
            {
                tracer.EndMethod();
            }
        }

        /// <summary>
        /// Reads the expected value of a matching parameter from the server as the text at index 1.
        /// The matching parameter is converted with DbMatchingParameterConverter.
        /// </summary>
        public System.String GetDbMatchingParameterExpectedValueAsString(
            TeltaTix.OtxDiagManager.OtxDiagApi.OtxDataTypes.IOtxDbMatchingParameter dbMatchingParameter)
        {
            tracer.StartMethod("GetDbMatchingParameterExpectedValueAsString");
            try
            {
                if (dbMatchingParameter == null)
                {
                    throw new System.ArgumentNullException("dbMatchingParameter null");
                }

                GetDbMatchingParameterExpectedValueAsStringPb parameter = new GetDbMatchingParameterExpectedValueAsStringPb();
                parameter.DbMatchingParameter = Api2PbTypeConverter.DbMatchingParameterConverter(dbMatchingParameter);

                Command cmd = Helper.CreateCommand(parameter, CommandTypesPb.GetDbMatchingParameterExpectedValueAsString);

                Result result = client.Execute(cmd);
                Helper.ThrowIfResultIsNullOrFailed(result);

                if (result.Data.ResultCode == ResultCodesPb.Success)
                {
                    // The expected value comes back as text already formatted by the server. A
                    // non-OK reply gives string.Empty.
                    return result.Data.Parameters.Parameters[1].StringValue;
                }
                return string.Empty;
            }
            finally
            {
                tracer.EndMethod();
            }
        }

        /// <summary>
        /// Returns the Description of a database object. The is test also accepts any class derived
        /// from OtxDbObject, so concrete database types that inherit from it are read through this
        /// getter too.
        /// </summary>
        public System.String GetDbObjectDescription(
            TeltaTix.OtxDiagManager.OtxDiagApi.OtxDataTypes.IOtxDbObject dbObject)
        {
            tracer.StartMethod("GetDbObjectDescription");
            try
            {
                if (dbObject == null)
                {
                    throw new System.ArgumentNullException("dbObject null");
                }

                // Every DbObject name and ID getter reads locally and falls back to string.Empty
                // for implementations other than OtxDbObject.
                if (dbObject is TeltaTix.OtxDiagManager.OtxDiagApi.OtxDataTypes.OtxDbObject)
                {
                    return (dbObject as TeltaTix.OtxDiagManager.OtxDiagApi.OtxDataTypes.OtxDbObject).Description;
                }
                return string.Empty;
            }
            finally
            {
                tracer.EndMethod();
            }
        }

        /// <summary>
        /// Returns the DescriptionID held on the object. It is a separate property from the
        /// Description text read by the getter above.
        /// </summary>
        public System.String GetDbObjectDescriptionID(
            TeltaTix.OtxDiagManager.OtxDiagApi.OtxDataTypes.IOtxDbObject dbObject)
        {
            tracer.StartMethod("GetDbObjectDescriptionID");
            try
            {
                if (dbObject == null)
                {
                    throw new System.ArgumentNullException("dbObject null");
                }

                if (dbObject is TeltaTix.OtxDiagManager.OtxDiagApi.OtxDataTypes.OtxDbObject)
                {
                    return (dbObject as TeltaTix.OtxDiagManager.OtxDiagApi.OtxDataTypes.OtxDbObject).DescriptionID;
                }
                return string.Empty;
            }
            finally
            {
                tracer.EndMethod();
            }
        }

        /// <summary>
        /// Returns the LongName held on the object, read locally with no server call.
        /// </summary>
        public System.String GetDbObjectLongName(
            TeltaTix.OtxDiagManager.OtxDiagApi.OtxDataTypes.IOtxDbObject dbObject)
        {
            tracer.StartMethod("GetDbObjectLongName");
            try
            {
                if (dbObject == null)
                {
                    throw new System.ArgumentNullException("dbObject null");
                }

                if (dbObject is TeltaTix.OtxDiagManager.OtxDiagApi.OtxDataTypes.OtxDbObject)
                {
                    return (dbObject as TeltaTix.OtxDiagManager.OtxDiagApi.OtxDataTypes.OtxDbObject).LongName;
                }
                return string.Empty;
            }
            finally
            {
                tracer.EndMethod();
            }
        }

        /// <summary>
        /// Returns the LongNameID held on the object. It is a separate property from the LongName
        /// read by the getter above.
        /// </summary>
        public System.String GetDbObjectLongNameID(
            TeltaTix.OtxDiagManager.OtxDiagApi.OtxDataTypes.IOtxDbObject dbObject)
        {
            tracer.StartMethod("GetDbObjectLongNameID");
            try
            {
                if (dbObject == null)
                {
                    throw new System.ArgumentNullException("dbObject null");
                }

                if (dbObject is TeltaTix.OtxDiagManager.OtxDiagApi.OtxDataTypes.OtxDbObject)
                {
                    return (dbObject as TeltaTix.OtxDiagManager.OtxDiagApi.OtxDataTypes.OtxDbObject).LongNameID;
                }
                return string.Empty;
            }
            finally
            {
                tracer.EndMethod();
            }
        }

        /// <summary>
        /// Returns the ShortName held on the object, read locally with no server call.
        /// </summary>
        public System.String GetDbObjectShortName(
            TeltaTix.OtxDiagManager.OtxDiagApi.OtxDataTypes.IOtxDbObject dbObject)
        {
            tracer.StartMethod("GetDbObjectShortName");
            try
            {
                if (dbObject == null)
                {
                    throw new System.ArgumentNullException("dbObject null");
                }

                if (dbObject is TeltaTix.OtxDiagManager.OtxDiagApi.OtxDataTypes.OtxDbObject)
                {
                    return (dbObject as TeltaTix.OtxDiagManager.OtxDiagApi.OtxDataTypes.OtxDbObject).ShortName;
                }
                return string.Empty;
            }
            finally
            {
                tracer.EndMethod();
            }
        }

        /// <summary>
        /// Unlike its neighbours, this getter calls GetTypeAsString() on the object rather than
        /// reading a property. The text is therefore produced by OtxDbObject's own method.
        /// </summary>
        public System.String GetDbObjectTypeAsString(
            TeltaTix.OtxDiagManager.OtxDiagApi.OtxDataTypes.IOtxDbObject dbObject)
        {
            tracer.StartMethod("GetDbObjectTypeAsString");
            try
            {
                if (dbObject == null)
                {
                    throw new System.ArgumentNullException("dbObject null");
                }

                if (dbObject is TeltaTix.OtxDiagManager.OtxDiagApi.OtxDataTypes.OtxDbObject)
                {
                    return (dbObject as TeltaTix.OtxDiagManager.OtxDiagApi.OtxDataTypes.OtxDbObject).GetTypeAsString();
                }
                return string.Empty;
            }
            finally
            {
                tracer.EndMethod();
            }
        }

        /// <summary>
        /// Returns the UniqueObjectIdentifier held on the object, read locally with no server call.
        /// </summary>
        public System.String GetDbObjectUniqueObjectIdentifier(
            TeltaTix.OtxDiagManager.OtxDiagApi.OtxDataTypes.IOtxDbObject dbObject)
        {
            tracer.StartMethod("GetDbObjectUniqueObjectIdentifier");
            try
            {
                if (dbObject == null)
                {
                    throw new System.ArgumentNullException("dbObject null");
                }

                if (dbObject is TeltaTix.OtxDiagManager.OtxDiagApi.OtxDataTypes.OtxDbObject)
                {
                    return (dbObject as TeltaTix.OtxDiagManager.OtxDiagApi.OtxDataTypes.OtxDbObject).UniqueObjectIdentifier;
                }
                return string.Empty;
            }
            finally
            {
                tracer.EndMethod();
            }
        }

        /// <summary>
        /// Fetches the audience-state names of a database parameter from the server. The request
        /// uses DbParameterConverter, and the reply gives one StringValue per element.
        /// </summary>
        public System.Collections.Generic.List<System.String>
            GetDbParameterAudienceStates(
            TeltaTix.OtxDiagManager.OtxDiagApi.OtxDataTypes.IOtxDbParameter dbParameter)
        {
            tracer.StartMethod("GetDbParameterAudienceStates");
            var lst = new System.Collections.Generic.List<System.String>();
            try
            {
                if (dbParameter == null)
                {
                    throw new System.ArgumentNullException("dbParameter null");
                }

                GetDbParameterAudienceStatesPb parameter = new GetDbParameterAudienceStatesPb();
                // The remote parameter methods convert the parameter with DbParameterConverter.
                // Parameters returned by any of the list methods here can therefore be passed
                // straight back to them.
                parameter.DbParameter = Api2PbTypeConverter.DbParameterConverter(dbParameter);

                Command cmd = Helper.CreateCommand(parameter, CommandTypesPb.GetDbParameterAudienceStates);

                Result result = client.Execute(cmd);
                Helper.ThrowIfResultIsNullOrFailed(result);

                if (result.Data.ResultCode == ResultCodesPb.Success)
                {
                    foreach (ParameterValuePb en in result.Data.Parameters.Parameters[1].ListValue.Values)
                    {
                        lst.Add(en.StringValue);
                    }
                }
            }
            finally
            {
                tracer.EndMethod();
            }
            return lst;
        }

        /// <summary>
        /// Returns BitLength from the parameter object, read locally after the same null check and
        /// type test as its siblings.
        /// </summary>
        public System.Int64 GetDbParameterBitLength(
            TeltaTix.OtxDiagManager.OtxDiagApi.OtxDataTypes.IOtxDbParameter dbParameter)
        {
            tracer.StartMethod("GetDbParameterBitLength");
            try
            {
                if (dbParameter == null)
                {
                    throw new System.ArgumentNullException("dbParameter null");
                }

                // Numeric parameter getters read locally and fall back to 0 for implementations
                // other than OtxDbParameter. The 0 cannot be told apart from a stored 0.
                if (dbParameter is TeltaTix.OtxDiagManager.OtxDiagApi.OtxDataTypes.OtxDbParameter)
                {
                    return (dbParameter as TeltaTix.OtxDiagManager.OtxDiagApi.OtxDataTypes.OtxDbParameter).BitLength;
                }
                return 0;
            }
            finally
            {
                tracer.EndMethod();
            }
        }

        /// <summary>
        /// Returns BitPos from the parameter object without a server call.
        /// </summary>
        public System.Int64 GetDbParameterBitPos(
            TeltaTix.OtxDiagManager.OtxDiagApi.OtxDataTypes.IOtxDbParameter dbParameter)
        {
            tracer.StartMethod("GetDbParameterBitPos");
            try
            {
                if (dbParameter == null)
                {
                    throw new System.ArgumentNullException("dbParameter null");
                }

                if (dbParameter is TeltaTix.OtxDiagManager.OtxDiagApi.OtxDataTypes.OtxDbParameter)
                {
                    return (dbParameter as TeltaTix.OtxDiagManager.OtxDiagApi.OtxDataTypes.OtxDbParameter).BitPos;
                }
                return 0;
            }
            finally
            {
                tracer.EndMethod();
            }
        }

        /// <summary>
        /// Returns ByteLength from the parameter object. It is a separate property from BitLength
        /// and is not computed from it in this method.
        /// </summary>
        public System.Int64 GetDbParameterByteLength(
            TeltaTix.OtxDiagManager.OtxDiagApi.OtxDataTypes.IOtxDbParameter dbParameter)
        {
            tracer.StartMethod("GetDbParameterByteLength");
            try
            {
                if (dbParameter == null)
                {
                    throw new System.ArgumentNullException("dbParameter null");
                }

                if (dbParameter is TeltaTix.OtxDiagManager.OtxDiagApi.OtxDataTypes.OtxDbParameter)
                {
                    return (dbParameter as TeltaTix.OtxDiagManager.OtxDiagApi.OtxDataTypes.OtxDbParameter).ByteLength;
                }
                return 0;
            }
            finally
            {
                tracer.EndMethod();
            }
        }

        /// <summary>
        /// Returns CodedDefaultValue from the parameter object as stored text. Other
        /// implementations get string.Empty.
        /// </summary>
        public System.String GetDbParameterCodedDefaultValueAsString(
            TeltaTix.OtxDiagManager.OtxDiagApi.OtxDataTypes.IOtxDbParameter dbParameter)
        {
            tracer.StartMethod("GetDbParameterCodedDefaultValueAsString");
            try
            {
                if (dbParameter == null)
                {
                    throw new System.ArgumentNullException("dbParameter null");
                }

                if (dbParameter is TeltaTix.OtxDiagManager.OtxDiagApi.OtxDataTypes.OtxDbParameter)
                {
                    return (dbParameter as TeltaTix.OtxDiagManager.OtxDiagApi.OtxDataTypes.OtxDbParameter).CodedDefaultValue;
                }
                return string.Empty;
            }
            finally
            {
                tracer.EndMethod();
            }
        }

        /// <summary>
        /// Returns the data type held on the parameter object, read locally.
        /// </summary>
        public TeltaTix.OtxDiagManager.OtxDiagApi.OtxDataTypes.OtxMcdDataTypes
            GetDbParameterDataType(
            TeltaTix.OtxDiagManager.OtxDiagApi.OtxDataTypes.IOtxDbParameter dbParameter)
        {
            tracer.StartMethod("GetDbParameterDataType");
            try
            {
                if (dbParameter == null)
                {
                    throw new System.ArgumentNullException("dbParameter null");
                }

                // NO_TYPE is what callers see for an implementation other than OtxDbParameter.
                TeltaTix.OtxDiagManager.OtxDiagApi.OtxDataTypes.OtxMcdDataTypes ret = TeltaTix.OtxDiagManager.OtxDiagApi.OtxDataTypes.OtxMcdDataTypes.NO_TYPE;

                if (dbParameter is TeltaTix.OtxDiagManager.OtxDiagApi.OtxDataTypes.OtxDbParameter)
                {
                    // DataType is taken from the object as it is. ret keeps NO_TYPE only on the
                    // branch for other implementations.
                    ret = (dbParameter as TeltaTix.OtxDiagManager.OtxDiagApi.OtxDataTypes.OtxDbParameter).DataType;
                }
                return ret;
            }
            finally
            {
                tracer.EndMethod();
            }
        }

        /// <summary>
        /// Returns DecimalPlaces from the parameter object. Other implementations get 0.
        /// </summary>
        public System.Int64 GetDbParameterDecimalPlaces(
            TeltaTix.OtxDiagManager.OtxDiagApi.OtxDataTypes.IOtxDbParameter dbParameter)
        {
            tracer.StartMethod("GetDbParameterDecimalPlaces");
            try
            {
                if (dbParameter == null)
                {
                    throw new System.ArgumentNullException("dbParameter null");
                }

                if (dbParameter is TeltaTix.OtxDiagManager.OtxDiagApi.OtxDataTypes.OtxDbParameter)
                {
                    return (dbParameter as TeltaTix.OtxDiagManager.OtxDiagApi.OtxDataTypes.OtxDbParameter).DecimalPlaces;
                }
                return 0;
            }
            finally
            {
                tracer.EndMethod();
            }
        }

        /// <summary>
        /// Returns DefaultValue from the parameter object. It is a separate property from the
        /// CodedDefaultValue read by GetDbParameterCodedDefaultValueAsString.
        /// </summary>
        public System.String GetDbParameterDefaultValueAsString(
            TeltaTix.OtxDiagManager.OtxDiagApi.OtxDataTypes.IOtxDbParameter dbParameter)
        {
            tracer.StartMethod("GetDbParameterDefaultValueAsString");
            try
            {
                if (dbParameter == null)
                {
                    throw new System.ArgumentNullException("dbParameter null");
                }

                if (dbParameter is TeltaTix.OtxDiagManager.OtxDiagApi.OtxDataTypes.OtxDbParameter)
                {
                    return (dbParameter as TeltaTix.OtxDiagManager.OtxDiagApi.OtxDataTypes.OtxDbParameter).DefaultValue;
                }
                return string.Empty;
            }
            finally
            {
                tracer.EndMethod();
            }
        }

        /// <summary>
        /// Fetches the disabled additional audiences of a parameter. Decoding matches the service
        /// variant, but the request carries a converted parameter instead of a service.
        /// </summary>
        public System.Collections.Generic.List<System.String>
            GetDbParameterDisabledAdditionalAudiences(
            TeltaTix.OtxDiagManager.OtxDiagApi.OtxDataTypes.IOtxDbParameter dbParameter)
        {
            tracer.StartMethod("GetDbParameterDisabledAdditionalAudiences");
            var lst = new System.Collections.Generic.List<System.String>();
            try
            {
                if (dbParameter == null)
                {
                    throw new System.ArgumentNullException("dbParameter null");
                }

                GetDbParameterDisabledAdditionalAudiencesPb parameter = new GetDbParameterDisabledAdditionalAudiencesPb();
                parameter.DbParameter = Api2PbTypeConverter.DbParameterConverter(dbParameter);

                Command cmd = Helper.CreateCommand(parameter, CommandTypesPb.GetDbParameterDisabledAdditionalAudiences);

                Result result = client.Execute(cmd);
                Helper.ThrowIfResultIsNullOrFailed(result);

                if (result.Data.ResultCode == ResultCodesPb.Success)
                {
                    foreach (ParameterValuePb en in result.Data.Parameters.Parameters[1].ListValue.Values)
                    {
                        lst.Add(en.StringValue);
                    }
                }
            }
            finally
            {
                tracer.EndMethod();
            }
            return lst;
        }

        /// <summary>
        /// Returns DisplayLevel from the parameter object. Other implementations get 0.
        /// </summary>
        public System.Int64 GetDbParameterDisplayLevel(
            TeltaTix.OtxDiagManager.OtxDiagApi.OtxDataTypes.IOtxDbParameter dbParameter)
        {
            tracer.StartMethod("GetDbParameterDisplayLevel");
            try
            {
                if (dbParameter == null)
                {
                    throw new System.ArgumentNullException("dbParameter null");
                }

                if (dbParameter is TeltaTix.OtxDiagManager.OtxDiagApi.OtxDataTypes.OtxDbParameter)
                {
                    return (dbParameter as TeltaTix.OtxDiagManager.OtxDiagApi.OtxDataTypes.OtxDbParameter).DisplayLevel;
                }
                return 0;
            }
            finally
            {
                tracer.EndMethod();
            }
        }

        /// <summary>
        /// The display unit comes from the object's Unit property. Other implementations get
        /// string.Empty.
        /// </summary>
        public System.String GetDbParameterDisplayUnitAsString(
            TeltaTix.OtxDiagManager.OtxDiagApi.OtxDataTypes.IOtxDbParameter dbParameter)
        {
            tracer.StartMethod("GetDbParameterDisplayUnitAsString");
            try
            {
                if (dbParameter == null)
                {
                    throw new System.ArgumentNullException("dbParameter null");
                }

                if (dbParameter is TeltaTix.OtxDiagManager.OtxDiagApi.OtxDataTypes.OtxDbParameter)
                {
                    return (dbParameter as TeltaTix.OtxDiagManager.OtxDiagApi.OtxDataTypes.OtxDbParameter).Unit;
                }
                return string.Empty;
            }
            finally
            {
                tracer.EndMethod();
            }
        }

        /// <summary>
        /// This is the enabled counterpart of the parameter's disabled-audience lookup, with its
        /// own request message type and command tag.
        /// </summary>
        public System.Collections.Generic.List<System.String>
            GetDbParameterEnabledAdditionalAudiences(
            TeltaTix.OtxDiagManager.OtxDiagApi.OtxDataTypes.IOtxDbParameter dbParameter)
        {
            tracer.StartMethod("GetDbParameterEnabledAdditionalAudiences");
            var lst = new System.Collections.Generic.List<System.String>();
            try
            {
                if (dbParameter == null)
                {
                    throw new System.ArgumentNullException("dbParameter null");
                }

                GetDbParameterEnabledAdditionalAudiencesPb parameter = new GetDbParameterEnabledAdditionalAudiencesPb();
                parameter.DbParameter = Api2PbTypeConverter.DbParameterConverter(dbParameter);

                Command cmd = Helper.CreateCommand(parameter, CommandTypesPb.GetDbParameterEnabledAdditionalAudiences);

                Result result = client.Execute(cmd);
                Helper.ThrowIfResultIsNullOrFailed(result);

                if (result.Data.ResultCode == ResultCodesPb.Success)
                {
                    foreach (ParameterValuePb en in result.Data.Parameters.Parameters[1].ListValue.Values)
                    {
                        lst.Add(en.StringValue);
                    }
                }
            }
            finally
            {
                tracer.EndMethod();
            }
            return lst;
        }

        /// <summary>
        /// Fetches the keys of a parameter as strings. A key from this list can be passed to
        /// GetDbParameterStructureByKey.
        /// </summary>
        public System.Collections.Generic.List<System.String>
            GetDbParameterKeysAsString(
            TeltaTix.OtxDiagManager.OtxDiagApi.OtxDataTypes.IOtxDbParameter dbParameter)
        {
            tracer.StartMethod("GetDbParameterKeysAsString");
            var lst = new System.Collections.Generic.List<System.String>();
            try
            {
                if (dbParameter == null)
                {
                    throw new System.ArgumentNullException("dbParameter null");
                }

                GetDbParameterKeysAsStringPb parameter = new GetDbParameterKeysAsStringPb();
                parameter.DbParameter = Api2PbTypeConverter.DbParameterConverter(dbParameter);

                Command cmd = Helper.CreateCommand(parameter, CommandTypesPb.GetDbParameterKeysAsString);

                Result result = client.Execute(cmd);
                Helper.ThrowIfResultIsNullOrFailed(result);

                if (result.Data.ResultCode == ResultCodesPb.Success)
                {
                    foreach (ParameterValuePb en in result.Data.Parameters.Parameters[1].ListValue.Values)
                    {
                        lst.Add(en.StringValue);
                    }
                }
            }
            finally
            {
                tracer.EndMethod();
            }
            return lst;
        }

        /// <summary>
        /// Gets the length-key parameter of a parameter from the server. A null return means a
        /// non-Success reply.
        /// </summary>
        public TeltaTix.OtxDiagManager.OtxDiagApi.OtxDataTypes.IOtxDbParameter
            GetDbParameterLengthKey(
            TeltaTix.OtxDiagManager.OtxDiagApi.OtxDataTypes.IOtxDbParameter dbParameter)
        {
            tracer.StartMethod("GetDbParameterLengthKey");
            try
            {
                if (dbParameter == null)
                {
                    throw new System.ArgumentNullException("dbParameter null");
                }

                GetDbParameterLengthKeyPb parameter = new GetDbParameterLengthKeyPb();
                parameter.DbParameter = Api2PbTypeConverter.DbParameterConverter(dbParameter);

                Command cmd = Helper.CreateCommand(parameter, CommandTypesPb.GetDbParameterLengthKey);

                Result result = client.Execute(cmd);
                Helper.ThrowIfResultIsNullOrFailed(result);

                IOtxDbParameter ret = null;
                if (result.Data.ResultCode == ResultCodesPb.Success)
                {
                    ret = Pb2ApiTypeConverter.DbParameterConverter(DDbParameterPb.Parser.ParseFrom(result.Data.Parameters.Parameters[1].ByteValue));
                }
                return ret;
            }
            finally
            {
                tracer.EndMethod();
            }
        }

        /// <summary>
        /// Returns MaxLength from the parameter object. Together with MinLength it gives the length
        /// range held on the object, and this method does not check that range.
        /// </summary>
        public System.Int64 GetDbParameterMaxLength(
            TeltaTix.OtxDiagManager.OtxDiagApi.OtxDataTypes.IOtxDbParameter dbParameter)
        {
            tracer.StartMethod("GetDbParameterMaxLength");
            try
            {
                if (dbParameter == null)
                {
                    throw new System.ArgumentNullException("dbParameter null");
                }

                if (dbParameter is TeltaTix.OtxDiagManager.OtxDiagApi.OtxDataTypes.OtxDbParameter)
                {
                    return (dbParameter as TeltaTix.OtxDiagManager.OtxDiagApi.OtxDataTypes.OtxDbParameter).MaxLength;
                }
                return 0;
            }
            finally
            {
                tracer.EndMethod();
            }
        }

        /// <summary>
        /// Returns MaxNumberOfItems from the parameter object. Other implementations get 0.
        /// </summary>
        public System.Int64 GetDbParameterMaxNumberOfItems(
            TeltaTix.OtxDiagManager.OtxDiagApi.OtxDataTypes.IOtxDbParameter dbParameter)
        {
            tracer.StartMethod("GetDbParameterMaxNumberOfItems");
            try
            {
                if (dbParameter == null)
                {
                    throw new System.ArgumentNullException("dbParameter null");
                }

                if (dbParameter is TeltaTix.OtxDiagManager.OtxDiagApi.OtxDataTypes.OtxDbParameter)
                {
                    return (dbParameter as TeltaTix.OtxDiagManager.OtxDiagApi.OtxDataTypes.OtxDbParameter).MaxNumberOfItems;
                }
                return 0;
            }
            finally
            {
                tracer.EndMethod();
            }
        }

        /// <summary>
        /// Returns the MCD parameter type held on the parameter object, read locally.
        /// </summary>
        public TeltaTix.OtxDiagManager.OtxDiagApi.OtxDataTypes.OtxMcdParameterTypes
            GetDbParameterMcdParameterType(
            TeltaTix.OtxDiagManager.OtxDiagApi.OtxDataTypes.IOtxDbParameter dbParameter)
        {
            tracer.StartMethod("GetDbParameterMcdParameterType");
            try
            {
                if (dbParameter == null)
                {
                    throw new System.ArgumentNullException("dbParameter null");
                }

                // CODED_CONST is the fallback when the parameter is not an OtxDbParameter. Callers
                // therefore see a real-looking type, not a "none" marker.
                OtxDataTypes.OtxMcdParameterTypes ret = TeltaTix.OtxDiagManager.OtxDiagApi.OtxDataTypes.OtxMcdParameterTypes.CODED_CONST;

                if (dbParameter is TeltaTix.OtxDiagManager.OtxDiagApi.OtxDataTypes.OtxDbParameter)
                {
                    // MCDParameterType replaces the CODED_CONST fallback only on the
                    // OtxDbParameter branch.
                    ret = (dbParameter as TeltaTix.OtxDiagManager.OtxDiagApi.OtxDataTypes.OtxDbParameter).MCDParameterType;
                }
                return ret;
            }
            finally
            {
                tracer.EndMethod();
            }
        }

        /// <summary>
        /// Returns MinLength from the parameter object. No ordering against MaxLength is enforced
        /// here.
        /// </summary>
        public System.Int64 GetDbParameterMinLength(
            TeltaTix.OtxDiagManager.OtxDiagApi.OtxDataTypes.IOtxDbParameter dbParameter)
        {
            tracer.StartMethod("GetDbParameterMinLength");
            try
            {
                if (dbParameter == null)
                {
                    throw new System.ArgumentNullException("dbParameter null");
                }

                if (dbParameter is TeltaTix.OtxDiagManager.OtxDiagApi.OtxDataTypes.OtxDbParameter)
                {
                    return (dbParameter as TeltaTix.OtxDiagManager.OtxDiagApi.OtxDataTypes.OtxDbParameter).MinLength;
                }
                return 0;
            }
            finally
            {
                tracer.EndMethod();
            }
        }

        /// <summary>
        /// Returns the NrcConstValues carried by the parameter object, with no server call.
        /// </summary>
        public System.Collections.Generic.List<System.Int64>
            GetDbParameterNrcConstValues(
            TeltaTix.OtxDiagManager.OtxDiagApi.OtxDataTypes.IOtxDbParameter dbParameter)
        {
            tracer.StartMethod("GetDbParameterNrcConstValues");
            try
            {
                if (dbParameter == null)
                {
                    throw new System.ArgumentNullException("dbParameter null");
                }
            
                if (dbParameter is TeltaTix.OtxDiagManager.OtxDiagApi.OtxDataTypes.OtxDbParameter)
                {
                    return (dbParameter as TeltaTix.OtxDiagManager.OtxDiagApi.OtxDataTypes.OtxDbParameter).NrcConstValues;
                }

                // A fresh empty list is returned instead of null for implementations other than
                // OtxDbParameter.
                return new List<long>();
            }
            finally
            {
                tracer.EndMethod();
            }
        }

        /// <summary>
        /// Returns ODXBytePos from the parameter object. Other implementations get 0.
        /// </summary>
        public System.Int64 GetDbParameterODXBytePos(
            TeltaTix.OtxDiagManager.OtxDiagApi.OtxDataTypes.IOtxDbParameter dbParameter)
        {
            tracer.StartMethod("GetDbParameterODXBytePos");
            try
            {
                if (dbParameter == null)
                {
                    throw new System.ArgumentNullException("dbParameter null");
                }

                if (dbParameter is TeltaTix.OtxDiagManager.OtxDiagApi.OtxDataTypes.OtxDbParameter)
                {
                    return (dbParameter as TeltaTix.OtxDiagManager.OtxDiagApi.OtxDataTypes.OtxDbParameter).ODXBytePos;
                }
                return 0;
            }
            finally
            {
                tracer.EndMethod();
            }
        }

        /// <summary>
        /// Returns Radix from the parameter object. Other implementations get 0.
        /// </summary>
        public System.Int64 GetDbParameterRadix(
            TeltaTix.OtxDiagManager.OtxDiagApi.OtxDataTypes.IOtxDbParameter dbParameter)
        {
            tracer.StartMethod("GetDbParameterRadix");
            try
            {
                if (dbParameter == null)
                {
                    throw new System.ArgumentNullException("dbParameter null");
                }

                if (dbParameter is TeltaTix.OtxDiagManager.OtxDiagApi.OtxDataTypes.OtxDbParameter)
                {
                    return (dbParameter as TeltaTix.OtxDiagManager.OtxDiagApi.OtxDataTypes.OtxDbParameter).Radix;
                }
                return 0;
            }
            finally
            {
                tracer.EndMethod();
            }
        }

        /// <summary>
        /// Fetches the list the server returns for a parameter, parsing each element as a
        /// DDbParameterPb. The results are themselves IOtxDbParameter, so each can be passed back
        /// into this method, one round trip per level.
        /// </summary>
        public System.Collections.Generic.List<TeltaTix.OtxDiagManager.OtxDiagApi.OtxDataTypes.IOtxDbParameter>
            GetDbParameters(
            TeltaTix.OtxDiagManager.OtxDiagApi.OtxDataTypes.IOtxDbParameter dbParameter)
        {
            tracer.StartMethod("GetDbParameters");
            try
            {
                if (dbParameter == null)
                {
                    throw new System.ArgumentNullException("dbParameter null");
                }

                GetDbParametersPb parameter = new GetDbParametersPb();
                parameter.DbParameter = Api2PbTypeConverter.DbParameterConverter(dbParameter);

                Command cmd = Helper.CreateCommand(parameter, CommandTypesPb.GetDbParameters);

                Result result = client.Execute(cmd);
                Helper.ThrowIfResultIsNullOrFailed(result);

                List<IOtxDbParameter> ret = new List<IOtxDbParameter>();
                if (result.Data.ResultCode == ResultCodesPb.Success)
                {
                    foreach (ParameterValuePb en in result.Data.Parameters.Parameters[1].ListValue.Values)
                    {
                        ret.Add(Pb2ApiTypeConverter.DbParameterConverter(DDbParameterPb.Parser.ParseFrom(en.ByteValue)));
                    }
                }
                return ret;
            }
            finally
            {
                tracer.EndMethod();
            }
        }

        /// <summary>
        /// Returns Semantic from the parameter object. Other implementations get string.Empty.
        /// </summary>
        public System.String GetDbParameterSemantic(
            TeltaTix.OtxDiagManager.OtxDiagApi.OtxDataTypes.IOtxDbParameter dbParameter)
        {
            tracer.StartMethod("GetDbParameterSemantic");
            try
            {
                if (dbParameter == null)
                {
                    throw new System.ArgumentNullException("dbParameter null");
                }

                if (dbParameter is TeltaTix.OtxDiagManager.OtxDiagApi.OtxDataTypes.OtxDbParameter)
                {
                    return (dbParameter as TeltaTix.OtxDiagManager.OtxDiagApi.OtxDataTypes.OtxDbParameter).Semantic;
                }
                return string.Empty;
            }
            finally
            {
                tracer.EndMethod();
            }
        }

        /// <summary>
        /// Fetches the special data groups of a parameter from the server, decoded the same way as
        /// the service and table variants.
        /// </summary>
        public System.Collections.Generic.List<TeltaTix.OtxDiagManager.OtxDiagApi.OtxDataTypes.IOtxDbSpecialDataGroup>
            GetDbParameterSpecialDataGroups(
            TeltaTix.OtxDiagManager.OtxDiagApi.OtxDataTypes.IOtxDbParameter dbParameter)
        {
            tracer.StartMethod("GetDbParameterSpecialDataGroups");
            try
            {
                if (dbParameter == null)
                {
                    throw new System.ArgumentNullException("dbParameter null");
                }

                GetDbParameterSpecialDataGroupsPb parameter = new GetDbParameterSpecialDataGroupsPb();
                parameter.DbParameter = Api2PbTypeConverter.DbParameterConverter(dbParameter);

                Command cmd = Helper.CreateCommand(parameter, CommandTypesPb.GetDbParameterSpecialDataGroups);

                Result result = client.Execute(cmd);
                Helper.ThrowIfResultIsNullOrFailed(result);

                List<TeltaTix.OtxDiagManager.OtxDiagApi.OtxDataTypes.IOtxDbSpecialDataGroup> ret = new List<IOtxDbSpecialDataGroup>();
                if (result.Data.ResultCode == ResultCodesPb.Success)
                {
                    foreach (ParameterValuePb en in result.Data.Parameters.Parameters[1].ListValue.Values)
                    {
                        ret.Add(Pb2ApiTypeConverter.DbSpecialDataGroupConverter(DDbSpecialDataGroupPb.Parser.ParseFrom(en.ByteValue)));
                    }
                }
                return ret;
            }
            finally
            {
                tracer.EndMethod();
            }
        }

        /// <summary>
        /// Fetches the parameters under one key of a parameter. The key is copied into the request
        /// as given and is the only input added beyond what GetDbParameters sends.
        /// </summary>
        public System.Collections.Generic.List<TeltaTix.OtxDiagManager.OtxDiagApi.OtxDataTypes.IOtxDbParameter>
            GetDbParameterStructureByKey(
            TeltaTix.OtxDiagManager.OtxDiagApi.OtxDataTypes.IOtxDbParameter dbParameter, System.String key)
        {
            tracer.StartMethod("GetDbParameterStructureByKey");
            try
            {
                if (dbParameter == null)
                {
                    throw new System.ArgumentNullException("dbParameter null");
                }

                GetDbParameterStructureByKeyPb parameter = new GetDbParameterStructureByKeyPb();
                parameter.DbParameter = Api2PbTypeConverter.DbParameterConverter(dbParameter);
                // A null key is stopped at this line by the protobuf string setter. That setter
                // throws its own ArgumentNullException rather than one from this method.
                parameter.Key = key;

                Command cmd = Helper.CreateCommand(parameter, CommandTypesPb.GetDbParameterStructureByKey);

                Result result = client.Execute(cmd);
                Helper.ThrowIfResultIsNullOrFailed(result);

                List<IOtxDbParameter> ret = new List<IOtxDbParameter>();
                if (result.Data.ResultCode == ResultCodesPb.Success)
                {
                    foreach (ParameterValuePb en in result.Data.Parameters.Parameters[1].ListValue.Values)
                    {
                        ret.Add(Pb2ApiTypeConverter.DbParameterConverter(DDbParameterPb.Parser.ParseFrom(en.ByteValue)));
                    }
                }
                return ret;
            }
            finally
            {
                tracer.EndMethod();
            }
        }

        /// <summary>
        /// Gets the table a parameter refers to from the server. A null return means a non-Success
        /// reply.
        /// </summary>
        public TeltaTix.OtxDiagManager.OtxDiagApi.OtxDataTypes.IOtxDbTable
            GetDbParameterTable(
            TeltaTix.OtxDiagManager.OtxDiagApi.OtxDataTypes.IOtxDbParameter dbParameter)
        {
            tracer.StartMethod("GetDbParameterTable");
            try
            {
                if (dbParameter == null)
                {
                    throw new System.ArgumentNullException("dbParameter null");
                }

                GetDbParameterTablePb parameter = new GetDbParameterTablePb();
                parameter.DbParameter = Api2PbTypeConverter.DbParameterConverter(dbParameter);

                Command cmd = Helper.CreateCommand(parameter, CommandTypesPb.GetDbParameterTable);

                Result result = client.Execute(cmd);
                Helper.ThrowIfResultIsNullOrFailed(result);

                IOtxDbTable ret = null;
                if (result.Data.ResultCode == ResultCodesPb.Success)
                {
                    ret = Pb2ApiTypeConverter.DbTableConverter(DDbTablePb.Parser.ParseFrom(result.Data.Parameters.Parameters[1].ByteValue));
                }
                return ret;
            }
            finally
            {
                tracer.EndMethod();
            }
        }

        /// <summary>
        /// Gets the key parameter of a table parameter from the single DDbParameterPb at index 1.
        /// </summary>
        public TeltaTix.OtxDiagManager.OtxDiagApi.OtxDataTypes.IOtxDbParameter
            GetDbParameterTableKeyParam(
            TeltaTix.OtxDiagManager.OtxDiagApi.OtxDataTypes.IOtxDbParameter dbParameter)
        {
            tracer.StartMethod("GetDbParameterTableKeyParam");
            try
            {
                if (dbParameter == null)
                {
                    throw new System.ArgumentNullException("dbParameter null");
                }

                GetDbParameterTableKeyParamPb parameter = new GetDbParameterTableKeyParamPb();
                parameter.DbParameter = Api2PbTypeConverter.DbParameterConverter(dbParameter);

                Command cmd = Helper.CreateCommand(parameter, CommandTypesPb.GetDbParameterTableKeyParam);

                Result result = client.Execute(cmd);
                Helper.ThrowIfResultIsNullOrFailed(result);

                if (result.Data.ResultCode == ResultCodesPb.Success)
                {
                    // A non-OK reply returns null, which means no key parameter.
                    return Pb2ApiTypeConverter.DbParameterConverter(DDbParameterPb.Parser.ParseFrom(result.Data.Parameters.Parameters[1].ByteValue));
                }
                return null;
            }
            finally
            {
                tracer.EndMethod();
            }
        }

        /// <summary>
        /// Fetches the struct parameters of a table parameter, parsing one DDbParameterPb per list
        /// element.
        /// </summary>
        public System.Collections.Generic.List<TeltaTix.OtxDiagManager.OtxDiagApi.OtxDataTypes.IOtxDbParameter>
            GetDbParameterTableStructParams(
            TeltaTix.OtxDiagManager.OtxDiagApi.OtxDataTypes.IOtxDbParameter dbParameter)
        {
            tracer.StartMethod("GetDbParameterTableStructParams");
            try
            {
                if (dbParameter == null)
                {
                    throw new System.ArgumentNullException("dbParameter null");
                }

                GetDbParameterTableStructParamsPb parameter = new GetDbParameterTableStructParamsPb();
                parameter.DbParameter = Api2PbTypeConverter.DbParameterConverter(dbParameter);

                Command cmd = Helper.CreateCommand(parameter, CommandTypesPb.GetDbParameterTableStructParams);

                Result result = client.Execute(cmd);
                Helper.ThrowIfResultIsNullOrFailed(result);

                List<TeltaTix.OtxDiagManager.OtxDiagApi.OtxDataTypes.IOtxDbParameter> ret = new List<IOtxDbParameter>();
                if (result.Data.ResultCode == ResultCodesPb.Success)
                {
                    foreach (ParameterValuePb en in result.Data.Parameters.Parameters[1].ListValue.Values)
                    {
                        ret.Add(Pb2ApiTypeConverter.DbParameterConverter(DDbParameterPb.Parser.ParseFrom(en.ByteValue)));
                    }
                }
                return ret;
            }
            finally
            {
                tracer.EndMethod();
            }
        }


        /// <summary>
        /// Fetches the text table elements of a parameter. Each element's interval and names are
        /// then read locally through the GetTextTableElement* getters.
        /// </summary>
        public System.Collections.Generic.List<IOtxTextTableElement>
            GetDbParameterTextTableElements(
            TeltaTix.OtxDiagManager.OtxDiagApi.OtxDataTypes.IOtxDbParameter dbParameter)
        {
            tracer.StartMethod("GetDbParameterTextTableElements");
            try
            {
                if (dbParameter == null)
                {
                    throw new System.ArgumentNullException("dbParameter null");
                }

                GetDbParameterTextTableElementsPb parameter = new GetDbParameterTextTableElementsPb();
                parameter.DbParameter = Api2PbTypeConverter.DbParameterConverter(dbParameter);

                Command cmd = Helper.CreateCommand(parameter, CommandTypesPb.GetDbParameterTextTableElements);

                Result result = client.Execute(cmd);
                Helper.ThrowIfResultIsNullOrFailed(result);

                var ret = new List<IOtxTextTableElement>();
                if (result.Data.ResultCode == ResultCodesPb.Success)
                {
                    foreach (ParameterValuePb en in result.Data.Parameters.Parameters[1].ListValue.Values)
                    {
                        // Text table elements are converted in reply order. A non-OK reply gives
                        // an empty list.
                        ret.Add(Pb2ApiTypeConverter.TextTableElementConverter(DTextTableElementPb.Parser.ParseFrom(en.ByteValue)));
                    }
                }
                return ret;
            }
            finally
            {
                tracer.EndMethod();
            }
        }

        /// <summary>
        /// Fetches the valid internal intervals of a parameter. The limits inside each interval are
        /// read locally afterwards through the GetInterval* getters.
        /// </summary>
        public System.Collections.Generic.List<TeltaTix.OtxDiagManager.OtxDiagApi.OtxDataTypes.IOtxInterval>
            GetDbParameterValidInternalIntervals(
            TeltaTix.OtxDiagManager.OtxDiagApi.OtxDataTypes.IOtxDbParameter dbParameter)
        {
            tracer.StartMethod("GetDbParameterValidInternalIntervals");
            try
            {
                if (dbParameter == null)
                {
                    throw new System.ArgumentNullException("dbParameter null");
                }

                GetDbParameterValidInternalIntervalsPb parameter = new GetDbParameterValidInternalIntervalsPb();
                parameter.DbParameter = Api2PbTypeConverter.DbParameterConverter(dbParameter);

                Command cmd = Helper.CreateCommand(parameter, CommandTypesPb.GetDbParameterValidInternalIntervals);

                Result result = client.Execute(cmd);
                Helper.ThrowIfResultIsNullOrFailed(result);

                var ret = new List<TeltaTix.OtxDiagManager.OtxDiagApi.OtxDataTypes.IOtxInterval>();
                if (result.Data.ResultCode == ResultCodesPb.Success)
                {
                    foreach (ParameterValuePb en in result.Data.Parameters.Parameters[1].ListValue.Values)
                    {
                        // Each interval comes back serialized and is converted one by one in reply
                        // order. An empty reply gives an empty list.
                        ret.Add(Pb2ApiTypeConverter.IntervalConverter(DIntervalPb.Parser.ParseFrom(en.ByteValue)));
                    }
                }
                return ret;
            }
            finally
            {
                tracer.EndMethod();
            }
        }

        /// <summary>
        /// This is the physical counterpart of the internal-interval lookup. It is decoded the same
        /// way, from DIntervalPb elements at index 1.
        /// </summary>
        public System.Collections.Generic.List<TeltaTix.OtxDiagManager.OtxDiagApi.OtxDataTypes.IOtxInterval>
            GetDbParameterValidPhysicalIntervals(
            TeltaTix.OtxDiagManager.OtxDiagApi.OtxDataTypes.IOtxDbParameter dbParameter)
        {
            tracer.StartMethod("GetDbParameterValidPhysicalIntervals");
            try
            {
                if (dbParameter == null)
                {
                    throw new System.ArgumentNullException("dbParameter null");
                }

                GetDbParameterValidPhysicalIntervalsPb parameter = new GetDbParameterValidPhysicalIntervalsPb();
                parameter.DbParameter = Api2PbTypeConverter.DbParameterConverter(dbParameter);

                Command cmd = Helper.CreateCommand(parameter, CommandTypesPb.GetDbParameterValidPhysicalIntervals);

                Result result = client.Execute(cmd);
                Helper.ThrowIfResultIsNullOrFailed(result);

                var ret = new List<TeltaTix.OtxDiagManager.OtxDiagApi.OtxDataTypes.IOtxInterval>();
                if (result.Data.ResultCode == ResultCodesPb.Success)
                {
                    foreach (ParameterValuePb en in result.Data.Parameters.Parameters[1].ListValue.Values)
                    {
                        ret.Add(Pb2ApiTypeConverter.IntervalConverter(DIntervalPb.Parser.ParseFrom(en.ByteValue)));
                    }
                }
                return ret;
            }
            finally
            {
                tracer.EndMethod();
            }
        }

        /// <summary>
        /// Fetches the parameters of a request definition from the server, converting the request
        /// back with DbRequestConverter.
        /// </summary>
        public System.Collections.Generic.List<TeltaTix.OtxDiagManager.OtxDiagApi.OtxDataTypes.IOtxDbParameter>
            GetDbRequestDbParameters(
            TeltaTix.OtxDiagManager.OtxDiagApi.OtxDataTypes.IOtxDbRequest dbRequest)
        {
            tracer.StartMethod("GetDbRequestDbParameters");
            try
            {
                if (dbRequest == null)
                {
                    throw new System.ArgumentNullException("dbRequest null");
                }

                GetDbRequestDbParametersPb parameter = new GetDbRequestDbParametersPb();
                parameter.DbRequest = Api2PbTypeConverter.DbRequestConverter(dbRequest);

                Command cmd = Helper.CreateCommand(parameter, CommandTypesPb.GetDbRequestDbParameters);

                Result result = client.Execute(cmd);
                Helper.ThrowIfResultIsNullOrFailed(result);

                List<IOtxDbParameter> ret = new List<IOtxDbParameter>();
                if (result.Data.ResultCode == ResultCodesPb.Success)
                {
                    foreach (ParameterValuePb en in result.Data.Parameters.Parameters[1].ListValue.Values)
                    {
                        ret.Add(Pb2ApiTypeConverter.DbParameterConverter(DDbParameterPb.Parser.ParseFrom(en.ByteValue)));
                    }
                }
                return ret;
            }
            finally
            {
                tracer.EndMethod();
            }
        }

        /// <summary>
        /// Fetches the special data groups of a request definition, decoded like the other
        /// special-data-group lists.
        /// </summary>
        public System.Collections.Generic.List<TeltaTix.OtxDiagManager.OtxDiagApi.OtxDataTypes.IOtxDbSpecialDataGroup>
            GetDbRequestDbSpecialDataGroups(
            TeltaTix.OtxDiagManager.OtxDiagApi.OtxDataTypes.IOtxDbRequest dbRequest)
        {
            tracer.StartMethod("GetDbRequestDbSpecialDataGroups");
            try
            {
                if (dbRequest == null)
                {
                    throw new System.ArgumentNullException("dbRequest null");
                }

                GetDbRequestDbSpecialDataGroupsPb parameter = new GetDbRequestDbSpecialDataGroupsPb();
                parameter.DbRequest = Api2PbTypeConverter.DbRequestConverter(dbRequest);

                Command cmd = Helper.CreateCommand(parameter, CommandTypesPb.GetDbRequestDbSpecialDataGroups);

                Result result = client.Execute(cmd);
                Helper.ThrowIfResultIsNullOrFailed(result);

                List<IOtxDbSpecialDataGroup> ret = new List<IOtxDbSpecialDataGroup>();
                if (result.Data.ResultCode == ResultCodesPb.Success)
                {
                    foreach (ParameterValuePb en in result.Data.Parameters.Parameters[1].ListValue.Values)
                    {
                        ret.Add(Pb2ApiTypeConverter.DbSpecialDataGroupConverter(DDbSpecialDataGroupPb.Parser.ParseFrom(en.ByteValue)));
                    }
                }
                return ret;
            }
            finally
            {
                tracer.EndMethod();
            }
        }

        //The default PDU of this request, if Specified.
        public System.Byte[] GetDbRequestDefaultPDU(IOtxDbRequest dbRequest)
        {
            // Returns the default PDU bytes held on the request object. The array goes back to the
            // caller as the property gives it, with no copy made in this method.
            tracer.StartMethod("GetDbRequestDefaultPDU");
            try
            {
                if (dbRequest == null)
                {
                    throw new System.ArgumentNullException("dbRequest null");
                }

                // The PDU is a local read. Implementations other than OtxDbRequest get null, not
                // an empty array.
                if (dbRequest is TeltaTix.OtxDiagManager.OtxDiagApi.OtxDataTypes.OtxDbRequest)
                {
                    return (dbRequest as TeltaTix.OtxDiagManager.OtxDiagApi.OtxDataTypes.OtxDbRequest).DefaultPDU;
                }
                return null;
            }
            finally
            {
                tracer.EndMethod();
            }
        }

        /// <summary>
        /// Returns PDUMaxLength from the request object. Other implementations get 0.
        /// </summary>
        public System.Int64 GetDbRequestPDUMaxLength(
            TeltaTix.OtxDiagManager.OtxDiagApi.OtxDataTypes.IOtxDbRequest dbRequest)
        {
            tracer.StartMethod("GetDbRequestPDUMaxLength");
            try
            {
                if (dbRequest == null)
                {
                    throw new System.ArgumentNullException("dbRequest null");
                }

                if (dbRequest is TeltaTix.OtxDiagManager.OtxDiagApi.OtxDataTypes.OtxDbRequest)
                {
                    return (dbRequest as TeltaTix.OtxDiagManager.OtxDiagApi.OtxDataTypes.OtxDbRequest).PDUMaxLength;
                }
                return 0;
            }
            finally
            {
                tracer.EndMethod();
            }
        }

        /// <summary>
        /// Returns PDUMinLength from the request object. Other implementations get 0, and no
        /// ordering against PDUMaxLength is checked.
        /// </summary>
        public System.Int64 GetDbRequestPDUMinLength(
            TeltaTix.OtxDiagManager.OtxDiagApi.OtxDataTypes.IOtxDbRequest dbRequest)
        {
            tracer.StartMethod("GetDbRequestPDUMinLength");
            try
            {
                if (dbRequest == null)
                {
                    throw new System.ArgumentNullException("dbRequest null");
                }

                if (dbRequest is TeltaTix.OtxDiagManager.OtxDiagApi.OtxDataTypes.OtxDbRequest)
                {
                    return (dbRequest as TeltaTix.OtxDiagManager.OtxDiagApi.OtxDataTypes.OtxDbRequest).PDUMinLength;
                }
                return 0;
            }
            finally
            {
                tracer.EndMethod();
            }
        }

        /// <summary>
        /// Fetches the parameters of a response definition, converting the response back with
        /// DbResponseConverter.
        /// </summary>
        public System.Collections.Generic.List<TeltaTix.OtxDiagManager.OtxDiagApi.OtxDataTypes.IOtxDbParameter>
            GetDbResponseDbParameters(
            TeltaTix.OtxDiagManager.OtxDiagApi.OtxDataTypes.IOtxDbResponse dbResponse)
        {
            tracer.StartMethod("GetDbResponseDbParameters");
            try
            {
                if (dbResponse == null)
                {
                    throw new System.ArgumentNullException("dbResponse null");
                }

                GetDbResponseDbParametersPb parameter = new GetDbResponseDbParametersPb();
                parameter.DbResponse = Api2PbTypeConverter.DbResponseConverter(dbResponse);

                Command cmd = Helper.CreateCommand(parameter, CommandTypesPb.GetDbResponseDbParameters);

                Result result = client.Execute(cmd);
                Helper.ThrowIfResultIsNullOrFailed(result);

                List<IOtxDbParameter> ret = new List<IOtxDbParameter>();
                if (result.Data.ResultCode == ResultCodesPb.Success)
                {
                    foreach (ParameterValuePb en in result.Data.Parameters.Parameters[1].ListValue.Values)
                    {
                        ret.Add(Pb2ApiTypeConverter.DbParameterConverter(DDbParameterPb.Parser.ParseFrom(en.ByteValue)));
                    }
                }
                return ret;
            }
            finally
            {
                tracer.EndMethod();
            }
        }

        /// <summary>
        /// Fetches the special data groups of a response definition, decoded like the request and
        /// service variants.
        /// </summary>
        public System.Collections.Generic.List<TeltaTix.OtxDiagManager.OtxDiagApi.OtxDataTypes.IOtxDbSpecialDataGroup>
            GetDbResponseDbSpecialDataGroups(
            TeltaTix.OtxDiagManager.OtxDiagApi.OtxDataTypes.IOtxDbResponse dbResponse)
        {
            tracer.StartMethod("GetDbResponseDbSpecialDataGroups");
            try
            {
                if (dbResponse == null)
                {
                    throw new System.ArgumentNullException("dbResponse null");
                }

                GetDbResponseDbSpecialDataGroupsPb parameter = new GetDbResponseDbSpecialDataGroupsPb();
                parameter.DbResponse = Api2PbTypeConverter.DbResponseConverter(dbResponse);

                Command cmd = Helper.CreateCommand(parameter, CommandTypesPb.GetDbResponseDbSpecialDataGroups);

                Result result = client.Execute(cmd);
                Helper.ThrowIfResultIsNullOrFailed(result);

                List<IOtxDbSpecialDataGroup> ret = new List<IOtxDbSpecialDataGroup>();
                if (result.Data.ResultCode == ResultCodesPb.Success)
                {
                    foreach (ParameterValuePb en in result.Data.Parameters.Parameters[1].ListValue.Values)
                    {
                        ret.Add(Pb2ApiTypeConverter.DbSpecialDataGroupConverter(DDbSpecialDataGroupPb.Parser.ParseFrom(en.ByteValue)));
                    }
                }
                return ret;
            }
            finally
            {
                tracer.EndMethod();
            }
        }

        /// <summary>
        /// Returns the response type held on the response object as an OtxMcdResponseTypes value,
        /// with no server call.
        /// </summary>
        public TeltaTix.OtxDiagManager.OtxDiagApi.OtxDataTypes.OtxMcdResponseTypes
            GetDbResponseResponseType(
            TeltaTix.OtxDiagManager.OtxDiagApi.OtxDataTypes.IOtxDbResponse dbResponse)
        {
            tracer.StartMethod("GetDbResponseResponseType");
            try
            {
                if (dbResponse == null)
                {
                    throw new System.ArgumentNullException("dbResponse null");
                }

                // GLOBAL_NEG_RESPONSE is what callers see when the response is not an
                // OtxDbResponse. The stored type is otherwise passed through the converter.
                OtxDiagManager.OtxDiagApi.OtxDataTypes.OtxMcdResponseTypes ret = TeltaTix.OtxDiagManager.OtxDiagApi.OtxDataTypes.OtxMcdResponseTypes.GLOBAL_NEG_RESPONSE;

                if (dbResponse is TeltaTix.OtxDiagManager.OtxDiagApi.OtxDataTypes.OtxDbResponse)
                {
                    ret = Pb2ApiTypeConverter.McdResponseTypesConverter((dbResponse as TeltaTix.OtxDiagManager.OtxDiagApi.OtxDataTypes.OtxDbResponse).ResponseType);
                }
                return ret;
            }
            finally
            {
                tracer.EndMethod();
            }
        }

        /// <summary>
        /// Returns the Content held on a special data element. Other implementations get
        /// string.Empty.
        /// </summary>
        public System.String GetDbSpecialDataElementContent(
            TeltaTix.OtxDiagManager.OtxDiagApi.OtxDataTypes.IOtxDbSpecialDataElement specialDataElement)
        {
            tracer.StartMethod("GetDbSpecialDataElementContent");
            try
            {
                if (specialDataElement == null)
                {
                    throw new System.ArgumentNullException("specialDataElement null");
                }

                if (specialDataElement is TeltaTix.OtxDiagManager.OtxDiagApi.OtxDataTypes.OtxDbSpecialDataElement)
                {
                    return (specialDataElement as TeltaTix.OtxDiagManager.OtxDiagApi.OtxDataTypes.OtxDbSpecialDataElement).Content;
                }
                return string.Empty;
            }
            finally
            {
                tracer.EndMethod();
            }
        }

        /// <summary>
        /// Returns the SemanticInformation held on a special data element, read locally.
        /// </summary>
        public System.String GetDbSpecialDataElementSemanticInformation(
            TeltaTix.OtxDiagManager.OtxDiagApi.OtxDataTypes.IOtxDbSpecialDataElement specialDataElement)
        {
            tracer.StartMethod("GetDbSpecialDataElementSemanticInformation");
            try
            {
                if (specialDataElement == null)
                {
                    throw new System.ArgumentNullException("specialDataElement null");
                }

                if (specialDataElement is TeltaTix.OtxDiagManager.OtxDiagApi.OtxDataTypes.OtxDbSpecialDataElement)
                {
                    return (specialDataElement as TeltaTix.OtxDiagManager.OtxDiagApi.OtxDataTypes.OtxDbSpecialDataElement).SemanticInformation;
                }
                return string.Empty;
            }
            finally
            {
                tracer.EndMethod();
            }
        }

        /// <summary>
        /// Returns the TextId held on a special data element, read locally.
        /// </summary>
        public System.String GetDbSpecialDataElementTextId(
            TeltaTix.OtxDiagManager.OtxDiagApi.OtxDataTypes.IOtxDbSpecialDataElement specialDataElement)
        {
            tracer.StartMethod("GetDbSpecialDataElementTextId");
            try
            {
                if (specialDataElement == null)
                {
                    throw new System.ArgumentNullException("specialDataElement null");
                }

                if (specialDataElement is TeltaTix.OtxDiagManager.OtxDiagApi.OtxDataTypes.OtxDbSpecialDataElement)
                {
                    return (specialDataElement as TeltaTix.OtxDiagManager.OtxDiagApi.OtxDataTypes.OtxDbSpecialDataElement).TextId;
                }
                return string.Empty;
            }
            finally
            {
                tracer.EndMethod();
            }
        }

        /// <summary>
        /// Returns the Caption of a special data group. GetDbSpecialDataGroupHasCaption tests this
        /// same property to give a yes-or-no answer.
        /// </summary>
        public System.String GetDbSpecialDataGroupCaption(
            TeltaTix.OtxDiagManager.OtxDiagApi.OtxDataTypes.IOtxDbSpecialDataGroup specialDataGroup)
        {
            tracer.StartMethod("GetDbSpecialDataGroupCaption");
            try
            {
                if (specialDataGroup == null)
                {
                    throw new System.ArgumentNullException("specialDataGroup null");
                }

                if (specialDataGroup is TeltaTix.OtxDiagManager.OtxDiagApi.OtxDataTypes.OtxDbSpecialDataGroup)
                {
                    return (specialDataGroup as TeltaTix.OtxDiagManager.OtxDiagApi.OtxDataTypes.OtxDbSpecialDataGroup).Caption;
                }
                return string.Empty;
            }
            finally
            {
                tracer.EndMethod();
            }
        }

        public System.Boolean GetDbSpecialDataGroupHasCaption(IOtxDbSpecialDataGroup specialDataGroup)
        {
            tracer.StartMethod("GetDbSpecialDataGroupHasCaption");
            try
            {
                if (specialDataGroup == null)
                {
                    throw new System.ArgumentNullException("specialDataGroup null");
                }

                // A null Caption and an empty Caption both count as "no caption". So does a group
                // that is not an OtxDbSpecialDataGroup.
                string caption = string.Empty;
                if (specialDataGroup is TeltaTix.OtxDiagManager.OtxDiagApi.OtxDataTypes.OtxDbSpecialDataGroup)
                {
                    caption = (specialDataGroup as TeltaTix.OtxDiagManager.OtxDiagApi.OtxDataTypes.OtxDbSpecialDataGroup).Caption;
                }

                // Worked case: a caption of one space is neither null nor empty, so the result is
                // true. A caption of "" gives false.
                return !String.IsNullOrEmpty(caption);
            }
            finally
            {
                tracer.EndMethod();
            }
        }

        /// <summary>
        /// Returns the SemanticInformation held on a special data group, read locally.
        /// </summary>
        public System.String GetDbSpecialDataGroupSemanticInformation(
            TeltaTix.OtxDiagManager.OtxDiagApi.OtxDataTypes.IOtxDbSpecialDataGroup specialDataGroup)
        {
            tracer.StartMethod("GetDbSpecialDataGroupSemanticInformation");
            try
            {
                if (specialDataGroup == null)
                {
                    throw new System.ArgumentNullException("specialDataGroup null");
                }

                if (specialDataGroup is TeltaTix.OtxDiagManager.OtxDiagApi.OtxDataTypes.OtxDbSpecialDataGroup)
                {
                    return (specialDataGroup as TeltaTix.OtxDiagManager.OtxDiagApi.OtxDataTypes.OtxDbSpecialDataGroup).SemanticInformation;
                }
                return string.Empty;
            }
            finally
            {
                tracer.EndMethod();
            }
        }

        /// <summary>
        /// Walks the entries held on the group object and collects their elements. No server call
        /// is made, so the result reflects whatever the group object carries.
        /// </summary>
        public System.Collections.Generic.List<TeltaTix.OtxDiagManager.OtxDiagApi.OtxDataTypes.IOtxDbSpecialDataElement>
            GetDbSpecialDataGroupSpecialDataElements(
            TeltaTix.OtxDiagManager.OtxDiagApi.OtxDataTypes.IOtxDbSpecialDataGroup specialDataGroup)
        {
            tracer.StartMethod("GetDbSpecialDataGroupSpecialDataElements");
            try
            {
                if (specialDataGroup == null)
                {
                    throw new System.ArgumentNullException("specialDataGroup null");
                }

                List<TeltaTix.OtxDiagManager.OtxDiagApi.OtxDataTypes.IOtxDbSpecialDataElement> ret = new List<IOtxDbSpecialDataElement>();

                OtxDbSpecialDataGroup s = specialDataGroup as TeltaTix.OtxDiagManager.OtxDiagApi.OtxDataTypes.OtxDbSpecialDataGroup;

                List<TeltaTix.OtxDiagManager.OtxDiagApi.OtxDataTypes.IOtxDbSpecialData> lstSDG = s.DbSpecialData;
                // A group without special data yields an empty list.
                if (lstSDG != null)
                {
                    foreach (TeltaTix.OtxDiagManager.OtxDiagApi.OtxDataTypes.IOtxDbSpecialData sd in lstSDG)
                    {
                        OtxDbSpecialData tsd = sd as OtxDbSpecialData;
                        // Each special data entry holds either an element or a nested group. Only
                        // entries with an element are collected here, in their stored order.
                        if (tsd.DataElement != null)
                        {
                            ret.Add(tsd.DataElement);
                        }
                    }
                }
                return ret;
            }
            finally
            {
                tracer.EndMethod();
            }
        }

        /// <summary>
        /// Collects the nested groups of a group. Calling it again on each returned group walks the
        /// tree one level per call, with no server round trips.
        /// </summary>
        public System.Collections.Generic.List<TeltaTix.OtxDiagManager.OtxDiagApi.OtxDataTypes.IOtxDbSpecialDataGroup>
            GetDbSpecialDataGroupSpecialDataGroups(
            TeltaTix.OtxDiagManager.OtxDiagApi.OtxDataTypes.IOtxDbSpecialDataGroup specialDataGroup)
        {
            tracer.StartMethod("GetDbSpecialDataGroupSpecialDataGroups");
            try
            {
                if (specialDataGroup == null)
                {
                    throw new System.ArgumentNullException("specialDataGroup null");
                }

                List<TeltaTix.OtxDiagManager.OtxDiagApi.OtxDataTypes.IOtxDbSpecialDataGroup> ret = new List<IOtxDbSpecialDataGroup>();

                OtxDbSpecialDataGroup s = specialDataGroup as TeltaTix.OtxDiagManager.OtxDiagApi.OtxDataTypes.OtxDbSpecialDataGroup;

                List<TeltaTix.OtxDiagManager.OtxDiagApi.OtxDataTypes.IOtxDbSpecialData> lstSDG = s.DbSpecialData;
                if (lstSDG != null)
                {
                    foreach (TeltaTix.OtxDiagManager.OtxDiagApi.OtxDataTypes.IOtxDbSpecialData sd in lstSDG)
                    {
                        OtxDbSpecialData tsd = sd as OtxDbSpecialData;
                        // This is the mirror of the element lookup: only entries holding a nested
                        // group are kept, and their order is preserved.
                        if (tsd.DataGroup != null)
                        {
                            ret.Add(tsd.DataGroup);
                        }
                    }
                }
                return ret;
            }
            finally
            {
                tracer.EndMethod();
            }
        }

        /// <summary>
        /// Fetches the diagnostic services of a sub-component as name strings, not as service
        /// objects. GetDbComChannelDbDiagServices returns objects instead.
        /// </summary>
        public System.Collections.Generic.List<System.String>
            GetDbSubComponentDbDiagServices(
            TeltaTix.OtxDiagManager.OtxDiagApi.OtxDataTypes.IOtxDbSubComponent subComponent)
        {
            tracer.StartMethod("GetDbSubComponentDbDiagServices");
            var lst = new System.Collections.Generic.List<System.String>();
            try
            {
                if (subComponent == null)
                {
                    throw new System.ArgumentNullException("subComponent null");
                }

                GetDbSubComponentDbDiagServicesPb parameter = new GetDbSubComponentDbDiagServicesPb();
                parameter.DbSubComponent = Api2PbTypeConverter.DbSubComponentConverter(subComponent);

                // The command type must match the message type built above, because the server
                // uses it to decide how to read the payload.
                Command cmd = Helper.CreateCommand(parameter, CommandTypesPb.GetDbSubComponentDbDiagServices);

                Result result = client.Execute(cmd);
                Helper.ThrowIfResultIsNullOrFailed(result);

                if (result.Data.ResultCode == ResultCodesPb.Success)
                {
                    foreach (ParameterValuePb en in result.Data.Parameters.Parameters[1].ListValue.Values)
                    {
                        lst.Add(en.StringValue);
                    }
                }
            }
            finally
            {
                tracer.EndMethod();
            }
            return lst;
        }

        /// <summary>
        /// Fetches the trouble codes of a sub-component, parsing each element as a
        /// DDbDiagTroubleCodePb.
        /// </summary>
        public System.Collections.Generic.List<TeltaTix.OtxDiagManager.OtxDiagApi.OtxDataTypes.IOtxDbDiagTroubleCode>
            GetDbSubComponentDbDiagTroubleCodes(TeltaTix.OtxDiagManager.OtxDiagApi.OtxDataTypes.IOtxDbSubComponent subComponent)
        {
            tracer.StartMethod("GetDbSubComponentDbDiagTroubleCodes");
            try
            {
                if (subComponent == null)
                {
                    throw new System.ArgumentNullException("subComponent null");
                }

                GetDbSubComponentDbDiagTroubleCodesPb parameter = new GetDbSubComponentDbDiagTroubleCodesPb();
                parameter.DbSubComponent = Api2PbTypeConverter.DbSubComponentConverter(subComponent);

                Command cmd = Helper.CreateCommand(parameter, CommandTypesPb.GetDbSubComponentDbDiagTroubleCodes);

                Result result = client.Execute(cmd);
                Helper.ThrowIfResultIsNullOrFailed(result);

                List<IOtxDbDiagTroubleCode> ret = new List<IOtxDbDiagTroubleCode>();
                if (result.Data.ResultCode == ResultCodesPb.Success)
                {
                    foreach (ParameterValuePb en in result.Data.Parameters.Parameters[1].ListValue.Values)
                    {
                        ret.Add(Pb2ApiTypeConverter.DbDiagTroubleCodeConverter(DDbDiagTroubleCodePb.Parser.ParseFrom(en.ByteValue)));
                    }
                }
                return ret;
            }
            finally
            {
                tracer.EndMethod();
            }
        }

        /// <summary>
        /// Fetches the environment-data descriptions of a sub-component, decoded like the channel
        /// variant.
        /// </summary>
        public System.Collections.Generic.List<TeltaTix.OtxDiagManager.OtxDiagApi.OtxDataTypes.IOtxDbEnvDataDesc>
            GetDbSubComponentDbEnvDataDescs(
            TeltaTix.OtxDiagManager.OtxDiagApi.OtxDataTypes.IOtxDbSubComponent subComponent)
        {
            tracer.StartMethod("GetDbSubComponentDbEnvDataDescs");
            try
            {
                if (subComponent == null)
                {
                    throw new System.ArgumentNullException("subComponent null");
                }

                GetDbSubComponentDbEnvDataDescsPb parameter = new GetDbSubComponentDbEnvDataDescsPb();
                parameter.DbSubComponent = Api2PbTypeConverter.DbSubComponentConverter(subComponent);

                Command cmd = Helper.CreateCommand(parameter, CommandTypesPb.GetDbSubComponentDbEnvDataDescs);

                Result result = client.Execute(cmd);
                Helper.ThrowIfResultIsNullOrFailed(result);

                List<IOtxDbEnvDataDesc> ret = new List<IOtxDbEnvDataDesc>();
                if (result.Data.ResultCode == ResultCodesPb.Success)
                {
                    foreach (ParameterValuePb en in result.Data.Parameters.Parameters[1].ListValue.Values)
                    {
                        ret.Add(Pb2ApiTypeConverter.DbEnvDataDescConverter(DDbEnvDataDescPb.Parser.ParseFrom(en.ByteValue)));
                    }
                }
                return ret;
            }
            finally
            {
                tracer.EndMethod();
            }
        }

        /// <summary>
        /// Fetches the fault memories of a sub-component, decoded like the channel variant.
        /// </summary>
        public System.Collections.Generic.List<TeltaTix.OtxDiagManager.OtxDiagApi.OtxDataTypes.IOtxDbFaultMemory>
            GetDbSubComponentDbFaultMemories(
            TeltaTix.OtxDiagManager.OtxDiagApi.OtxDataTypes.IOtxDbSubComponent subComponent)
        {
            tracer.StartMethod("GetDbSubComponentDbFaultMemories");
            try
            {
                if (subComponent == null)
                {
                    throw new System.ArgumentNullException("subComponent null");
                }

                GetDbSubComponentDbFaultMemoriesPb parameter = new GetDbSubComponentDbFaultMemoriesPb();
                parameter.DbSubComponent = Api2PbTypeConverter.DbSubComponentConverter(subComponent);

                Command cmd = Helper.CreateCommand(parameter, CommandTypesPb.GetDbSubComponentDbFaultMemories);

                Result result = client.Execute(cmd);
                Helper.ThrowIfResultIsNullOrFailed(result);

                List<IOtxDbFaultMemory> ret = new List<IOtxDbFaultMemory>();
                if (result.Data.ResultCode == ResultCodesPb.Success)
                {
                    foreach (ParameterValuePb en in result.Data.Parameters.Parameters[1].ListValue.Values)
                    {
                        ret.Add(Pb2ApiTypeConverter.DbFaultMemoryConverter(DDbFaultMemoryPb.Parser.ParseFrom(en.ByteValue)));
                    }
                }
                return ret;
            }
            finally
            {
                tracer.EndMethod();
            }
        }

        /// <summary>
        /// Fetches the input parameters of a sub-component grouped under string keys. Index 1 holds
        /// a MapValue here instead of a ListValue.
        /// </summary>
        public System.Collections.Generic.Dictionary<System.String, System.Collections.Generic.List<TeltaTix.OtxDiagManager.OtxDiagApi.OtxDataTypes.IOtxDbParameter>>
            GetDbSubComponentDbInParams(TeltaTix.OtxDiagManager.OtxDiagApi.OtxDataTypes.IOtxDbSubComponent subComponent)
        {
            tracer.StartMethod("GetDbSubComponentDbInParams");
            try
            {
                if (subComponent == null)
                {
                    throw new System.ArgumentNullException("subComponent null");
                }

                GetDbSubComponentDbInParamsPb parameter = new GetDbSubComponentDbInParamsPb();
                parameter.DbSubComponent = Api2PbTypeConverter.DbSubComponentConverter(subComponent);

                Command cmd = Helper.CreateCommand(parameter, CommandTypesPb.GetDbSubComponentDbInParams);

                Result result = client.Execute(cmd);
                Helper.ThrowIfResultIsNullOrFailed(result);

                // The dictionary is created before the result code is checked, so a non-Success
                // reply yields an empty dictionary, never null.
                Dictionary<System.String, List<IOtxDbParameter>> ret = new Dictionary<System.String, List<IOtxDbParameter>>();
                if (result.Data.ResultCode == ResultCodesPb.Success)
                {
                    // The reply is a map from name to a list of serialized parameters. Each map
                    // entry becomes one list, and an entry with an empty list stays as an empty
                    // list.
                    foreach (KeyValuePair<System.String, ParameterValuePb> en in result.Data.Parameters.Parameters[1].MapValue.Values)
                    {
                        // A fresh list is built for each key. For example, a map entry "A" holding
                        // two serialized parameters becomes ret["A"] with two converted
                        // parameters.
                        List<IOtxDbParameter> lp = new List<IOtxDbParameter>();
                        foreach (ParameterValuePb ls in en.Value.ListValue.Values)
                        {
                            lp.Add(Pb2ApiTypeConverter.DbParameterConverter(DDbParameterPb.Parser.ParseFrom(ls.ByteValue)));
                        }
                        // The indexer assigns rather than adds, so a repeated key replaces the
                        // earlier list instead of throwing.
                        ret[en.Key] = lp;
                    }
                }
                return ret;
            }
            finally
            {
                tracer.EndMethod();
            }
        }

        /// <summary>
        /// Fetches the matching parameters of a sub-component as a list of groups rather than a
        /// flat list.
        /// </summary>
        public System.Collections.Generic.List<System.Collections.Generic.List<TeltaTix.OtxDiagManager.OtxDiagApi.OtxDataTypes.IOtxDbMatchingParameter>>
            GetDbSubComponentDbMatchingParameters(
            TeltaTix.OtxDiagManager.OtxDiagApi.OtxDataTypes.IOtxDbSubComponent subComponent)
        {
            tracer.StartMethod("GetDbSubComponentDbMatchingParameters");
            try
            {
                if (subComponent == null)
                {
                    throw new System.ArgumentNullException("subComponent null");
                }

                GetDbSubComponentDbMatchingParametersPb parameter = new GetDbSubComponentDbMatchingParametersPb();
                parameter.DbSubComponent = Api2PbTypeConverter.DbSubComponentConverter(subComponent);

                Command cmd = Helper.CreateCommand(parameter, CommandTypesPb.GetDbSubComponentDbMatchingParameters);

                Result result = client.Execute(cmd);
                Helper.ThrowIfResultIsNullOrFailed(result);

                List<System.Collections.Generic.List<TeltaTix.OtxDiagManager.OtxDiagApi.OtxDataTypes.IOtxDbMatchingParameter>> ret = new List<List<IOtxDbMatchingParameter>>();
                if (result.Data.ResultCode == ResultCodesPb.Success)
                {
                    // The reply is a list of lists. The outer and inner order are both kept, and
                    // an empty inner list is kept as an empty group.
                    foreach (ParameterValuePb en in result.Data.Parameters.Parameters[1].ListValue.Values)
                    {
                        List<IOtxDbMatchingParameter> lp = new List<IOtxDbMatchingParameter>();
                        foreach (ParameterValuePb ls in en.ListValue.Values)
                        {
                            lp.Add(Pb2ApiTypeConverter.DbMatchingParameterConverter(DDbMatchingParameterPb.Parser.ParseFrom(ls.ByteValue)));
                        }
                        // Worked case: a reply of [[a, b], [c]] gives ret with two groups. The
                        // first group holds two converted parameters and the second holds one.
                        ret.Add(lp);
                    }
                }
                return ret;
            }
            finally
            {
                tracer.EndMethod();
            }
        }

        /// <summary>
        /// Fetches the output parameters of a sub-component grouped under string keys, decoded the
        /// same way as the in-params.
        /// </summary>
        public System.Collections.Generic.Dictionary<System.String, System.Collections.Generic.List<TeltaTix.OtxDiagManager.OtxDiagApi.OtxDataTypes.IOtxDbParameter>>
            GetDbSubComponentDbOutParams(
            TeltaTix.OtxDiagManager.OtxDiagApi.OtxDataTypes.IOtxDbSubComponent subComponent)
        {
            tracer.StartMethod("GetDbSubComponentDbOutParams");
            try
            {
                if (subComponent == null)
                {
                    throw new System.ArgumentNullException("subComponent null");
                }

                GetDbSubComponentDbOutParamsPb parameter = new GetDbSubComponentDbOutParamsPb();
                parameter.DbSubComponent = Api2PbTypeConverter.DbSubComponentConverter(subComponent);

                Command cmd = Helper.CreateCommand(parameter, CommandTypesPb.GetDbSubComponentDbOutParams);

                Result result = client.Execute(cmd);
                Helper.ThrowIfResultIsNullOrFailed(result);

                Dictionary<System.String, List<IOtxDbParameter>> ret = new Dictionary<System.String, List<IOtxDbParameter>>();
                if (result.Data.ResultCode == ResultCodesPb.Success)
                {
                    // This uses the same map shape as the in-params. Each key maps to the
                    // parameters converted from its list value.
                    foreach (KeyValuePair < System.String, ParameterValuePb > en in result.Data.Parameters.Parameters[1].MapValue.Values)
                    {
                        List<IOtxDbParameter> lp = new List<IOtxDbParameter>();
                        foreach (ParameterValuePb ls in en.Value.ListValue.Values)
                        {
                            lp.Add(Pb2ApiTypeConverter.DbParameterConverter(DDbParameterPb.Parser.ParseFrom(ls.ByteValue)));
                        }
                        // The indexer assignment means a repeated key keeps the last list.
                        ret[en.Key] = lp;
                    }
                }
                return ret;
            }
            finally
            {
                tracer.EndMethod();
            }
        }

        /// <summary>
        /// Fetches the response parameters of a sub-component as a flat list of DDbParameterPb
        /// elements.
        /// </summary>
        public System.Collections.Generic.List<TeltaTix.OtxDiagManager.OtxDiagApi.OtxDataTypes.IOtxDbParameter>
            GetDbSubComponentDbResponseParameters(
            TeltaTix.OtxDiagManager.OtxDiagApi.OtxDataTypes.IOtxDbSubComponent subComponent)
        {
            tracer.StartMethod("GetDbSubComponentDbResponseParameters");
            try
            {
                if (subComponent == null)
                {
                    throw new System.ArgumentNullException("subComponent null");
                }

                GetDbSubComponentDbResponseParametersPb parameter = new GetDbSubComponentDbResponseParametersPb();
                parameter.DbSubComponent = Api2PbTypeConverter.DbSubComponentConverter(subComponent);

                Command cmd = Helper.CreateCommand(parameter, CommandTypesPb.GetDbSubComponentDbResponseParameters);

                Result result = client.Execute(cmd);
                Helper.ThrowIfResultIsNullOrFailed(result);

                List<IOtxDbParameter> ret = new List<IOtxDbParameter>();
                if (result.Data.ResultCode == ResultCodesPb.Success)
                {
                    foreach (ParameterValuePb en in result.Data.Parameters.Parameters[1].ListValue.Values)
                    {
                        ret.Add(Pb2ApiTypeConverter.DbParameterConverter(DDbParameterPb.Parser.ParseFrom(en.ByteValue)));
                    }
                }
                return ret;
            }
            finally
            {
                tracer.EndMethod();
            }
        }

        /// <summary>
        /// Fetches the table parameters of a sub-component as a flat list of DDbParameterPb
        /// elements.
        /// </summary>
        public System.Collections.Generic.List<TeltaTix.OtxDiagManager.OtxDiagApi.OtxDataTypes.IOtxDbParameter>
            GetDbSubComponentDbTableParameters(
            TeltaTix.OtxDiagManager.OtxDiagApi.OtxDataTypes.IOtxDbSubComponent subComponent)
        {
            tracer.StartMethod("GetDbSubComponentDbTableParameters");
            try
            {
                if (subComponent == null)
                {
                    throw new System.ArgumentNullException("subComponent null");
                }

                GetDbSubComponentDbTableParametersPb parameter = new GetDbSubComponentDbTableParametersPb();
                parameter.DbSubComponent = Api2PbTypeConverter.DbSubComponentConverter(subComponent);

                Command cmd = Helper.CreateCommand(parameter, CommandTypesPb.GetDbSubComponentDbTableParameters);

                Result result = client.Execute(cmd);
                Helper.ThrowIfResultIsNullOrFailed(result);

                List<IOtxDbParameter> ret = new List<IOtxDbParameter>();
                if (result.Data.ResultCode == ResultCodesPb.Success)
                {
                    foreach (ParameterValuePb en in result.Data.Parameters.Parameters[1].ListValue.Values)
                    {
                        ret.Add(Pb2ApiTypeConverter.DbParameterConverter(DDbParameterPb.Parser.ParseFrom(en.ByteValue)));
                    }
                }
                return ret;
            }
            finally
            {
                tracer.EndMethod();
            }
        }

        /// <summary>
        /// Fetches the tables of a sub-component. Each one can be passed to the GetDbTable*
        /// methods.
        /// </summary>
        public System.Collections.Generic.List<TeltaTix.OtxDiagManager.OtxDiagApi.OtxDataTypes.IOtxDbTable>
            GetDbSubComponentDbTables(
            TeltaTix.OtxDiagManager.OtxDiagApi.OtxDataTypes.IOtxDbSubComponent subComponent)
        {
            tracer.StartMethod("GetDbSubComponentDbTables");

            try
            {
                if (subComponent == null)
                {
                    throw new System.ArgumentNullException("subComponent null");
                }

                GetDbSubComponentDbTablesPb parameter = new GetDbSubComponentDbTablesPb();
                parameter.DbSubComponent = Api2PbTypeConverter.DbSubComponentConverter(subComponent);

                Command cmd = Helper.CreateCommand(parameter, CommandTypesPb.GetDbSubComponentDbTables);

                Result result = client.Execute(cmd);
                Helper.ThrowIfResultIsNullOrFailed(result);

                var ret = new List<IOtxDbTable>();
                if (result.Data.ResultCode == ResultCodesPb.Success)
                {
                    foreach (ParameterValuePb en in result.Data.Parameters.Parameters[1].ListValue.Values)
                    {
                        ret.Add(Pb2ApiTypeConverter.DbTableConverter(DDbTablePb.Parser.ParseFrom(en.ByteValue)));
                    }
                }
                return ret;
            }
            finally
            {
                tracer.EndMethod();
            }
        }

        /// <summary>
        /// Returns the Semantic held on the sub-component object. Other implementations get
        /// string.Empty.
        /// </summary>
        public System.String GetDbSubComponentSemantic(
            TeltaTix.OtxDiagManager.OtxDiagApi.OtxDataTypes.IOtxDbSubComponent subComponent)
        {
            tracer.StartMethod("GetDbSubComponentSemantic");
            try
            {
                if (subComponent == null)
                {
                    throw new System.ArgumentNullException("subComponent null");
                }

                if (subComponent is TeltaTix.OtxDiagManager.OtxDiagApi.OtxDataTypes.OtxDbSubComponent)
                {
                    return (subComponent as TeltaTix.OtxDiagManager.OtxDiagApi.OtxDataTypes.OtxDbSubComponent).Semantic;
                }
                return string.Empty;
            }
            finally
            {
                tracer.EndMethod();
            }
        }

        /// <summary>
        /// Fetches the rows of a table as a map from key string to one parameter each.
        /// </summary>
        public System.Collections.Generic.Dictionary<System.String, TeltaTix.OtxDiagManager.OtxDiagApi.OtxDataTypes.IOtxDbParameter>
            GetDbTableDbTableRows(TeltaTix.OtxDiagManager.OtxDiagApi.OtxDataTypes.IOtxDbTable dbTable)
        {
            tracer.StartMethod("GetDbTableDbTableRows");
            try
            {
                if (dbTable == null)
                {
                    throw new System.ArgumentNullException("dbTable null");
                }

                GetDbTableDbTableRowsPb parameter = new GetDbTableDbTableRowsPb();
                parameter.DbTable = Api2PbTypeConverter.DbTableConverter(dbTable);

                Command cmd = Helper.CreateCommand(parameter, CommandTypesPb.GetDbTableDbTableRows);

                Result result = client.Execute(cmd);
                Helper.ThrowIfResultIsNullOrFailed(result);

                // Worked case: a map entry "k1" whose value holds one serialized parameter becomes
                // ret["k1"] with that parameter converted. A non-Success reply leaves ret empty.
                Dictionary<System.String, IOtxDbParameter> ret = new Dictionary<System.String, IOtxDbParameter>();
                if (result.Data.ResultCode == ResultCodesPb.Success)
                {
                    // Each map value is a single serialized parameter, not a list, so there is one
                    // row parameter per key.
                    foreach (KeyValuePair<System.String, ParameterValuePb> en in result.Data.Parameters.Parameters[1].MapValue.Values)
                    {
                        // The indexer assignment means a repeated key keeps the last parameter.
                        ret[en.Key] = Pb2ApiTypeConverter.DbParameterConverter(DDbParameterPb.Parser.ParseFrom(en.Value.ByteValue));
                    }
                }
                return ret;
            }
            finally
            {
                tracer.EndMethod();
            }
        }

        /// <summary>
        /// Finds the diagnostic service of a table by connector semantic. Both arguments are
        /// null-checked in order, so when both are null the exception names dbTable.
        /// </summary>
        public TeltaTix.OtxDiagManager.OtxDiagApi.OtxDataTypes.IOtxDbDiagService
            GetDbTableDiagComPrimitiveByConnectorSemantic(
            TeltaTix.OtxDiagManager.OtxDiagApi.OtxDataTypes.IOtxDbTable dbTable, System.String semantic)
        {
            tracer.StartMethod("GetDbTableDiagComPrimitiveByConnectorSemantic");
            try
            {
                if (dbTable == null)
                {
                    throw new System.ArgumentNullException("dbTable null");
                }

                if (semantic == null)
                {
                    throw new System.ArgumentNullException("semantic null");
                }

                GetDbTableDiagComPrimitiveByConnectorSemanticPb parameter = new GetDbTableDiagComPrimitiveByConnectorSemanticPb();
                parameter.DbTable = Api2PbTypeConverter.DbTableConverter(dbTable);
                // The semantic is required for the same reason. A non-OK reply returns null, which
                // means no matching service.
                parameter.Semantic = semantic;

                Command cmd = Helper.CreateCommand(parameter, CommandTypesPb.GetDbTableDiagComPrimitiveByConnectorSemantic);

                Result result = client.Execute(cmd);
                Helper.ThrowIfResultIsNullOrFailed(result);

                IOtxDbDiagService ret = null;
                if (result.Data.ResultCode == ResultCodesPb.Success)
                {
                    ret = Pb2ApiTypeConverter.DbDiagServiceConverter(DDbDiagServicePb.Parser.ParseFrom(result.Data.Parameters.Parameters[1].ByteValue));
                }
                return ret;
            }
            finally
            {
                tracer.EndMethod();
            }
        }

        /// <summary>
        /// Fetches the diagnostic services of a table, parsing each element as a DDbDiagServicePb.
        /// </summary>
        public System.Collections.Generic.List<TeltaTix.OtxDiagManager.OtxDiagApi.OtxDataTypes.IOtxDbDiagService>
            GetDbTableDiagComPrimitives(
            TeltaTix.OtxDiagManager.OtxDiagApi.OtxDataTypes.IOtxDbTable dbTable)
        {
            tracer.StartMethod("GetDbTableDiagComPrimitives");
            try
            {
                if (dbTable == null)
                {
                    throw new System.ArgumentNullException("dbTable null");
                }

                GetDbTableDiagComPrimitivesPb parameter = new GetDbTableDiagComPrimitivesPb();
                parameter.DbTable = Api2PbTypeConverter.DbTableConverter(dbTable);

                Command cmd = Helper.CreateCommand(parameter, CommandTypesPb.GetDbTableDiagComPrimitives);

                Result result = client.Execute(cmd);
                Helper.ThrowIfResultIsNullOrFailed(result);

                List<IOtxDbDiagService> ret = new List<IOtxDbDiagService>();
                if (result.Data.ResultCode == ResultCodesPb.Success)
                {
                    foreach (ParameterValuePb en in result.Data.Parameters.Parameters[1].ListValue.Values)
                    {
                        ret.Add(Pb2ApiTypeConverter.DbDiagServiceConverter(DDbDiagServicePb.Parser.ParseFrom(en.ByteValue)));
                    }
                }
                return ret;
            }
            finally
            {
                tracer.EndMethod();
            }
        }

        /// <summary>
        /// Fetches the keys of a table as strings from the ListValue at index 1.
        /// </summary>
        public System.Collections.Generic.List<System.String>
            GetDbTableKeys(
            TeltaTix.OtxDiagManager.OtxDiagApi.OtxDataTypes.IOtxDbTable dbTable)
        {
            tracer.StartMethod("GetDbTableKeys");
            var lst = new System.Collections.Generic.List<System.String>();
            try
            {
                if (dbTable == null)
                {
                    throw new System.ArgumentNullException("dbTable null");
                }

                GetDbTableKeysPb parameter = new GetDbTableKeysPb();
                parameter.DbTable = Api2PbTypeConverter.DbTableConverter(dbTable);

                Command cmd = Helper.CreateCommand(parameter, CommandTypesPb.GetDbTableKeys);

                Result result = client.Execute(cmd);
                Helper.ThrowIfResultIsNullOrFailed(result);

                if (result.Data.ResultCode == ResultCodesPb.Success)
                {
                    foreach (ParameterValuePb en in result.Data.Parameters.Parameters[1].ListValue.Values)
                    {
                        // Table keys come back as plain strings in reply order.
                        lst.Add(en.StringValue);
                    }
                }
            }
            finally
            {
                tracer.EndMethod();
            }
            return lst;
        }

        /// <summary>
        /// Reads the table key of a parameter from the server as the text at index 1.
        /// </summary>
        public System.String GetDbTableParameterKeyAsString(
            TeltaTix.OtxDiagManager.OtxDiagApi.OtxDataTypes.IOtxDbParameter dbParameter)
        {
            tracer.StartMethod("GetDbTableParameterKeyAsString");
            try
            {
                if (dbParameter == null)
                {
                    throw new System.ArgumentNullException("dbParameter null");
                }

                GetDbTableParameterKeyAsStringPb parameter = new GetDbTableParameterKeyAsStringPb();
                parameter.DbParameter = Api2PbTypeConverter.DbParameterConverter(dbParameter);

                Command cmd = Helper.CreateCommand(parameter, CommandTypesPb.GetDbTableParameterKeyAsString);

                Result result = client.Execute(cmd);
                Helper.ThrowIfResultIsNullOrFailed(result);

                if (result.Data.ResultCode == ResultCodesPb.Success)
                {
                    // A non-OK reply gives string.Empty, the same value as an empty key.
                    return result.Data.Parameters.Parameters[1].StringValue;
                }
                return string.Empty;
            }
            finally
            {
                tracer.EndMethod();
            }
        }

        /// <summary>
        /// Returns the Semantic held on the table object. Other implementations get string.Empty.
        /// </summary>
        public System.String GetDbTableSemantic(
            TeltaTix.OtxDiagManager.OtxDiagApi.OtxDataTypes.IOtxDbTable dbTable)
        {
            tracer.StartMethod("GetDbTableSemantic");
            try
            {
                if (dbTable == null)
                {
                    throw new System.ArgumentNullException("dbTable null");
                }

                if (dbTable is TeltaTix.OtxDiagManager.OtxDiagApi.OtxDataTypes.OtxDbTable)
                {
                    return (dbTable as TeltaTix.OtxDiagManager.OtxDiagApi.OtxDataTypes.OtxDbTable).Semantic;
                }
                return string.Empty;
            }
            finally
            {
                tracer.EndMethod();
            }
        }

        /// <summary>
        /// Fetches the special data groups of a table, decoded like the other special-data-group
        /// lists.
        /// </summary>
        public System.Collections.Generic.List<TeltaTix.OtxDiagManager.OtxDiagApi.OtxDataTypes.IOtxDbSpecialDataGroup>
            GetDbTableSpecialDataGroups(
            TeltaTix.OtxDiagManager.OtxDiagApi.OtxDataTypes.IOtxDbTable dbTable)
        {
            tracer.StartMethod("GetDbTableSpecialDataGroups");
            try
            {
                if (dbTable == null)
                {
                    throw new System.ArgumentNullException("dbTable null");
                }

                GetDbTableSpecialDataGroupsPb parameter = new GetDbTableSpecialDataGroupsPb();
                parameter.DbTable = Api2PbTypeConverter.DbTableConverter(dbTable);

                Command cmd = Helper.CreateCommand(parameter, CommandTypesPb.GetDbTableSpecialDataGroups);

                Result result = client.Execute(cmd);
                Helper.ThrowIfResultIsNullOrFailed(result);

                List<IOtxDbSpecialDataGroup> ret = new List<IOtxDbSpecialDataGroup>();
                if (result.Data.ResultCode == ResultCodesPb.Success)
                {
                    foreach (ParameterValuePb en in result.Data.Parameters.Parameters[1].ListValue.Values)
                    {
                        ret.Add(Pb2ApiTypeConverter.DbSpecialDataGroupConverter(DDbSpecialDataGroupPb.Parser.ParseFrom(en.ByteValue)));
                    }
                }
                return ret;
            }
            finally
            {
                tracer.EndMethod();
            }
        }

        /// <summary>
        /// Resolves a runtime diagnostic service to its database definition. The service is
        /// converted with DiagServiceConverter, not DbDiagServiceConverter.
        /// </summary>
        public TeltaTix.OtxDiagManager.OtxDiagApi.OtxDataTypes.IOtxDbDiagService
            GetDiagServiceDbDiagService(
            TeltaTix.OtxDiagManager.OtxDiagApi.OtxDataTypes.IOtxDiagService diagService)
        {
            tracer.StartMethod("GetDiagServiceDbDiagService");
            try
            {
                if (diagService == null)
                {
                    throw new System.ArgumentNullException("diagService null");
                }

                GetDiagServiceDbDiagServicePb parameter = new GetDiagServiceDbDiagServicePb();
                parameter.DiagService = Api2PbTypeConverter.DiagServiceConverter(diagService);

                Command cmd = Helper.CreateCommand(parameter, CommandTypesPb.GetDiagServiceDbDiagService);

                Result result = client.Execute(cmd);
                Helper.ThrowIfResultIsNullOrFailed(result);

                IOtxDbDiagService ret = null;
                if (result.Data.ResultCode == ResultCodesPb.Success)
                {
                    ret = Pb2ApiTypeConverter.DbDiagServiceConverter(DDbDiagServicePb.Parser.ParseFrom(result.Data.Parameters.Parameters[1].ByteValue));
                }
                return ret;
            }
            finally
            {
                tracer.EndMethod();
            }
        }

        /// <summary>
        /// Returns the lower limit of an interval from the object, with no server call.
        /// </summary>
        public System.String GetIntervalLowerLimitAsString(
            TeltaTix.OtxDiagManager.OtxDiagApi.OtxDataTypes.IOtxInterval interval)
        {
            tracer.StartMethod("GetIntervalLowerLimitAsString");
            try
            {
                if (interval == null)
                {
                    throw new System.ArgumentNullException("interval null");
                }

                if (interval is TeltaTix.OtxDiagManager.OtxDiagApi.OtxDataTypes.OtxInterval)
                {
                    // Interval limits and limit types are stored as strings and returned unparsed.
                    // Other implementations get string.Empty.
                    return (interval as TeltaTix.OtxDiagManager.OtxDiagApi.OtxDataTypes.OtxInterval).LowerLimit;
                }
                return string.Empty;
            }
            finally
            {
                tracer.EndMethod();
            }
        }

        /// <summary>
        /// Returns the lower limit type of an interval as text, read locally.
        /// </summary>
        public System.String GetIntervalLowerLimitTypeAsString(
            TeltaTix.OtxDiagManager.OtxDiagApi.OtxDataTypes.IOtxInterval interval)
        {
            tracer.StartMethod("GetIntervalLowerLimitTypeAsString");
            try
            {
                if (interval == null)
                {
                    throw new System.ArgumentNullException("interval null");
                }

                if (interval is TeltaTix.OtxDiagManager.OtxDiagApi.OtxDataTypes.OtxInterval)
                {
                    return (interval as TeltaTix.OtxDiagManager.OtxDiagApi.OtxDataTypes.OtxInterval).LowerLimitType;
                }
                return string.Empty;
            }
            finally
            {
                tracer.EndMethod();
            }
        }

        /// <summary>
        /// Returns the upper limit of an interval from the object, with no server call.
        /// </summary>
        public System.String GetIntervalUpperLimitAsString(
            TeltaTix.OtxDiagManager.OtxDiagApi.OtxDataTypes.IOtxInterval interval)
        {
            tracer.StartMethod("GetIntervalUpperLimitAsString");
            try
            {
                if (interval == null)
                {
                    throw new System.ArgumentNullException("interval null");
                }

                if (interval is TeltaTix.OtxDiagManager.OtxDiagApi.OtxDataTypes.OtxInterval)
                {
                    return (interval as TeltaTix.OtxDiagManager.OtxDiagApi.OtxDataTypes.OtxInterval).UpperLimit;
                }
                return string.Empty;
            }
            finally
            {
                tracer.EndMethod();
            }
        }

        /// <summary>
        /// Returns the upper limit type of an interval as text, read locally.
        /// </summary>
        public System.String GetIntervalUpperLimitTypeAsString(
            TeltaTix.OtxDiagManager.OtxDiagApi.OtxDataTypes.IOtxInterval interval)
        {
            tracer.StartMethod("GetIntervalUpperLimitTypeAsString");
            try
            {
                if (interval == null)
                {
                    throw new System.ArgumentNullException("interval null");
                }

                if (interval is TeltaTix.OtxDiagManager.OtxDiagApi.OtxDataTypes.OtxInterval)
                {
                    return (interval as TeltaTix.OtxDiagManager.OtxDiagApi.OtxDataTypes.OtxInterval).UpperLimitType;
                }
                return string.Empty;
            }
            finally
            {
                tracer.EndMethod();
            }
        }

        /// <summary>
        /// Resolves a runtime parameter to its trouble code without any server call. It either
        /// returns a converted code or throws DiagRuntimeException.
        /// </summary>
        public TeltaTix.OtxDiagManager.OtxDiagApi.OtxDataTypes.IOtxDbDiagTroubleCode
            GetParameterDbDiagTroubleCode(
            TeltaTix.OtxDiagManager.OtxDiagApi.OtxDataTypes.IOtxParameter parameter)
        {
            tracer.StartMethod("GetParameterDbDiagTroubleCode");
            // ret is declared outside the try so it can be returned after the finally block. It is
            // assigned only on the response-parameter path.
            IOtxDbDiagTroubleCode ret = null;
            try
            {
                if (parameter == null)
                {
                    // This method reports a null argument as a DiagRuntimeException of type
                    // UnknownException, not as an ArgumentNullException like every other method
                    // here. Callers that catch by exception type have to allow for both.
                    throw new TeltaTix.OtxDiagManager.OtxDiagApi.OtxDataTypes.DiagRuntimeException(0,
                        "parameter is null",
                        TeltaTix.OtxDiagManager.OtxDiagApi.OtxDataTypes.OtxExceptionType.UnknownException);
                }

                // This is a hard cast, so any IOtxParameter that is not an OtxParameter throws
                // InvalidCastException here.
                var lparameter = (TeltaTix.OtxDiagManager.OtxDiagApi.OtxDataTypes.OtxParameter)parameter;

                // A DTC can only come from a response parameter. That parameter carries it already
                // converted in Object.DbDTC, so no server call is made.
                if (lparameter.IsResponseParameter)
                {
                    if (lparameter.Object.DbDTC != null)
                    {
                        // DbDTC is already a protobuf message, so it goes straight to the
                        // converter with no ParseFrom step, unlike the remote methods.
                        ret = Pb2ApiTypeConverter.DbDiagTroubleCodeConverter(lparameter.Object.DbDTC);
                    }
                    else
                    {
                        // A response parameter with no DTC is an error, not a null result.
                        throw new TeltaTix.OtxDiagManager.OtxDiagApi.OtxDataTypes.DiagRuntimeException(0,
                        "The response parameter does not has a DTC.",
                        TeltaTix.OtxDiagManager.OtxDiagApi.OtxDataTypes.OtxExceptionType.InvalidTypeException);
                    }
                }

                // ret is still null only when the parameter is not a response parameter. In that
                // case an exception is thrown as well, so this method never returns null.
                if (ret == null)
                    throw new TeltaTix.OtxDiagManager.OtxDiagApi.OtxDataTypes.DiagRuntimeException(0,
                        "Parameter is not a response parameter",
                        TeltaTix.OtxDiagManager.OtxDiagApi.OtxDataTypes.OtxExceptionType.InvalidTypeException);
            }
            finally
            {
                tracer.EndMethod();
            }
            // This return is reached only with ret set, because the check above throws otherwise.
            return ret;
        }

        /// <summary>
        /// Resolves a runtime parameter to its database definition through the server, for response
        /// and non-response parameters alike.
        /// </summary>
        public TeltaTix.OtxDiagManager.OtxDiagApi.OtxDataTypes.IOtxDbParameter
            GetParameterDbParameter(
            TeltaTix.OtxDiagManager.OtxDiagApi.OtxDataTypes.IOtxParameter parameter)
        {
            tracer.StartMethod("GetParameterDbParameter");
            try
            {
                if (parameter == null)
                {
                    throw new System.ArgumentNullException("parameter null");
                }

                // This is named parameter2 because the argument already uses the name parameter.
                GetParameterDbParameterPb parameter2 = new GetParameterDbParameterPb();
                // This uses ParameterConverter, the runtime-parameter converter, rather than the
                // DbParameterConverter used for database parameters.
                parameter2.Parameter = Api2PbTypeConverter.ParameterConverter(parameter);

                Command cmd = Helper.CreateCommand(parameter2, CommandTypesPb.GetParameterDbParameter);

                Result result = client.Execute(cmd);
                Helper.ThrowIfResultIsNullOrFailed(result);

                IOtxDbParameter ret = null;
                if (result.Data.ResultCode == ResultCodesPb.Success)
                {
                    ret = Pb2ApiTypeConverter.DbParameterConverter(DDbParameterPb.Parser.ParseFrom(result.Data.Parameters.Parameters[1].ByteValue));
                }
                return ret;
            }
            finally
            {
                tracer.EndMethod();
            }
        }

        /// <summary>
        /// Returns the decimal places of a runtime parameter. Response parameters are read locally,
        /// and other parameters are resolved by the server.
        /// </summary>
        public System.Int64
            GetParameterDecimalPlaces(TeltaTix.OtxDiagManager.OtxDiagApi.OtxDataTypes.IOtxParameter parameter)
        {
            tracer.StartMethod("GetParameterDecimalPlaces");
            try
            {
                if (parameter == null)
                {
                    throw new System.ArgumentNullException("parameter null");
                }

                // This is a hard cast, so a non-OtxParameter implementation throws
                // InvalidCastException before any server call.
                var lparameter = (TeltaTix.OtxDiagManager.OtxDiagApi.OtxDataTypes.OtxParameter)parameter;

                // Response parameters already hold their decimal places locally. Only other
                // parameters need the server lookup below.
                if (lparameter.IsResponseParameter)
                {
                    // No server call is made on this branch.
                    return lparameter.DecimalPlaces;
                }

                // The response-parameter branch has already returned, so from here on the
                // parameter is a non-response one and the server answers.
                GetParameterDecimalPlacesPb parameter2 = new GetParameterDecimalPlacesPb();
                parameter2.Parameter = Api2PbTypeConverter.ParameterConverter(parameter);

                Command cmd = Helper.CreateCommand(parameter2, CommandTypesPb.GetParameterDecimalPlaces);

                Result result = client.Execute(cmd);
                Helper.ThrowIfResultIsNullOrFailed(result);

                if (result.Data.ResultCode == ResultCodesPb.Success)
                {
                    // IntValue is returned as the Int64 result without narrowing.
                    return result.Data.Parameters.Parameters[1].IntValue;
                }
                // A non-Success reply gives 0, the same value as a real 0 decimal places.
                return 0;
            }
            finally
            {
                tracer.EndMethod();
            }
        }

        /// <summary>
        /// Returns the display unit of a runtime parameter, locally for response parameters and
        /// through the server otherwise.
        /// </summary>
        public System.String
            GetParameterDisplayUnitAsString(
            TeltaTix.OtxDiagManager.OtxDiagApi.OtxDataTypes.IOtxParameter parameter)
        {
            tracer.StartMethod("GetParameterDisplayUnitAsString");
            try
            {
                if (parameter == null)
                {
                    throw new System.ArgumentNullException("parameter null");
                }

                // This is a hard cast, so a non-OtxParameter implementation throws
                // InvalidCastException.
                var lparameter = (TeltaTix.OtxDiagManager.OtxDiagApi.OtxDataTypes.OtxParameter)parameter;

                // Response parameters carry their unit locally. Any other parameter is resolved by
                // the server.
                if (lparameter.IsResponseParameter)
                {
                    return lparameter.Unit;
                }


                GetParameterDisplayUnitAsStringPb parameter2 = new GetParameterDisplayUnitAsStringPb();
                parameter2.Parameter = Api2PbTypeConverter.ParameterConverter(parameter);

                Command cmd = Helper.CreateCommand(parameter2, CommandTypesPb.GetParameterDisplayUnitAsString);

                Result result = client.Execute(cmd);
                Helper.ThrowIfResultIsNullOrFailed(result);

                if (result.Data.ResultCode == ResultCodesPb.Success)
                {
                    return result.Data.Parameters.Parameters[1].StringValue;
                }
                // A non-Success reply gives string.Empty, the same value as an empty unit.
                return string.Empty;
            }
            finally
            {
                tracer.EndMethod();
            }
        }

        /// <summary>
        /// Returns the radix of a runtime parameter, locally for response parameters and through
        /// the server otherwise.
        /// </summary>
        public System.Int64 GetParameterRadix(
            TeltaTix.OtxDiagManager.OtxDiagApi.OtxDataTypes.IOtxParameter parameter)
        {
            tracer.StartMethod("GetParameterRadix");
            try
            {
                if (parameter == null)
                {
                    throw new System.ArgumentNullException("parameter null");
                }

                // This is a hard cast, so a non-OtxParameter implementation throws
                // InvalidCastException.
                var lparameter = (TeltaTix.OtxDiagManager.OtxDiagApi.OtxDataTypes.OtxParameter)parameter;

                // Response parameters carry their radix locally. Any other parameter is resolved
                // by the server.
                if (lparameter.IsResponseParameter)
                {
                    return lparameter.Radix;
                }

                GetParameterRadixPb parameter2 = new GetParameterRadixPb();
                parameter2.Parameter = Api2PbTypeConverter.ParameterConverter(parameter);

                Command cmd = Helper.CreateCommand(parameter2, CommandTypesPb.GetParameterRadix);

                Result result = client.Execute(cmd);
                Helper.ThrowIfResultIsNullOrFailed(result);

                if (result.Data.ResultCode == ResultCodesPb.Success)
                {
                    return result.Data.Parameters.Parameters[1].IntValue;
                }
                // A non-Success reply gives 0, the same value as a stored radix of 0.
                return 0;
            }
            finally
            {
                tracer.EndMethod();
            }
        }

        /// <summary>
        /// Resolves a runtime request to its database request definition, converting the request
        /// with RequestConverter.
        /// </summary>
        public TeltaTix.OtxDiagManager.OtxDiagApi.OtxDataTypes.IOtxDbRequest
            GetRequestDbRequest(
            TeltaTix.OtxDiagManager.OtxDiagApi.OtxDataTypes.IOtxRequest request)
        {
            tracer.StartMethod("GetRequestDbRequest");
            try
            {
                if (request == null)
                {
                    throw new System.ArgumentNullException("request null");
                }

                GetRequestDbRequestPb parameter = new GetRequestDbRequestPb();
                parameter.Request = Api2PbTypeConverter.RequestConverter(request);

                Command cmd = Helper.CreateCommand(parameter, CommandTypesPb.GetRequestDbRequest);

                Result result = client.Execute(cmd);
                Helper.ThrowIfResultIsNullOrFailed(result);

                IOtxDbRequest ret = null;
                if (result.Data.ResultCode == ResultCodesPb.Success)
                {
                    ret = Pb2ApiTypeConverter.DbRequestConverter(DDbRequestPb.Parser.ParseFrom(result.Data.Parameters.Parameters[1].ByteValue));
                }
                return ret;
            }
            finally
            {
                tracer.EndMethod();
            }
        }

        /// <summary>
        /// Resolves a runtime response to its database response definition, converting the response
        /// with ResponseConverter.
        /// </summary>
        public TeltaTix.OtxDiagManager.OtxDiagApi.OtxDataTypes.IOtxDbResponse
            GetResponseDbResponse(TeltaTix.OtxDiagManager.OtxDiagApi.OtxDataTypes.IOtxResponse response)
        {
            tracer.StartMethod("GetResponseDbResponse");
            try
            {
                if (response == null)
                {
                    throw new System.ArgumentNullException("response null");
                }

                GetResponseDbResponsePb parameter = new GetResponseDbResponsePb();
                parameter.Response = Api2PbTypeConverter.ResponseConverter(response);

                Command cmd = Helper.CreateCommand(parameter, CommandTypesPb.GetResponseDbResponse);

                Result result = client.Execute(cmd);
                Helper.ThrowIfResultIsNullOrFailed(result);

                IOtxDbResponse ret = null;
                if (result.Data.ResultCode == ResultCodesPb.Success)
                {
                    ret = Pb2ApiTypeConverter.DbResponseConverter(DDbResponsePb.Parser.ParseFrom(result.Data.Parameters.Parameters[1].ByteValue));
                }
                return ret;
            }
            finally
            {
                tracer.EndMethod();
            }
        }

        /// <summary>
        /// Returns the interval held on a text table element. Its limits are then read with the
        /// GetInterval* getters.
        /// </summary>
        public TeltaTix.OtxDiagManager.OtxDiagApi.OtxDataTypes.IOtxInterval
            GetTextTableElementInterval(
            TeltaTix.OtxDiagManager.OtxDiagApi.OtxDataTypes.IOtxTextTableElement textTableElement)
        {
            tracer.StartMethod("GetTextTableElementInterval");
            try
            {
                if (textTableElement == null)
                {
                    throw new System.ArgumentNullException("textTableElement null");
                }

                if (textTableElement is TeltaTix.OtxDiagManager.OtxDiagApi.OtxDataTypes.OtxTextTableElement)
                {
                    // Other implementations of the text table element get null rather than an
                    // empty interval.
                    return (textTableElement as TeltaTix.OtxDiagManager.OtxDiagApi.OtxDataTypes.OtxTextTableElement).Interval;
                }
                return null;
            }
            finally
            {
                tracer.EndMethod();
            }
        }

        /// <summary>
        /// Returns the LongName held on a text table element. Other implementations get
        /// string.Empty.
        /// </summary>
        public System.String GetTextTableElementLongName(IOtxTextTableElement textTableElement)
        {
            tracer.StartMethod("GetTextTableElementLongName");
            try
            {
                if (textTableElement == null)
                {
                    throw new System.ArgumentNullException("textTableElement null");
                }

                if (textTableElement is TeltaTix.OtxDiagManager.OtxDiagApi.OtxDataTypes.OtxTextTableElement)
                {
                    return (textTableElement as TeltaTix.OtxDiagManager.OtxDiagApi.OtxDataTypes.OtxTextTableElement).LongName;
                }
                return string.Empty;
            }
            finally
            {
                tracer.EndMethod();
            }
        }

        /// <summary>
        /// Returns the LongNameId held on a text table element. Other implementations get
        /// string.Empty.
        /// </summary>
        public System.String GetTextTableElementLongNameID(IOtxTextTableElement textTableElement)
        {
            tracer.StartMethod("GetTextTableElementLongNameID");
            try
            {
                if (textTableElement == null)
                {
                    throw new System.ArgumentNullException("textTableElement null");
                }

                if (textTableElement is TeltaTix.OtxDiagManager.OtxDiagApi.OtxDataTypes.OtxTextTableElement)
                {
                    return (textTableElement as TeltaTix.OtxDiagManager.OtxDiagApi.OtxDataTypes.OtxTextTableElement).LongNameId;
                }
                return string.Empty;
            }
            finally
            {
                tracer.EndMethod();
            }
        }

        /// <summary>
        /// Decides locally from ObjectType whether a service is a job, with no server call.
        /// </summary>
        public System.Boolean IsDbDiagServiceJob(
            TeltaTix.OtxDiagManager.OtxDiagApi.OtxDataTypes.IOtxDbDiagService dbDiagService)
        {
            tracer.StartMethod("IsDbDiagServiceJob");
            try
            {
                if (dbDiagService == null)
                {
                    throw new System.ArgumentNullException("dbDiagService null");
                }

                if (dbDiagService is TeltaTix.OtxDiagManager.OtxDiagApi.OtxDataTypes.OtxDbDiagService)
                {
                    // The service counts as a job when its ObjectType matches one of exactly these
                    // three codes. A service that is not an OtxDbDiagService is never a job.
                    int t = (dbDiagService as TeltaTix.OtxDiagManager.OtxDiagApi.OtxDataTypes.OtxDbDiagService).ObjectType;
                    // Worked case: an ObjectType equal to (int)eMCDDBFLASHJOB gives true. A value
                    // matching none of the three constants gives false.
                    return t == (int)DiagDataBrowsingPlusHelper.MCDObjectType.eMCDDBMULTIPLEECUJOB ||
                        t == (int)DiagDataBrowsingPlusHelper.MCDObjectType.eMCDDBFLASHJOB ||
                        t == (int)DiagDataBrowsingPlusHelper.MCDObjectType.eMCDDBSINGLEECUJOB;
                }
                return false;

            }
            finally
            {
                tracer.EndMethod();
            }
        }

        /// <summary>
        /// Asks the server whether a service is repetitive. The answer is the BoolValue at index 1.
        /// </summary>
        public System.Boolean IsDbDiagServiceRepetitive(
            TeltaTix.OtxDiagManager.OtxDiagApi.OtxDataTypes.IOtxDbDiagService dbDiagService)
        {
            tracer.StartMethod("IsDbDiagServiceRepetitive");
            try
            {
                if (dbDiagService == null)
                {
                    throw new System.ArgumentNullException("dbDiagService null");
                }

                IsDbDiagServiceRepetitivePb parameter = new IsDbDiagServiceRepetitivePb();
                parameter.DbDiagService = Api2PbTypeConverter.DbDiagServiceConverter(dbDiagService);

                Command cmd = Helper.CreateCommand(parameter, CommandTypesPb.IsDbDiagServiceRepetitive);

                Result result = client.Execute(cmd);
                Helper.ThrowIfResultIsNullOrFailed(result);

                if (result.Data.ResultCode == ResultCodesPb.Success)
                {
                    // A non-OK reply reads as false.
                    return result.Data.Parameters.Parameters[1].BoolValue;
                }
                return false;
            }
            finally
            {
                tracer.EndMethod();
            }
        }

        /// <summary>
        /// Returns IsConstant from the database parameter object, with no server call.
        /// </summary>
        public System.Boolean IsDbParameterConstant(
            TeltaTix.OtxDiagManager.OtxDiagApi.OtxDataTypes.IOtxDbParameter dbParameter)
        {
            tracer.StartMethod("IsDbParameterConstant");
            try
            {
                if (dbParameter == null)
                {
                    throw new System.ArgumentNullException("dbParameter null");
                }

                if (dbParameter is TeltaTix.OtxDiagManager.OtxDiagApi.OtxDataTypes.OtxDbParameter)
                {
                    // This is a local read, and false is returned for implementations other than
                    // OtxDbParameter.
                    return (dbParameter as TeltaTix.OtxDiagManager.OtxDiagApi.OtxDataTypes.OtxDbParameter).IsConstant;
                }
                return false;

            }
            finally
            {
                tracer.EndMethod();
            }
        }

        /// <summary>
        /// Returns IsVariableLength from the database parameter object, with no server call.
        /// </summary>
        public System.Boolean IsDbParameterVariableLength(
            TeltaTix.OtxDiagManager.OtxDiagApi.OtxDataTypes.IOtxDbParameter dbParameter)
        {
            tracer.StartMethod("IsDbParameterVariableLength");
            try
            {
                if (dbParameter == null)
                {
                    throw new System.ArgumentNullException("dbParameter null");
                }

                if (dbParameter is TeltaTix.OtxDiagManager.OtxDiagApi.OtxDataTypes.OtxDbParameter)
                {
                    // This is a local read, and false is returned for implementations other than
                    // OtxDbParameter.
                    return (dbParameter as TeltaTix.OtxDiagManager.OtxDiagApi.OtxDataTypes.OtxDbParameter).IsVariableLength;
                }
                return false;

            }
            finally
            {
                tracer.EndMethod();
            }
        }

        /// <summary>
        /// Classifies a runtime parameter as float from its DataType.
        /// DiagDataBrowsingPlusHelper.IsFloatParameter makes the decision.
        /// </summary>
        public System.Boolean IsFloatParameter(
            TeltaTix.OtxDiagManager.OtxDiagApi.OtxDataTypes.IOtxParameter parameter)
        {
            tracer.StartMethod("IsFloatParameter");
            try
            {
                if (parameter == null)
                {
                    throw new System.ArgumentNullException("parameter null");
                }

                TeltaTix.OtxDiagManager.OtxDiagApi.OtxDataTypes.OtxMcdDataTypes ret =
                    TeltaTix.OtxDiagManager.OtxDiagApi.OtxDataTypes.OtxMcdDataTypes.NO_TYPE;

                if (parameter is TeltaTix.OtxDiagManager.OtxDiagApi.OtxDataTypes.OtxParameter)
                {
                    ret = (parameter as OtxDataTypes.OtxParameter).DataType;
                }
                // A parameter that is not an OtxParameter is classified using NO_TYPE.
                return DiagDataBrowsingPlusHelper.IsFloatParameter(ret);
            }
            finally
            {
                tracer.EndMethod();
            }
        }

        /// <summary>
        /// Classifies a runtime parameter as integer from its DataType.
        /// DiagDataBrowsingPlusHelper.IsIntegerParameter makes the decision.
        /// </summary>
        public System.Boolean IsIntegerParameter(
            TeltaTix.OtxDiagManager.OtxDiagApi.OtxDataTypes.IOtxParameter parameter)
        {
            tracer.StartMethod("IsIntegerParameter");
            try
            {
                if (parameter == null)
                {
                    throw new System.ArgumentNullException("parameter null");
                }

                TeltaTix.OtxDiagManager.OtxDiagApi.OtxDataTypes.OtxMcdDataTypes ret =
                    TeltaTix.OtxDiagManager.OtxDiagApi.OtxDataTypes.OtxMcdDataTypes.NO_TYPE;

                if (parameter is TeltaTix.OtxDiagManager.OtxDiagApi.OtxDataTypes.OtxParameter)
                {
                    ret = (parameter as OtxDataTypes.OtxParameter).DataType;
                }
                // A parameter that is not an OtxParameter is classified using NO_TYPE.
                return DiagDataBrowsingPlusHelper.IsIntegerParameter(ret);
            }
            finally
            {
                tracer.EndMethod();
            }
        }

        /// <summary>
        /// Classifies a runtime parameter as constant from its McdParameterType rather than from
        /// its DataType.
        /// </summary>
        public System.Boolean IsParameterConstant(
            TeltaTix.OtxDiagManager.OtxDiagApi.OtxDataTypes.IOtxParameter parameter)
        {
            tracer.StartMethod("IsParameterConstant");
            try
            {
                if (parameter == null)
                {
                    throw new System.ArgumentNullException("parameter null");
                }


                // The CODED_CONST fallback is what gets classified for a parameter that is not an
                // OtxParameter.
                TeltaTix.OtxDiagManager.OtxDiagApi.OtxDataTypes.OtxMcdParameterTypes ret =
                    TeltaTix.OtxDiagManager.OtxDiagApi.OtxDataTypes.OtxMcdParameterTypes.CODED_CONST;

                if (parameter is TeltaTix.OtxDiagManager.OtxDiagApi.OtxDataTypes.OtxParameter)
                {
                    ret = (parameter as OtxDataTypes.OtxParameter).McdParameterType;
                }
                // DiagDataBrowsingPlusHelper.IsParameterConstant makes the decision from the
                // parameter type alone.
                return DiagDataBrowsingPlusHelper.IsParameterConstant(ret);
            }
            finally
            {
                tracer.EndMethod();
            }
        }

        /// <summary>
        /// Checks a runtime parameter's DataType against TEXTTABLE locally, with no server call.
        /// </summary>
        public System.Boolean IsTextTableParameter(
            TeltaTix.OtxDiagManager.OtxDiagApi.OtxDataTypes.IOtxParameter parameter)
        {
            tracer.StartMethod("IsTextTableParameter");
            try
            {
                if (parameter == null)
                {
                    throw new System.ArgumentNullException("parameter null");
                }

                if (parameter is TeltaTix.OtxDiagManager.OtxDiagApi.OtxDataTypes.OtxParameter)
                {
                    // Only the TEXTTABLE data type counts, and other implementations are never
                    // text-table parameters.
                    return (parameter as TeltaTix.OtxDiagManager.OtxDiagApi.OtxDataTypes.OtxParameter).DataType == OtxMcdDataTypes.TEXTTABLE;
                }
                return false;
            }
            finally
            {
                tracer.EndMethod();
            }
        }

        /// <summary>
        /// One static tracer is shared by every instance. Each public method pairs StartMethod with
        /// EndMethod in a finally block, so the trace stays balanced even when a method throws.
        /// </summary>
        private static EmotiveLog tracer = EmotiveLogManager.GetTracer(typeof(DiagDataBrowsingPlus));
    }
}
