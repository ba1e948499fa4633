/*
 * Wraps diagnostic runtime operations as remote commands sent through an IClient.
 * Helper.CreateCommand serializes a protobuf argument message into parameter slot 1 of a Command,
 * and can add a boolean async flag in slot 2. NoneOtxDiag methods that take no argument set only
 * the command type. Each method calls client.Execute and reads the Result: slot 1 holds the
 * returned value on Success, and slot -1 holds exception data on Failed. NoneOtxDiagFactory builds
 * a NoneOtxDiag over a client it is given or one it creates for a socket port or pipe name,
 * returning null when no client exists. The only shared state is the injected client and a static
 * tracer, and no call order between commands is enforced here.
 */
namespace TeltaTix.OtxDiagManager.NoneOtxDiagApi
{
    using System;
    using System.Collections.Generic;

    using Google.Protobuf;

    using TeltaTix.Common.Logging;
    using TeltaTix.OtxDiagManager.Client;
    using TeltaTix.OtxDiagManager.Common;

    /// <summary>
    /// Builds the Command envelope for the methods that send an argument, so every such command
    /// uses the same slot layout.
    /// </summary>
    internal class Helper
    {
        /// <summary>
        /// Serializes parameter to bytes with ToByteString and stores them as a ByteValue in slot
        /// 1, where the server must decode them by command type. A null parameter leaves the
        /// container empty. When executeAsync is true, slot 2 gets BoolValue true; when it is
        /// false, nothing is added, so a missing slot 2 means synchronous. No caller in this file
        /// passes executeAsync, so each command built here is synchronous.
        /// </summary>
        public static Command CreateCommand(IMessage parameter, CommandTypesPb commandTypes, bool executeAsync = false)
        {
            var command = new Command();
            command.Data.CommandType = commandTypes;

            // Assigned even when parameter is null, so the command always carries a parameter
            // container, which may be empty.
            command.Data.Parameters = new ParameterContainerPb();
            if (parameter != null)
            {
                var paramValue = new ParameterValuePb();
                paramValue.ByteValue = parameter.ToByteString();
                // The map indexer creates or replaces the entry, so repeated assignment to key 1
                // leaves a single argument.
                command.Data.Parameters.Parameters[1] = paramValue;
            }

            if (executeAsync)
            {
                var paramValue = new ParameterValuePb();
                paramValue.BoolValue = executeAsync;
                // Key 2 is kept apart from the argument in key 1, so the flag and the payload
                // never overwrite each other.
                command.Data.Parameters.Parameters[2] = paramValue;
            }

            return command;

        }
    }

    /// <summary>
    /// Each method sends one command through the injected client and turns a server-side Failed
    /// result into a System.Exception that carries only the server message. Result codes other than
    /// Success and Failed are not raised; they fall through to a default return value.
    /// </summary>
    internal class NoneOtxDiag : INoneOtxDiag
    {
        /// <summary>
        /// Static, so every NoneOtxDiag instance writes to the same tracer, whichever client it
        /// wraps.
        /// </summary>
        private static EmotiveLog tracer = EmotiveLogManager.GetTracer(typeof(NoneOtxDiag));

        /// <summary>
        /// Set once in the constructor; every command in this class goes through this client.
        /// </summary>
        private IClient client;

        #region Construction

        /// <summary>
        /// Stores the client without a null check; NoneOtxDiagFactory.CreateNoneOtxDiag does that
        /// check before calling this constructor.
        /// </summary>
        public NoneOtxDiag(IClient client)
        {
            this.client = client;
        }

        #endregion

        /// <summary>
        /// Sends a command with only its type set and no parameter container, and raises only a
        /// Failed result.
        /// </summary>
        public void CloseVciConnection()
        {
            tracer.StartMethod(nameof(CloseVciConnection));

            var command = new Command();
            command.Data.CommandType = CommandTypesPb.CloseVciConnection;

            // A Success result, or any code other than Failed, returns normally without inspecting
            // the result further.
            var result = client.Execute(command);
            if (result.Data.ResultCode == ResultCodesPb.Failed)
            {
                // On a Failed result the server places its error data in parameter slot -1,
                // apart from the normal return slot 1.
                ExceptionDataPb exceptionDataPb = result.Data.Parameters.Parameters[-1].ExceptionValue;
                // EndMethod runs before the throw so the trace for this call is closed even on the
                // error path.
                tracer.EndMethod();
                throw new Exception(exceptionDataPb.Message);
            }

            tracer.EndMethod();
        }

        /// <summary>
        /// Sends the clamp name inside a GetIgnitionStatePb and reads the state back as the
        /// BoolValue of slot 1.
        /// </summary>
        public bool GetIgnitionState(string clampName)
        {
            tracer.StartMethod(nameof(GetIgnitionState));

            GetIgnitionStatePb parameter = new GetIgnitionStatePb();
            parameter.ClampName = clampName;

            // executeAsync keeps its default of false, so the command carries only slot 1.
            Command command = Helper.CreateCommand(parameter, CommandTypesPb.GetIgnitionState);

            Result result = client.Execute(command);
            if (result.Data.ResultCode == ResultCodesPb.Success)
            {
                tracer.EndMethod();
                // Slot 1 holds the ignition state only when the result is Success.
                return result.Data.Parameters.Parameters[1].BoolValue;
            }
            else if (result.Data.ResultCode == ResultCodesPb.Failed)
            {
                ExceptionDataPb errorMsg = result.Data.Parameters.Parameters[-1].ExceptionValue;
                tracer.EndMethod();
                throw new Exception(errorMsg.Message);
            }

            tracer.EndMethod();
            // A result that is neither Success nor Failed is reported as false, which callers cannot
            // tell apart from an off ignition.
            return false;

        }

        /// <summary>
        /// Reads the ListValue in slot 1 and copies each entry's StringValue in the order the
        /// server sent them; duplicate names are kept as they are.
        /// </summary>
        public List<string> GetPduApiNameList()
        {
            tracer.StartMethod(nameof(GetPduApiNameList));

            var command = new Command();
            command.Data.CommandType = CommandTypesPb.GetPduApiNameList;

            var result = client.Execute(command);
            // Created before the result code is checked, so the same empty list is returned when
            // nothing is added.
            var pduApis = new List<string>();
            if (result.Data.ResultCode == ResultCodesPb.Success)
            {
                foreach (var api in result.Data.Parameters.Parameters[1].ListValue.Values)
                {
                    pduApis.Add(api.StringValue);
                }
            }
            else if (result.Data.ResultCode == ResultCodesPb.Failed)
            {
                ExceptionDataPb errorMsg = result.Data.Parameters.Parameters[-1].ExceptionValue;
                throw new Exception(errorMsg.Message);
            }

            tracer.EndMethod();
            // A result code other than Success or Failed yields an empty list rather than an error.
            return pduApis;
        }

        /// <summary>
        /// Sends a PrepareInterface command with no arguments; only a Failed result raises an
        /// exception.
        /// </summary>
        public void PrepareInterface()
        {
            tracer.StartMethod(nameof(PrepareInterface));

            var command = new Command();
            command.Data.CommandType = CommandTypesPb.PrepareInterface;

            var result = client.Execute(command);
            if (result.Data.ResultCode == ResultCodesPb.Failed)
            {
                ExceptionDataPb exceptionDataPb = result.Data.Parameters.Parameters[-1].ExceptionValue;
                tracer.EndMethod();
                throw new Exception(exceptionDataPb.Message);
            }

            tracer.EndMethod();
        }

        /// <summary>
        /// Sends a PrepareVciAccessLayer command with no arguments, handled the same way as
        /// PrepareInterface.
        /// </summary>
        public void PrepareVciAccessLayer()
        {
            tracer.StartMethod(nameof(PrepareVciAccessLayer));

            var command = new Command();
            command.Data.CommandType = CommandTypesPb.PrepareVciAccessLayer;

            var result = client.Execute(command);
            if (result.Data.ResultCode == ResultCodesPb.Failed)
            {
                ExceptionDataPb exceptionDataPb = result.Data.Parameters.Parameters[-1].ExceptionValue;
                tracer.EndMethod();
                throw new Exception(exceptionDataPb.Message);
            }

            tracer.EndMethod();
        }

        /// <summary>
        /// Identifies the service by its handle and nests the communication channel handle inside
        /// it. The short name is set only when non-empty, so null or empty leaves that protobuf
        /// field unset.
        /// </summary>
        public void ReleaseDiagService(int diagServiceHandle, string diagServiceName, int comChannelHandle)
        {
            tracer.StartMethod(nameof(ReleaseDiagService));

            var parameter = new ReleaseDiagServicePb();
            parameter.DiagService = new DDiagServicePb { Handle = diagServiceHandle, ComChannel = new DComChannelPb { Handle = comChannelHandle } };
            if (!string.IsNullOrEmpty(diagServiceName))
                parameter.DiagService.ShortName = diagServiceName;

            Command command = Helper.CreateCommand(parameter, CommandTypesPb.ReleaseDiagService);

            // The result is discarded, so a Failed result from the server is not turned into an
            // exception here.
            client.Execute(command);

            tracer.EndMethod();
        }

        /// <summary>
        /// Wraps the monitor handle in a DBusMonitorPb inside the request; as with
        /// ReleaseDiagService, the result is not checked.
        /// </summary>
        public void ReleaseMonitoring(long handle)
        {
            tracer.StartMethod(nameof(ReleaseMonitoring));

            var parameter = new ReleaseMonitoringPb();
            parameter.BusMonitor = new DBusMonitorPb();
            parameter.BusMonitor.Handle = handle;

            Command command = Helper.CreateCommand(parameter, CommandTypesPb.ReleaseMonitoring);

            client.Execute(command);

            tracer.EndMethod();

        }

        public void SetPreferredInterface(string shortName)
        {
            // Traced under a literal label instead of nameof, so renaming the method does not
            // change the trace entry.
            tracer.StartMethod("SetPreferedInterface");

            // The short name is nested in a DComInterfacePb rather than set directly on the
            // request.
            var parameter = new SetPreferredInterfacePb();
            parameter.ComInterface = new DComInterfacePb();
            parameter.ComInterface.ShortName = shortName;

            Command command = Helper.CreateCommand(parameter, CommandTypesPb.SetPreferredInterface);

            Result result = client.Execute(command);
            if (result.Data.ResultCode == ResultCodesPb.Failed)
            {
                ExceptionDataPb exceptionDataPb = result.Data.Parameters.Parameters[-1].ExceptionValue;
                tracer.EndMethod();
                throw new Exception(exceptionDataPb.Message);
            }

            tracer.EndMethod();
        }

        /// <summary>
        /// Copies the arguments into a StartDiagLoggingPb and sends it without checking the result,
        /// so server failures are not raised.
        /// </summary>
        public void StartDiagLoggging(string testObjectName, Dictionary<string, string> headerMap, bool isAsync, LogLevels logLevel,
         string logFolder
        )
        {
            tracer.StartMethod(nameof(StartDiagLoggging));

            var parameter = new StartDiagLoggingPb();
            parameter.TestObjectName = testObjectName;
            // The map is copied only when it has entries; a null or empty headerMap leaves the
            // protobuf map empty.
            if (headerMap != null && headerMap.Count > 0)
            {
                parameter.HeaderMap.Add(headerMap);
            }
            parameter.IsAsync = isAsync;
            parameter.LogFolder = logFolder;
            // Converts by numeric value, so each LogLevels member is sent as the LogLevelsPb
            // member with the same number.
            parameter.LogLevel = (LogLevelsPb)logLevel;

            Command command = Helper.CreateCommand(parameter, CommandTypesPb.StartDiagLogging);

            client.Execute(command);

            tracer.EndMethod();
        }

        /// <summary>
        /// Sends a StopDiagLogging command with no arguments and ignores the result.
        /// </summary>
        public void StopDiagLogging()
        {
            tracer.StartMethod(nameof(StopDiagLogging));

            var command = new Command();
            command.Data.CommandType = CommandTypesPb.StopDiagLogging;

            client.Execute(command);

            tracer.EndMethod();

        }

        /// <summary>
        /// Carries the PDU API short name in PduApiShortname and raises only a Failed result.
        /// </summary>
        public void SwitchPduApi(string shortName)
        {
            // Uses the same trace label as SetPreferredInterface, so calls to the two methods show
            // up under one name in the trace.
            tracer.StartMethod("SetPreferedInterface");

            var parameter = new SwitchPduApiPb();
            parameter.PduApiShortname = shortName;

            Command command = Helper.CreateCommand(parameter, CommandTypesPb.SwitchPduApi);

            Result result = client.Execute(command);
            if (result.Data.ResultCode == ResultCodesPb.Failed)
            {
                ExceptionDataPb exceptionDataPb = result.Data.Parameters.Parameters[-1].ExceptionValue;
                tracer.EndMethod();
                throw new Exception(exceptionDataPb.Message);
            }

            tracer.EndMethod();
        }

        /// <summary>
        /// Sends an UnprepareInterface command with no arguments; only Failed is raised.
        /// </summary>
        public void UnprepareInterface()
        {
            tracer.StartMethod(nameof(UnprepareInterface));

            var command = new Command();
            command.Data.CommandType = CommandTypesPb.UnprepareInterface;

            var result = client.Execute(command);
            if (result.Data.ResultCode == ResultCodesPb.Failed)
            {
                ExceptionDataPb exceptionDataPb = result.Data.Parameters.Parameters[-1].ExceptionValue;
                tracer.EndMethod();
                throw new Exception(exceptionDataPb.Message);
            }

            tracer.EndMethod();
        }

        /// <summary>
        /// Sends an UnprepareVciAccessLayer command with no arguments; only Failed is raised.
        /// </summary>
        public void UnprepareVciAccessLayer()
        {
            tracer.StartMethod(nameof(UnprepareVciAccessLayer));

            var command = new Command();
            command.Data.CommandType = CommandTypesPb.UnprepareVciAccessLayer;

            var result = client.Execute(command);
            if (result.Data.ResultCode == ResultCodesPb.Failed)
            {
                ExceptionDataPb exceptionDataPb = result.Data.Parameters.Parameters[-1].ExceptionValue;
                tracer.EndMethod();
                throw new Exception(exceptionDataPb.Message);
            }

            tracer.EndMethod();
        }

        #region OTX 1.1

        /// <summary>
        /// This method deselects the current project.
        /// </summary>
        /// <exception cref="System.Exception">Thrown if the server reports an error</exception>
        public void DeselectProject()
        {
            tracer.StartMethod(nameof(DeselectProject));

            var command = new Command();
            command.Data.CommandType = CommandTypesPb.DeselectProject;

            // Only a Failed result is raised; every other code returns normally.
            var result = client.Execute(command);
            if (result.Data.ResultCode == ResultCodesPb.Failed)
            {
                ExceptionDataPb exceptionDataPb = result.Data.Parameters.Parameters[-1].ExceptionValue;
                tracer.EndMethod();
                throw new Exception(exceptionDataPb.Message);
            }

            tracer.EndMethod();
        }

        /// <summary>
        /// Returns the name of the ECU Memory referenced within the selected FLASH Session
        /// </summary>
        /// <param name="flashSessionName">Name of the FlashSession</param>
        public string GetDbEcuMemOfFlashSession(string flashSessionName)
        {
            tracer.StartMethod(nameof(GetDbEcuMemOfFlashSession));

            var parameter = new GetDbEcuMemOfFlashSessionPb();
            // Null is replaced by an empty string because generated Google.Protobuf string setters
            // throw ArgumentNullException on null. An empty name is then sent to the server, not
            // rejected here.
            parameter.FlashSessionName = (!string.IsNullOrEmpty(flashSessionName)) ? flashSessionName : string.Empty;

            Command command = Helper.CreateCommand(parameter, CommandTypesPb.GetDbEcuMemOfFlashSession);

            Result result = client.Execute(command);
            // Stays empty for any result code other than Success.
            string ecuMemName = string.Empty;
            if (result.Data.ResultCode == ResultCodesPb.Success)
            {
                // Slot 1 carries the memory name as a StringValue only on Success.
                ecuMemName = result.Data.Parameters.Parameters[1].StringValue;
            }
            else if (result.Data.ResultCode == ResultCodesPb.Failed)
            {
                ExceptionDataPb exceptionDataPb = result.Data.Parameters.Parameters[-1].ExceptionValue;
                tracer.EndMethod();
                throw new Exception(exceptionDataPb.Message);
            }

            tracer.EndMethod();
            return ecuMemName;
        }

        /// <summary>
        /// Returns the version string of the used diagnostic runtime system
        /// </summary>
        public string GetDiagRuntimeSystemVersion()
        {
            tracer.StartMethod(nameof(GetDiagRuntimeSystemVersion));

            var command = new Command();
            command.Data.CommandType = CommandTypesPb.GetDiagRuntimeSystemVersion;

            var result = client.Execute(command);
            // The Failed check comes first, so the Success branch below only runs on results that
            // are not errors.
            if (result.Data.ResultCode == ResultCodesPb.Failed)
            {
                ExceptionDataPb exceptionDataPb = result.Data.Parameters.Parameters[-1].ExceptionValue;
                tracer.EndMethod();
                throw new Exception(exceptionDataPb.Message);
            }

            // The version is empty when the server returns a code other than Success or Failed.
            string diaRuntimeSystemVersion = string.Empty;
            // Success is tested separately because codes other than Success and Failed reach this
            // point too.
            if (result.Data.ResultCode == ResultCodesPb.Success)
            {
                diaRuntimeSystemVersion = result.Data.Parameters.Parameters[1].StringValue;
            }

            tracer.EndMethod();
            return diaRuntimeSystemVersion;
        }

        /// <summary>
        /// Returns the current version number of the interface's firmware
        /// </summary>
        /// <param name="interfaceShortName">ShortName of the ComInterface object</param>
        public string GetInterfaceFirmwareVersion(string interfaceShortName)
        {
            tracer.StartMethod(nameof(GetInterfaceFirmwareVersion));

            var parameter = new GetInterfaceFirmwareVersionPb();
            // Null becomes an empty string for the same protobuf setter reason as in
            // GetDbEcuMemOfFlashSession.
            parameter.InterfaceShortName = (!string.IsNullOrEmpty(interfaceShortName)) ? interfaceShortName : string.Empty;
            Command command = Helper.CreateCommand(parameter, CommandTypesPb.GetInterfaceFirmwareVersion);

            var result = client.Execute(command);
            if (result.Data.ResultCode == ResultCodesPb.Failed)
            {
                ExceptionDataPb exceptionDataPb = result.Data.Parameters.Parameters[-1].ExceptionValue;
                tracer.EndMethod();
                throw new Exception(exceptionDataPb.Message);
            }

            string interfaceFirmwareVersion = string.Empty;
            if (result.Data.ResultCode == ResultCodesPb.Success)
            {
                interfaceFirmwareVersion = result.Data.Parameters.Parameters[1].StringValue;
            }

            tracer.EndMethod();
            return interfaceFirmwareVersion;
        }

        /// <summary>
        /// Returns the name of the currently loaded interface firmware
        /// </summary>
        /// <param name="interfaceShortName">ShortName of the ComInterface object</param>
        public string GetInterfaceFirmwareName(string interfaceShortName)
        {
            tracer.StartMethod(nameof(GetInterfaceFirmwareName));

            var parameter = new GetInterfaceFirmwareNamePb();
            // Same null-to-empty mapping for the interface short name as in
            // GetInterfaceFirmwareVersion.
            parameter.InterfaceShortName = (!string.IsNullOrEmpty(interfaceShortName)) ? interfaceShortName : string.Empty;
            Command command = Helper.CreateCommand(parameter, CommandTypesPb.GetInterfaceFirmwareName);

            var result = client.Execute(command);
            if (result.Data.ResultCode == ResultCodesPb.Failed)
            {
                ExceptionDataPb exceptionDataPb = result.Data.Parameters.Parameters[-1].ExceptionValue;
                tracer.EndMethod();
                throw new Exception(exceptionDataPb.Message);
            }

            // Stays empty unless the result code is Success.
            string interfaceFirmwareName = string.Empty;
            if (result.Data.ResultCode == ResultCodesPb.Success)
            {
                interfaceFirmwareName = result.Data.Parameters.Parameters[1].StringValue;
            }

            tracer.EndMethod();
            return interfaceFirmwareName;
        }

        /// <summary>
        /// Returns the hardware name of the interface
        /// </summary>
        /// <param name="interfaceShortName">ShortName of the ComInterface object</param>
        public string GetInterfaceHardwareName(string interfaceShortName)
        {
            tracer.StartMethod(nameof(GetInterfaceHardwareName));

            var parameter = new GetInterfaceHardwareNamePb();
            // Same null-to-empty mapping for the interface short name as in the other interface
            // queries.
            parameter.InterfaceShortName = (!string.IsNullOrEmpty(interfaceShortName)) ? interfaceShortName : string.Empty;
            Command command = Helper.CreateCommand(parameter, CommandTypesPb.GetInterfaceHardwareName);

            var result = client.Execute(command);
            if (result.Data.ResultCode == ResultCodesPb.Failed)
            {
                ExceptionDataPb exceptionDataPb = result.Data.Parameters.Parameters[-1].ExceptionValue;
                tracer.EndMethod();
                throw new Exception(exceptionDataPb.Message);
            }

            // Stays empty unless the result code is Success.
            string interfaceHardwareName = string.Empty;
            if (result.Data.ResultCode == ResultCodesPb.Success)
            {
                interfaceHardwareName = result.Data.Parameters.Parameters[1].StringValue;
            }

            tracer.EndMethod();
            return interfaceHardwareName;
        }

        /// <summary>
        /// Returns the serial number for a interface
        /// </summary>
        /// <param name="interfaceShortName">ShortName of the ComInterface object</param>
        public uint GetInterfaceHardwareSerialNumber(string interfaceShortName)
        {
            tracer.StartMethod(nameof(GetInterfaceHardwareSerialNumber));

            var parameter = new GetInterfaceHardwareSerialNumberPb();
            // Same null-to-empty mapping for the interface short name as in the other interface
            // queries.
            parameter.InterfaceShortName = (!string.IsNullOrEmpty(interfaceShortName)) ? interfaceShortName : string.Empty;
            Command command = Helper.CreateCommand(parameter, CommandTypesPb.GetInterfaceHardwareSerialNumber);

            var result = client.Execute(command);
            if (result.Data.ResultCode == ResultCodesPb.Failed)
            {
                ExceptionDataPb exceptionDataPb = result.Data.Parameters.Parameters[-1].ExceptionValue;
                tracer.EndMethod();
                throw new Exception(exceptionDataPb.Message);
            }

            // Zero is returned for any code other than Success or Failed, and callers cannot tell
            // that apart from a serial number of 0.
            uint interfaceHardwareSerialNumber = 0;
            if (result.Data.ResultCode == ResultCodesPb.Success)
            {
                // Under C#'s default unchecked context the cast keeps the bit pattern, so an
                // IntValue of -1 comes back as 4294967295.
                interfaceHardwareSerialNumber = (uint)result.Data.Parameters.Parameters[1].IntValue;
            }

            tracer.EndMethod();
            return interfaceHardwareSerialNumber;
        }



        #endregion
    }

    /// <summary>
    /// The public entry point for this API, since NoneOtxDiag is internal; callers get only the
    /// INoneOtxDiag interface.
    /// </summary>
    public class NoneOtxDiagFactory
    {
        /// <summary>
        /// Returns null instead of throwing when client is null, so callers must check the result
        /// before use.
        /// </summary>
        public static INoneOtxDiag CreateNoneOtxDiag(IClient client)
        {
            if (client != null)
                return new NoneOtxDiag(client);

            return null;
        }

        public static INoneOtxDiag  CreateSocketNoneOtxDiag(ushort port)
        {
            // When ClientFactory returns no client, null is passed on to the caller instead of an
            // exception.
            IClient client = ClientFactory.CreateSocketClient(port);
            if (client != null)
                return new NoneOtxDiag(client);

            return null;
        }

        public static INoneOtxDiag CreatePipeNoneOtxDiag(string pipeName)
        {
            // Same pattern as the socket variant: a null client from ClientFactory yields a null
            // INoneOtxDiag.
            IClient client = ClientFactory.CreatePipeClient(pipeName);
            if (client != null)
                return new NoneOtxDiag(client);

            return null;
        }
    }

}
