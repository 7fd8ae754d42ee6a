using System;
using System.IO;
using System.Linq;
using System.Reflection;
using Xunit;

// Main's output is caught through Console.SetOut, and the tests read static counters, so they run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

static class Programs
{
    // Runs a program's Main and returns the lines it prints that start with the given label.
    public static string[] Run(Type program, string label)
    {
        TextWriter console = Console.Out;
        StringWriter output = new StringWriter();
        Console.SetOut(output);
        try
        {
            program.GetMethod("Main", BindingFlags.NonPublic | BindingFlags.Static)
                   .Invoke(null, new object[] { new string[0] });
        }
        finally
        {
            Console.SetOut(console);
        }
        return output.ToString().Split('\n').Select(l => l.Trim()).Where(l => l.StartsWith(label)).ToArray();
    }
}
