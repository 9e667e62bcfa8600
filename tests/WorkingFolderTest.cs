using System;
using System.ComponentModel;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

// The program works in the current folder and keeps its settings in one place, so tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace ValvoRix.Tests
{
    /// <summary>Runs each test in a new empty working folder, as the program is started from one.</summary>
    public abstract class WorkingFolderTest : IDisposable
    {
        private readonly string previousFolder = Directory.GetCurrentDirectory();
        protected readonly string folder = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());

        protected WorkingFolderTest()
        {
            Directory.CreateDirectory(folder);
            Directory.SetCurrentDirectory(folder);
        }

        public void Dispose()
        {
            Directory.SetCurrentDirectory(previousFolder);
            Directory.Delete(folder, true);
        }

        protected static T Control<T>(Form form, string name)
        {
            return (T)form.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        }

        protected static void Click(Form form, string button)
        {
            Control<Button>(form, button).PerformClick();
            // frmMain's website work runs on its worker; the window's thread keeps serving it until it ends.
            while (form is frmMain && Control<BackgroundWorker>(form, "bgwWebsite").IsBusy)
            {
                Application.DoEvents();
                Thread.Sleep(10);
            }
            Application.DoEvents();
        }
    }
}
