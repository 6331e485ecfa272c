using System.Threading;
using ThreadHelper;
using Xunit;

namespace DiskAnalyzerPro.Tests
{
    public class CountdownTests
    {
        [Fact]
        public void WaitReturnsOnlyAfterEverySignal()
        {
            using (var countdown = new Countdown(3))
            {
                for (int i = 0; i < 3; i++)
                {
                    new Thread(countdown.Signal).Start();
                }
                countdown.Wait();
            }
        }
    }
}
