/*
 * Sets up one shared environment for the tests in the "app" collection and the helpers they drive
 * it with. The constructor finds the folder holding stubs/api, makes a fresh work directory,
 * starts PHP's built-in server there on a free loopback port against a database in that directory,
 * waits until the port accepts connections, and saves settings pointing at it. It then starts an
 * STA thread with a message loop whose timer closes visible message boxes, keeping their text, and
 * answers file dialogs with SaveAs. Tests run code on that thread through Ui, Post and Click, poll
 * with WaitFor, and read private fields with Field; Dispose ends the loop and kills the server.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using brirarex;
using Xunit;

namespace brirarex.Tests
{
    /// <summary>
    /// xUnit builds a single AppFixture for every test class marked [Collection("app")] and does
    /// not run those classes in parallel with each other.
    /// </summary>
    [CollectionDefinition("app")]
    public class AppCollection : ICollectionFixture<AppFixture>
    {
    }

    /// <summary>
    /// Starts stubs/api on a free loopback port with a fresh database, points the settings at it,
    /// and runs the forms on one UI thread with a message loop, where a timer answers message
    /// boxes (keeping their text) and save dialogs.
    /// </summary>
    public sealed class AppFixture : IDisposable
    {
        private readonly Process php;
        /// <summary>
        /// An invisible form created on the UI thread; it is used only as the target of Invoke and
        /// BeginInvoke, which carry calls onto that thread.
        /// </summary>
        private readonly Form pump;
        private readonly List<string> messages = new List<string>();
        /// <summary>
        /// Created by the first OpenScreen and reused by later calls.
        /// </summary>
        private dashb main;

        public AppFixture()
        {
            string root = Path.GetDirectoryName(typeof(AppFixture).Assembly.Location);
            // Climbs from the test assembly's folder; if no ancestor holds stubs/api,
            // GetDirectoryName reaches null and Path.Combine throws.
            while (!Directory.Exists(Path.Combine(root, "stubs", "api")))
                root = Path.GetDirectoryName(root);
            WorkDir = Path.Combine(Path.GetTempPath(), "brirarex-tests-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(WorkDir);
            Environment.CurrentDirectory = WorkDir;
            // DoNotVerify returns the Desktop path even when that folder does not exist, so it is
            // created here.
            Directory.CreateDirectory(Environment.GetFolderPath(Environment.SpecialFolder.Desktop, Environment.SpecialFolderOption.DoNotVerify));

            // Port 0 lets the system pick a free port; the listener is stopped before PHP binds
            // it, so the port is free only if nothing takes it in between.
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            var start = new ProcessStartInfo("php", $"-S 127.0.0.1:{port} -t \"{Path.Combine(root, "stubs", "api")}\"")
            {
                UseShellExecute = false,
                RedirectStandardOutput = true,
                RedirectStandardError = true
            };
            // The server is given its database path through the environment; the file sits in the
            // fresh WorkDir, so each fixture starts with a new database.
            start.EnvironmentVariables["BRIRAREX_API_DB"] = Database;
            php = Process.Start(start);
            // The empty handlers with BeginOutputReadLine and BeginErrorReadLine keep draining the
            // redirected streams, so the server cannot block on a full pipe.
            php.OutputDataReceived += (s, e) => { };
            php.ErrorDataReceived += (s, e) => { };
            php.BeginOutputReadLine();
            php.BeginErrorReadLine();
            // Tries to connect every 100 ms; the filter stops catching once i reaches 100, so the
            // 101st failure, after about 10 seconds, escapes and fails the fixture.
            for (int i = 0; ; i++)
            {
                try
                {
                    using (new TcpClient("127.0.0.1", port)) break;
                }
                catch (SocketException) when (i < 100)
                {
                    Thread.Sleep(100);
                }
            }
            ApiBaseUrl = $"http://127.0.0.1:{port}/";
            SettingsManager.Save(new UserSettings { ApiBaseUrl = ApiBaseUrl, Institute = "Brirarex Institute" });

            var ready = new ManualResetEventSlim();
            Form created = null;
            var ui = new Thread(() =>
            {
                created = new Form();
                // Reading Handle creates the window on this thread, which Invoke and BeginInvoke
                // need before any call can be marshalled to it.
                IntPtr handle = created.Handle;
                // A WinForms timer ticks through this thread's message loop, including the modal
                // loop of an open message box or dialog, so AnswerDialogs runs while one is
                // showing.
                var timer = new System.Windows.Forms.Timer { Interval = 50 };
                timer.Tick += AnswerDialogs;
                timer.Start();
                ready.Set();
                Application.Run();
            });
            ui.SetApartmentState(ApartmentState.STA);
            ui.IsBackground = true;
            ui.Start();
            // Blocks until the UI thread has created the form, so pump is set before the
            // constructor returns.
            ready.Wait();
            pump = created;
        }

        public string ApiBaseUrl { get; }

        public string Database => Path.Combine(WorkDir, "api.sqlite");

        public string WorkDir { get; }

        /// <summary>The path a save dialog is answered with; null cancels it.</summary>
        public string SaveAs { get; set; }

        public string[] Messages
        {
            get { lock (messages) return messages.ToArray(); }
        }

        public void ClearMessages()
        {
            lock (messages) messages.Clear();
        }

        private void AnswerDialogs(object sender, EventArgs e)
        {
            // The list is copied first because closing a form changes Application.OpenForms during
            // the loop; invisible forms, such as pump, are skipped.
            foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
            {
                if (!form.Visible) continue;
                // Forms are recognised by the names of Mono's internal classes, and their private
                // fields are read by name.
                if (form.GetType().Name == "MessageBoxForm")
                {
                    lock (messages) messages.Add(Field<string>(form, "msgbox_text"));
                    form.Close();
                }
                else if (form.GetType().Name == "DialogForm")
                {
                    // Takes the first non-public field of the dialog form that holds a FileDialog.
                    FileDialog dialog = form.GetType().GetFields(BindingFlags.NonPublic | BindingFlags.Instance)
                        .Select(f => f.GetValue(form)).OfType<FileDialog>().FirstOrDefault();
                    if (dialog == null) continue;
                    if (SaveAs == null)
                    {
                        Field<Button>(dialog, "cancelButton").PerformClick();
                    }
                    else
                    {
                        // Types the path into the file name box and presses the save button, as a
                        // user would.
                        Field<ComboBox>(dialog, "fileNameComboBox").Text = SaveAs;
                        Field<Button>(dialog, "openSaveButton").PerformClick();
                    }
                }
            }
        }

        /// <summary>
        /// Invoke blocks until the function has run on the UI thread, and an exception thrown there
        /// surfaces here.
        /// </summary>
        public T Ui<T>(Func<T> func) => (T)pump.Invoke(func);

        public void Ui(Action action) => pump.Invoke(action);

        /// <summary>Runs an action on the UI thread without waiting, for one that opens a dialog.</summary>
        public void Post(Action action) => pump.BeginInvoke(action);

        /// <summary>Creates and shows a form or the main window on the UI thread.</summary>
        public T Show<T>(Func<T> create) where T : Form => Ui(() =>
        {
            T form = create();
            form.Show();
            return form;
        });

        /// <summary>Raises a button's Click, so the handlers that the designer wired run even while
        /// a message box of earlier async work keeps the window disabled.</summary>
        public void Click(object owner, string button) => Ui(() => typeof(Control)
            .GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance)
            .Invoke(Field<Button>(owner, button), new object[] { EventArgs.Empty }));

        /// <summary>
        /// The condition is evaluated on the UI thread every 50 ms; on timeout the exception lists
        /// every message box text collected so far.
        /// </summary>
        public void WaitFor(Func<bool> condition, string what, int milliseconds = 20000)
        {
            var watch = Stopwatch.StartNew();
            while (!Ui(condition))
            {
                if (watch.ElapsedMilliseconds > milliseconds)
                    throw new TimeoutException($"Waited for {what}; messages: [{string.Join(" | ", Messages)}]");
                Thread.Sleep(50);
            }
        }

        /// <summary>Waits for a message box whose text contains the given words and returns it.</summary>
        public string WaitForMessage(string contains)
        {
            WaitFor(() => Messages.Any(m => m.Contains(contains)), "a message with \"" + contains + "\"");
            // Returns the first matching text, which can come from an earlier test unless
            // ClearMessages was called.
            return Messages.First(m => m.Contains(contains));
        }

        /// <summary>Waits until no message has come for a while, so that async work has settled.</summary>
        public void Settle(int quietMilliseconds = 1500)
        {
            // Starting from -1 forces at least one full sleep; the loop ends after a sleep that
            // adds no message. With 2 messages and none arriving, it returns after one 1500 ms
            // sleep.
            int count = -1;
            while (count != Messages.Length)
            {
                count = Messages.Length;
                Thread.Sleep(quietMilliseconds);
            }
        }

        public static T Field<T>(object owner, string name)
        {
            // GetField does not find private fields that a base class declares, so each class in
            // the chain is asked in turn.
            for (Type type = owner.GetType(); type != null; type = type.BaseType)
            {
                FieldInfo field = type.GetField(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance);
                if (field != null) return (T)field.GetValue(owner);
            }
            throw new MissingFieldException(owner.GetType().Name, name);
        }

        /// <summary>Rows of the service's database, read with the PHP that serves it.</summary>
        public Newtonsoft.Json.Linq.JArray Query(string sql)
        {
            // The SQL is passed as a quoted command-line argument, so it must not contain double
            // quotes; FETCH_ASSOC makes each row a JSON object keyed by column name.
            var start = new ProcessStartInfo("php", "-r \"echo json_encode((new PDO('sqlite:' . $argv[1]))->query($argv[2])->fetchAll(PDO::FETCH_ASSOC));\" -- \"" + Database + "\" \"" + sql + "\"")
            {
                UseShellExecute = false,
                RedirectStandardOutput = true
            };
            using (Process process = Process.Start(start))
            {
                string json = process.StandardOutput.ReadToEnd();
                // The output is read to the end before waiting for exit, so a full pipe cannot
                // hold the process open.
                process.WaitForExit();
                return Newtonsoft.Json.Linq.JArray.Parse(json);
            }
        }

        /// <summary>Opens the main window and shows the screen behind one of its menu buttons.</summary>
        public T OpenScreen<T>(string menuButton) where T : Control
        {
            main = main ?? Show(() => new dashb());
            // Shown on every call, so a main window that was hidden comes back.
            Ui(main.Show);
            Click(main, menuButton);
            // Single throws unless the content panel holds exactly one control of type T after the
            // click.
            return Ui(() => Field<Panel>(main, "contentPanel").Controls.OfType<T>().Single());
        }

        /// <summary>The text of a written PDF, through Debian's pdftotext.</summary>
        public static string PdfText(string path)
        {
            // -layout keeps the page layout of the text, and "-" sends it to standard output.
            var start = new ProcessStartInfo("pdftotext", $"-layout \"{path}\" -")
            {
                UseShellExecute = false,
                RedirectStandardOutput = true
            };
            using (Process process = Process.Start(start))
            {
                string text = process.StandardOutput.ReadToEnd();
                process.WaitForExit();
                return text;
            }
        }

        public void Dispose()
        {
            try
            {
                // BeginInvoke lets Dispose return without waiting for the loop to end; Kill throws
                // InvalidOperationException if the server has already exited, which the catch
                // absorbs.
                pump.BeginInvoke(new Action(Application.ExitThread));
                php.Kill();
            }
            catch (InvalidOperationException)
            {
            }
        }
    }
}
