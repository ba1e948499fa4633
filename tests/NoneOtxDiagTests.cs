/*
 * Drives the non-OTX diag API over a socket to the fixture's manager. The job test chooses a PDU
 * API, prepares the VCI access layer and then the interface. It queries clamps and interface
 * facts, starts and stops logging and releases ids. It then undoes the preparation in reverse
 * order. The other tests check two things: a failed manager result surfaces as a plain Exception
 * carrying the manager's message, and unknown interface names are refused by every interface
 * query.
 */
using System;
using System.Collections.Generic;

using Xunit;

using TeltaTix.OtxDiagManager.NoneOtxDiagApi;

namespace TeltaTix.OtxDiagManager.Tests
{
    public class NoneOtxDiagTests : IClassFixture<ManagerFixture>
    {
        private readonly ManagerFixture fixture;

        public NoneOtxDiagTests(ManagerFixture fixture)
        {
            this.fixture = fixture;
        }

        [Fact]
        public void NoneOtxDiagJobRunsFromPrepareToUnprepare()
        {
            var diag = NoneOtxDiagFactory.CreateSocketNoneOtxDiag(fixture.Port);

            var pduApis = diag.GetPduApiNameList();
            Assert.Equal(new List<string> { "PDU_API_VCI", "PDU_API_DOIP" }, pduApis);
            // The second listed PDU API is selected before anything is prepared.
            diag.SwitchPduApi(pduApis[1]);
            diag.PrepareVciAccessLayer();
            // Preparation goes access layer first, then interface; the teardown at the end
            // reverses this.
            diag.PrepareInterface();

            Assert.True(diag.GetIgnitionState("KL15"));
            Assert.False(diag.GetIgnitionState("KL50"));
            // Ignition states follow the preferred interface: KL15 read true before this switch to
            // VCI_2 and false after it.
            diag.SetPreferredInterface("VCI_2");
            Assert.False(diag.GetIgnitionState("KL15"));
            Assert.True(diag.GetIgnitionState("KL30"));

            // These queries name their interface explicitly, so they do not depend on the
            // preferred interface set above.
            Assert.Equal("4.2.1", diag.GetInterfaceFirmwareVersion("VCI_1"));
            Assert.Equal("VCI-FW-DOIP", diag.GetInterfaceFirmwareName("VCI_2"));
            Assert.Equal("VCI Compact", diag.GetInterfaceHardwareName("VCI_1"));
            Assert.Equal(20240342u, diag.GetInterfaceHardwareSerialNumber("VCI_2"));
            Assert.Equal("Stand-in diag runtime 1.0.0", diag.GetDiagRuntimeSystemVersion());
            Assert.Equal("EcuMem_Gateway", diag.GetDbEcuMemOfFlashSession("FS_Gateway_Boot"));

            diag.StartDiagLoggging("Bench/Engine", new Dictionary<string, string> { ["VIN"] = "WVW0000001" }, false, LogLevels.PDU, "logs");
            diag.StopDiagLogging();
            // The release calls use ids not obtained in this test; they are only required not to
            // throw.
            diag.ReleaseDiagService(7, "ReadDTC", 3);
            diag.ReleaseMonitoring(11);
            diag.DeselectProject();
            diag.CloseVciConnection();
            // The interface is unprepared before the access layer, the reverse of the preparation
            // order.
            diag.UnprepareInterface();
            diag.UnprepareVciAccessLayer();
        }

        [Fact]
        public void FailedResultThrowsTheManagerMessage()
        {
            var diag = NoneOtxDiagFactory.CreateSocketNoneOtxDiag(fixture.Port);

            // Assert.Throws matches the exact type, so a subclass of Exception would fail this
            // test.
            var ex = Assert.Throws<Exception>(() => diag.UnprepareInterface());
            Assert.Equal("The interface is not prepared.", ex.Message);
            ex = Assert.Throws<Exception>(() => diag.GetIgnitionState("KL99"));
            // The message names VCI_1, the interface used when none is set in this client.
            Assert.Equal("The clamp 'KL99' is unknown on VCI_1.", ex.Message);
        }

        [Fact]
        public void UnknownInterfaceNameIsRefused()
        {
            var diag = NoneOtxDiagFactory.CreateSocketNoneOtxDiag(fixture.Port);

            // Each of the three calls must throw, and the message must name the unknown interface.
            Assert.Contains("VCI_9", Assert.Throws<Exception>(() => diag.GetInterfaceHardwareSerialNumber("VCI_9")).Message);
            Assert.Contains("VCI_9", Assert.Throws<Exception>(() => diag.GetInterfaceFirmwareVersion("VCI_9")).Message);
            Assert.Contains("VCI_9", Assert.Throws<Exception>(() => diag.SetPreferredInterface("VCI_9")).Message);
        }
    }
}
