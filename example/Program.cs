/*
 * Talks to a diagnostic manager on the port given as the first argument, or 8888 when none is
 * given. It checks that the manager is alive, names a client and stops it, then lists the PDU
 * APIs. Finally it reads a text value from the EngineControl ECU and stops communication.
 */
using System;

using TeltaTix.OtxDiagManager.Client;
using TeltaTix.OtxDiagManager.NoneOtxDiagApi;
using TeltaTix.OtxDiagManager.OtxDiagApi;
using TeltaTix.OtxDiagManager.SystemApi;

// Usage: dotnet run --project example -- <port>
ushort port = args.Length > 0 ? ushort.Parse(args[0]) : (ushort)8888;

Console.WriteLine($"IsAlive: {Util.IsAlive(port)}");

IClient client = ClientFactory.CreateSocketClient(port);
Util.SetClientName(client, "example");
Console.WriteLine("Named this client 'example'.");
client.Stop();

INoneOtxDiag noneOtxDiag = NoneOtxDiagFactory.CreateSocketNoneOtxDiag(port);
Console.WriteLine($"PDU APIs: {string.Join(", ", noneOtxDiag.GetPduApiNameList())}");

IOtxDiag otxDiag = OtxDiagFactory.CreateSocketOtxDiag(port);
Console.WriteLine($"OtxDiag connected: {otxDiag.Client.Connected}");

IDiagCom diagCom = otxDiag.DiagCom;
var engine = diagCom.GetComChannel("EngineControl");
// Read from the inside out: create the service on the channel, execute it, then take the first
// response of the result.
var response = diagCom.GetFirstResponse(diagCom.ExecuteDiagService(diagCom.CreateDiagServiceByName(engine, "ReadDataByIdentifier")));
// The path goes from the response's DataRecord parameter down to its child Text.
Console.WriteLine($"VIN read from {engine.ShortName}: {diagCom.GetParameterValueAsString(diagCom.GetParameterByPath(response, new object[] { "DataRecord", "Text" }))}");
otxDiag.StopCommunication();
