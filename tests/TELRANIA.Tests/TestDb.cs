using System;
using System.IO;
using Xunit;

// Every test class points TELRANIA_DATA (read by the SQL stand-in at each open) at its own folder,
// so test classes must not run at the same time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace TELRANIA.Tests
{
    /// <summary>
    /// A fresh catalog for one test class: a new temp folder named by TELRANIA_DATA, where the SQL
    /// stand-in creates TELRANIA_SQL.db from the shipped script at the first open; deleted after.
    /// </summary>
    public sealed class TestDb : IDisposable
    {
        public readonly string Folder = Path.Combine(Path.GetTempPath(), "telrania-test-" + Guid.NewGuid().ToString("N"));

        public TestDb()
        {
            Directory.CreateDirectory(Folder);
            Environment.SetEnvironmentVariable("TELRANIA_DATA", Folder);
        }

        public void Dispose()
        {
            Environment.SetEnvironmentVariable("TELRANIA_DATA", null);
            try { Directory.Delete(Folder, true); } catch (IOException) { }
        }
    }
}
