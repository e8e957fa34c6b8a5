using System;
using System.Collections.Concurrent;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace IncircuitScope.Tests
{
    /// <summary>
    /// Runs the program the way Program.Main runs it, on a thread of its own, and lets a test act
    /// on its forms on that thread and wait for results.
    /// </summary>
    public sealed class AppHost : IDisposable
    {
        /// <summary>
        /// Every start runs on this one thread: Mono's WindowsFormsSynchronizationContext posts to
        /// a control of the first thread that used Windows Forms, so completions of the
        /// communication worker would never arrive on a later thread.
        /// </summary>
        static readonly BlockingCollection<Action> UiWork = new BlockingCollection<Action>();
        /// <summary>
        /// A control made on that thread: what it is given to invoke runs there in whatever
        /// message loop runs, also before the main form is found and after it has closed.
        /// </summary>
        static readonly Control Ui = StartUiThread(UiWork);
        readonly ManualResetEvent _ended = new ManualResetEvent(false);
        Exception _error;
        Form[] _before;
        public IncircuitScopeMDI Main { get; private set; }

        static Control StartUiThread(BlockingCollection<Action> work)
        {
            Control ui = null;
            ManualResetEvent made = new ManualResetEvent(false);
            Thread thread = new Thread(() =>
            {
                // The theme is chosen with the first control of the process: visual styles are
                // enabled first, as Program.Main does.
                Application.EnableVisualStyles();
                ui = new Control();
                _ = ui.Handle; // made now, on this thread
                made.Set();
                foreach (Action action in work.GetConsumingEnumerable())
                {
                    action();
                }
            });
            thread.SetApartmentState(ApartmentState.STA);
            thread.IsBackground = true;
            thread.Start();
            made.WaitOne();
            return ui;
        }

        /// <summary>
        /// Runs the function on the program's thread while no program runs (for the scope's
        /// controls made alone) and returns its result; what it throws is thrown here.
        /// </summary>
        public static T Alone<T>(Func<T> func)
        {
            T result = default(T);
            Exception error = null;
            ManualResetEvent done = new ManualResetEvent(false);
            UiWork.Add(() =>
            {
                try
                {
                    result = func();
                }
                catch (Exception e)
                {
                    error = e;
                }
                finally
                {
                    done.Set();
                }
            });
            Assert.True(done.WaitOne(60000), "the program's thread did not answer");
            if (error != null)
            {
                throw new TargetInvocationException(error);
            }
            return result;
        }

        /// <summary>
        /// Starts the program; with newUser its per-user folder (INI, default project) is removed first.
        /// </summary>
        public static AppHost Start(bool newUser)
        {
            if (newUser && Directory.Exists(UserFolder))
            {
                Directory.Delete(UserFolder, true);
            }
            if (newUser)
            {
                // The settings are static: a new user starts from the program's first ones, not
                // from those an earlier start in this process left.
                typeof(AWatcherPlusSettings.Settings).GetField("_Data", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, new AWatcherPlusSettings.Settings.SettingsFile());
            }
            AppHost host = new AppHost();
            MethodInfo main = typeof(IncircuitScopeMDI).Assembly.GetType("IncircuitScope.Program").GetMethod("Main", BindingFlags.NonPublic | BindingFlags.Static);
            UiWork.Add(() =>
            {
                host._before = Application.OpenForms.Cast<Form>().ToArray();
                try
                {
                    main.Invoke(null, null);
                    // What the program left open goes with it, as at the end of its process: its
                    // forms, and its reconnect timer, which would go on ticking in the next
                    // start's loop and open the same port.
                    foreach (Form form in Application.OpenForms.Cast<Form>().Except(host._before).ToArray())
                    {
                        form.Dispose();
                    }
                    if (host.Main != null)
                    {
                        Private<System.Windows.Forms.Timer>(host.Main, "connectTimer").Dispose();
                    }
                }
                catch (Exception e)
                {
                    host._error = e;
                }
                finally
                {
                    host._ended.Set();
                }
            });
            IncircuitScopeMDI found = null;
            // A start that fails closes what it started, so the next start has the thread.
            return host.Then(app =>
            {
                app.Until(() => (found = Application.OpenForms.OfType<IncircuitScopeMDI>().FirstOrDefault(f => f.IsHandleCreated && host._before != null && !host._before.Contains(f))) != null, "the program to start", 60);
                app.Main = found;
            });
        }

        /// <summary>
        /// Runs the steps that follow a start; when one fails, the program is closed before the
        /// failure is passed on.
        /// </summary>
        public AppHost Then(Action<AppHost> steps)
        {
            try
            {
                steps(this);
                return this;
            }
            catch
            {
                try
                {
                    Dispose();
                }
                catch (Exception)
                {
                    // the first failure is the one reported
                }
                throw;
            }
        }

        /// <summary>
        /// Starts the program as a new user (who is told there are no settings yet) and waits
        /// until it is connected to the board.
        /// </summary>
        public static AppHost StartConnected()
        {
            return Start(true).Then(app =>
            {
                Assert.Equal("Unable to Load Application Settings", app.CloseMessageBox());
                app.Until(() => app.Field<ToolStripStatusLabel>("toolStripStatusConnection").Text == "Ready", "Ready");
            });
        }

        public static string UserFolder
        {
            get { return Path.GetDirectoryName(Settings.ApplicationSettingsData.UserAppINIFile); }
        }

        /// <summary>
        /// Runs the action on the program's thread.
        /// </summary>
        public void Do(Action action)
        {
            Get(() => { action(); return true; });
        }

        /// <summary>
        /// Runs the function on the program's thread and returns its result, failing when the
        /// program has ended or its thread does not answer.
        /// </summary>
        public T Get<T>(Func<T> func)
        {
            if (!Ui.InvokeRequired)
            {
                return func();
            }
            IAsyncResult call = Ui.BeginInvoke(func);
            int which = WaitHandle.WaitAny(new[] { call.AsyncWaitHandle, _ended }, 60000);
            Assert.True(which == 0, which == 1 ? "the program ended: " + _error : "the program's thread did not answer");
            return (T)Ui.EndInvoke(call);
        }

        /// <summary>
        /// A field of the main form (its controls, windows and state), read on the program's thread.
        /// </summary>
        public T Field<T>(string name)
        {
            FieldInfo field = typeof(IncircuitScopeMDI).GetField(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance);
            Assert.True(field != null, "no field " + name);
            return Get(() => (T)field.GetValue(Main));
        }

        /// <summary>
        /// Calls a method of the main form (an event handler, say) on the program's thread.
        /// </summary>
        public object Call(string name, params object[] args)
        {
            MethodInfo method = typeof(IncircuitScopeMDI).GetMethod(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance);
            Assert.True(method != null, "no method " + name);
            return Get(() => method.Invoke(Main, args));
        }

        /// <summary>
        /// Starts a method of the main form on the program's thread without waiting for it, for
        /// handlers that open a modal dialog.
        /// </summary>
        public void Post(string name, params object[] args)
        {
            MethodInfo method = typeof(IncircuitScopeMDI).GetMethod(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance);
            Assert.True(method != null, "no method " + name);
            Main.BeginInvoke((Action)(() => method.Invoke(Main, args)));
        }

        /// <summary>
        /// Waits for the open or save file dialog, types the path into it and presses its
        /// Open/Save button.
        /// </summary>
        public void FileDialog(string path, int seconds = 20)
        {
            Stopwatch watch = Stopwatch.StartNew();
            Control[] parts = null;
            while ((parts = Dialogs().Select(f => Get(() => Descendants(f).ToArray())).FirstOrDefault(c => c.Any(x => x is Button && (x.Text == "Open" || x.Text == "Save")))) == null)
            {
                Assert.True(watch.Elapsed.TotalSeconds < seconds, "no file dialog");
                Thread.Sleep(50);
            }
            Do(() =>
            {
                parts.OfType<ComboBox>().First(c => c.GetType() == typeof(ComboBox) && c.DropDownStyle == ComboBoxStyle.DropDown).Text = path;
                parts.OfType<Button>().First(b => b.Text == "Open" || b.Text == "Save").PerformClick();
            });
        }

        /// <summary>
        /// The controls of a type inside a form or control, at any depth.
        /// </summary>
        public static System.Collections.Generic.IEnumerable<T> Find<T>(Control parent) where T : Control
        {
            return Descendants(parent).OfType<T>();
        }

        /// <summary>
        /// A private field of an object of the program.
        /// </summary>
        public static T Private<T>(object owner, string name)
        {
            return (T)owner.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(owner);
        }

        static System.Collections.Generic.IEnumerable<Control> Descendants(Control parent)
        {
            return parent.Controls.Cast<Control>().SelectMany(c => new[] { c }.Concat(Descendants(c)));
        }

        /// <summary>
        /// Waits, pumping nothing itself, until the condition (checked on the program's thread)
        /// holds.
        /// </summary>
        public void Until(Func<bool> condition, string what, int seconds = 20)
        {
            Stopwatch watch = Stopwatch.StartNew();
            while (!Get(condition))
            {
                Assert.True(watch.Elapsed.TotalSeconds < seconds, "timed out waiting for " + what);
                Thread.Sleep(50);
            }
        }

        /// <summary>
        /// The modal dialogs that are open, e.g. message boxes.
        /// </summary>
        public Form[] Dialogs()
        {
            return Get(() => Application.OpenForms.Cast<Form>().Where(f => f.Visible && f.Modal).ToArray());
        }

        /// <summary>
        /// Closes the message box that is open and returns its text.
        /// </summary>
        public string CloseMessageBox(int seconds = 20)
        {
            Stopwatch watch = Stopwatch.StartNew();
            Form box;
            while ((box = Dialogs().FirstOrDefault(f => f.GetType().Name.Contains("MessageBox"))) == null)
            {
                Assert.True(watch.Elapsed.TotalSeconds < seconds, "no message box");
                Thread.Sleep(50);
            }
            string text = Get(() => MessageText(box));
            Do(() => box.Close());
            return text;
        }

        static string MessageText(Form box)
        {
            FieldInfo field = box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
            return field == null ? "" : (string)field.GetValue(box);
        }

        public void Dispose()
        {
            // The handler outlives the form: its port is closed so that the next start has the
            // board to itself.
            DeviceCommunication.CommunicationHandler handler = Main == null ? null : Private<DeviceCommunication.CommunicationHandler>(Main, "_CommunicationHandler");
            // The main form is closed, and dialogs left open, and those that closing itself
            // opens, are closed until the program has ended; a loop that does not end is ended:
            // the next start runs on the same thread.
            Stopwatch watch = Stopwatch.StartNew();
            do
            {
                Assert.True(watch.Elapsed.TotalSeconds < 120, "the program did not end");
                if (watch.Elapsed.TotalSeconds < 60)
                {
                    Post(() =>
                    {
                        Form[] dialogs = Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToArray();
                        foreach (Form dialog in dialogs)
                        {
                            dialog.Close();
                        }
                        // a close asked while a dialog was open is ignored: it is asked again
                        if (dialogs.Length == 0 && Main != null && !Main.IsDisposed)
                        {
                            Main.Close();
                        }
                    });
                }
                else
                {
                    Post(Application.ExitThread);
                }
            }
            while (!_ended.WaitOne(200));
            handler?.DisConnect();
        }

        /// <summary>
        /// Runs the action on the program's thread, later, unless the program has ended by then
        /// (the next start would otherwise get it).
        /// </summary>
        void Post(Action action)
        {
            Ui.BeginInvoke((Action)(() =>
            {
                if (!_ended.WaitOne(0))
                {
                    action();
                }
            }));
        }
    }
}
