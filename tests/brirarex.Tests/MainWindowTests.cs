/*
 * Covers the settings dialog reached from the login form, and the main window's menu navigation.
 * The settings tests change the saved settings and the settings.json under the application data
 * folder. Dispose writes back the fixture's API address and the default institute after each test,
 * so later logins target the expected service and institute. The navigation test clicks each menu
 * button of a new dashb and checks that the content panel holds a single screen of the new type.
 * It also checks that the previous screen is disposed and that the new one's class and port lists
 * are loaded.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Guna.UI2.WinForms;
using Xunit;

namespace brirarex.Tests
{
    [Collection("app")]
    public class MainWindowTests : IDisposable
    {
        private readonly AppFixture app;

        public MainWindowTests(AppFixture app)
        {
            this.app = app;
            app.ClearMessages();
        }

        /// <summary>
        /// xUnit calls Dispose after each test in this class, including failed ones, so the restore
        /// runs even when an assertion throws.
        /// </summary>
        public void Dispose()
        {
            SettingsManager.Save(new UserSettings { ApiBaseUrl = app.ApiBaseUrl, Institute = "Brirarex Institute" });
        }

        private SettingsForm OpenConfiguration(Form1 login)
        {
            // The click is posted rather than run and awaited, so this method can go on to poll
            // for the dialog instead of waiting on the click itself.
            app.Post(() => app.Click(login, "btnSettings"));
            app.WaitFor(() => Application.OpenForms.OfType<SettingsForm>().Any(f => f.Visible), "the settings dialog");
            // Returns the first open SettingsForm; each test closes its dialog, so only the new
            // one should be open.
            return app.Ui(() => Application.OpenForms.OfType<SettingsForm>().First());
        }

        [Fact]
        public void ConfigurationShowsSavesAndTheNextLoginUsesIt()
        {
            Form1 login = app.Show(() => new Form1());
            SettingsForm dialog = OpenConfiguration(login);
            Assert.Equal(app.ApiBaseUrl, app.Ui(() => AppFixture.Field<Guna2TextBox>(dialog, "ApiBaseUrlTB").Text));
            Assert.Equal("Brirarex Institute", app.Ui(() => AppFixture.Field<Guna2TextBox>(dialog, "InstituteTB").Text));

            app.Ui(() => AppFixture.Field<Guna2TextBox>(dialog, "InstituteTB").Text = "Other Institute");
            app.Click(dialog, "saveButton");

            // WaitForMessage returns the matched message, so the whole text can be compared, with
            // lines separated by \n.
            Assert.Equal($"Settings applied:\nAPI: {app.ApiBaseUrl}\nInstitute: Other Institute", app.WaitForMessage("Settings applied"));
            // Reading back through SettingsManager confirms the change was saved, not only shown.
            Assert.Equal("Other Institute", SettingsManager.Load().Institute);

            // The next login, without a restart, sends the saved institute, which the service refuses.
            app.Ui(() =>
            {
                AppFixture.Field<Guna2TextBox>(login, "username_lb").Text = "admin";
                AppFixture.Field<Guna2TextBox>(login, "password_lb").Text = "admin123";
            });
            app.Click(login, "loginButton");
            app.WaitFor(() => AppFixture.Field<Guna2HtmlLabel>(login, "guna2HtmlLabel5").Text == "Invalid institute, username or password.",
                "the service's refusal of the other institute");
            app.Ui(login.Close);
        }

        [Fact]
        public void FailedSaveShowsItsMessageAndKeepsTheDialogOpen()
        {
            string file = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "brirarex", "settings.json");
            File.Delete(file);
            // A directory with the settings file's name makes the write fail, which drives the
            // save-error path.
            Directory.CreateDirectory(file);
            try
            {
                Form1 login = app.Show(() => new Form1());
                SettingsForm dialog = OpenConfiguration(login);
                app.Click(dialog, "saveButton");

                Assert.StartsWith("Failed to save settings: ", app.WaitForMessage("Failed to save settings"));
                Assert.True(app.Ui(() => dialog.Visible));
                app.Ui(dialog.Close);
                app.Ui(login.Close);
            }
            finally
            {
                // The directory is removed in finally, so later tests can write the settings file
                // again.
                Directory.Delete(file);
            }
        }

        [Fact]
        public void BlankSettingsFileOpensConfigurationEmpty()
        {
            // A file holding a single space has no settings in it; the dialog must still open,
            // with empty fields.
            File.WriteAllText(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "brirarex", "settings.json"), " ");
            Form1 login = app.Show(() => new Form1());
            SettingsForm dialog = OpenConfiguration(login);
            Assert.Equal("", app.Ui(() => AppFixture.Field<Guna2TextBox>(dialog, "ApiBaseUrlTB").Text));
            app.Ui(dialog.Close);
            app.Ui(login.Close);
        }

        [Fact]
        public void EachMenuButtonShowsItsScreenWithItsLoadedData()
        {
            // The expected list length is the number of stored classes, so every class must appear
            // on each screen.
            int classCount = app.Query("SELECT * FROM classes").Count;
            dashb main = app.Show(() => new dashb());
            Panel content = AppFixture.Field<Panel>(main, "contentPanel");
            // Returns the only control of type T in the content panel, or null if there is none;
            // more than one throws, which also fails the test.
            T Screen<T>() where T : Control => app.Ui(() => content.Controls.OfType<T>().SingleOrDefault());

            dashboard home = Screen<dashboard>();
            Assert.NotNull(home);
            app.WaitFor(() => AppFixture.Field<Guna2ComboBox>(home, "comboBoxClassID").Items.Count == classCount, "the dashboard's class list");

            app.Click(main, "scanButton");
            Scan scan = Screen<Scan>();
            // Switching screens must dispose the previous one, not just hide it.
            Assert.True(home.IsDisposed);
            app.WaitFor(() => AppFixture.Field<Guna2ComboBox>(scan, "classidtb").Items.Count == classCount, "Scan's class list");
            // Compared with the machine's port count, whatever it is.
            Assert.Equal(System.IO.Ports.SerialPort.GetPortNames().Length,
                app.Ui(() => AppFixture.Field<Guna2ComboBox>(scan, "comboBoxComPorts").Items.Count));

            app.Click(main, "classesButton");
            Assert.True(scan.IsDisposed);
            classes create = Screen<classes>();
            Assert.Equal(System.IO.Ports.SerialPort.GetPortNames().Length,
                app.Ui(() => AppFixture.Field<Guna2ComboBox>(create, "comboBoxComPorts").Items.Count));

            app.Click(main, "studentclassesButton");
            studentclasses enrol = Screen<studentclasses>();
            app.WaitFor(() => AppFixture.Field<Guna2ComboBox>(enrol, "classidtb").Items.Count == classCount, "the enrol screen's class list");

            app.Click(main, "dashboardButton");
            Assert.NotNull(Screen<dashboard>());
            Assert.True(enrol.IsDisposed);
            // Hidden, so later tests do not find this main window still shown.
            app.Ui(main.Hide);
        }
    }
}
