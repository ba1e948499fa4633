/*
 * Reads and changes the server's active project and vehicle-information selection through the
 * injected IClient. The getters send a command with no request body and read the value from the
 * answer's second parameter. The two Select methods send a string and read nothing back, so they
 * depend only on Helper.ThrowIfResultIsNullOrFailed. Every method closes its trace scope in a
 * finally block, so tracing ends even when an exception propagates.
 */
using System;
using System.Collections.Generic;
using TeltaTix.OtxDiagManager.Client;
using TeltaTix.Common.Logging;
using TeltaTix.OtxDiagManager.Common;
using TeltaTix.OtxDiagManager.OtxDiagApi.OtxDataTypes;

namespace TeltaTix.OtxDiagManager.OtxDiagApi
{
    /// <summary>
    /// Holds only the client reference. Selection state is not cached here, so each getter makes a
    /// new round trip and sees the effect of earlier Select calls only through the server.
    /// </summary>
    internal class DiagConfiguration: IDiagConfiguration
    {
        private static TelmezoLog tracer = TelmezoLogManager.GetTracer(typeof(DiagConfiguration));
        private IClient client;

        public DiagConfiguration(IClient client)
        {
            this.client = client;
        }

        public string GetActiveProject()
        {
            tracer.StartMethod("GetActiveProject");

            try
            {
                // A null request means the command carries only its type and no body.
                Command cmd = Helper.CreateCommand(null, CommandTypesPb.GetActiveProject);
                Result answer = client.Execute(cmd);

                Helper.ThrowIfResultIsNullOrFailed(answer);

                if (answer.Data.ResultCode == ResultCodesPb.Success)
                {
                    return answer.Data.Parameters.Parameters[1].StringValue;
                }

                // Reached when the answer passes the check without a Success code; callers get an
                // empty string instead of an exception.
                return string.Empty;
            }
            finally
            {
                tracer.EndMethod();
            }
        }

        public string GetActiveProjectVersion()
        {
            tracer.StartMethod("GetActiveProjectVersion");

            try
            {
                Command cmd = Helper.CreateCommand(null, CommandTypesPb.GetActiveProjectVersion);
                Result answer = client.Execute(cmd);

                Helper.ThrowIfResultIsNullOrFailed(answer);

                if (answer.Data.ResultCode == ResultCodesPb.Success)
                {
                    return answer.Data.Parameters.Parameters[1].StringValue;
                }

                // Same empty-string fallback as GetActiveProject.
                return string.Empty;
            }
            finally
            {
                tracer.EndMethod();
            }
        }


        public string GetActiveVehicleInformation()
        {
            tracer.StartMethod("GetActiveVehicleInformation");

            try
            {
                Command cmd = Helper.CreateCommand(null, CommandTypesPb.GetActiveVehicleInformation);
                Result answer = client.Execute(cmd);

                Helper.ThrowIfResultIsNullOrFailed(answer);

                if (answer.Data.ResultCode == ResultCodesPb.Success)
                {
                    return answer.Data.Parameters.Parameters[1].StringValue;
                }

                // Same empty-string fallback as GetActiveProject.
                return string.Empty;
            }
            finally
            {
                tracer.EndMethod();
            }
        }

        public List<string> GetDbProjectList()
        {
            tracer.StartMethod("GetDbProjectList");

            try
            {
                Command cmd = Helper.CreateCommand(null, CommandTypesPb.GetDbProjectList);
                Result answer = client.Execute(cmd);

                Helper.ThrowIfResultIsNullOrFailed(answer);

                // Built before the code check, so a non-Success answer returns an empty list;
                // names keep the order sent by the server.
                List<string> result = new List<string>();
                if (answer.Data.ResultCode == ResultCodesPb.Success)
                {
                    foreach (ParameterValuePb pbStr in answer.Data.Parameters.Parameters[1].ListValue.Values)
                    {
                        result.Add(pbStr.StringValue);
                    }
                }

                return result;
            }
            finally
            {
                tracer.EndMethod();
            }
        }


        public List<string> GetDbVehicleInformationList()
        {
            tracer.StartMethod("GetDbVehicleInformationList");

            try
            {
                Command cmd = Helper.CreateCommand(null, CommandTypesPb.GetDbVehicleInformationList);
                Result answer = client.Execute(cmd);

                Helper.ThrowIfResultIsNullOrFailed(answer);

                // Same empty-list fallback and ordering as GetDbProjectList.
                List<string> result = new List<string>();

                if (answer.Data.ResultCode == ResultCodesPb.Success)
                {
                    foreach (ParameterValuePb pbStr in answer.Data.Parameters.Parameters[1].ListValue.Values)
                    {
                        result.Add(pbStr.StringValue);
                    }
                }

                return result;
            }
            finally
            {
                tracer.EndMethod();
            }
        }


        /// <summary>
        /// The name is sent unchanged and is not checked here against GetDbProjectList. Nothing is
        /// read from the answer, so the call returns normally whenever the answer check does not
        /// throw.
        /// </summary>
        public void SelectProject(string projectName)
        {
            tracer.StartMethod("SelectProject");

            try
            {
                SelectProjectPb request = new SelectProjectPb();
                request.ProjectName = projectName;

                Command cmd = Helper.CreateCommand(request, CommandTypesPb.SelectProject);
                Result answer = client.Execute(cmd);

                Helper.ThrowIfResultIsNullOrFailed(answer);
            }
            finally
            {
                tracer.EndMethod();
            }
        }

        /// <summary>
        /// Like SelectProject, passes the string unchanged and reports failure only through the
        /// answer check.
        /// </summary>
        public void SelectVehicleInformation(String vehicleInformation)
        {
            tracer.StartMethod("SelectVehicleInformation");

            try
            {
                SelectVehicleInformationPb request = new SelectVehicleInformationPb();
                request.VehicleInformation = vehicleInformation;

                Command cmd = Helper.CreateCommand(request, CommandTypesPb.SelectVehicleInformation);
                Result answer = client.Execute(cmd);

                Helper.ThrowIfResultIsNullOrFailed(answer);
            }
            finally
            {
                tracer.EndMethod();
            }
        }
    }
}
