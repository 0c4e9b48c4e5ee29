/*
 * Runs the Nasledovanie program's entry point in-process with console input and output redirected,
 * then compares everything it printed against one fixed transcript.
 */
using System;
using System.IO;
using System.Reflection;
using Xunit;

namespace Nasledovanie.Tests
{
    public class ProgramTests
    {
        [Fact]
        public void MainPrintsTheDemonstration()
        {
            // Setting NewLine to "\n" makes WriteLine output match the expected string on any
            // platform.
            var output = new StringWriter { NewLine = "\n" };
            // One empty input line lets any console line read return instead of blocking.
            Console.SetIn(new StringReader("\n"));
            Console.SetOut(output);
            // The entry point is static, so the target is null; one empty string array serves as
            // args.
            Assembly.Load("Nasledovanie").EntryPoint.Invoke(null, new object[] { new string[0] });

            var line = "------------------------\n";
            Assert.Equal("Call ctor Base\nCall ctor class B\na:210\nb:150\nc:12\n" + line
                + "a:90\nb:240\nc:12\n" + line + "A:90\nB:240\nC:12\n" + line
                + "Call ctor Base\nCall ctor class B\nCall ctor class C\nA:45\nB:25\nC:4\nD:159\n" + line
                + "Call ctor Base\nCall ctor class B\nA:21\nB:45\nC:14\n" + line
                + "Call ctor Base\nCall ctor class B\nCall ctor class C\nA:32\nB:58\nC:55\nD:56\n", output.ToString());
        }
    }
}
