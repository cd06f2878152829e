/*
 * Checks the home dashboard against stored data. Its totals are compared with row counts, its
 * income chart with payment sums, its PDF exports with text extracted from the written files, and
 * its report mail with the mails table. The constructor opens the dashboard and waits for its
 * class list, so each test starts after loading. Tests then pick a class in comboBoxClassID or
 * classidtb and click buttons through the fixture.
 */
using System;
using System.IO;
using System.Linq;
using Guna.UI2.WinForms;
using LiveCharts.WinForms;
using Xunit;

namespace brirarex.Tests
{
    [Collection("app")]
    public class DashboardTests
    {
        private readonly AppFixture app;
        /// <summary>
        /// Opened fresh for each test, because xUnit constructs this class once per test.
        /// </summary>
        private readonly dashboard home;

        public DashboardTests(AppFixture app)
        {
            this.app = app;
            app.ClearMessages();
            home = app.OpenScreen<dashboard>("dashboardButton");
            app.WaitFor(() => AppFixture.Field<Guna2ComboBox>(home, "comboBoxClassID").Items.Count > 0, "the dashboard's class list");
        }

        /// <summary>
        /// Looked up on each use, so it reads whatever chart the field currently holds.
        /// </summary>
        private CartesianChart Chart => AppFixture.Field<CartesianChart>(home, "cartesianChart1");

        /// <summary>
        /// Reads column n of the first row and unboxes it as int; the table name is pasted into the
        /// SQL, and callers pass only fixed table names from this class.
        /// </summary>
        private int Count(string table) => (int)app.Query($"SELECT COUNT(*) AS n FROM {table}")[0]["n"];

        private void ChooseClass(string classID) => app.Ui(() => AppFixture.Field<Guna2ComboBox>(home, "comboBoxClassID").SelectedItem = classID);

        /// <summary>The chart's points by label, as the dashboard gave them to the renderer.</summary>
        private (string title, string[] labels, decimal[] values) Drawn() => app.Ui(() =>
            (Chart.Series.Single().Title, Chart.AxisX.Single().Labels.ToArray(), Chart.Series.Single().Values.Cast<decimal>().ToArray()));

        [Fact]
        public void TotalsShowTheStoredNumbers()
        {
            // Only the student total is polled, because the labels fill after loading; the other
            // two are read once that one has arrived.
            app.WaitFor(() => AppFixture.Field<Guna2HtmlLabel>(home, "studentCount").Text == Count("students").ToString(), "the student total");
            Assert.Equal(Count("teachers").ToString(), app.Ui(() => AppFixture.Field<Guna2HtmlLabel>(home, "totalTeachers").Text));
            Assert.Equal(Count("classes").ToString(), app.Ui(() => AppFixture.Field<Guna2HtmlLabel>(home, "totalClass").Text));
        }

        [Fact]
        public void ChartShowsOverallIncomeThenTheChosenClass()
        {
            // One series means the overall chart has been drawn; the chart's own class list is
            // awaited as well before any points are read.
            app.WaitFor(() => Chart.Series.Count == 1, "the chart");
            app.WaitFor(() => AppFixture.Field<Guna2ComboBox>(home, "classidtb").Items.Count > 0, "the chart's class list");
            app.Settle(500);
            var overall = Drawn();
            Assert.Equal("Overall Income", overall.title);
            // The absence of a "No data found" message shows that the overall query returned rows.
            Assert.DoesNotContain(app.Messages, m => m.StartsWith("No data found"));
            // SUM comes back boxed as double, so it must be unboxed as double before converting to
            // decimal to match the chart's decimal values.
            decimal november = (decimal)(double)app.Query("SELECT SUM(Payment) AS s FROM payments WHERE Month = 'November' AND Year = 2026")[0]["s"];
            // The point is found by its label rather than by position, so extra months in the
            // chart do not shift the comparison.
            Assert.Equal(november, overall.values[Array.IndexOf(overall.labels, "November-2026")]);
            Assert.Equal("September-2026", overall.labels[0]);
            // Calling the axis formatter directly checks the "Rs. " prefix without rendering: 2500
            // must become "Rs. 2500".
            Assert.Equal("Rs. 2500", app.Ui(() => Chart.AxisY.Single().LabelFormatter(2500)));

            app.Ui(() => AppFixture.Field<Guna2ComboBox>(home, "classidtb").SelectedItem = "MATH2026");
            app.WaitFor(() => Chart.Series.Single().Title == "Income for Class MATH2026", "the class's chart");
            var math = Drawn();
            // Only months with MATH2026 payments appear, in order October then November.
            Assert.Equal(new[] { "October-2026", "November-2026" }, math.labels);
            Assert.Equal(3000m, math.values[0]);
        }

        [Fact]
        public void StudentListPdfIsWrittenWhereTheDialogSays()
        {
            string path = Path.Combine(app.WorkDir, "phy-students.pdf");
            ChooseClass("PHY2026");
            // SaveAs sets the path the save dialog returns for this export, which keeps the file
            // inside the work directory.
            app.SaveAs = path;
            app.Click(home, "btnExportPDF_Click");
            app.WaitForMessage("PDF successfully generated!");

            string text = AppFixture.PdfText(path);
            // Runs of spaces in the extracted text are collapsed to one before each check, so
            // spacing in the PDF text cannot break a match.
            foreach (string expected in new[] { "Class ID : PHY2026", "Physics 2026 A/L", "Subject : Physics", "Batch : 2026 A/L", "S001", "Amal", "Nadeesha" })
                Assert.Contains(expected, System.Text.RegularExpressions.Regex.Replace(text, " +", " "));
        }

        [Fact]
        public void StudentListStopsWhenCancelledOrWithoutAClass()
        {
            ChooseClass("MATH2026");
            // With SaveAs null the dialog returns no path, and the export must stop without a
            // success message or a file.
            app.SaveAs = null;
            app.Click(home, "btnExportPDF_Click");
            // Settle is used instead of a wait because a stopped export raises no message to wait
            // for.
            app.Settle();
            Assert.DoesNotContain("PDF successfully generated!", app.Messages);
            // Searching every subdirectory for the default file name confirms that nothing was
            // written anywhere under the work directory.
            Assert.Empty(Directory.GetFiles(app.WorkDir, "Class_MATH2026_StudentList.pdf", SearchOption.AllDirectories));

            // An emptied class list leaves no selection, which the export must refuse with its own
            // message.
            app.Ui(() => AppFixture.Field<Guna2ComboBox>(home, "comboBoxClassID").Items.Clear());
            app.Click(home, "btnExportPDF_Click");
            app.WaitForMessage("Please select a Class ID.");
        }

        [Fact]
        public void TeacherListPdfIsWrittenOnTheDesktop()
        {
            // The teacher list has no dialog; its path is the fixed file name on the Desktop.
            string path = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Desktop), "Teacher_List.pdf");
            app.Click(home, "getTeacherRecordButton");
            app.WaitForMessage("Teacher list PDF generated on Desktop!");

            string text = AppFixture.PdfText(path);
            foreach (string expected in new[] { "Teacher Records", "T001", "Nimal", "Kamala", "Ruwan", "Chemistry" })
                Assert.Contains(expected, text);
        }

        [Fact]
        public void ClassReportIsMailedToTheClassTeacher()
        {
            ChooseClass("MATH2026");
            app.Click(home, "guna2Button1");
            app.WaitForMessage("Report sent successfully to teacher via email!");
            // Mail lands in the mails table; Single asserts that exactly one report was sent for
            // the class.
            var mail = app.Query("SELECT * FROM mails WHERE subject = 'Class report MATH2026'").Single();
            Assert.Equal("kamala.silva@teachers.example", (string)mail["recipient"]);
            Assert.Contains("S001", (string)mail["body"]);

            // An ID that exists only in the combo box passes the selection check, so the failure
            // comes from the class lookup inside the send.
            app.Ui(() => AppFixture.Field<Guna2ComboBox>(home, "comboBoxClassID").Items.Add("NOCLASS"));
            ChooseClass("NOCLASS");
            app.Click(home, "guna2Button1");
            app.WaitForMessage("Failed to send report: Class NOCLASS not found.");
        }
    }
}
