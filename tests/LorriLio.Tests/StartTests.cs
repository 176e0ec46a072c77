/*
 * Starts solutions through the example host and checks what the interpreter exposes. One test
 * captures console output while the sample solution starts and stops. It checks that the start
 * message comes before the greeting. The other compiles a script class, then uses SolutionContext
 * to create an instance, call its methods, and read and write its fields, private ones included.
 */
using System;
using System.IO;
using LorriLio.Example;
using LorriLio.ILInterpreter.Solution;
using Xunit;

namespace LorriLio.Tests
{
    public class StartTests
    {
        [Fact]
        public void SampleSolutionRunsOnCreateAndOnStart()
        {
            var output = new StringWriter();
            var console = Console.Out;
            // Console output goes to a buffer and is restored in finally, so later tests write to
            // the real console again.
            Console.SetOut(output);
            try
            {
                var host = Host.Start(Solutions.SampleFolder);
                host.Stop();
            }
            finally
            {
                Console.SetOut(console);
            }
            var text = output.ToString();
            Assert.Contains("Sample solution started", text);
            Assert.Contains("Hello from the sample solution", text);
            // Checks the order as well as presence, so the started message must be printed before
            // the greeting.
            Assert.True(text.IndexOf("Sample solution started") < text.IndexOf("Hello from the sample solution"));
        }

        [Fact]
        public void ScriptMethodSeesAndSetsItsFields()
        {
            var directory = Environment.CurrentDirectory;
            // The current directory is switched for the start and restored in finally, even if the
            // start throws.
            Environment.CurrentDirectory = Path.GetTempPath();
            try
            {
                Solutions.Start(@"
namespace T
{
    public class Counter : LorriLio.ClientModel3.Thread
    {
        public int Count = 2;
        private string note;
        public void Add(int n) { Count += n; note = ""added "" + n; }
        public Counter Make() { return new Counter(); }
        public object Db = new LorriLio.ClientModel3.Database();
    }
}");
            }
            finally
            {
                Environment.CurrentDirectory = directory;
            }
            var counter = (LorriLio.ClientModel3.Thread)SolutionContext.CreateInstance("T.Counter");
            var co = counter.GetClassObject();
            // Count starts at 2, so adding 3 gives 5, and the private note is set by the same
            // call.
            SolutionContext.Invoke(co, "Add", 3);
            Assert.Equal(5, co.GetPropertyValue("Count"));
            Assert.Equal("added 3", co.GetPropertyValue("note"));
            Assert.True(co.SetPropertyValue("Count", 10));
            // SetPropertyValue reports false for a name the class lacks instead of throwing.
            Assert.False(co.SetPropertyValue("Missing", 1));
            // The value set through the class object is the compiled object's own field.
            Assert.Equal(10, counter.GetType().GetField("Count").GetValue(counter));
            var made = (LorriLio.ClientModel3.Thread)SolutionContext.InvokeLocal(co, "Make");
            // An instance created by the script maps back to itself through its class object.
            Assert.Same(made, made.GetClassObject().Instance);
        }
    }
}
