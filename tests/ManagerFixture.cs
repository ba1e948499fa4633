using System;

using TeltaTix.OtxDiagManager.StandIn;

namespace TeltaTix.OtxDiagManager.Tests
{
    /// <summary>One stand-in Manager on a free port, shared by the tests of a class.</summary>
    public class ManagerFixture : IDisposable
    {
        public StandInManager Manager { get; } = new StandInManager();

        public ManagerFixture()
        {
            Manager.Start();
        }

        public ushort Port => (ushort)Manager.Port;

        public void Dispose()
        {
            Manager.Stop();
        }
    }
}
