/*
 * Client-side proxies that turn flash and job calls into command messages for a diagnostic manager
 * reached through an IClient, plus a factory that builds the top-level IOtxDiag over a socket, a
 * named pipe or a given client. Each proxy method follows the same path: check its required
 * arguments, fill a Pb message (converting API objects with Api2PbTypeConverter), wrap it with
 * Helper.CreateCommand, send it with client.Execute, and let Helper.ThrowIfResultIsNullOrFailed
 * raise on a missing or failed reply. Results come back in parameter 1 of the reply's parameter
 * map; serialized objects there are parsed and converted with Pb2ApiTypeConverter. Each class
 * keeps one static tracer shared by its instances, and every traced method pairs StartMethod with
 * EndMethod in a finally block, so tracing stays balanced even when a check, a conversion or the
 * call throws.
 */
using System;
using System.Collections.Generic;



namespace TeltaTix.OtxDiagManager.OtxDiagApi
{
    // *******************************************************************
    // *******************************************************************
    //
    //      DIAG INTERFACES
    //
    // *******************************************************************
    // *******************************************************************
    internal class FlashPlus : IFlashPlus
    {
        /// <summary>
        /// Sends SetActiveFile for the block and session and returns nothing, so success means only
        /// that the reply passed ThrowIfResultIsNullOrFailed. block arrives as a double and
        /// Convert.ToInt32 rounds it to the nearest integer with ties to even: 2.5 becomes 2 and
        /// 3.5 becomes 4. A value outside the Int32 range throws OverflowException inside the try,
        /// so the trace is still ended.
        /// </summary>
        public void SetActiveFile(double block, string filePath, OtxDataTypes.IOtxFlashSession session)
        {
            tracer.StartMethod("SetActiveFile");
            try
            {
                // The check sits inside the try so the finally closes the trace when it throws.
                // Every argument check in this document uses error code 0 and UnknownException, so
                // callers tell the failures apart only by the message text.
                if (session == null)
                    throw new OtxDataTypes.DiagRuntimeException(0, "session is null", OtxDataTypes.OtxExceptionType.UnknownException);
                var data = new TeltaTix.OtxDiagManager.Common.SetActiveFilePb();
                data.Block = Convert.ToInt32(block);
                // A null path is sent as an empty string, so the message field is never assigned
                // null.
                data.FilePath = filePath != null ? filePath : "";
                data.Session = Api2PbTypeConverter.FlashSessionConverter(session);
                // Every command in this document is built with this same false flag; only the Pb
                // message and the command type change from method to method.
                var cmd = Helper.CreateCommand(data, TeltaTix.OtxDiagManager.Common.CommandTypesPb.SetActiveFile, false);
                var res = client.Execute(cmd);
                // Raises when the reply is null or reports failure, so the lines after it can read
                // res.Data without a null check.
                Helper.ThrowIfResultIsNullOrFailed(res);
            }
            finally
            {
                tracer.EndMethod();
            }
        }
        /// <summary>
        /// Returns the string in parameter 1 of a Success reply. retVal starts as string.Empty, so
        /// any path that skips the assignment returns an empty string and never null.
        /// </summary>
        public string GetActiveFileName(double block, OtxDataTypes.IOtxFlashSession session)
        {
            tracer.StartMethod("GetActiveFileName");
            string retVal = string.Empty;
            try
            {
                if (session == null)
                    throw new OtxDataTypes.DiagRuntimeException(0, "session is null", OtxDataTypes.OtxExceptionType.UnknownException);
                var data = new TeltaTix.OtxDiagManager.Common.GetActiveFileNamePb();
                data.Block = Convert.ToInt32(block);
                data.Session = Api2PbTypeConverter.FlashSessionConverter(session);
                var cmd = Helper.CreateCommand(data, TeltaTix.OtxDiagManager.Common.CommandTypesPb.GetActiveFileName, false);
                var res = client.Execute(cmd);
                Helper.ThrowIfResultIsNullOrFailed(res);
                // A second gate after the throw helper: only a Success code leads to reading
                // parameters, and any other code that got through leaves the default.
                if (res.Data.ResultCode == TeltaTix.OtxDiagManager.Common.ResultCodesPb.Success)
                {
                    // A Success reply without parameter 1 is not an error here; the caller receives
                    // string.Empty.
                    if (res.Data.Parameters.Parameters.ContainsKey(1))
                    {
                        retVal = res.Data.Parameters.Parameters[1].StringValue;
                    }
                }
            }
            finally
            {
                tracer.EndMethod();
            }
            return retVal;
        }
        /// <summary>
        /// Collects the file names for the block by reading each entry of the list in parameter 1
        /// as a string, keeping the reply's order. The list is created before the try, so a path
        /// that skips the read returns an empty list rather than null.
        /// </summary>
        public List<string> GetFlashDataFileNames(double block, OtxDataTypes.IOtxFlashSession session)
        {
            tracer.StartMethod("GetFlashDataFileNames");
            List<string> retVal = new List<string>();
            try
            {
                if (session == null)
                    throw new OtxDataTypes.DiagRuntimeException(0, "session is null", OtxDataTypes.OtxExceptionType.UnknownException);
                var data = new TeltaTix.OtxDiagManager.Common.GetFlashDataFileNamesPb();
                data.Block = Convert.ToInt32(block);
                data.Session = Api2PbTypeConverter.FlashSessionConverter(session);
                var cmd = Helper.CreateCommand(data, TeltaTix.OtxDiagManager.Common.CommandTypesPb.GetFlashDataFileNames, false);
                var res = client.Execute(cmd);
                Helper.ThrowIfResultIsNullOrFailed(res);
                if (res.Data.ResultCode == TeltaTix.OtxDiagManager.Common.ResultCodesPb.Success)
                {
                    // No ContainsKey check here, unlike the string getters: a Success reply without
                    // parameter 1 throws KeyNotFoundException, while a present but empty list
                    // yields an empty result.
                    foreach (var val in res.Data.Parameters.Parameters[1].ListValue.Values)
                        retVal.Add(val.StringValue);
                }
            }
            finally
            {
                tracer.EndMethod();
            }
            return retVal;
        }
        /// <summary>
        /// Same request shape as GetActiveFileName plus a converted com channel. session is checked
        /// before comChannel, so a call with both null reports only the session. A Success reply
        /// without parameter 1 gives string.Empty.
        /// </summary>
        public string GetOwnIdentFromComChannel(double block, OtxDataTypes.IOtxFlashSession session, OtxDataTypes.IOtxComChannel comChannel)
        {
            tracer.StartMethod("GetOwnIdentFromComChannel");
            string retVal = string.Empty;
            try
            {
                if (session == null)
                    throw new OtxDataTypes.DiagRuntimeException(0, "session is null", OtxDataTypes.OtxExceptionType.UnknownException);
                if (comChannel == null)
                    throw new OtxDataTypes.DiagRuntimeException(0, "comChannel is null", OtxDataTypes.OtxExceptionType.UnknownException);
                var data = new TeltaTix.OtxDiagManager.Common.GetOwnIdentFromComChannelPb();
                data.Block = Convert.ToInt32(block);
                data.Session = Api2PbTypeConverter.FlashSessionConverter(session);
                data.ComChannel = Api2PbTypeConverter.ComChannelConverter(comChannel);
                var cmd = Helper.CreateCommand(data, TeltaTix.OtxDiagManager.Common.CommandTypesPb.GetOwnIdentFromComChannel, false);
                var res = client.Execute(cmd);
                Helper.ThrowIfResultIsNullOrFailed(res);
                if (res.Data.ResultCode == TeltaTix.OtxDiagManager.Common.ResultCodesPb.Success)
                {
                    if (res.Data.Parameters.Parameters.ContainsKey(1))
                    {
                        retVal = res.Data.Parameters.Parameters[1].StringValue;
                    }
                }
            }
            finally
            {
                tracer.EndMethod();
            }
            return retVal;
        }
        /// <summary>
        /// Reads the boolean in parameter 1 of a Success reply. A missing parameter or a skipped
        /// read both give false, which the caller cannot tell apart from a real false answer.
        /// </summary>
        public bool IsLateBound(double block, OtxDataTypes.IOtxFlashSession session)
        {
            tracer.StartMethod("IsLateBound");
            bool retVal = false;
            try
            {
                if (session == null)
                    throw new OtxDataTypes.DiagRuntimeException(0, "session is null", OtxDataTypes.OtxExceptionType.UnknownException);
                var data = new TeltaTix.OtxDiagManager.Common.IsLateBoundPb();
                data.Block = Convert.ToInt32(block);
                data.Session = Api2PbTypeConverter.FlashSessionConverter(session);
                var cmd = Helper.CreateCommand(data, TeltaTix.OtxDiagManager.Common.CommandTypesPb.IsLateBound, false);
                var res = client.Execute(cmd);
                Helper.ThrowIfResultIsNullOrFailed(res);
                if (res.Data.ResultCode == TeltaTix.OtxDiagManager.Common.ResultCodesPb.Success)
                {
                    if (res.Data.Parameters.Parameters.ContainsKey(1))
                    {
                        retVal = res.Data.Parameters.Parameters[1].BoolValue;
                    }
                }
            }
            finally
            {
                tracer.EndMethod();
            }
            return retVal;
        }

        /// <summary>
        /// Set once by the constructor and used by each FlashPlus method for its single round trip.
        /// </summary>
        private TeltaTix.OtxDiagManager.Client.IClient client = null;

        /// <summary>
        /// Only code in this assembly can create FlashPlus; the client is stored as given, with no
        /// null check, so a null client surfaces only at the first Execute call.
        /// </summary>
        internal FlashPlus(TeltaTix.OtxDiagManager.Client.IClient client)
        {
            this.client = client;
        }

        /// <summary>
        /// Static, so all FlashPlus instances write to this one tracer.
        /// </summary>
        private static TeltaTix.Common.Logging.EmotiveLog tracer = TeltaTix.Common.Logging.EmotiveLogManager.GetTracer(typeof(FlashPlus));
    }

    /// <summary>
    /// Proxy for job operations. The Add methods change a parameter container on the manager side
    /// and return nothing; CreateResponse and CreateResult return manager-built objects parsed from
    /// bytes; GetJobInfo and GetJobProgress read a single value from parameter 1. SendFinalResult,
    /// SendIntermediateResult, SetJobInfo and SetProgressInfo throw a DiagRuntimeException of type
    /// NotImplementedException and never contact the manager.
    /// </summary>
    internal class Job : OtxDiagApi.IJob
    {
        /// <summary>
        /// content is optional: when it is null the Content field stays unset instead of holding an
        /// empty container. index is cast with (int), which truncates toward zero, so 2.9 becomes 2
        /// and -1.5 becomes -1. This differs from the rounding that FlashPlus applies to block.
        /// </summary>
        public void AddBranchByIndex(OtxDataTypes.IOtxParameterContainer parameterContainer, OtxDataTypes.IOtxParameterContainer content, double index)
        {
            tracer.StartMethod("AddBranchByIndex");
            try
            {
                if (parameterContainer == null)
                    throw new OtxDataTypes.DiagRuntimeException(0, "parameterContainer is null", OtxDataTypes.OtxExceptionType.UnknownException);
                var data = new TeltaTix.OtxDiagManager.Common.AddBranchByIndexPb();
                data.ParameterContainer = Api2PbTypeConverter.ParameterContainerConverter(parameterContainer);
                if (content != null)
                    data.Content = Api2PbTypeConverter.ParameterContainerConverter(content);
                data.Index = (int)index;
                var cmd = Helper.CreateCommand(data, TeltaTix.OtxDiagManager.Common.CommandTypesPb.AddBranchByIndex, false);
                var res = client.Execute(cmd);
                Helper.ThrowIfResultIsNullOrFailed(res);
            }
            finally
            {
                tracer.EndMethod();
            }
        }
        /// <summary>
        /// shortName is required, unlike content. Both null checks run before any conversion, so a
        /// failed check sends nothing to the manager.
        /// </summary>
        public void AddBranchByName(OtxDataTypes.IOtxParameterContainer parameterContainer, OtxDataTypes.IOtxParameterContainer content, string shortName)
        {
            tracer.StartMethod("AddBranchByName");
            try
            {
                if (parameterContainer == null)
                    throw new OtxDataTypes.DiagRuntimeException(0, "parameterContainer is null", OtxDataTypes.OtxExceptionType.UnknownException);
                if (shortName == null)
                    throw new OtxDataTypes.DiagRuntimeException(0, "shortName is null", OtxDataTypes.OtxExceptionType.UnknownException);
                var data = new TeltaTix.OtxDiagManager.Common.AddBranchByNamePb();
                data.ParameterContainer = Api2PbTypeConverter.ParameterContainerConverter(parameterContainer);
                if (content != null)
                    data.Content = Api2PbTypeConverter.ParameterContainerConverter(content);
                data.ShortName = shortName;
                var cmd = Helper.CreateCommand(data, TeltaTix.OtxDiagManager.Common.CommandTypesPb.AddBranchByName, false);
                var res = client.Execute(cmd);
                Helper.ThrowIfResultIsNullOrFailed(res);
            }
            finally
            {
                tracer.EndMethod();
            }
        }
        /// <summary>
        /// value is sent as a double with no conversion, so fractional values reach the manager
        /// unchanged.
        /// </summary>
        public void AddBranchByValue(OtxDataTypes.IOtxParameterContainer parameterContainer, double value)
        {
            tracer.StartMethod("AddBranchByValue");
            try
            {
                if (parameterContainer == null)
                    throw new OtxDataTypes.DiagRuntimeException(0, "parameterContainer is null", OtxDataTypes.OtxExceptionType.UnknownException);
                var data = new TeltaTix.OtxDiagManager.Common.AddBranchByValuePb();
                data.ParameterContainer = Api2PbTypeConverter.ParameterContainerConverter(parameterContainer);
                data.Value = value;
                var cmd = Helper.CreateCommand(data, TeltaTix.OtxDiagManager.Common.CommandTypesPb.AddBranchByValue, false);
                var res = client.Execute(cmd);
                Helper.ThrowIfResultIsNullOrFailed(res);
            }
            finally
            {
                tracer.EndMethod();
            }
        }
        /// <summary>
        /// Works like the AddBranch methods but has no index, name or value to pick a branch. A
        /// null content leaves Content unset.
        /// </summary>
        public void AddElement(OtxDataTypes.IOtxParameterContainer parameterContainer, OtxDataTypes.IOtxParameterContainer content)
        {
            tracer.StartMethod("AddElement");
            try
            {
                if (parameterContainer == null)
                    throw new OtxDataTypes.DiagRuntimeException(0, "parameterContainer is null", OtxDataTypes.OtxExceptionType.UnknownException);
                var data = new TeltaTix.OtxDiagManager.Common.AddElementPb();
                data.ParameterContainer = Api2PbTypeConverter.ParameterContainerConverter(parameterContainer);
                if (content != null)
                    data.Content = Api2PbTypeConverter.ParameterContainerConverter(content);
                var cmd = Helper.CreateCommand(data, TeltaTix.OtxDiagManager.Common.CommandTypesPb.AddElement, false);
                var res = client.Execute(cmd);
                Helper.ThrowIfResultIsNullOrFailed(res);
            }
            finally
            {
                tracer.EndMethod();
            }
        }
        public void AddEnvDataByDtc(OtxDataTypes.IOtxParameterContainer parameterContainer, double dtc)
        {
            tracer.StartMethod("AddEnvDataByDtc");
            try
            {
                if (parameterContainer == null)
                    throw new OtxDataTypes.DiagRuntimeException(0, "parameterContainer is null", OtxDataTypes.OtxExceptionType.UnknownException);
                var data = new TeltaTix.OtxDiagManager.Common.AddEnvDataByDtcPb();
                data.ParameterContainer = Api2PbTypeConverter.ParameterContainerConverter(parameterContainer);
                // The cast drops the fraction, so 1234.7 becomes 1234. Negative or too-large
                // values give an unspecified result in an unchecked context and throw in a checked
                // one.
                data.Dtc = (uint)dtc;
                var cmd = Helper.CreateCommand(data, TeltaTix.OtxDiagManager.Common.CommandTypesPb.AddEnvDataByDtc, false);
                var res = client.Execute(cmd);
                Helper.ThrowIfResultIsNullOrFailed(res);
            }
            finally
            {
                tracer.EndMethod();
            }
        }
        /// <summary>
        /// Creates a response on the manager side and returns the converted copy. It returns null
        /// only when the reply code is not Success.
        /// </summary>
        public OtxDataTypes.IOtxResponse CreateResponse(OtxDataTypes.IOtxResult result, OtxDataTypes.OtxJobResponseStates responseState)
        {
            tracer.StartMethod("CreateResponse");
            OtxDataTypes.IOtxResponse retVal = null;
            try
            {
                if (result == null)
                    throw new OtxDataTypes.DiagRuntimeException(0, "result is null", OtxDataTypes.OtxExceptionType.UnknownException);
                var data = new TeltaTix.OtxDiagManager.Common.CreateResponsePb();
                // The enum is sent as its underlying int, so both sides rely on the same numbering
                // of OtxJobResponseStates.
                data.ResponseState = (int)responseState;
                data.Result = Api2PbTypeConverter.ResultConverter(result);
                var cmd = Helper.CreateCommand(data, TeltaTix.OtxDiagManager.Common.CommandTypesPb.CreateResponse, false);
                var res = client.Execute(cmd);
                Helper.ThrowIfResultIsNullOrFailed(res);
                if (res.Data.ResultCode == TeltaTix.OtxDiagManager.Common.ResultCodesPb.Success)
                {
                    // Parameter 1 carries the response as serialized bytes, which are parsed into
                    // DResponsePb before conversion. A Success reply without parameter 1 throws
                    // KeyNotFoundException rather than returning null.
                    var pb = TeltaTix.OtxDiagManager.Common.DResponsePb.Parser.ParseFrom(res.Data.Parameters.Parameters[1].ByteValue);
                    retVal = Pb2ApiTypeConverter.ResponseConverter(pb);
                }                
            }
            finally
            {
                tracer.EndMethod();
            }
            return retVal;
        }
        /// <summary>
        /// The optional descriptions are assigned only when given, so leaving them out keeps the
        /// message fields at their defaults. The defaults make a call with only diagService
        /// describe a REQUEST_AND_RESPONSE result of ERROR severity with both codes 0.
        /// </summary>
        public OtxDataTypes.IOtxResult CreateResult(OtxDataTypes.IOtxDiagService diagService, string codeDescription = null, string vendorCodeDescription = null, OtxDataTypes.OtxResultTypes resultType = OtxDataTypes.OtxResultTypes.REQUEST_AND_RESPONSE, OtxDataTypes.OtxSeverityTypes severity = OtxDataTypes.OtxSeverityTypes.ERROR, long errorCode = 0L, long vendorCode = 0)
        {
            tracer.StartMethod("CreateResult");
            OtxDataTypes.IOtxResult retVal = null;
            try
            {
                if (diagService == null)
                    throw new OtxDataTypes.DiagRuntimeException(0, "diagService is null", OtxDataTypes.OtxExceptionType.UnknownException);
                var data = new TeltaTix.OtxDiagManager.Common.CreateResultPb();
                data.ResultType = (int)resultType;
                data.Severity = (int)severity;
                // errorCode and vendorCode are long but the message holds int. In an unchecked
                // context values beyond Int32 keep only their low 32 bits, so 4294967297 becomes 1
                // and 2147483648 becomes -2147483648.
                data.ErrorCode = (int)errorCode;
                data.VendorCode = (int)vendorCode;
                data.DiagService = Api2PbTypeConverter.DiagServiceConverter(diagService);
                if (codeDescription != null)
                {
                    data.CodeDescription = codeDescription;
                }
                if (vendorCodeDescription != null)
                {
                    data.VendorCodeDescription = vendorCodeDescription;
                }
                var cmd = Helper.CreateCommand(data, TeltaTix.OtxDiagManager.Common.CommandTypesPb.CreateResult, false);
                var res = client.Execute(cmd);
                Helper.ThrowIfResultIsNullOrFailed(res);
                if (res.Data.ResultCode == TeltaTix.OtxDiagManager.Common.ResultCodesPb.Success)
                {
                    // Parsed from the bytes of parameter 1 in the same way as in CreateResponse;
                    // retVal stays null when the code is not Success.
                    var pb = TeltaTix.OtxDiagManager.Common.DResultPb.Parser.ParseFrom(res.Data.Parameters.Parameters[1].ByteValue);
                    retVal = Pb2ApiTypeConverter.ResultConverter(pb);
                }                
            }
            finally
            {
                tracer.EndMethod();
            }
            return retVal;
        }
        public string GetJobInfo(OtxDataTypes.IOtxDiagService diagJob)
        {
            tracer.StartMethod("GetJobInfo");
            // Starts as an empty string, so paths that skip the assignment return "" rather than
            // null.
            string retVal = "";
            try
            {
                if (diagJob == null)
                    throw new OtxDataTypes.DiagRuntimeException(0, "diagJob is null", OtxDataTypes.OtxExceptionType.UnknownException);
                var data = new TeltaTix.OtxDiagManager.Common.GetJobInfoPb();
                data.DiagJob = Api2PbTypeConverter.DiagServiceConverter(diagJob);
                var cmd = Helper.CreateCommand(data, TeltaTix.OtxDiagManager.Common.CommandTypesPb.GetJobInfo, false);
                var res = client.Execute(cmd);
                Helper.ThrowIfResultIsNullOrFailed(res);
                if (res.Data.ResultCode == TeltaTix.OtxDiagManager.Common.ResultCodesPb.Success)
                {
                    // Unlike GetActiveFileName, this does not check for the key. A Success reply
                    // without parameter 1 throws rather than returning "".
                    retVal = res.Data.Parameters.Parameters[1].StringValue;
                }
            }
            finally
            {
                tracer.EndMethod();
            }
            return retVal;
        }
        /// <summary>
        /// Reads IntValue of parameter 1 into a long. The default 0 is returned when the read is
        /// skipped, and the caller cannot tell it apart from a real progress of 0. There is no
        /// ContainsKey check, so a Success reply without parameter 1 throws.
        /// </summary>
        public long GetJobProgress(OtxDataTypes.IOtxDiagService diagJob)
        {
            tracer.StartMethod("GetJobProgress");
            long retVal = 0;
            try
            {
                if (diagJob == null)
                    throw new OtxDataTypes.DiagRuntimeException(0, "diagJob is null", OtxDataTypes.OtxExceptionType.UnknownException);
                var data = new TeltaTix.OtxDiagManager.Common.GetJobProgressPb();
                data.DiagJob = Api2PbTypeConverter.DiagServiceConverter(diagJob);
                var cmd = Helper.CreateCommand(data, TeltaTix.OtxDiagManager.Common.CommandTypesPb.GetJobProgress, false);
                var res = client.Execute(cmd);
                Helper.ThrowIfResultIsNullOrFailed(res);
                if (res.Data.ResultCode == TeltaTix.OtxDiagManager.Common.ResultCodesPb.Success)
                {
                    retVal = res.Data.Parameters.Parameters[1].IntValue;
                }
            }
            finally
            {
                tracer.EndMethod();
            }
            return retVal;
        }
        /// <summary>
        /// Throws on every call with an empty message, before any tracing or use of the client; the
        /// three methods below behave the same way.
        /// </summary>
        public void SendFinalResult(OtxDataTypes.IOtxResult result)
        {
            throw new OtxDataTypes.DiagRuntimeException(0, "", OtxDataTypes.OtxExceptionType.NotImplementedException);
        }

        public void SendIntermediateResult(OtxDataTypes.IOtxResult result)
        {
            throw new OtxDataTypes.DiagRuntimeException(0, "", OtxDataTypes.OtxExceptionType.NotImplementedException);
        }

        public void SetJobInfo(string info)
        {
            throw new OtxDataTypes.DiagRuntimeException(0, "", OtxDataTypes.OtxExceptionType.NotImplementedException);
        }

        public void SetProgressInfo(double process)
        {
            throw new OtxDataTypes.DiagRuntimeException(0, "", OtxDataTypes.OtxExceptionType.NotImplementedException);
        }

        #region internals

        /// <summary>
        /// Set by the constructor and used by the Add, Create and Get methods; the four methods
        /// that throw never touch it.
        /// </summary>
        private TeltaTix.OtxDiagManager.Client.IClient client = null;

        /// <summary>
        /// Public on an internal class, so in practice only code in this assembly can reach it.
        /// client is stored without a null check.
        /// </summary>
        public Job(TeltaTix.OtxDiagManager.Client.IClient client)
        {
            this.client = client;
        }

        #endregion internals
        private static TeltaTix.Common.Logging.EmotiveLog tracer = TeltaTix.Common.Logging.EmotiveLogManager.GetTracer(typeof(ComInterface));
    }

    /// <summary>
    /// Public entry point. Each method returns an IOtxDiag bound to one client, or null instead of
    /// throwing when no client is at hand, so callers must check the result before use.
    /// </summary>
    public class OtxDiagFactory
    {
        /// <summary>
        /// default port used for socket communication
        /// </summary>
        public const int DefaultPort = 8888;
        /// <summary>
        /// Creates a new IOtxDiag instance with the given IClient.
        /// Specially for unit tests or other solutions
        /// </summary>
        /// <param name="client">a client to use</param>
        public static IOtxDiag CreateOtxDiag(TeltaTix.OtxDiagManager.Client.IClient client)
        {
            // A null client yields null rather than an exception. No connection is made here; the
            // given client is wrapped as is.
            if (client != null)
            {
                return new OtxDiag(client);
            }
            return null;
        }
        /// <summary>
        /// The port defaults to DefaultPort, 8888. A const default argument is copied into each
        /// caller at compile time, so a change to DefaultPort reaches callers only after they are
        /// recompiled. The ushort type limits ports to 0 through 65535.
        /// </summary>
        public static IOtxDiag CreateSocketOtxDiag(ushort port = DefaultPort)
        {
            var client = TeltaTix.OtxDiagManager.Client.ClientFactory.CreateSocketClient(port);
            // When ClientFactory returns null, the caller gets null as well, not an exception.
            if (client != null)
            {
                return new OtxDiag(client);
            }
            return null;
        }
        /// <summary>
        /// pipeName is passed to ClientFactory without a check. As with the socket variant, a null
        /// client gives a null result.
        /// </summary>
        public static IOtxDiag CreatePipeOtxDiag(string pipeName)
        {
            var client = TeltaTix.OtxDiagManager.Client.ClientFactory.CreatePipeClient(pipeName);
            if (client != null)
            {
                return new OtxDiag(client);
            }
            return null;
        }
    }
}
