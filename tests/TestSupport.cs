/*
 * Gives each test an empty folder of its own under the temp path, registers it as the program's
 * working folder and deletes it on disposal; test parallelization is switched off for the assembly
 * because the tests share Application.OpenForms and this single program context.
 */
using System;
using System.IO;
using GarmeDor.PrimaryProjects;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace xySystem.Tests
{
    /// <summary>
    /// Gives each test a fresh working folder of its own.
    /// </summary>
    public abstract class WorkingFolderTest : IDisposable
    {
        protected readonly string WorkingFolder;

        protected WorkingFolderTest()
        {
            // The "N" format writes the GUID as 32 hex digits without dashes.
            WorkingFolder = Path.Combine(Path.GetTempPath(), "xySystemTests", Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(WorkingFolder);
            AppPrimaryCurrentContext.GetInstance().WorkingFolder = WorkingFolder;
        }

        public virtual void Dispose()
        {
            // A failed deletion, such as a file still held open, is ignored.
            try { Directory.Delete(WorkingFolder, true); } catch { }
        }
    }
}
