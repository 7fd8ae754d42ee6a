using ReadOnly;
using Xunit;

public class ReadOnlyTests
{
    // The only test that makes TestClass objects, so Main's are the first four.
    [Fact]
    public void ObjectsAreNumberedInTurnBesideTheConstantAndTheStaticReadonly()
    {
        Assert.Equal(new[] { "IDs 0 1 2 3, x = 1234, Dro = 4321" }, Programs.Run(typeof(Program), "IDs"));
        Assert.Equal(4321, TestClass.Dro);
        Assert.Equal(1234, TestClass.Dconst);
        Assert.Equal(4, new TestClass().ObjectID);
    }
}
