/*
 * Drives the class-registration and enrolment screens end to end through the shared app fixture.
 * Each test opens a screen by clicking its menu button, then sets Guna text boxes or combo boxes
 * found by field name inside app.Ui calls. It then clicks a button, waits for the expected message
 * and checks the stored rows with SQL. Registration is checked against the enrol screen's class
 * list, enrolment against a duplicate, and both screens' card-reader controls against the
 * machine's serial ports.
 */
using System.Linq;
using Guna.UI2.WinForms;
using Xunit;

namespace brirarex.Tests
{
    /// <summary>
    /// Being in the "app" collection makes these tests share one fixture with the other screen
    /// tests, and xUnit runs them one after another rather than in parallel, so data written by one
    /// test stays visible to the next.
    /// </summary>
    [Collection("app")]
    public class ClassesTests
    {
        private readonly AppFixture app;

        public ClassesTests(AppFixture app)
        {
            this.app = app;
            // xUnit builds a new instance for each test, so clearing here drops messages left by
            // an earlier test before this one waits on its own.
            app.ClearMessages();
        }

        private static Guna2TextBox Box(object form, string name) => AppFixture.Field<Guna2TextBox>(form, name);

        /// <summary>
        /// Class name, subject and batch are fixed; only the ID, teacher ID and price vary between
        /// callers, so one of them can be left empty to hit the required-field check.
        /// </summary>
        private void FillClass(classes form, string classID, string teacherID, string price) => app.Ui(() =>
        {
            Box(form, "ClassIDTextBox").Text = classID;
            Box(form, "ClassNameTB").Text = "Biology 2027 A/L";
            Box(form, "SubjectTB").Text = "Biology";
            Box(form, "TeacherIDTB").Text = teacherID;
            Box(form, "BatchTB").Text = "2027 A/L";
            Box(form, "PriceTB").Text = price;
        });

        [Fact]
        public void NewClassIsRegisteredAndListedOnTheOtherScreens()
        {
            classes form = app.OpenScreen<classes>("classesButton");
            FillClass(form, "BIO2027", "T003", "2700");
            app.Click(form, "Submit_Button");

            app.WaitForMessage("Class BIO2027 registered successfully.");
            // Concatenating the three boxes checks that all are empty at once: leftover text in
            // any of them makes the result non-empty.
            Assert.Equal("", app.Ui(() => Box(form, "ClassIDTextBox").Text + Box(form, "TeacherIDTB").Text + Box(form, "PriceTB").Text));
            // Single also asserts that exactly one row was stored for the new ID.
            var stored = app.Query("SELECT * FROM classes WHERE ClassID = 'BIO2027'").Single();
            Assert.Equal("T003", (string)stored["TeacherID"]);

            studentclasses enrol = app.OpenScreen<studentclasses>("studentclassesButton");
            // Waited for rather than asserted, because the enrol screen's list may fill after it
            // opens; the new ID appearing there shows that the screens read the same stored
            // classes.
            app.WaitFor(() => AppFixture.Field<Guna2ComboBox>(enrol, "classidtb").Items.Contains("BIO2027"), "the new class in the enrol screen");
        }

        [Fact]
        public void MissingFieldsOrADuplicateClassIdAreRefused()
        {
            classes form = app.OpenScreen<classes>("classesButton");
            // Teacher ID is empty, so the submit must stop at the required-field message before
            // any insert.
            FillClass(form, "CHEM2028", "", "2700");
            app.Click(form, "Submit_Button");
            app.WaitForMessage("Please fill in Class ID, Teacher ID, and Class Price.");

            // PHY2026 is expected to exist already; after the refusal the typed ID must stay in
            // the box, unlike the success path, which clears it.
            FillClass(form, "PHY2026", "T001", "2500");
            app.Click(form, "Submit_Button");
            app.WaitForMessage("Class ID PHY2026 already exists.");
            Assert.Equal("PHY2026", app.Ui(() => Box(form, "ClassIDTextBox").Text));
        }

        [Fact]
        public void StudentIsEnrolledOnceAndTheInputsClear()
        {
            studentclasses enrol = app.OpenScreen<studentclasses>("studentclassesButton");
            Guna2ComboBox classList = AppFixture.Field<Guna2ComboBox>(enrol, "classidtb");
            app.WaitFor(() => classList.Items.Count > 0, "the enrol screen's class list");

            app.Click(enrol, "Submit_Button");
            app.WaitForMessage("Please enter both Student ID and Class ID.");

            void Enrol() => app.Ui(() =>
            {
                Box(enrol, "StIDTextBox").Text = "S003";
                classList.SelectedItem = "PHY2026";
            });
            Enrol();
            app.Click(enrol, "Submit_Button");
            app.WaitForMessage("Student S003 enrolled in class PHY2026.");
            Assert.Equal("", app.Ui(() => Box(enrol, "StIDTextBox").Text + classList.Text));
            Enrol();
            app.Click(enrol, "Submit_Button");
            app.WaitForMessage("Student S003 is already enrolled in class PHY2026.");
            Assert.Single(app.Query("SELECT * FROM enrolments WHERE student_id = 'S003' AND class_id = 'PHY2026'"));
        }

        [Fact]
        public void CardReaderOnBothScreensListsPortsAndAsksForOne()
        {
            // The expected port count comes from the machine, so the loop passes with or without
            // serial hardware.
            string[] ports = System.IO.Ports.SerialPort.GetPortNames();
            foreach (string screen in new[] { "classesButton", "studentclassesButton" })
            {
                // Typed as a plain Form because both screens expose the same field names, which is
                // all the steps below use.
                System.Windows.Forms.Form form = app.OpenScreen<System.Windows.Forms.Form>(screen);
                Guna2ComboBox portList = AppFixture.Field<Guna2ComboBox>(form, "comboBoxComPorts");
                app.WaitFor(() => portList.Items.Count == ports.Length, "the ports");
                // Cleared after the list fills, so only messages caused by the clicks below can
                // satisfy the waits.
                app.ClearMessages();

                // With no port selected, Connect must report the missing choice instead of opening
                // anything.
                app.Ui(() => portList.SelectedIndex = -1);
                app.Click(form, "btnConnect");
                app.WaitForMessage("Please select a COM port.");

                app.Click(form, "guna2Button1");
                app.WaitForMessage("Error closing COM4");

                // A port left connected is released when the screen is left.
                if (ports.Length == 0) continue;
                // Reached only when at least one port exists; the first port listed by the OS is
                // the one connected.
                app.Ui(() => portList.SelectedIndex = 0);
                app.Click(form, "btnConnect");
                app.WaitForMessage("Connected to " + ports[0]);
                // The port object is taken from the form before navigating away, so its state can
                // still be read after the screen is replaced.
                var port = AppFixture.Field<System.IO.Ports.SerialPort>(form, "serialPort");
                app.OpenScreen<dashboard>("dashboardButton");
                Assert.False(port.IsOpen);
            }
        }
    }
}
