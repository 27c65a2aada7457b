/*
 * Runs Hello.Main with standard output captured and checks it returns 0 after writing Hello World
 * and a newline.
 */
using System;
using System.IO;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class HelloTests {
    [Fact]
    public void MainWritesHelloWorldAndReturnsZero() {
        TextWriter saved = Console.Out;
        StringWriter output = new StringWriter();
        Console.SetOut(output);
        // Console.Out is process-wide, hence the assembly-wide switch that turns off parallel
        // tests and the restore in finally, which keeps a failing assert from leaving output
        // redirected.
        try {
            Assert.Equal(0, Hello.Hello.Main(new string[0]));
        } finally {
            Console.SetOut(saved);
        }
        Assert.Equal("Hello World\n", output.ToString());
    }
}
