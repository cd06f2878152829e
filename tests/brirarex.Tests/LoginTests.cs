/*
 * Exercises the login form Form1 directly. Each test shows a new form, types into username_lb and
 * password_lb inside app.Ui, clicks loginButton, and reads the outcome from the guna2HtmlLabel5
 * label or the fixture's messages. Blank input, the seeded admin account and a wrong password are
 * covered. Forms the tests open are closed or hidden at the end, so later tests in the shared
 * collection start without them.
 */
using System.Linq;
using System.Windows.Forms;
using Guna.UI2.WinForms;
using Xunit;

namespace brirarex.Tests
{
    [Collection("app")]
    public class LoginTests
    {
        private readonly AppFixture app;

        public LoginTests(AppFixture app)
        {
            this.app = app;
            app.ClearMessages();
        }

        /// <summary>
        /// Reads the status label each time it is called, so it can be polled inside WaitFor.
        /// </summary>
        private string Label(Form1 form) => app.Ui(() => AppFixture.Field<Guna2HtmlLabel>(form, "guna2HtmlLabel5").Text);

        private void Type(Form1 form, string user, string password) => app.Ui(() =>
        {
            AppFixture.Field<Guna2TextBox>(form, "username_lb").Text = user;
            AppFixture.Field<Guna2TextBox>(form, "password_lb").Text = password;
        });

        [Fact]
        public void EmptyFieldsAreRefusedBeforeAnyCall()
        {
            Form1 form = app.Show(() => new Form1());
            Assert.Equal("", app.Ui(() => AppFixture.Field<Guna2TextBox>(form, "username_lb").Text));
            Assert.Equal("", app.Ui(() => AppFixture.Field<Guna2TextBox>(form, "password_lb").Text));

            // A password of only spaces must count as empty.
            Type(form, "admin", "   ");
            app.Click(form, "loginButton");

            // Asserted without waiting, because the refusal is expected before any service call is
            // made.
            Assert.Equal("Please enter username and password.", Label(form));
            app.Ui(form.Close);
        }

        [Fact]
        public void SeededUserLogsInAndTheMainWindowOpens()
        {
            Form1 form = app.Show(() => new Form1());
            // Main windows left open by earlier tests are recorded, so the wait below accepts only
            // a new, visible one.
            var earlier = app.Ui(() => Application.OpenForms.OfType<dashb>().ToList());
            Type(form, "admin", "admin123");
            app.Click(form, "loginButton");

            app.WaitForMessage("Login Successful! Welcome admin");
            app.WaitFor(() => Application.OpenForms.OfType<dashb>().Any(d => d.Visible && !earlier.Contains(d)), "the main window");
            // After a successful login the form hides itself rather than staying on screen.
            Assert.False(app.Ui(() => form.Visible));
            app.Ui(() =>
            {
                // Every main window is hidden, so later tests do not find leftovers from this one.
                foreach (dashb main in Application.OpenForms.OfType<dashb>().ToList()) main.Hide();
            });
        }

        [Fact]
        public void WrongPasswordShowsTheServiceMessage()
        {
            Form1 form = app.Show(() => new Form1());
            Type(form, "admin", "wrong");
            app.Click(form, "loginButton");

            // Polled, because the service's refusal arrives later; the form must stay visible so
            // the user can try again.
            app.WaitFor(() => Label(form) == "Invalid institute, username or password.", "the refusal in the label");
            Assert.True(app.Ui(() => form.Visible));
            app.Ui(form.Close);
        }
    }
}
