using System;
using System.IO;
using System.Linq;
using DALTEDOR.FEM;
using Xunit;

namespace Tests
{
    /// <summary>
    /// Model files for the FEMAP stand-in: a test writes its model, connects through the facade as
    /// the programs do, and reads the file back to see what the code wrote.
    /// </summary>
    internal static class StandIn
    {
        /// <summary>Writes the lines as a model file, points FEMAP_MODEL at it and connects.</summary>
        internal static string Connect(params string[] lines)
        {
            var path = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".model");
            File.WriteAllLines(path, lines);
            Environment.SetEnvironmentVariable("FEMAP_MODEL", path);
            Assert.True(FemApplication.Connect2(false));
            return path;
        }

        /// <summary>Connects to a copy of examples/sample.model, plus the extra lines.</summary>
        internal static string ConnectSample(params string[] extra)
        {
            return Connect(File.ReadAllLines(SamplePath).Concat(extra).ToArray());
        }

        /// <summary>The model file's lines of one kind, e.g. "group".</summary>
        internal static string[] Lines(string path, string kind)
        {
            return File.ReadAllLines(path).Where(l => l.StartsWith(kind + " ")).ToArray();
        }

        internal static string SamplePath
        {
            get
            {
                var dir = AppDomain.CurrentDomain.BaseDirectory;
                while (!File.Exists(Path.Combine(dir, "examples", "sample.model")))
                    dir = Path.GetDirectoryName(dir);
                return Path.Combine(dir, "examples", "sample.model");
            }
        }
    }
}
