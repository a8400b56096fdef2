/*
 * Checks how GetRestTime splits the remaining milliseconds; parallel runs are off for the whole
 * test assembly, since the window tests share one settings folder.
 */
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace DeskTopBackImg.Tests
{
    public class CommonUtilTests
    {
        [Fact]
        public void GetRestTimeIsTheIntervalLessTheElapsedTime()
        {
            // 3,600,000 − 1,000 = 3,599,000 ms, which splits into 0 h, 59 min, 59 s and 0 ms.
            Assert.Equal(new[] { 0, 59, 59, 0, 3599000 }, CommonUtil.Calculation.GetRestTime(1000, 1, 0, 0, 0));
            Assert.Equal(new[] { 1, 1, 1, 500, 3661500 }, CommonUtil.Calculation.GetRestTime(0, 1, 1, 1, 500));
            // Exactly elapsed: no time remains.
            Assert.Equal(0, CommonUtil.Calculation.GetRestTime(3600000, 1, 0, 0, 0)[4]);
        }
    }
}
