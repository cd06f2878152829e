/*
 * Drives the Scan screen, which holds the access check and attendance, payments with receipts and
 * mail, the student report, enrolment, student search, QR scanning from a camera, and the
 * card-reader port controls. The constructor opens the screen and waits for its class list before
 * clearing messages, so nothing raised while loading is matched. Tests mostly set the student ID,
 * class, month and year through Fill and click a button by field name. They then check labels, the
 * payment grid, rows in the attendance, payments and mails tables, or text from PDFs found under
 * the work directory.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using AForge.Video.DirectShow;
using Guna.UI2.WinForms;
using Xunit;

namespace brirarex.Tests
{
    [Collection("app")]
    public class ScanTests
    {
        private readonly AppFixture app;
        /// <summary>
        /// Opened anew for each test, because xUnit constructs this class once per test.
        /// </summary>
        private readonly Scan scan;

        public ScanTests(AppFixture app)
        {
            this.app = app;
            scan = app.OpenScreen<Scan>("scanButton");
            app.WaitFor(() => Combo("classidtb").Items.Count > 0, "Scan's class list");
            app.ClearMessages();
        }

        /// <summary>
        /// Looked up on each call, so it always uses the field's current combo box.
        /// </summary>
        private Guna2ComboBox Combo(string name) => AppFixture.Field<Guna2ComboBox>(scan, name);

        /// <summary>
        /// Reads any control's Text by field name, whatever its Guna type.
        /// </summary>
        private string Text(string control) => app.Ui(() => AppFixture.Field<Control>(scan, control).Text);

        /// <summary>
        /// Passing null for a combo value leaves that combo with no selection, which the month
        /// check relies on.
        /// </summary>
        private void Fill(string studentID, string classID, string month, string year) => app.Ui(() =>
        {
            AppFixture.Field<Guna2TextBox>(scan, "searchbox").Text = studentID;
            Combo("classidtb").SelectedItem = classID;
            Combo("monthselect").SelectedItem = month;
            Combo("year").SelectedItem = year;
        });

        [Fact]
        public void AccessCheckShowsTheStudentAndRecordsAttendance()
        {
            // Counting before the check lets the test assert exactly one new attendance row,
            // whatever earlier tests in the shared data added.
            int before = app.Query("SELECT * FROM attendance WHERE StudentID = 'S001' AND ClassID = 'PHY2026'").Count;
            Fill("S001", "PHY2026", "November", "2026");
            app.Click(scan, "guna2Button2");

            // statusOutput reaching this text marks a passed check; the labels are then read
            // directly.
            app.WaitFor(() => Text("statusOutput") == "Attendance recorded", "attendance to be recorded");
            Assert.Equal(new[] { "S001", "Amal", "Perera" }, new[] { Text("idLBL"), Text("fnameLBL"), Text("lnameLBL") });
            // The photo and the payment history may arrive after the status, so each is awaited on
            // its own.
            app.WaitFor(() => AppFixture.Field<PictureBox>(scan, "pictureBox1").Image != null, "the student's photo");
            app.WaitFor(() => AppFixture.Field<Guna2DataGridView>(scan, "dataGridView1").DataSource is DataTable, "the payment history");
            DataTable history = app.Ui(() => (DataTable)AppFixture.Field<Guna2DataGridView>(scan, "dataGridView1").DataSource);
            // Year goes through Convert.ToInt32, so the check holds whatever numeric type the
            // DataTable column has.
            Assert.Contains(history.Rows.Cast<DataRow>(), r => (string)r["Month"] == "November" && Convert.ToInt32(r["Year"]) == 2026);
            Assert.Equal(before + 1, app.Query("SELECT * FROM attendance WHERE StudentID = 'S001' AND ClassID = 'PHY2026'").Count);
        }

        [Fact]
        public void AccessRefusalShowsTheServiceReasonAndRecordsNothing()
        {
            // S002 has no September 2026 payment for PHY2026, so the fee check refuses.
            Fill("S002", "PHY2026", "September", "2026");
            app.Click(scan, "guna2Button2");

            // The reason is raised as a message and also placed in errorMessageLBL.
            Assert.Equal("No payment for September 2026 in class PHY2026.", app.WaitForMessage("No payment"));
            app.WaitFor(() => Text("errorMessageLBL") == "No payment for September 2026 in class PHY2026.", "the reason in the error label");
            // idLBL keeps "-", showing that no student details were filled for a refused check.
            Assert.Equal("-", Text("idLBL"));

            // The fee check is skipped when asked to.
            app.Ui(() => AppFixture.Field<Guna2CheckBox>(scan, "ignorePeace").Checked = true);
            // With ignorePeace ticked, the same inputs now pass and record attendance.
            app.Click(scan, "guna2Button2");
            app.WaitFor(() => Text("statusOutput") == "Attendance recorded", "attendance without the fee check");
        }

        [Fact]
        public void AccessCheckStopsWithoutIdClassOrMonth()
        {
            // An empty ID is caught before the other inputs are looked at.
            Fill("", "PHY2026", "November", "2026");
            app.Click(scan, "guna2Button2");
            app.WaitForMessage("Please enter a Student ID.");

            // A missing month falls to the combined student, month and class check.
            Fill("S001", "PHY2026", null, "2026");
            app.Click(scan, "guna2Button2");
            app.WaitForMessage("Please select student, month, and class.");
        }

        [Fact]
        public void PaymentIsRecordedMailedAndItsReceiptWritten()
        {
            // S004 has no December 2026 payment yet, so the insert is expected to go through.
            Fill("S004", "PHY2026", "December", "2026");
            app.Ui(() => AppFixture.Field<Guna2TextBox>(scan, "paymenttectBOX").Text = "2500");
            app.Click(scan, "payButton");

            app.WaitForMessage("Payment recorded successfully. Receipt generated and email sent.");
            app.WaitForMessage("Error while processing");
            // Single asserts that exactly one payment row was stored for this student and month.
            Assert.Single(app.Query("SELECT * FROM payments WHERE StudentID = 'S004' AND Month = 'December' AND Year = 2026"));
            var mail = app.Query("SELECT * FROM mails WHERE recipient = 'amal.fernando@students.example'").Single();
            Assert.Contains("Rs. 2500", (string)mail["body"]);

            // The receipt name has a variable part after the ID, so it is found by pattern, and
            // Single requires exactly one match.
            string receipt = Directory.GetFiles(app.WorkDir, "Receipt_S004_*.pdf", SearchOption.AllDirectories).Single();
            string text = AppFixture.PdfText(receipt);
            foreach (string expected in new[] { "STUDENT PAYMENT", "S004", "PHY2026", "2026", "December", "Rs. 2500" })
                Assert.Contains(expected, text);
        }

        [Fact]
        public void PaymentWithAnEmptyFieldStops()
        {
            Fill("S004", "PHY2026", "December", "2026");
            app.Ui(() => AppFixture.Field<Guna2TextBox>(scan, "paymenttectBOX").Text = " ");
            app.Click(scan, "payButton");
            app.WaitForMessage("Please fill in all fields.");
        }

        [Fact]
        public void FullReportListsClassesPaymentsAndAttendance()
        {
            Fill("S001", "PHY2026", "November", "2026");
            app.Click(scan, "getStudentPDF");
            app.WaitForMessage("Error");

            // The report must exist under the work directory with exactly this name.
            string report = Directory.GetFiles(app.WorkDir, "StudentDetails_S001.pdf", SearchOption.AllDirectories).Single();
            string text = AppFixture.PdfText(report);
            // The date of birth must appear as 2008-03-05 and the attendance time as 2026-11-08
            // 08:55:00, so the report's date formats are part of the check.
            foreach (string expected in new[] { "First Name: Amal", "Last Name: Perera", "Date of Birth: 2008-03-05",
                "Register Date", "MATH2026", "Payment Date", "September", "Time In", "2026-11-08 08:55:00" })
                Assert.Contains(expected, text);
        }

        [Fact]
        public void SearchFindsByFirstNameAndBirthDateAndOptionalLastName()
        {
            // First name and date of birth identify the student, and the last name narrows the
            // match; with all three set, one student is found and the ID is copied into searchbox.
            app.Ui(() =>
            {
                AppFixture.Field<Guna2TextBox>(scan, "firstnameTB").Text = "Amal";
                AppFixture.Field<Guna2TextBox>(scan, "lnameTB").Text = "Fernando";
                AppFixture.Field<Guna2DateTimePicker>(scan, "DOBTB").Value = new DateTime(2008, 3, 5);
            });
            app.Click(scan, "btnSearch");
            app.WaitFor(() => Text("searchbox") == "S004", "the found ID in the search box");
            Assert.Equal("ID: S004 | Name: Amal Fernando", Text("ResultLabel"));

            // A last name that matches nobody must show the service's message in guna2HtmlLabel13.
            app.Ui(() => AppFixture.Field<Guna2TextBox>(scan, "lnameTB").Text = "Nobody");
            app.Click(scan, "btnSearch");
            app.WaitFor(() => Text("guna2HtmlLabel13") == "No student matches these details.", "the service's message");

            // An empty first name is refused before any search; the message is raised and also
            // placed in the label.
            app.Ui(() => AppFixture.Field<Guna2TextBox>(scan, "firstnameTB").Text = "");
            app.Click(scan, "btnSearch");
            app.WaitForMessage("Please enter the first name.");
            Assert.Equal("Please enter the first name.", Text("guna2HtmlLabel13"));
        }

        [Fact]
        public void EnrolmentClearsTheInputsAndASecondOneIsRefused()
        {
            Fill("S002", "MATH2026", "November", "2026");
            app.Click(scan, "Submit_Button");
            app.WaitForMessage("Student S002 enrolled in class MATH2026.");
            // After a success, both the ID and the class are cleared, so they are filled again for
            // the second attempt.
            Assert.Equal("", Text("searchbox"));
            Assert.Equal("", Text("classidtb"));

            Fill("S002", "MATH2026", "November", "2026");
            app.Click(scan, "Submit_Button");
            app.WaitForMessage("Student S002 is already enrolled in class MATH2026.");
            // A refused enrolment keeps the typed ID.
            Assert.Equal("S002", Text("searchbox"));
        }

        [Fact]
        public void QrCodeFromTheCameraRunsTheAccessCheck()
        {
            string picture = Path.Combine(app.WorkDir, "qr.png");
            var writer = new ZXing.BarcodeWriter { Format = ZXing.BarcodeFormat.QR_CODE, Options = { Width = 240, Height = 240 } };
            // Writes a 240x240 QR image encoding S001 into the work directory for the camera to
            // read.
            using (var bitmap = writer.Write("S001")) bitmap.Save(picture);

            // With BRIRAREX_CAMERA_IMAGE unset, starting the scan must report that no camera was
            // found.
            Environment.SetEnvironmentVariable("BRIRAREX_CAMERA_IMAGE", null);
            app.Click(scan, "btnStartQR");
            app.WaitForMessage("No camera found!");

            // Set to the picture's path, the camera frames come from that image, and the decoded
            // ID runs the access check.
            Environment.SetEnvironmentVariable("BRIRAREX_CAMERA_IMAGE", picture);
            try
            {
                Fill("", "PHY2026", "November", "2026");
                app.Click(scan, "btnStartQR");
                app.WaitFor(() => Text("searchbox") == "S001", "the decoded ID in the search box");
                app.WaitFor(() => Text("statusOutput") == "Attendance recorded", "the access check and attendance");

                // A second click stops the running camera before it starts another.
                VideoCaptureDevice first = AppFixture.Field<VideoCaptureDevice>(scan, "videoSource");
                // The second click replaces videoSource; the reference kept above must then have
                // stopped.
                app.Click(scan, "btnStartQR");
                Assert.False(first.IsRunning);

                // Leaving the screen while a frame waits for the busy UI thread stops the camera.
                VideoCaptureDevice second = AppFixture.Field<VideoCaptureDevice>(scan, "videoSource");
                // The event is set only after the posted work returns; the 10-second bound turns a
                // hang into a failed assertion.
                var left = new ManualResetEventSlim();
                app.Post(() =>
                {
                    // Sleeping on the UI thread makes camera frames queue up waiting for it while
                    // the screen is switched away.
                    Thread.Sleep(500);
                    app.OpenScreen<dashboard>("dashboardButton");
                    left.Set();
                });
                Assert.True(left.Wait(10000), "leaving Scan hung");
                Assert.False(second.IsRunning);
            }
            finally
            {
                Environment.SetEnvironmentVariable("BRIRAREX_CAMERA_IMAGE", null);
                // Stops whatever camera is current and clears the variable, so a failed assertion
                // does not leave a camera running into later tests.
                var camera = AppFixture.Field<VideoCaptureDevice>(scan, "videoSource");
                camera?.SignalToStop();
                camera?.WaitForStop();
            }
        }

        [Fact]
        public void CardReaderPortsConnectAndDisconnect()
        {
            // guna2Button3 reloads the port list, which must equal the machine's ports in the same
            // order.
            app.Click(scan, "guna2Button3");
            string[] ports = System.IO.Ports.SerialPort.GetPortNames();
            Assert.Equal(ports, app.Ui(() => Combo("comboBoxComPorts").Items.Cast<string>().ToArray()));
            // With no ports, the reload must also report that none were found.
            if (ports.Length == 0) app.WaitForMessage("No COM ports found. Please connect your device.");

            // With no port selected, changeconnection must ask for one instead of connecting.
            app.Ui(() => Combo("comboBoxComPorts").SelectedIndex = -1);
            app.Click(scan, "changeconnection");
            app.WaitForMessage("Please select a COM port.");

            app.Click(scan, "guna2Button1");
            app.WaitForMessage("Error closing COM4");

            // A port left connected is released when the screen is left.
            if (ports.Length == 0) return;
            // Reached only when a port exists; the first listed port is connected, then the screen
            // is left.
            app.Ui(() => Combo("comboBoxComPorts").SelectedIndex = 0);
            app.Click(scan, "changeconnection");
            app.WaitForMessage("Connected to " + ports[0]);
            // Taken before leaving the screen, so the port's state can still be read after Scan is
            // replaced.
            var port = AppFixture.Field<System.IO.Ports.SerialPort>(scan, "serialPort");
            app.OpenScreen<dashboard>("dashboardButton");
            Assert.False(port.IsOpen);
        }
    }
}
