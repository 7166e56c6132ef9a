/*
 * Checks that GalriVia.WaitDialog's assembly loads and carries the expected name.
 */
using Xunit;

namespace Tests
{
    public class BuildTests
    {
        [Fact]
        public void MainProgramAssemblyLoads()
        {
            Assert.Equal("FluidDrawP6", typeof(GalriVia.WaitDialog).Assembly.GetName().Name);
        }
    }
}
