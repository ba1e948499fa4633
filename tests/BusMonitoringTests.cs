/*
 * Both tests drive a socket client against the port of the shared ManagerFixture. The first starts
 * a bus monitor, runs raw requests and checks the CAN frames it captures until monitoring stops.
 * The second checks that asynchronous and repeated service runs are reported through the DiagCom
 * events. Each test opens its own client from OtxDiagFactory and ends it with StopCommunication.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading;

using Xunit;

using TeltaTix.OtxDiagManager.OtxDiagApi;
using TeltaTix.OtxDiagManager.OtxDiagApi.OtxDataTypes;

namespace TeltaTix.OtxDiagManager.Tests
{
    public class BusMonitoringTests : IClassFixture<ManagerFixture>
    {
        private readonly ManagerFixture fixture;

        public BusMonitoringTests(ManagerFixture fixture)
        {
            this.fixture = fixture;
        }

        [Fact]
        public void BusMonitorSeesTheFramesOfAnExecutedService()
        {
            var otxDiag = OtxDiagFactory.CreateSocketOtxDiag(fixture.Port);
            var busMonitoring = otxDiag.BusMonitoring;
            // The event handler only sets this flag, and the test waits on it with a timeout, so a
            // missing notification fails the test instead of hanging it.
            var ready = new ManualResetEventSlim();
            busMonitoring.MonitoringFramesReady += monitor => ready.Set();
            // The monitor starts out null and is passed by ref, and the fetch and the stop below
            // use whatever it holds after the call.
            IOtxBusMonitor busMonitor = null;
            busMonitoring.StartBusMonitoring(ref busMonitor, null, null, new List<long> { 0x7E0, 0x7E8 });

            var diagCom = otxDiag.DiagCom;
            var channel = diagCom.GetComChannel("EngineControl");
            diagCom.ExecuteHexDiagService(channel, new byte[] { 0x22, 0xF1, 0x90 });
            Assert.True(ready.Wait(5000));

            var frames = busMonitoring.FetchBusMonitorBusFrames(busMonitor);
            // One request gives five frames. The request fits in a single frame on 0x7E0. The
            // 20-byte response needs a first frame and two consecutive frames on 0x7E8, with the
            // tester's flow control frame on 0x7E0 between them.
            Assert.Equal(new long[] { 0x7E0, 0x7E8, 0x7E0, 0x7E8, 0x7E8 }, frames.Select(busMonitoring.GetBusFrameAddress));
            Assert.Equal("CAN", busMonitoring.GetBusFrameType(frames[0]));
            Assert.Equal("03 22 F1 90", busMonitoring.GetBusFrameData(frames[0]));
            // 10 14 is a first frame announcing 0x14 = 20 bytes, which is 62 F1 90 plus 17 data
            // bytes. It carries 6 of them, and each consecutive frame carries 7, so 6 + 7 + 7 =
            // 20.
            Assert.Equal("10 14 62 F1 90 57 56 57", busMonitoring.GetBusFrameData(frames[1]));
            Assert.Equal("30 00 00", busMonitoring.GetBusFrameData(frames[2]));
            Assert.Equal("22 57 30 30 30 30 30 31", busMonitoring.GetBusFrameData(frames[4]));

            busMonitoring.StopBusMonitoring(busMonitor);
            ready.Reset();
            diagCom.ExecuteHexDiagService(channel, new byte[] { 0x3E, 0x00 });
            // After the stop, a further request must raise no event within 200 ms and must leave
            // nothing to fetch.
            Assert.False(ready.Wait(200));
            Assert.Empty(busMonitoring.FetchBusMonitorBusFrames(busMonitor));
            otxDiag.StopCommunication();
        }

        [Fact]
        public void AsynchronousAndRepeatedResultsArePushed()
        {
            var otxDiag = OtxDiagFactory.CreateSocketOtxDiag(fixture.Port);
            var diagCom = otxDiag.DiagCom;
            var service = diagCom.CreateDiagServiceByName(diagCom.GetComChannel("GearboxControl"), "TesterPresent");
            var results = new SemaphoreSlim(0);
            var terminated = new SemaphoreSlim(0);
            // Both handlers compare handles, so events raised for other services on the same
            // client are not counted.
            diagCom.OnDiagServiceHasResult += diagService => { if (diagService.Handle == service.Handle) results.Release(); };
            diagCom.OnExecuteDiagServiceAsync += diagService => { if (diagService.Handle == service.Handle) terminated.Release(); };

            var state = OtxResultStates.FAILED;
            // The final true asks for an asynchronous run, so no result is returned here.
            // Termination arrives through OnExecuteDiagServiceAsync instead.
            Assert.Null(diagCom.ExecuteDiagService(service, null, null, ref state, true));
            Assert.True(terminated.Wait(5000));
            // Wait(0) does not block, so it passes only if the result event had already been
            // raised once termination was seen.
            Assert.True(results.Wait(0));
            Assert.True(diagCom.IsPositive(diagCom.GetFirstResponse(diagCom.GetFirstResult(service))));

            diagCom.SetRepetitionTime(service, 20);
            diagCom.StartRepeatedExecution(service);
            // Three more results must arrive, and && stops at the first wait that times out.
            Assert.True(results.Wait(5000) && results.Wait(5000) && results.Wait(5000));
            diagCom.StopRepeatedExecution(service);
            Assert.True(terminated.Wait(5000));
            // One result from the asynchronous run plus at least three repeated ones gives the
            // lower bound 1 + 3 = 4.
            Assert.True(diagCom.GetAllResults(service).Count >= 4);
            otxDiag.StopCommunication();
        }
    }
}
