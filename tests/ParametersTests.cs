/*
 * Checks what the Parameters sample's Test methods return and how a call changes each kind of
 * argument: int, array, struct, class, ref and out. It then checks the one line Main prints.
 */
using Parameters;
using Xunit;

public class ParametersTests
{
    [Fact]
    public void ValuesArraysStructAndClassPassAsMainPassesThem()
    {
        int[] A = new int[] { 1, 2, 3, 4, 5 };
        Test t = new Test();
        Assert.Equal(5202, t.F2(5, 202));
        Assert.Equal(207, t.Accum);
        t.T1 = 20;
        t.F1(30);
        Assert.Equal(600, t.Accum);
        Assert.Equal(15, t.F3(A));

        MyS s = t.F4(A);
        MyC c = t.F5(A);
        Assert.Equal(15, s.I);
        Assert.Equal(3.0, s.D);
        Assert.Equal(15, c.I);
        Assert.Equal(3.0, c.D);

        t.F6(A);
        Assert.Equal(new[] { 2, 3, 4, 5, 6 }, A);
        Assert.Equal(20, t.F3(A));
        // After F7, s stays 15 while c becomes 16, so only the class argument's change reaches the
        // caller.
        t.F7(s, c);
        Assert.Equal(15, s.I);
        Assert.Equal(16, c.I);
        t.F8(ref s, c);
        Assert.Equal(16, s.I);
        Assert.Equal(17, c.I);
        t.F9(out s, c);
        Assert.Equal(1700, s.I);
        Assert.Equal(300, s.D);
    }

    [Fact]
    public void MainPrintsItsResults()
    {
        Assert.Equal(new[] { "x = 600, Result = 15, s = 1700 300, c = 17 3" }, Programs.Run(typeof(Program), "x = "));
    }
}
