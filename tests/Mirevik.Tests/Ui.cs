using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Mirevik.Tests
{
    /// <summary>
    /// One UI thread with a running message loop for all the tests; the program's forms are made
    /// and driven on it, and their private handlers called as the controls would call them.
    /// </summary>
    static class Ui
    {
        static readonly Form loop;
        static readonly TimeSpan wait = TimeSpan.FromSeconds(30);

        static Ui()
        {
            Form made = null;
            var ready = new ManualResetEvent(false);
            var thread = new Thread(() =>
            {
                made = new Form();
                made.CreateControl();
                IntPtr handle = made.Handle;
                ready.Set();
                Application.Run();
            });
            thread.SetApartmentState(ApartmentState.STA);
            thread.IsBackground = true;
            thread.Start();
            ready.WaitOne();
            loop = made;
        }

        /// <summary>
        /// Runs f on the UI thread. A call that a dialog left open keeps from returning fails with
        /// the dialog's text instead of hanging.
        /// </summary>
        public static T Run<T>(Func<T> f)
        {
            if (!loop.InvokeRequired) return f();
            IAsyncResult called = loop.BeginInvoke(f);
            if (!called.AsyncWaitHandle.WaitOne(wait))
            {
                throw new TimeoutException("the UI thread did not return; dialogs open: " + (string)loop.Invoke(new Func<string>(CloseDialogs)));
            }
            return (T)loop.EndInvoke(called);
        }

        /// <summary>Closes the open message dialogs (on the UI thread) and returns their texts.</summary>
        public static string CloseDialogs()
        {
            return string.Join(", ", Application.OpenForms.OfType<MessageDialog>().ToList()
                .Select(d => { string text = Get<Label>(d, "Content").Text; d.Close(); return text; }));
        }

        public static void Run(Action a) { Run(() => { a(); return 0; }); }

        public static object Get(object o, string field)
        {
            return o.GetType().GetField(field, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(o);
        }

        public static T Get<T>(object o, string field) { return (T)Get(o, field); }

        /// <summary>Calls a private method on the UI thread.</summary>
        public static object Call(object o, string method, params object[] args)
        {
            MethodInfo m = o.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
            return Run(() => m.Invoke(o, args));
        }

        /// <summary>Clicks a picture or menu handler: handler(sender, EventArgs.Empty).</summary>
        public static void Click(object o, string handler) { Call(o, handler, null, EventArgs.Empty); }

        /// <summary>A shown main window, its Load run.</summary>
        public static Interface Open()
        {
            return Run(() => { var f = new Interface(); f.Show(); return f; });
        }

        public static void Close(Form f) { Run(() => f.Close()); }

        /// <summary>Runs trigger (from this thread) and waits for the end event of job who.</summary>
        public static void RunJob(Interface f, string who, Action trigger)
        {
            var es = Get<ProgressReporter>(f, "es");
            var done = new ManualResetEvent(false);
            EventHandler<ProgressReporter.ProgressEventArgs> h = (s, e) =>
            {
                if (e.Kind == ProgressReporter.ProgressKind.end && e.title == who) done.Set();
            };
            es.Progress += h;
            try
            {
                trigger();
                Assert.True(done.WaitOne(wait), "no end of " + who);
                Run(() => { });
            }
            finally
            {
                es.Progress -= h;
            }
        }

        /// <summary>
        /// Starts an action on the UI thread, waits for the message dialog it opens and answers it
        /// with its first (OK) or second (cancel) button; returns the dialog's title and text.
        /// </summary>
        public static string Answer(Action a, bool ok = true, Action<MessageDialog> before = null)
        {
            IAsyncResult started = loop.BeginInvoke(a);
            MessageDialog dlg = null;
            for (int i = 0; i < 300 && dlg == null; i++)
            {
                dlg = Run(() => Application.OpenForms.OfType<MessageDialog>().FirstOrDefault(d => d.Visible));
                if (dlg == null) Thread.Sleep(100);
            }
            Assert.NotNull(dlg);
            string said = Run(() => dlg.Text + ": " + Get<Label>(dlg, "Content").Text);
            if (before != null) Run(() => before(dlg));
            Call(dlg, ok ? "Button1_Click" : "Button2_Click", null, EventArgs.Empty);
            Assert.True(started.AsyncWaitHandle.WaitOne(wait), "the dialog's caller did not return");
            loop.EndInvoke(started);
            return said;
        }

        /// <summary>Drops a path on the L or R panel.</summary>
        public static void Drop(Interface f, string side, string path)
        {
            var data = new DataObject(DataFormats.FileDrop, new[] { path });
            Call(f, "grp" + side + "_DragDrop", null, new DragEventArgs(data, 0, 0, 0, DragDropEffects.Copy, DragDropEffects.Copy));
        }

        /// <summary>A main window with L and R dropped on it.</summary>
        public static Interface Open(string left, string right)
        {
            Interface f = Open();
            Drop(f, "L", left);
            Drop(f, "R", right);
            return f;
        }

        /// <summary>Clicks the sync picture and waits for the compare to end.</summary>
        public static DataTable Compare(Interface f)
        {
            RunJob(f, "collapse", () => Click(f, "getinfo_Click"));
            return Get<DataTable>(f, "Talvilix");
        }

        /// <summary>The row of file name on side L or R.</summary>
        public static DataRow Row(DataTable t, string side, string name)
        {
            return t.AsEnumerable().Single(r => r.Field<string>("name") == name && r.Field<string>("fi") == side);
        }

        /// <summary>The type of the row of file name on side L or R.</summary>
        public static string Type(DataTable t, string side, string name)
        {
            return Row(t, side, name).Field<string>("type");
        }
    }

    /// <summary>A temporary folder tree, deleted at the end of the test.</summary>
    sealed class Tree : IDisposable
    {
        public readonly string Root = Path.Combine(Path.GetTempPath(), "mirevik-" + Guid.NewGuid().ToString("N"));
        public string L { get { return Path.Combine(Root, "L"); } }
        public string R { get { return Path.Combine(Root, "R"); } }

        public Tree()
        {
            Directory.CreateDirectory(L);
            Directory.CreateDirectory(R);
        }

        /// <summary>Writes side/rel with text, dated at date.</summary>
        public string File(string side, string rel, string text, DateTime date)
        {
            string p = Path.Combine(Root, side, rel);
            Directory.CreateDirectory(Path.GetDirectoryName(p));
            System.IO.File.WriteAllText(p, text);
            System.IO.File.SetLastWriteTime(p, date);
            return p;
        }

        public void Dispose()
        {
            try { Directory.Delete(Root, true); } catch (IOException) { }
        }
    }
}
