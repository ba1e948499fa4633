/*
 * Tests the vehicle-info and ECU-configuration calls of the OTX diag API against the manager
 * started by the shared fixture. Each test opens its own socket client on the fixture's port.
 * Database com channels are fetched by name through data browsing and then passed to a different
 * client's vehicle-info or configuration job. The configuration test goes from configuration data
 * to record, then to its data-record keys and option items. It then combines that data and record
 * with a live com channel to build read and write services.
 */
using System.Linq;

using Xunit;

using TeltaTix.OtxDiagManager.OtxDiagApi;
using TeltaTix.OtxDiagManager.OtxDiagApi.OtxDataTypes;

namespace TeltaTix.OtxDiagManager.Tests
{
    public class EcuConfigurationTests : IClassFixture<ManagerFixture>
    {
        private readonly ManagerFixture fixture;

        public EcuConfigurationTests(ManagerFixture fixture)
        {
            this.fixture = fixture;
        }

        /// <summary>A database com channel as the database browsing hands it out.</summary>
        private IOtxDbComChannel DbComChannel(string identifier)
        {
            // Each call opens a fresh client, and the tests hand the returned channel to jobs of
            // other clients on the same manager.
            return OtxDiagFactory.CreateSocketOtxDiag(fixture.Port).DiagDataBrowsingPlus.GetDbComChannel(identifier);
        }

        [Fact]
        public void VehicleInfoJobFindsTheChannelsBehindTheGateway()
        {
            var vehicleInfo = OtxDiagFactory.CreateSocketOtxDiag(fixture.Port).VehicleInfo;
            var gateway = DbComChannel("Gateway");

            // The assertion below compares ordered sequences, so the two channels behind the
            // gateway must come back in this order.
            var behind = vehicleInfo.GetDbComChannelDbComChannelsOfGateways(gateway);

            Assert.Equal(new[] { "EngineControl", "GearboxControl" }, behind.Select(c => c.ShortName));
            Assert.Equal(OtxGatewayModes.VISIBLE_GATEWAY, vehicleInfo.GetDbComChannelGatewayMode(gateway));
            // A channel behind the gateway reports NO_GATEWAY as its own mode but is accessed via
            // the gateway. The gateway itself is not, and a non-gateway channel yields an empty
            // list rather than an exception.
            Assert.Equal(OtxGatewayModes.NO_GATEWAY, vehicleInfo.GetDbComChannelGatewayMode(behind[0]));
            Assert.True(vehicleInfo.IsDbComChannelAccessedViaGateway(behind[1]));
            Assert.False(vehicleInfo.IsDbComChannelAccessedViaGateway(gateway));
            Assert.Empty(vehicleInfo.GetDbComChannelDbComChannelsOfGateways(behind[0]));
        }

        [Fact]
        public void EcuConfigurationJobReadsAndWritesACodingRecord()
        {
            var otxDiag = OtxDiagFactory.CreateSocketOtxDiag(fixture.Port);
            var configuration = otxDiag.EcuConfiguration;

            // Assert.Single both checks that exactly one item exists and returns it, so
            // EngineControl must have one configuration data with one record.
            var data = Assert.Single(configuration.GetDbComChannelDbConfigurationDatas(DbComChannel("EngineControl")));
            var record = Assert.Single(configuration.GetDbConfigurationDataDbConfigurationRecords(data));
            Assert.Equal("VariantCoding", record.ShortName);
            Assert.Equal(new[] { "EU", "US" }, configuration.GetDbConfigurationRecordDbDataRecordKeys(record));
            var us = configuration.GetDbConfigurationRecordDbDataRecordByKey(record, "US");
            Assert.Equal("Coding_US", us.ShortName);
            var items = configuration.GetDbConfigurationRecordDbOptionItems(record);
            // The first option item's values are mapped to their meanings in order. The second
            // item is the one carrying a unit and a write-audience state.
            Assert.Equal(new[] { "Europe", "USA" }, configuration.GetDbOptionItemDbItemValues(items[0]).Select(configuration.GetDbItemValueMeaning));
            Assert.Equal("USA", configuration.GetDbOptionItemTextTableElements(items[0])[1].LongName);
            Assert.Equal("rpm", configuration.GetDbOptionItemUnitAsString(items[1]));
            Assert.Equal("WRITABLE", configuration.GetDbOptionItemWriteAudienceState(items[1]));

            var diagCom = otxDiag.DiagCom;
            var channel = diagCom.GetComChannel("EngineControl");
            // The read service is built from the live channel plus the database data and record,
            // and exactly one is expected.
            var read = Assert.Single(configuration.GetReadConfigurationServices(channel, data, record));
            var response = diagCom.GetFirstResponse(diagCom.ExecuteDiagService(read));
            Assert.Equal(new byte[] { 0x01, 0x10 }, diagCom.GetParameterValueAsByteField(diagCom.GetParameterBySemantic(response, "DATA")));
            // The write service takes the "US" data record; only its request PDU is compared, and
            // the service is never executed.
            var write = Assert.Single(configuration.GetWriteConfigurationServices(channel, data, record, us));
            Assert.Equal(new byte[] { 0x2E, 0x06, 0x00, 0x02, 0x20 }, diagCom.GetPdu(diagCom.GetRequest(write)));
            // The channel is closed only after both services have been built from it.
            diagCom.CloseComChannel(channel);
        }

        [Fact]
        public void UnknownDataRecordKeyIsRefused()
        {
            var configuration = OtxDiagFactory.CreateSocketOtxDiag(fixture.Port).EcuConfiguration;
            var data = configuration.GetDbComChannelDbConfigurationDatas(DbComChannel("GearboxControl"))[0];
            var record = configuration.GetDbConfigurationDataDbConfigurationRecords(data)[0];

            // An unknown key throws an UnknownTargetException whose message quotes the key.
            var ex = Assert.Throws<DiagRuntimeException>(() => configuration.GetDbConfigurationRecordDbDataRecordByKey(record, "X"));
            Assert.Equal(OtxExceptionType.UnknownTargetException, ex.ExceptionType);
            Assert.Contains("'X'", ex.ErrorMessage);
        }
    }
}
