/*
 * Builds a solution folder from script source plus extra files and starts it through Host. Each
 * call makes a new temp folder named with a fresh Guid, so tests don't share files. The folder
 * holds a fixed Metadata.xml, the code as Code.cs and each given file under its name.
 */
using System;
using System.IO;
using LorriLio.Example;

namespace LorriLio.Tests
{
    /// <summary>
    /// Solutions for the tests: a folder with the given code, started through the example's host.
    /// </summary>
    internal static class Solutions
    {
        /// <summary>
        /// The sample solution copied next to the test binaries.
        /// </summary>
        public static string SampleFolder => Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "SampleSolution");

        public static string Folder(string code, params (string name, string text)[] files)
        {
            var folder = Path.Combine(Path.GetTempPath(), "lorrilio-test-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            File.WriteAllText(Path.Combine(folder, "Metadata.xml"), "<Configuration Name=\"Test\" Version=\"1.0.0.0\" />");
            File.WriteAllText(Path.Combine(folder, "Code.cs"), code);
            foreach (var f in files)
                File.WriteAllText(Path.Combine(folder, f.name), f.text);
            return folder;
        }

        public static Host Start(string code, params (string name, string text)[] files)
        {
            return Host.Start(Folder(code, files));
        }
    }
}
