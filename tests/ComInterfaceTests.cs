using System.Collections.Generic;

using Xunit;

using TeltaTix.OtxDiagManager.OtxDiagApi;
using TeltaTix.OtxDiagManager.OtxDiagApi.OtxDataTypes;

namespace TeltaTix.OtxDiagManager.Tests
{
    public class ComInterfaceTests : IClassFixture<ManagerFixture>
    {
        /// <summary>An interface a caller names itself.</summary>
        private class NamedInterface : IOtxComInterface
        {
            /// <summary>
            /// Only the short name matters to the tests. It lets a caller pass an interface that no
            /// lookup returned.
            /// </summary>
            public string ShortName { get; set; }
            public string LongName => "";
        }

        private readonly ManagerFixture fixture;

        public ComInterfaceTests(ManagerFixture fixture)
        {
            this.fixture = fixture;
        }

        [Fact]
        public void ConnectedInterfaceMovesBetweenTheNameLists()
        {
            var comInterface = OtxDiagFactory.CreateSocketOtxDiag(fixture.Port).ComInterface;
            // Null asks for every interface, in the order they are listed. VCI_3 is the only
            // interface built with State NotAvailable, which matches the second list.
            Assert.Equal(new List<string> { "VCI_1", "VCI_2", "VCI_3" }, comInterface.GetComInterfaceNameList(null));
            Assert.Equal(new List<string> { "VCI_3" }, comInterface.GetComInterfaceNameList(OtxConnectionStates.NOT_AVAILABLE));
            // The default interface is expected to be VCI_1, the first in the list.
            var vci = comInterface.GetComInterface(comInterface.GetDefaultComInterfaceName());
            Assert.Equal("VCI_1", vci.ShortName);

            comInterface.ConnectComInterface(vci);
            Assert.True(comInterface.IsInterfaceConnected(vci));
            Assert.Contains("VCI_1", comInterface.GetComInterfaceNameList(OtxConnectionStates.CONNECTED));
            // Connecting moves VCI_1 out of the AVAILABLE list into CONNECTED, and closing moves
            // it back, so VCI_1 ends as it was found.
            Assert.DoesNotContain("VCI_1", comInterface.GetComInterfaceNameList(OtxConnectionStates.AVAILABLE));
            comInterface.CloseComInterface(vci);
            Assert.False(comInterface.IsInterfaceConnected(vci));
            Assert.Contains("VCI_1", comInterface.GetComInterfaceNameList(OtxConnectionStates.AVAILABLE));
        }

        [Fact]
        public void EachInterfaceReportsItsOwnPropertiesAndReadings()
        {
            var comInterface = OtxDiagFactory.CreateSocketOtxDiag(fixture.Port).ComInterface;
            var usb = comInterface.GetComInterface("VCI_1");
            var ethernet = comInterface.GetComInterface("VCI_2");

            Assert.Equal("VCI Ethernet", ethernet.LongName);
            Assert.Equal("192.168.0.20", comInterface.GetComInterfaceProperties(ethernet)["IpAddress"]);
            Assert.Equal("USB", comInterface.GetComInterfaceProperties(usb)["Link"]);
            // The list comparison is ordered, so DOIP must come before CAN_HS, as listed for
            // VCI_2.
            Assert.Equal(new List<string> { "DOIP", "CAN_HS" }, comInterface.GetComInterfaceResourceNameList(ethernet));
            // The voltages are the BatteryVoltage values given to VCI_1 and VCI_2, compared
            // exactly.
            Assert.Equal(12.6, comInterface.GetBatteryVoltageFromComInterface(usb));
            Assert.Equal(12.1, comInterface.GetBatteryVoltageFromComInterface(ethernet));
            // VCI_1 and VCI_2 have the same KL30 and KL50 values and differ only in KL15. These
            // two checks therefore tie the ignition state to KL15.
            Assert.True(comInterface.GetIgnitionStateFromComInterface(usb));
            Assert.False(comInterface.GetIgnitionStateFromComInterface(ethernet));
        }

        [Fact]
        public void EthernetIsActivatedOnlyWhereTheInterfaceHasIt()
        {
            var comInterface = OtxDiagFactory.CreateSocketOtxDiag(fixture.Port).ComInterface;
            var ethernet = comInterface.GetComInterface("VCI_2");

            comInterface.ActivateEthernet(ethernet);
            Assert.True(comInterface.IsEthernetActivated(ethernet));
            // The filter is Key=Value text. VCI_3 also has Link=Ethernet, yet only the interface
            // just activated is expected.
            Assert.Equal(new List<string> { "VCI_2" }, comInterface.GetComInterfaceNameListFromEthernet(null, "Link=Ethernet"));
            // With VCI_2 named, an IpAddress value different from its own matches nothing.
            Assert.Empty(comInterface.GetComInterfaceNameListFromEthernet(ethernet, "IpAddress=10.0.0.1"));
            comInterface.DeactivateEthernet(ethernet);
            Assert.False(comInterface.IsEthernetActivated(ethernet));
            // After deactivation, even an empty filter finds nothing for VCI_2.
            Assert.Empty(comInterface.GetComInterfaceNameListFromEthernet(ethernet, ""));
            // VCI_1 has Link=USB and no DOIP resource, and activating Ethernet on it must fail
            // with ActivateEthernetException.
            var ex = Assert.Throws<DiagRuntimeException>(() => comInterface.ActivateEthernet(comInterface.GetComInterface("VCI_1")));
            Assert.Equal(OtxExceptionType.ActivateEthernetException, ex.ExceptionType);
        }

        [Fact]
        public void ComChannelsOpenOnAResourceOfTheInterface()
        {
            var diag = OtxDiagFactory.CreateSocketOtxDiag(fixture.Port);
            var vci = diag.ComInterface.GetComInterface("VCI_1");

            // Creating the channel with an explicit variant and the CAN_HS resource leaves it
            // CREATED under that variant.
            var created = diag.ComInterface.CreateComChannelFromComInterface(vci, "EngineControl", "EngineControl_V1", "CAN_HS");
            Assert.Equal(OtxComChannelStates.CREATED, diag.DiagComPlus.GetComChannelState(created));
            Assert.True(diag.DiagCom.IsVariant(created, "EngineControl_V1"));
            // With no variant and the true flag, the channel goes ONLINE on CAN_FD and reports
            // EngineControl_V2, a variant the call was not given.
            var online = diag.ComInterface.GetComChannelFromComInterface(vci, "EngineControl", null, true, "CAN_FD");
            Assert.Equal(OtxComChannelStates.ONLINE, diag.DiagComPlus.GetComChannelState(online));
            Assert.True(diag.DiagCom.IsVariant(online, "EngineControl_V2"));
            // DOIP is not among VCI_1's resources, CAN_HS and CAN_FD, and the error message names
            // it.
            var ex = Assert.Throws<DiagRuntimeException>(() => diag.ComInterface.GetComChannelFromComInterface(vci, "EngineControl", resource: "DOIP"));
            Assert.Contains("DOIP", ex.ErrorMessage);
        }

        [Fact]
        public void ConnectingAnUnknownInterfaceIsRefused()
        {
            var comInterface = OtxDiagFactory.CreateSocketOtxDiag(fixture.Port).ComInterface;

            // VCI_9 is not among the vehicle's interfaces. The expected type and the name in the
            // message match the ComInterfaceException that Vehicle.Interface raises for such a
            // name.
            var ex = Assert.Throws<DiagRuntimeException>(() => comInterface.ConnectComInterface(new NamedInterface { ShortName = "VCI_9" }));
            Assert.Equal(OtxExceptionType.ComInterfaceException, ex.ExceptionType);
            Assert.Contains("VCI_9", ex.ErrorMessage);
        }

        [Fact]
        public void ProjectSelectionOffersItsVehicleInformations()
        {
            var configuration = OtxDiagFactory.CreateSocketOtxDiag(fixture.Port).DiagConfiguration;
            Assert.Equal(new List<string> { "PRJ_Compact", "PRJ_Van" }, configuration.GetDbProjectList());

            configuration.SelectProject("PRJ_Van");
            Assert.Equal("PRJ_Van", configuration.GetActiveProject());
            Assert.Equal("1.1.4", configuration.GetActiveProjectVersion());
            // Only the vehicle informations of the selected project are offered, so one that
            // belongs to PRJ_Compact is refused.
            Assert.Equal(new List<string> { "VI_Van_Short", "VI_Van_Long" }, configuration.GetDbVehicleInformationList());
            configuration.SelectVehicleInformation("VI_Van_Long");
            Assert.Equal("VI_Van_Long", configuration.GetActiveVehicleInformation());
            Assert.Throws<DiagRuntimeException>(() => configuration.SelectVehicleInformation("VI_Compact_Sedan"));
            // PRJ_Bus is not a project, and the message names it as Vehicle.Project's does. The
            // failed selection leaves PRJ_Van active.
            Assert.Contains("PRJ_Bus", Assert.Throws<DiagRuntimeException>(() => configuration.SelectProject("PRJ_Bus")).ErrorMessage);
            Assert.Equal("PRJ_Van", configuration.GetActiveProject());
        }
    }
}
