/*
 * Browses the diagnostic data of the fixture's manager through two interfaces. DiagDataBrowsing
 * answers with lists of names for channels, variants, services and parameters.
 * DiagDataBrowsingPlus hands out database objects that are passed back into further calls, walking
 * from a com channel down to requests, tables, sub-components and trouble codes. Each test opens
 * its own OtxDiag on the fixture port, and the expected names and values are those that manager
 * serves. A test closes the channels it opens through DiagCom.
 */
using System.Linq;

using Xunit;

using TeltaTix.OtxDiagManager.OtxDiagApi;
using TeltaTix.OtxDiagManager.OtxDiagApi.OtxDataTypes;

namespace TeltaTix.OtxDiagManager.Tests
{
    public class DiagDataBrowsingTests : IClassFixture<ManagerFixture>
    {
        private readonly ManagerFixture fixture;

        public DiagDataBrowsingTests(ManagerFixture fixture)
        {
            this.fixture = fixture;
        }

        [Fact]
        public void DiagDataBrowsingListsChannelsServicesAndParameters()
        {
            var otxDiag = OtxDiagFactory.CreateSocketOtxDiag(fixture.Port);
            var browsing = otxDiag.DiagDataBrowsing;

            // With no category every channel is listed; the FUNCTIONAL_GROUP filter leaves only
            // the functional group.
            Assert.Equal(new[] { "EngineControl", "GearboxControl", "FG_Powertrain", "Gateway" }, browsing.GetComChannelList());
            Assert.Equal(new[] { "FG_Powertrain" }, browsing.GetComChannelList(OtxComChannelCategories.FUNCTIONAL_GROUP));
            var channel = otxDiag.DiagCom.GetComChannel("GearboxControl");
            // The variant list for GearboxControl holds the channel's own name as well as its
            // variant.
            Assert.Equal(new[] { "GearboxControl", "GearboxControl_A" }, browsing.GetEcuVariantList(channel));
            Assert.Contains("DiagnosticSessionControl", browsing.GetDiagServiceList(channel));
            var service = otxDiag.DiagCom.CreateDiagServiceByName(channel, "DiagnosticSessionControl");
            Assert.Equal(new[] { "SID_RQ", "SessionType" }, browsing.GetRequestParameterList(service));
            Assert.Equal(new[] { "SID_PR", "SessionType", "P2Max", "P2StarMax" }, browsing.GetResponseParameterList(service));
            // A parameter is addressed by a path of names relative to the request, and one element
            // reaches a top-level parameter.
            var sessionType = otxDiag.DiagCom.GetParameterByPath(otxDiag.DiagCom.GetRequest(service), new object[] { "SessionType" });
            // The allowed values come back as text, in the order the manager lists them for
            // SessionType.
            Assert.Equal(new[] { "DefaultSession", "ProgrammingSession", "ExtendedSession" }, browsing.GetAllowedParameterValueList(sessionType));
            otxDiag.DiagCom.CloseComChannel(channel);
        }

        [Fact]
        public void DiagDataBrowsingPlusWalksFromAChannelToParametersAndTroubleCodes()
        {
            var otxDiag = OtxDiagFactory.CreateSocketOtxDiag(fixture.Port);
            var plus = otxDiag.DiagDataBrowsingPlus;
            var channel = otxDiag.DiagCom.GetComChannel("EngineControl", null, true);

            // The db channel is derived from the open channel. Every later call in this test
            // starts from database objects rather than from the channel.
            var dbChannel = plus.GetComChannelDbComChannel(channel);
            Assert.Equal("EngineControl/EngineControl_V2", plus.GetDbObjectUniqueObjectIdentifier(dbChannel));
            var read = plus.GetDbComChannelDbDiagServices(dbChannel).Single(s => plus.GetDbObjectShortName(s) == "ReadDataByIdentifier");
            Assert.True(plus.IsDbDiagServiceRepetitive(read));
            var request = plus.GetDbDiagServiceDbRequest(read);
            Assert.Equal(new byte[] { 0x22, 0xF1, 0x90 }, plus.GetDbRequestDefaultPDU(request));
            // Index 1 picks the second request parameter, the one whose radix is 16 and which
            // carries the identifier table.
            var identifier = plus.GetDbRequestDbParameters(request)[1];
            Assert.Equal(16, plus.GetDbParameterRadix(identifier));
            var table = plus.GetDbParameterTable(identifier);
            Assert.Equal(new[] { "F190", "F195", "0100", "0600" }, plus.GetDbTableKeys(table));
            Assert.Equal("ReadDataByIdentifier", plus.GetDbObjectShortName(plus.GetDbTableDiagComPrimitiveByConnectorSemantic(table, "DATA-READ")));
            // Table rows are looked up by key, and row "0100" holds exactly one parameter.
            var speed = plus.GetDbParameters(plus.GetDbTableDbTableRows(table)["0100"]).Single();
            Assert.Equal("1/min", plus.GetDbParameterDisplayUnitAsString(speed));
            // The same key can be resolved from the parameter itself, without going through the
            // table's rows.
            Assert.Equal("EngineSpeed", plus.GetDbObjectShortName(plus.GetDbParameterStructureByKey(identifier, "0100").Single()));
            Assert.Equal("8000", plus.GetIntervalUpperLimitAsString(plus.GetDbParameterValidPhysicalIntervals(speed).Single()));
            var positive = plus.GetDbDiagServiceDbResponses(read)[0];
            Assert.Equal(new[] { "SID_PR", "DataIdentifier", "DataRecord" }, plus.GetDbResponseDbParameters(positive).Select(plus.GetDbObjectShortName));

            var sensor = plus.GetDbComChannelDbSubComponents(dbChannel).Single();
            Assert.Equal("TAB_DataIdentifiers", plus.GetDbObjectShortName(plus.GetDbSubComponentDbTables(sensor).Single()));
            // Matching parameters come back as a collection of collections; here each level holds
            // one entry, and its expected value is read as text.
            Assert.Equal("256", plus.GetDbMatchingParameterExpectedValueAsString(plus.GetDbSubComponentDbMatchingParameters(sensor).Single().Single()));
            var memory = plus.GetDbSubComponentDbFaultMemories(sensor).Single();
            // The trouble code is passed as a number, and its display form is read back
            // separately.
            var code = plus.GetDbFaultMemoryDiagTroubleCodeByTroubleCode(memory, 0x0335);
            Assert.Equal("P0335", plus.GetDbDiagTroubleCodeDisplayTroubleCode(code));
            var repair = plus.GetDbSpecialDataGroupSpecialDataElements(plus.GetDbDiagTroubleCodeSpecialDataGroups(code).Single());
            Assert.Equal(new[] { "No signal", "Check the sensor wiring" }, repair.Select(plus.GetDbSpecialDataElementContent));
            var environment = plus.GetDbSubComponentDbEnvDataDescs(sensor).Single();
            // The second argument selects the environment data for that number; here exactly one
            // entry matches.
            Assert.Equal("AirMass", plus.GetDbObjectShortName(plus.GetDbEnvDataDescSpecificDbEnvDatas(environment, 0x0101).Single()));
            otxDiag.DiagCom.CloseComChannel(channel);
        }

        [Fact]
        public void UnknownTroubleCodeIsRefused()
        {
            var plus = OtxDiagFactory.CreateSocketOtxDiag(fixture.Port).DiagDataBrowsingPlus;
            var memory = plus.GetDbComChannelDbFaultMemories(plus.GetDbComChannel("GearboxControl")).Single();

            // The GearboxControl fault memory has no entry for this code, so the lookup throws
            // instead of returning nothing.
            var ex = Assert.Throws<DiagRuntimeException>(() => plus.GetDbFaultMemoryDiagTroubleCodeByTroubleCode(memory, 0x0335));
            Assert.Equal(OtxExceptionType.UnknownTargetException, ex.ExceptionType);
            // The message names the missing code in hexadecimal with a 0x prefix.
            Assert.Contains("0x0335", ex.ErrorMessage);
        }
    }
}
