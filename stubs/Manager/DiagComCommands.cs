// Part of the stand-in Manager (not the real one): the commands of diagnostic communication
// (DiagCom, DiagComPlus), served from the diagnostic database in DiagDatabase.cs.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;

using Google.Protobuf;
using Google.Protobuf.Collections;

using TeltaTix.OtxDiagManager.Common;

namespace TeltaTix.OtxDiagManager.StandIn
{
    public partial class StandInManager
    {
        /// <summary>States of a com channel, numbered as the client reads them.</summary>
        internal enum ChannelState { Communication = 0, Created = 1, Offline = 2, Online = 3 }

        /// <summary>An open com channel.</summary>
        internal class ComChannelInstance
        {
            public long Handle { get; set; }
            public DbEcu Ecu { get; set; }
            public string Variant { get; set; }
            public ChannelState State { get; set; }
            /// <summary>The com interface that carries the channel's traffic.</summary>
            public ComInterface Interface { get; set; }
            public Dictionary<string, DValuePb> ComParameters { get; set; }

            public DComChannelPb ToPb() => new DComChannelPb { Handle = Handle, Identifier = Ecu.Identifier, EcuVariantName = Variant, LongName = Ecu.LongName };
        }

        /// <summary>A diag service created on a com channel, with the values of its request.</summary>
        internal class DiagServiceInstance
        {
            public long Handle { get; set; }
            public ComChannelInstance Channel { get; set; }
            public DbDiagService Service { get; set; }
            public Dictionary<string, DValuePb> Values { get; } = new Dictionary<string, DValuePb>();
            public double RepetitionTime { get; set; } = 1000;
            public bool Repeating { get; set; }
            public Timer Repetition { get; set; }

            public DDiagServicePb ToPb() => new DDiagServicePb { Handle = Handle, ComChannel = Channel.ToPb(), ShortName = Service.ShortName, LongName = Service.LongName };

            public DValuePb ValueOf(DbParameter parameter) => Values.TryGetValue(parameter.ShortName, out var value) ? value : parameter.Default;

            public byte[] RequestPdu() => Service.Request.SelectMany(p => p.Encode(ValueOf(p))).ToArray();

            public DbParameter Parameter(string path) => Service.Request.FirstOrDefault(p => p.ShortName == path)
                ?? throw new ManagerException(ExceptionTypesPb.UnknownTargetException, $"The request of {Service.ShortName} has no parameter '{path}'.");
        }

        private readonly Dictionary<long, ComChannelInstance> comChannels = new Dictionary<long, ComChannelInstance>();
        private readonly Dictionary<long, DiagServiceInstance> diagServices = new Dictionary<long, DiagServiceInstance>();
        private readonly Dictionary<long, DResultPb> results = new Dictionary<long, DResultPb>();
        private static long nextHandle;

        partial void RegisterDiagCom()
        {
            handlers[CommandTypesPb.GetComChannel] = (s, c) =>
            {
                var request = Request(c, GetComChannelPb.Parser);
                return Value(OpenComChannel(request.Identifier, request.EcuVariantName, request.PerformVariantSelection, ChannelState.Online, DefaultInterface(s)).ToPb());
            };
            handlers[CommandTypesPb.CreateDiagServiceByName] = (s, c) =>
            {
                var request = Request(c, CreateDiagServiceByNamePb.Parser);
                var channel = ComChannel(request.ComChannel);
                return Value(CreateDiagService(channel, channel.Ecu.DiagServices.FirstOrDefault(d => d.ShortName == request.Name)
                    ?? throw new ManagerException(ExceptionTypesPb.UnknownTargetException, $"{channel.Ecu.Identifier} has no diag service '{request.Name}'.")).ToPb());
            };
            handlers[CommandTypesPb.CreateDiagServiceBySemantic] = (s, c) =>
            {
                var request = Request(c, CreateDiagServiceBySemanticPb.Parser);
                var channel = ComChannel(request.ComChannel);
                var found = channel.Ecu.DiagServices.Where(d => d.Semantic == request.Semantic).ToList();
                if (found.Count != 1)
                    throw new ManagerException(found.Count == 0 ? ExceptionTypesPb.UnknownTargetException : ExceptionTypesPb.AmbiguousSemanticException,
                        $"{channel.Ecu.Identifier} has {found.Count} diag services of semantic '{request.Semantic}'.");
                return Value(CreateDiagService(channel, found[0]).ToPb());
            };
            handlers[CommandTypesPb.GetDiagServiceListBySemantic] = (s, c) =>
            {
                var request = Request(c, GetDiagServiceListBySemanticPb.Parser);
                var channel = ComChannel(request.ComChannel);
                return List(channel.Ecu.DiagServices.Where(d => d.Semantic == request.Semantic).Select(d => Value(CreateDiagService(channel, d).ToPb())));
            };
            handlers[CommandTypesPb.ExecuteDiagService] = (s, c) =>
            {
                var request = Request(c, ExecuteDiagServicePb.Parser);
                var service = DiagService(request.DiagService);
                foreach (var parameter in request.RequestParameters)
                    service.Values[service.Parameter(parameter.Path).ShortName] = parameter.Value;
                if (!(c.Parameters.Parameters.TryGetValue(2, out var executeAsync) && executeAsync.BoolValue))
                    return Value(Execute(service.Channel, service, service.RequestPdu(), request.SuppressPositiveResponse));
                // Asynchronously: answered at once, the result is pushed after the answer.
                ThreadPool.QueueUserWorkItem(_ =>
                {
                    lock (handlers)
                    {
                        var result = Execute(service.Channel, service, service.RequestPdu(), request.SuppressPositiveResponse);
                        s.Push(CommandTypesPb.OnPrimitiveHasResult, new OnPrimitiveHasResultPb { Result = result });
                        s.Push(CommandTypesPb.OnPrimitiveTerminated, new OnPrimitiveTerminatedPb { Result = result });
                    }
                });
                return null;
            };
            handlers[CommandTypesPb.ExecuteHexDiagService] = (s, c) =>
            {
                var request = Request(c, ExecuteHexDiagServicePb.Parser);
                return Value(Execute(ComChannel(request.ComChannel), null, request.HexRequest.ToByteArray(), false));
            };
            handlers[CommandTypesPb.GetRequest] = (s, c) =>
            {
                var service = DiagService(Request(c, GetRequestPb.Parser).DiagService);
                return Value(new DRequestPb
                {
                    DiagService = service.ToPb(), ShortName = "RQ_" + service.Service.ShortName, LongName = service.Service.LongName,
                    PduString = Convert.ToHexString(service.RequestPdu())
                });
            };
            handlers[CommandTypesPb.GetParameterAsList] = (s, c) =>
            {
                var collection = new DParameterCollectionPb();
                collection.Items.AddRange(ParametersOf(Request(c, GetParameterAsListPb.Parser).ParameterContainer));
                return Value(collection);
            };
            handlers[CommandTypesPb.GetParameterBySemantic] = (s, c) =>
            {
                var request = Request(c, GetParameterBySemanticPb.Parser);
                return Value(ParametersOf(request.ParameterContainer).FirstOrDefault(p => p.Semantic == request.Semantic)
                    ?? throw new ManagerException(ExceptionTypesPb.UnknownTargetException, $"No parameter has the semantic '{request.Semantic}'."));
            };
            handlers[CommandTypesPb.SetParameterValue] = (s, c) =>
            {
                var parameter = Request(c, SetParameterValuePb.Parser).Parameter;
                var service = RequestOwner(parameter.Owner);
                service.Values[service.Parameter(parameter.Path).ShortName] = parameter.Value;
                return null;
            };
            handlers[CommandTypesPb.SetParameterValueBySemantic] = (s, c) =>
            {
                var request = Request(c, SetParameterValueBySemanticPb.Parser);
                var service = RequestOwner(request.ParameterContainer);
                var parameter = service.Service.Request.FirstOrDefault(p => p.Semantic == request.Semantic)
                    ?? throw new ManagerException(ExceptionTypesPb.UnknownTargetException, $"No parameter has the semantic '{request.Semantic}'.");
                service.Values[parameter.ShortName] = request.Value;
                return null;
            };
            handlers[CommandTypesPb.GetPdu] = (s, c) =>
                new ParameterValuePb { ByteValue = ByteString.CopyFrom(DiagService(Request(c, GetPduPb.Parser).Message.Request?.DiagService).RequestPdu()) };
            handlers[CommandTypesPb.SetPdu] = (s, c) =>
            {
                var request = Request(c, SetPduPb.Parser);
                var service = DiagService(request.Request.DiagService);
                int offset = 0;
                foreach (var parameter in service.Service.Request)
                {
                    var bytes = request.Pdu.Skip(offset).Take(parameter.Length == 0 ? request.Pdu.Length : parameter.Length).ToArray();
                    offset += bytes.Length;
                    service.Values[parameter.ShortName] = parameter.Decode(bytes);
                }
                return null;
            };
            handlers[CommandTypesPb.GetComParameterValue] = (s, c) =>
            {
                var request = Request(c, GetComParameterValuePb.Parser);
                return Value(ComParameter(ComChannel(request.ComChannel).ComParameters, request.Name));
            };
            handlers[CommandTypesPb.GetDefaultComParameterValue] = (s, c) =>
            {
                var request = Request(c, GetDefaultComParameterValuePb.Parser);
                return Value(ComParameter(ComChannel(request.ComChannel).Ecu.ComParameters, request.Name));
            };
            handlers[CommandTypesPb.GetComplexComParameter] = (s, c) =>
            {
                var request = Request(c, GetComplexComParameterPb.Parser);
                return Value(ComplexComParameter(ComChannel(request.ComChannel).ComParameters, request.Name));
            };
            handlers[CommandTypesPb.GetDefaultComplexComParameter] = (s, c) =>
            {
                var request = Request(c, GetDefaultComplexComParameterPb.Parser);
                return Value(ComplexComParameter(ComChannel(request.ComChannel).Ecu.ComParameters, request.Name));
            };
            handlers[CommandTypesPb.SetComParameter] = (s, c) =>
            {
                var request = Request(c, SetComParameterPb.Parser);
                var comParameters = ComChannel(request.ComChannel).ComParameters;
                ComParameter(comParameters, request.Name);
                comParameters[request.Name] = request.Value;
                return null;
            };
            handlers[CommandTypesPb.SetComplexComParameter] = (s, c) =>
            {
                var request = Request(c, SetComplexComParameterPb.Parser);
                var comParameters = ComChannel(request.ComChannel).ComParameters;
                ComplexComParameter(comParameters, request.Parameter.ShortName);
                comParameters[request.Parameter.ShortName] = request.Parameter.Value;
                return null;
            };
            handlers[CommandTypesPb.IdentifyAndSelectVariant] = (s, c) =>
            {
                var channel = ComChannel(Request(c, IdentifyAndSelectVariantPb.Parser).ComChannel);
                channel.Variant = channel.Ecu.InstalledVariant;
                return null;
            };
            handlers[CommandTypesPb.GetComChannelEcuVariantName] = (s, c) =>
                Value(ComChannel(Request(c, GetComChannelEcuVariantNamePb.Parser).ComChannel).Variant);
            handlers[CommandTypesPb.CloseComChannel] = (s, c) =>
            {
                var channel = ComChannel(Request(c, CloseComChannelPb.Parser).ComChannel);
                comChannels.Remove(channel.Handle);
                foreach (var service in diagServices.Values.Where(d => d.Channel == channel).ToList())
                    ReleaseDiagService(service);
                return null;
            };
            handlers[CommandTypesPb.SetRepetitionTime] = (s, c) =>
            {
                var request = Request(c, SetRepetitionTimePb.Parser);
                DiagService(request.DiagService).RepetitionTime = request.RepetitionTime;
                return null;
            };
            handlers[CommandTypesPb.GetRepetitionTime] = (s, c) =>
                Value((int)DiagService(Request(c, GetRepetitionTimePb.Parser).DiagService).RepetitionTime);
            handlers[CommandTypesPb.StartRepeatedExecution] = (s, c) =>
                Repeat(s, DiagService(Request(c, StartRepeatedExecutionPb.Parser).DiagService), true);
            handlers[CommandTypesPb.StopRepeatedExecution] = (s, c) =>
                Repeat(s, DiagService(Request(c, StopRepeatedExecutionPb.Parser).DiagService), false);

            // DiagComPlus
            handlers[CommandTypesPb.CreateComChannel] = (s, c) =>
            {
                var request = Request(c, CreateComChannelPb.Parser);
                return Value(OpenComChannel(request.Identifier, request.EcuVariantName, false, ChannelState.Created, DefaultInterface(s)).ToPb());
            };
            handlers[CommandTypesPb.StartCommunication] = (s, c) =>
            {
                ComChannel(Request(c, StartCommunicationPb.Parser).ComChannel).State = ChannelState.Communication;
                return null;
            };
            handlers[CommandTypesPb.StopCommunication] = (s, c) =>
            {
                var channel = ComChannel(Request(c, StopCommunicationPb.Parser).ComChannel);
                if (channel.State != ChannelState.Communication)
                    throw new ManagerException(ExceptionTypesPb.InvalidStateException, $"No communication is started on {channel.Ecu.Identifier}.");
                channel.State = ChannelState.Online;
                return null;
            };
            handlers[CommandTypesPb.GetComChannelState] = (s, c) =>
                Value((int)ComChannel(Request(c, GetComChannelStatePb.Parser).ComChannel).State);
            handlers[CommandTypesPb.GetComParameterList] = (s, c) =>
                List(ComChannel(Request(c, GetComParameterListPb.Parser).ComChannel).ComParameters.Keys);
            handlers[CommandTypesPb.ExecuteHexDiagSeviceFunctional] = (s, c) =>
            {
                var request = Request(c, ExecuteHexDiagSeviceFunctionalPb.Parser);
                var map = new MapParameterValuePb();
                foreach (var response in Execute(ComChannel(request.ComChannel), null, request.HexRequest.ToByteArray(), false).Responses.Items)
                    map.Values[response.ComChannelIdentifier] = new ParameterValuePb { ByteValue = response.ResponseMessage.Bytefield };
                return new ParameterValuePb { MapValue = map };
            };
        }

        /// <summary>
        /// A new handle, unique in the process: the client caches results by handle in static maps,
        /// also when tests start several stand-ins.
        /// </summary>
        internal static long NewHandle() => Interlocked.Increment(ref nextHandle);

        internal ComChannelInstance OpenComChannel(string identifier, string variant, bool selectVariant, ChannelState state, ComInterface comInterface)
        {
            var ecu = vehicle.Ecu(identifier);
            if (variant != "" && !ecu.Variants.Contains(variant))
                throw new ManagerException(ExceptionTypesPb.UnknownComChannelException, $"{identifier} has no variant '{variant}'.");
            var channel = new ComChannelInstance
            {
                Handle = NewHandle(), Ecu = ecu, State = state, Interface = comInterface, ComParameters = new Dictionary<string, DValuePb>(ecu.ComParameters),
                Variant = selectVariant ? ecu.InstalledVariant : variant == "" ? ecu.BaseVariant : variant
            };
            comChannels[channel.Handle] = channel;
            return channel;
        }

        internal ComChannelInstance ComChannel(DComChannelPb channel)
        {
            if (channel == null || !comChannels.TryGetValue(channel.Handle, out var open))
                throw new ManagerException(ExceptionTypesPb.UnknownComChannelException, $"No com channel is open with the handle {channel?.Handle}.");
            return open;
        }

        internal DiagServiceInstance DiagService(DDiagServicePb service)
        {
            if (service == null || !diagServices.TryGetValue(service.Handle, out var created))
                throw new ManagerException(ExceptionTypesPb.InvalidReferenceException, $"No diag service exists with the handle {service?.Handle}.");
            return created;
        }

        private DiagServiceInstance CreateDiagService(ComChannelInstance channel, DbDiagService service)
        {
            var created = new DiagServiceInstance { Handle = NewHandle(), Channel = channel, Service = service };
            diagServices[created.Handle] = created;
            return created;
        }

        internal void ReleaseDiagService(DiagServiceInstance service)
        {
            service.Repeating = false;
            service.Repetition?.Dispose();
            diagServices.Remove(service.Handle);
        }

        /// <summary>
        /// Starts or stops executing a service every repetition time; each result is pushed to the
        /// client, and so is the end.
        /// </summary>
        private ParameterValuePb Repeat(Session session, DiagServiceInstance service, bool start)
        {
            if (service.Repeating == start)
                throw new ManagerException(ExceptionTypesPb.InvalidStateException, $"{service.Service.ShortName} is {(start ? "already" : "not")} repeated.");
            service.Repeating = start;
            if (start)
            {
                service.Repetition = new Timer(_ =>
                {
                    lock (handlers)
                    {
                        if (service.Repeating)
                            session.Push(CommandTypesPb.OnPrimitiveBufferHasResult,
                                new OnPrimitiveBufferHasResultPb { Result = Execute(service.Channel, service, service.RequestPdu(), false) });
                    }
                }, null, 0, Math.Max(1, (int)service.RepetitionTime));
                return null;
            }
            service.Repetition.Dispose();
            session.Push(CommandTypesPb.OnPrimitiveTerminated, new OnPrimitiveTerminatedPb { Result = new DResultPb { DiagService = service.ToPb() } });
            return null;
        }

        /// <summary>The ECUs that answer on a channel: the members of a functional group, else its ECU.</summary>
        private static IEnumerable<DbEcu> Answering(ComChannelInstance channel) => channel.Ecu.Members.DefaultIfEmpty(channel.Ecu);

        /// <summary>
        /// Sends a request PDU on a channel and keeps the result: one response per answering ECU,
        /// its parameters decoded after the service (or, for a hex request, the service of that id).
        /// </summary>
        internal DResultPb Execute(ComChannelInstance channel, DiagServiceInstance service, byte[] request, bool suppressPositiveResponse)
        {
            var result = new DResultPb { Handle = NewHandle(), ServiceShortName = service?.Service.ShortName ?? "", Responses = new DResponseCollectionPb() };
            if (service != null) result.DiagService = service.ToPb();
            foreach (var ecu in Answering(channel))
            {
                var pdu = ecu.Respond(request);
                if (suppressPositiveResponse && pdu[0] != 0x7F) continue;
                var dbService = service?.Service ?? ecu.DiagServices.FirstOrDefault(d => d.ServiceId == request.FirstOrDefault());
                result.Responses.Items.Add(Response(result, ecu, dbService, pdu));
            }
            SetResultState(result);
            results[result.Handle] = result;
            Monitor(channel, request, result.Responses.Items);
            return result;
        }

        internal static void SetResultState(DResultPb result)
        {
            int negative = result.Responses.Items.Count(r => r.ResponseState != (int)DSpecialResponseStates.Positive);
            result.ResultState = new DResultStatePb
            {
                ExecutionState = (int)(negative == 0 ? DSpecialResultStates.AllPositive
                    : negative == result.Responses.Items.Count ? DSpecialResultStates.AllNegative : DSpecialResultStates.Negative)
            };
        }

        private static DResponsePb Response(DResultPb result, DbEcu ecu, DbDiagService service, byte[] pdu)
        {
            bool positive = pdu[0] != 0x7F;
            int state = (int)(positive ? DSpecialResponseStates.Positive : DSpecialResponseStates.Negative);
            var response = new DResponsePb
            {
                Result = new DResultPb { Handle = result.Handle, DiagService = result.DiagService },
                ShortName = (positive ? "PR_" : "NR_") + (service?.ShortName ?? "Hex"),
                LongName = service?.LongName ?? "",
                ComChannelIdentifier = ecu.Identifier,
                ResponseMessage = new DValuePb { Bytefield = ByteString.CopyFrom(pdu), ValueAsString = Convert.ToHexString(pdu) },
                ResponseState = state,
                ResponseType = state,
                ResponseParameters = new DResponseParameterCollectionPb()
            };
            var owner = new DParameterContainerPb
            {
                Response = new DResponsePb { Result = response.Result, ShortName = response.ShortName, ComChannelIdentifier = ecu.Identifier }
            };
            Decode(positive ? service?.Response ?? new List<DbParameter>() : Vehicle.NegativeResponse, pdu, "", owner, response.ResponseParameters.Items);
            return response;
        }

        private static void Decode(IEnumerable<DbParameter> parameters, byte[] pdu, string prefix, DParameterContainerPb owner,
            RepeatedField<DResponseParameterPb> into)
        {
            int offset = 0;
            foreach (var parameter in parameters)
            {
                var bytes = pdu.Skip(offset).Take(parameter.Length == 0 ? pdu.Length : parameter.Length).ToArray();
                offset += bytes.Length;
                into.Add(new DResponseParameterPb { Parent = Parameter(parameter, prefix + parameter.ShortName, parameter.Decode(bytes), owner), Unit = parameter.Unit, Radix = 10 });
                foreach (var child in parameter.Children)
                    Decode(new[] { child }, bytes, prefix + parameter.ShortName + ".", owner, into);
            }
        }

        internal static DParameterPb Parameter(DbParameter parameter, string path, DValuePb value, DParameterContainerPb owner)
        {
            var pb = new DParameterPb
            {
                Path = path, ShortName = parameter.ShortName, LongName = parameter.ShortName, Semantic = parameter.Semantic,
                ParameterType = parameter.ParameterType, DataType = (int)parameter.DataType
            };
            if (value != null) pb.Value = value;
            if (owner != null) pb.Owner = owner;
            return pb;
        }

        /// <summary>
        /// The parameters directly in a container: a request's parameters with their values, a
        /// response's top-level parameters, or the children of a response parameter.
        /// </summary>
        internal List<DParameterPb> ParametersOf(DParameterContainerPb container)
        {
            string prefix = "";
            if (container?.KindCase == DParameterContainerPb.KindOneofCase.Parameter)
            {
                prefix = container.Parameter.Path + ".";
                container = container.Parameter.Owner;
            }
            IEnumerable<DParameterPb> all;
            if (container?.KindCase == DParameterContainerPb.KindOneofCase.Request)
            {
                var service = DiagService(container.Request.DiagService);
                all = service.Service.Request.Select(p => Parameter(p, p.ShortName, service.ValueOf(p), container));
            }
            else if (container?.KindCase == DParameterContainerPb.KindOneofCase.Response)
            {
                all = StoredResponse(container.Response).ResponseParameters.Items.Select(p => p.Parent);
            }
            else
            {
                throw new ManagerException(ExceptionTypesPb.InvalidReferenceException, "The parameter container is neither a request nor a response.");
            }
            return all.Where(p => p.Path.StartsWith(prefix) && p.Path.IndexOf('.', prefix.Length) < 0).ToList();
        }

        /// <summary>The response kept in its result, found by the result's handle, its name and ECU.</summary>
        internal DResponsePb StoredResponse(DResponsePb response)
        {
            var stored = results.TryGetValue(response.Result?.Handle ?? 0, out var result)
                ? result.Responses.Items.FirstOrDefault(r => r.ShortName == response.ShortName && r.ComChannelIdentifier == response.ComChannelIdentifier)
                : null;
            return stored ?? throw new ManagerException(ExceptionTypesPb.UnknownResponseException, $"The response '{response.ShortName}' is unknown.");
        }

        private DiagServiceInstance RequestOwner(DParameterContainerPb owner)
        {
            if (owner?.KindCase != DParameterContainerPb.KindOneofCase.Request)
                throw new ManagerException(ExceptionTypesPb.InvalidReferenceException, "Only parameters of a request can be set.");
            return DiagService(owner.Request.DiagService);
        }

        private static DValuePb ComParameter(Dictionary<string, DValuePb> comParameters, string name)
        {
            return comParameters.TryGetValue(name, out var value) ? value
                : throw new ManagerException(ExceptionTypesPb.UnknownTargetException, $"The com parameter '{name}' is unknown.");
        }

        private static DParameterPb ComplexComParameter(Dictionary<string, DValuePb> comParameters, string name)
        {
            var value = ComParameter(comParameters, name);
            if (value.KindCase != DValuePb.KindOneofCase.List)
                throw new ManagerException(ExceptionTypesPb.TypeMismatchException, $"The com parameter '{name}' is not complex.");
            return new DParameterPb { ShortName = name, Path = name, DataType = (int)DMcdDataTypes.Structure, ParameterType = DbParameter.Value, Value = value };
        }
    }
}
