/*
 * Checks the DiagCom and DiagComPlus areas through socket clients on the shared ManagerFixture
 * port. The tests cover reading an identifier via parameter paths and a response template, raw hex
 * requests with positive and negative answers, and a write that succeeds only after a session
 * change. They also cover channel-local com parameters, an unknown channel name, and the state
 * changes of a functional channel. One test needs no server: it creates commands on many threads
 * and checks that their ids are distinct.
 */
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading.Tasks;

using Xunit;

using TeltaTix.OtxDiagManager.Common;
using TeltaTix.OtxDiagManager.OtxDiagApi;
using TeltaTix.OtxDiagManager.OtxDiagApi.OtxDataTypes;

namespace TeltaTix.OtxDiagManager.Tests
{
    public class DiagComTests : IClassFixture<ManagerFixture>
    {
        private readonly ManagerFixture fixture;

        public DiagComTests(ManagerFixture fixture)
        {
            this.fixture = fixture;
        }

        [Fact]
        public void DiagComJobReadsTheIdentifierItAskedFor()
        {
            var diagCom = OtxDiagFactory.CreateSocketOtxDiag(fixture.Port).DiagCom;

            // With a null variant and true, the channel is expected to be EngineControl_V2, the
            // same variant the com interface test sees on an ONLINE channel.
            var channel = diagCom.GetComChannel("EngineControl", null, true);
            Assert.True(diagCom.IsVariant(channel, "EngineControl_V2"));
            var service = diagCom.CreateDiagServiceByName(channel, "ReadDataByIdentifier");
            // A parameter path is an array of names leading from the outer structure inward, here
            // only one level deep.
            var identifier = diagCom.GetParameterByPath(diagCom.GetRequest(service), new object[] { "DataIdentifier" });
            diagCom.SetParameterValue(identifier, 0xF195);
            // This is a response template that the run fills in. PR_ReadDataByIdentifier names the
            // response, and DataRecord.Text is the dotted path of the value to copy out, which is
            // checked after the run.
            var text = OtxDataTypeFactory.CreateResponseParameters("PR_ReadDataByIdentifier");
            text.Add(OtxDataTypeFactory.CreateResponseParameter("DataRecord.Text"));

            var result = diagCom.ExecuteDiagService(service, null, new List<IOtxResponseParameters> { text });

            Assert.Equal(OtxResultStates.ALL_POSITIVE, diagCom.GetResultState(result));
            // The returned result is the same object the service keeps as its first result.
            Assert.Same(result, diagCom.GetFirstResult(service));
            var response = diagCom.GetFirstResponse(result);
            Assert.True(diagCom.IsPositive(response));
            Assert.Equal("EngineControl", diagCom.GetComChannelIdentifierFromResponse(response));
            Assert.Equal(0xF195, diagCom.GetParameterValueAsInteger(diagCom.GetParameterByPath(response, new object[] { "DataIdentifier" })));
            Assert.Equal("0815", diagCom.GetParameterValueAsString(diagCom.GetParameterByPath(response, new object[] { "DataRecord", "Text" })));
            Assert.Equal("0815", text.GetItemByIndex(0).Value.ParameterValue);
            var record = diagCom.GetParameterBySemantic(response, "DATA");
            // The DATA semantic finds the record, whose bytes are the ASCII form of the text read
            // above.
            Assert.Equal(Encoding.ASCII.GetBytes("0815"), diagCom.GetParameterValueAsByteField(record));

            diagCom.CloseComChannel(channel);
            // Closing the channel drops the service's results, and running the service afterwards
            // fails with InvalidReferenceException.
            Assert.Empty(diagCom.GetAllResults(service));
            var closed = Assert.Throws<DiagRuntimeException>(() => diagCom.ExecuteDiagService(service));
            Assert.Equal(OtxExceptionType.InvalidReferenceException, closed.ExceptionType);
        }

        [Fact]
        public void CommandsCreatedOnSeveralThreadsGetDistinctIds()
        {
            var ids = new ConcurrentBag<int>();
            // No fixture is used here. 100000 commands are built in parallel and the bag collects
            // every id, so any id handed out twice makes the distinct count smaller than the
            // total.
            Parallel.For(0, 100000, i => ids.Add(Helper.CreateCommand(null, CommandTypesPb.GetComChannelState).Data.CommandId));
            Assert.Equal(ids.Count, ids.Distinct().Count());
        }

        [Fact]
        public void HexServiceGetsItsPositiveOrNegativeResponse()
        {
            var diagCom = OtxDiagFactory.CreateSocketOtxDiag(fixture.Port).DiagCom;
            var channel = diagCom.GetComChannel("GearboxControl");
            byte[] hexResponse = null;

            var result = diagCom.ExecuteHexDiagService(channel, new byte[] { 0x22, 0xF1, 0x95 }, ref hexResponse);
            // A positive response repeats the request with 0x40 added to the first byte (0x22 +
            // 0x40 = 0x62), followed by the identifier and its data.
            Assert.Equal(new byte[] { 0x62, 0xF1, 0x95 }.Concat(Encoding.ASCII.GetBytes("2210")), hexResponse);
            Assert.True(diagCom.IsPositive(diagCom.GetFirstResponse(result)));

            result = diagCom.ExecuteHexDiagService(channel, new byte[] { 0x85, 0x02 }, ref hexResponse);
            // 0x7F marks a negative response. It is followed by the refused service 0x85 and the
            // code 0x11, which the NRC semantic reads back.
            Assert.Equal(new byte[] { 0x7F, 0x85, 0x11 }, hexResponse);
            Assert.Equal(OtxResultStates.ALL_NEGATIVE, diagCom.GetResultState(result));
            var response = diagCom.GetFirstResponse(result);
            Assert.False(diagCom.IsPositive(response));
            Assert.Equal(0x11, diagCom.GetParameterValueAsInteger(diagCom.GetParameterBySemantic(response, "NRC")));
        }

        [Fact]
        public void WritingNeedsTheExtendedSession()
        {
            var diagCom = OtxDiagFactory.CreateSocketOtxDiag(fixture.Port).DiagCom;
            var channel = diagCom.GetComChannel("EngineControl");
            var write = diagCom.CreateDiagServiceBySemantic(channel, "DATA-WRITE");
            var parameters = OtxDataTypeFactory.CreateRequestParameters();
            parameters.Add(OtxDataTypeFactory.CreateRequestParameter("DataIdentifier", OtxDataTypeFactory.CreateValue(0x0100)));
            parameters.Add(OtxDataTypeFactory.CreateRequestParameter("DataRecord", OtxDataTypeFactory.CreateValue(new byte[] { 0x0C, 0x80 })));

            // Before any session change, the write is answered negatively.
            Assert.Equal(OtxResultStates.ALL_NEGATIVE, diagCom.GetResultState(diagCom.ExecuteDiagService(write, parameters)));
            // Looking up the service by the SESSION semantic is refused as ambiguous, so the
            // session service is taken by name instead.
            var session = Assert.Throws<DiagRuntimeException>(() => diagCom.CreateDiagServiceBySemantic(channel, "SESSION"));
            Assert.Equal(OtxExceptionType.AmbiguousSemanticException, session.ExceptionType);
            var control = diagCom.CreateDiagServiceByName(channel, "DiagnosticSessionControl");
            diagCom.SetParameterValueBySemantic(diagCom.GetRequest(control), "SESSION-TYPE", 3);
            // Setting SESSION-TYPE to 3 yields the request bytes 10 03.
            Assert.Equal(new byte[] { 0x10, 0x03 }, diagCom.GetPdu(diagCom.GetRequest(control)));
            diagCom.ExecuteDiagService(control);

            // This run passes no parameters. The positive result and the read-back of 0C 80 under
            // 0x0100 show that the values given in the first run still hold on the service.
            Assert.Equal(OtxResultStates.ALL_POSITIVE, diagCom.GetResultState(diagCom.ExecuteDiagService(write)));
            byte[] data = null;
            diagCom.ExecuteHexDiagService(channel, new byte[] { 0x22, 0x01, 0x00 }, ref data);
            Assert.Equal(new byte[] { 0x62, 0x01, 0x00, 0x0C, 0x80 }, data);
            diagCom.CloseComChannel(channel);
        }

        [Fact]
        public void ComParametersOfAChannelLeaveTheDefaultsAlone()
        {
            var diagCom = OtxDiagFactory.CreateSocketOtxDiag(fixture.Port).DiagCom;
            var channel = diagCom.GetComChannel("EngineControl");

            diagCom.SetComParameter(channel, "CP_P2Max", 100);
            // The value set here stays with this channel object. The default remains 50, and a
            // channel fetched anew for EngineControl also reads 50.
            Assert.Equal(100, diagCom.GetComParameterValueAsInteger(channel, "CP_P2Max"));
            Assert.Equal(50, diagCom.GetDefaultComParameterValueAsInteger(channel, "CP_P2Max"));
            Assert.Equal(50, diagCom.GetComParameterValueAsInteger(diagCom.GetComChannel("EngineControl"), "CP_P2Max"));
            var table = diagCom.GetComplexComParameter(channel, "CP_UniqueRespIdTable");
            // The complex parameter's value is a list, here with two entries.
            Assert.Equal(2, ((List<IOtxValue>)table.Value.ParameterValue).Count);
            // Asking for a simple parameter as a complex one fails with TypeMismatchException.
            var simple = Assert.Throws<DiagRuntimeException>(() => diagCom.GetComplexComParameter(channel, "CP_P2Max"));
            Assert.Equal(OtxExceptionType.TypeMismatchException, simple.ExceptionType);
        }

        [Fact]
        public void UnknownComChannelIsRefused()
        {
            var diagCom = OtxDiagFactory.CreateSocketOtxDiag(fixture.Port).DiagCom;

            // Airbag is not a com channel, and the error message names it.
            var ex = Assert.Throws<DiagRuntimeException>(() => diagCom.GetComChannel("Airbag"));
            Assert.Equal(OtxExceptionType.UnknownComChannelException, ex.ExceptionType);
            Assert.Contains("Airbag", ex.ErrorMessage);
        }

        [Fact]
        public void DiagComPlusChannelGoesFromCreatedToCommunicationAndBack()
        {
            var diagComPlus = OtxDiagFactory.CreateSocketOtxDiag(fixture.Port).DiagComPlus;

            var channel = diagComPlus.CreateComChannel("FG_Powertrain");
            Assert.Equal(OtxComChannelStates.CREATED, diagComPlus.GetComChannelState(channel));
            diagComPlus.StartCommunication(channel);
            Assert.Equal(OtxComChannelStates.COMMUNICATION, diagComPlus.GetComChannelState(channel));
            // In COMMUNICATION, the functional channel offers a single com parameter.
            Assert.Equal(new List<string> { "CP_CanFuncReqId" }, diagComPlus.GetComParameterList(channel));
            var responses = new Dictionary<string, byte[]>();
            // The functional request reaches every member of the group, and the responses come
            // back keyed by channel name.
            diagComPlus.ExecuteHexDiagServiceFunctional(channel, new byte[] { 0x3E, 0x00 }, ref responses);
            // The keys are sorted before comparing because the dictionary guarantees no order.
            Assert.Equal(new[] { "EngineControl", "GearboxControl" }, responses.Keys.OrderBy(k => k));
            // Each member answers 3E 00 with 0x3E + 0x40 = 0x7E followed by 00.
            Assert.All(responses.Values, r => Assert.Equal(new byte[] { 0x7E, 0x00 }, r));
            diagComPlus.StopCommunication(channel);
            // Stopping leads to ONLINE, not back to CREATED, and a second stop is refused.
            Assert.Equal(OtxComChannelStates.ONLINE, diagComPlus.GetComChannelState(channel));
            Assert.Throws<DiagRuntimeException>(() => diagComPlus.StopCommunication(channel));
        }
    }
}
