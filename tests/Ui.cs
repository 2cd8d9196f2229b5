using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using Daltalio.Office.Shared.History.Service;
using Daltalio.Office.Shared.Process;
using Daltalio.Office.Shared.Settings.Service;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Daltalio.Tests
{
    /// <summary>
    /// One UI thread with a message loop for all tests, as the host has, and helpers that answer
    /// the forms it shows.
    /// </summary>
    public static class Ui
    {
        public static readonly SynchronizationContext Context = Start();
        private static readonly HashSet<Form> Answered = new HashSet<Form>();

        private static SynchronizationContext Start()
        {
            SynchronizationContext context = null;
            var ready = new ManualResetEventSlim();
            var thread = new Thread(() =>
            {
                context = new WindowsFormsSynchronizationContext();
                SynchronizationContext.SetSynchronizationContext(context);
                ready.Set();
                Application.Run();
            }) { IsBackground = true };
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            ready.Wait();
            return context;
        }

        public static void Run(Action action)
        {
            Context.Send(_ => action(), null);
        }

        /// <summary>
        /// Waits for each next modal form of type T that was not answered yet, and runs its
        /// action on it on the UI thread.
        /// </summary>
        public static Task OnForms<T>(params Action<T>[] actions) where T : Form
        {
            return Task.Run(() =>
            {
                foreach (var action in actions)
                {
                    var form = WaitFor<T>();
                    Run(() => action(form));
                }
            });
        }

        private static T WaitFor<T>() where T : Form
        {
            for (var i = 0; i < 200; i++)
            {
                T form = null;
                Run(() => form = Application.OpenForms.OfType<T>().FirstOrDefault(f => f.Visible && f.Modal && !Answered.Contains(f)));
                if (form != null)
                {
                    Answered.Add(form);
                    return form;
                }
                Thread.Sleep(50);
            }
            throw new TimeoutException("No " + typeof(T).Name + " was shown");
        }

        /// <summary>
        /// Clicks a link as the user does, through the link label's own event.
        /// </summary>
        public static void Click(LinkLabel link)
        {
            typeof(LinkLabel).GetMethod("OnLinkClicked", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(link, new object[] { new LinkLabelLinkClickedEventArgs(link.Links[0]) });
        }

        public static T Find<T>(Control parent, string name) where T : Control
        {
            return (T)parent.Controls.Find(name, true).Single();
        }

        public static IEnumerable<Control> All(Control parent)
        {
            return parent.Controls.Cast<Control>().SelectMany(c => new[] { c }.Concat(All(c)));
        }

        private static readonly string Folder = Path.Combine(Path.GetTempPath(), "daltalio-tests-" + Guid.NewGuid().ToString("N"));

        static Ui()
        {
            // Before any test reaches the add-in's file services, which read the folder once.
            Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", Folder);
        }

        /// <summary>
        /// A context with the add-in's own file services, kept out of the user's folder in an
        /// empty folder of this test run.
        /// </summary>
        public static OfficeProcessContext NewContext()
        {
            if (Directory.Exists(Folder))
            {
                Directory.Delete(Folder, true);
            }
            Directory.CreateDirectory(Folder);
            return NewContextInFolder();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private static OfficeProcessContext NewContextInFolder()
        {
            return new OfficeProcessContext(OfficeApplication.Outlook, "Daltalio for Outlook", new LocalFileHistoryService(), new LocalFileSettingsService(), Context);
        }
    }
}
