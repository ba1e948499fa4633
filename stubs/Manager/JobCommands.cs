// Part of the stand-in Manager (not the real one): the commands with which a diag job builds its
// results (Job, 2505-2513), kept with the diag services and results of DiagComCommands.cs.
using System.Globalization;
using System.Linq;

using TeltaTix.OtxDiagManager.Common;

namespace TeltaTix.OtxDiagManager.StandIn
{
    public partial class StandInManager
    {
        partial void RegisterJob()
        {
            handlers[CommandTypesPb.CreateResult] = (s, c) =>
            {
                var request = Request(c, CreateResultPb.Parser);
                var service = DiagService(request.DiagService);
                var result = new DResultPb
                {
                    Handle = NewHandle(), DiagService = service.ToPb(), ServiceShortName = service.Service.ShortName,
                    ResultType = request.ResultType, Responses = new DResponseCollectionPb()
                };
                if (request.ErrorCode != 0 || request.VendorCode != 0)
                {
                    result.Error = new DErrorPb
                    {
                        Severity = request.Severity, Code = request.ErrorCode, CodeDescription = request.CodeDescription,
                        VendorCode = request.VendorCode, VendorCodeDescription = request.VendorCodeDescription
                    };
                }
                SetResultState(result);
                results[result.Handle] = result;
                return Value(result);
            };
            handlers[CommandTypesPb.CreateResponse] = (s, c) =>
            {
                var request = Request(c, CreateResponsePb.Parser);
                if (!results.TryGetValue(request.Result?.Handle ?? 0, out var result))
                    throw new ManagerException(ExceptionTypesPb.InvalidReferenceException, $"No result has the handle {request.Result?.Handle}.");
                // The job's response states: 0 positive, 1 negative.
                bool positive = request.ResponseState == 0;
                int state = (int)(positive ? DSpecialResponseStates.Positive : DSpecialResponseStates.Negative);
                var response = new DResponsePb
                {
                    Result = new DResultPb { Handle = result.Handle, DiagService = result.DiagService },
                    ShortName = $"{(positive ? "PR" : "NR")}_{result.ServiceShortName}_{result.Responses.Items.Count}",
                    ComChannelIdentifier = result.DiagService?.ComChannel?.Identifier ?? "",
                    ResponseState = state,
                    ResponseType = state,
                    ResponseParameters = new DResponseParameterCollectionPb()
                };
                result.Responses.Items.Add(response);
                SetResultState(result);
                return Value(response);
            };
            handlers[CommandTypesPb.AddBranchByIndex] = (s, c) =>
            {
                var request = Request(c, AddBranchByIndexPb.Parser);
                return AddParameter(request.ParameterContainer, "Branch" + request.Index, "BRANCH", DMcdDataTypes.Multiplexer,
                    DbParameter.Number(request.Index), request.Content);
            };
            handlers[CommandTypesPb.AddBranchByName] = (s, c) =>
            {
                var request = Request(c, AddBranchByNamePb.Parser);
                return AddParameter(request.ParameterContainer, request.ShortName, "BRANCH", DMcdDataTypes.Multiplexer, null, request.Content);
            };
            handlers[CommandTypesPb.AddBranchByValue] = (s, c) =>
            {
                var request = Request(c, AddBranchByValuePb.Parser);
                var value = new DValuePb { Float64 = request.Value, ValueAsString = request.Value.ToString(CultureInfo.InvariantCulture) };
                return AddParameter(request.ParameterContainer, "Branch", "BRANCH", DMcdDataTypes.Multiplexer, value, null);
            };
            handlers[CommandTypesPb.AddElement] = (s, c) =>
            {
                var request = Request(c, AddElementPb.Parser);
                int count = ParametersOf(request.ParameterContainer).Count(p => p.Semantic == "ELEMENT");
                return AddParameter(request.ParameterContainer, "Element" + count, "ELEMENT", DMcdDataTypes.Field, null, request.Content);
            };
            handlers[CommandTypesPb.AddEnvDataByDtc] = (s, c) =>
            {
                var request = Request(c, AddEnvDataByDtcPb.Parser);
                var value = new DValuePb { DbTroubleCode = new DDbDiagTroubleCodePb { Code = (int)request.Dtc }, ValueAsString = request.Dtc.ToString("X6") };
                return AddParameter(request.ParameterContainer, $"EnvData{request.Dtc:X6}", "ENVDATA", DMcdDataTypes.Envdata, value, null);
            };
            handlers[CommandTypesPb.GetJobInfo] = (s, c) =>
            {
                var job = DiagService(Request(c, GetJobInfoPb.Parser).DiagJob);
                var jobResults = results.Values.Where(r => r.DiagService?.Handle == job.Handle).ToList();
                return Value($"{job.Service.LongName}: {jobResults.Count} results, {jobResults.Sum(r => r.Responses.Items.Count)} responses");
            };
            handlers[CommandTypesPb.GetJobProgress] = (s, c) =>
            {
                var job = DiagService(Request(c, GetJobProgressPb.Parser).DiagJob);
                var jobResults = results.Values.Where(r => r.DiagService?.Handle == job.Handle).ToList();
                return Value(jobResults.Count == 0 ? 0 : jobResults.Count(r => r.Responses.Items.Count > 0) * 100 / jobResults.Count);
            };
        }

        /// <summary>
        /// Adds a parameter to a response of a result, or below one of its parameters, with the
        /// parameters of the content below it.
        /// </summary>
        private ParameterValuePb AddParameter(DParameterContainerPb container, string shortName, string semantic, DMcdDataTypes dataType,
            DValuePb value, DParameterContainerPb content)
        {
            string prefix = container?.KindCase == DParameterContainerPb.KindOneofCase.Parameter ? container.Parameter.Path + "." : "";
            var owner = prefix == "" ? container : container.Parameter.Owner;
            if (owner?.KindCase != DParameterContainerPb.KindOneofCase.Response)
                throw new ManagerException(ExceptionTypesPb.InvalidReferenceException, "Parameters are added to a response or to its parameters.");
            var response = StoredResponse(owner.Response);
            var responseOwner = new DParameterContainerPb
            {
                Response = new DResponsePb { Result = response.Result, ShortName = response.ShortName, ComChannelIdentifier = response.ComChannelIdentifier }
            };
            var added = Parameter(new DbParameter { ShortName = shortName, Semantic = semantic, DataType = dataType }, prefix + shortName, value, responseOwner);
            var copies = content == null ? Enumerable.Empty<DParameterPb>() : ParametersOf(content).Select(p =>
            {
                var copy = p.Clone();
                copy.Owner = responseOwner;
                copy.Path = added.Path + "." + p.ShortName;
                return copy;
            });
            foreach (var parameter in copies.Prepend(added).ToList())
                response.ResponseParameters.Items.Add(new DResponseParameterPb { Parent = parameter });
            return null;
        }
    }
}
