/*
 * Checks the trapezium rule against hand-worked sums and exact integrals, and that Main prints one
 * line per interval count.
 */
using trapezium;
using Xunit;

public class TrapeziumTests
{
    [Fact]
    public void TwoIntervalsGiveTheTrapeziumSums()
    {
        // With 2 intervals on 0..10, h is 5. That gives (0 + 2·25 + 100)·5/2 = 375 for x² and (0 +
        // 2·125 + 1000)·5/2 = 3125 for x³.
        Assert.Equal(375, Integral.Trapezium(MyFunctions.sqr, 0, 10, 2));
        Assert.Equal(3125, Integral.Trapezium(MyFunctions.qube, 0, 10, 2));
    }

    [Fact]
    public void ErrorShrinksFourTimesPerDoubling()
    {
        Assert.Equal(1000.0 / 3, Integral.Trapezium(MyFunctions.sqr, 0, 10, 1 << 17), 1e-6);
        Assert.Equal(2500, Integral.Trapezium(MyFunctions.qube, 0, 10, 1 << 17), 1e-6);
        double coarse = Integral.Trapezium(MyFunctions.sqr, 0, 10, 64) - 1000.0 / 3;
        double fine = Integral.Trapezium(MyFunctions.sqr, 0, 10, 128) - 1000.0 / 3;
        // The error shrinks with h², so going from 64 to 128 intervals cuts it about four times.
        Assert.InRange(coarse / fine, 3.9, 4.1);
    }

    [Fact]
    public void MainPrintsOneLinePerIntervalCount()
    {
        string[] lines = Programs.Run(typeof(Program), "N = ");
        Assert.Equal(19, lines.Length);
        Assert.StartsWith("N = 524288: results 333.333", lines[18]);
    }
}
