/*
 * Builds a student PDF report, looks up students by name and birthday, starts an access check for
 * a student ID, and refreshes the serial port list, all as event handlers of the Scan form. The
 * search handler posts the name and date to the web API and, on a match, writes the returned ID
 * into searchbox. The report and access handlers both read their ID from that box, so one search
 * can feed either. The report handler fetches one JSON reply holding the student, classes,
 * payments and attendance, lays them out with iTextSharp under C:\studentRecord, then opens the
 * file. Exceptions inside the try blocks are caught and shown in a message box.
 */
using System;
using System.Collections.Generic;
using System.Data.SQLite;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Text.Json;
using System.Windows.Forms;
using Guna.UI2.WinForms;
using PdfWriter = iTextSharp.text.pdf.PdfWriter;
using PdfPTable = iTextSharp.text.pdf.PdfPTable;
using MessageBox = System.Windows.Forms.MessageBox;
using System.IO.Ports;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace brirarex
{
    public partial class Scan : Form
    {
        /// <summary>
        /// The handler is async void, so its own catch is what handles any exception from the
        /// request, the parsing or the PDF writing.
        /// </summary>
        private async void getStudentPDF_Click(object sender, EventArgs e)
        {
            string studentID = searchbox.Text.Trim();
            if (string.IsNullOrEmpty(studentID))
            {
                MessageBox.Show("Enter a Student ID.");
                return;
            }

            try
            {
                using (HttpClient client = new HttpClient())
                {
                    // The trimmed ID is appended to the query string as typed; an ID of "S12"
                    // yields "student_report.php?studentID=S12" after the base URL.
                    string apiUrl = settings.ApiBaseUrl + "student_report.php?studentID=" + studentID;

                    // The body is read and parsed whatever the HTTP status code is. A body that is
                    // not a JSON object makes JObject.Parse throw, and the catch reports it.
                    HttpResponseMessage response = await client.GetAsync(apiUrl);
                    string json = await response.Content.ReadAsStringAsync();

                    var data = JObject.Parse(json);

                    // Only a status of exactly "success" continues. A reply with no status key
                    // gives a null token, whose ToString call throws into the catch.
                    if (data["status"].ToString() != "success")
                    {
                        MessageBox.Show(data["message"]?.ToString() ?? "Unknown API error");
                        return;
                    }

                    // Create directory
                    string directoryPath = @"C:\studentRecord";
                    if (!Directory.Exists(directoryPath)) Directory.CreateDirectory(directoryPath);

                    // The name depends only on the ID, so each student has one report path.
                    string fileName = "StudentDetails_" + studentID + ".pdf";
                    string filePath = Path.Combine(directoryPath, fileName);

                    // Start PDF creation
                    var doc = new iTextSharp.text.Document(iTextSharp.text.PageSize.A4, 40, 40, 50, 50);
                    // FileMode.Create replaces an earlier report for the same student ID, because
                    // the file name depends only on that ID. The stream is closed on leaving this
                    // block, so a reply that fails half-way leaves no locked file.
                    using var stream = new FileStream(filePath, FileMode.Create);
                    // The writer must be bound before Open so that content added afterwards is
                    // written into the stream.
                    PdfWriter.GetInstance(doc, stream);
                    doc.Open();

                    // Colors
                    var primaryBlue = new iTextSharp.text.BaseColor(40, 116, 166);
                    var white = iTextSharp.text.BaseColor.WHITE;

                    // Title
                    var titleFont = iTextSharp.text.FontFactory.GetFont("Arial", 18, iTextSharp.text.Font.BOLD, primaryBlue);
                    var title = new iTextSharp.text.Paragraph("BriraRex Student Full Report", titleFont)
                    {
                        Alignment = iTextSharp.text.Element.ALIGN_CENTER
                    };
                    doc.Add(title);

                    // Divider line
                    doc.Add(new iTextSharp.text.Chunk(new iTextSharp.text.pdf.draw.LineSeparator(2f, 100f, primaryBlue, iTextSharp.text.Element.ALIGN_CENTER, -2)));
                    doc.Add(new iTextSharp.text.Paragraph("\n"));

                    // Student Info (Card style)
                    var student = data["student"];
                    // The info lines are skipped when the reply has no student object, but the
                    // tables below are still drawn.
                    if (student != null)
                    {
                        var infoFont = iTextSharp.text.FontFactory.GetFont("Arial", 12, iTextSharp.text.Font.NORMAL, iTextSharp.text.BaseColor.BLACK);
                        doc.Add(new iTextSharp.text.Paragraph($"Student ID: {studentID}", infoFont));
                        doc.Add(new iTextSharp.text.Paragraph($"First Name: {student["FirstName"]}", infoFont));
                        doc.Add(new iTextSharp.text.Paragraph($"Last Name: {student["LastName"]}", infoFont));
                        // A parseable DOB is normalised, so "2005-03-07 00:00:00" prints as
                        // "2005-03-07". Anything else is printed as received.
                        if (DateTime.TryParse(student["DOB"].ToString(), out DateTime dob))
                        {
                            doc.Add(new iTextSharp.text.Paragraph($"Date of Birth: {dob.ToString("yyyy-MM-dd")}", infoFont));
                        }
                        else
                        {
                            doc.Add(new iTextSharp.text.Paragraph($"Date of Birth: {student["DOB"]}", infoFont));
                        }
                        doc.Add(new iTextSharp.text.Paragraph("\n"));
                    }

                    // Classes (Table)
                    doc.Add(new iTextSharp.text.Paragraph("Student Enrolled Classes:", titleFont));
                    // Cells fill the table left to right. With two columns, the two header cells
                    // form the first row, and each record's two AddCell calls form one further
                    // row.
                    var classTable = new PdfPTable(2) { WidthPercentage = 100, SpacingBefore = 5 };
                    classTable.AddCell(CreateHeader("Class ID", primaryBlue, white));
                    classTable.AddCell(CreateHeader("Register Date", primaryBlue, white));

                    // Each item needs ClassID and RegisterDate. A missing key gives null, whose
                    // ToString call throws and abandons the report through the catch.
                    foreach (var cls in data["classes"])
                    {
                        classTable.AddCell(cls["ClassID"].ToString());
                        classTable.AddCell(cls["RegisterDate"].ToString());
                    }
                    doc.Add(classTable);
                    doc.Add(new iTextSharp.text.Paragraph("\n"));

                    // Payments (Table)
                    doc.Add(new iTextSharp.text.Paragraph("Class Fee Payment Records:", titleFont));
                    // The five columns match the five header cells and the five values added for
                    // each payment.
                    var payTable = new PdfPTable(5) { WidthPercentage = 100, SpacingBefore = 5 };
                    payTable.AddCell(CreateHeader("Class ID", primaryBlue, white));
                    payTable.AddCell(CreateHeader("Year", primaryBlue, white));
                    payTable.AddCell(CreateHeader("Month", primaryBlue, white));
                    payTable.AddCell(CreateHeader("Payment", primaryBlue, white));
                    payTable.AddCell(CreateHeader("Payment Date", primaryBlue, white));

                    foreach (var pay in data["payments"])
                    {
                        payTable.AddCell(pay["ClassID"].ToString());
                        payTable.AddCell(pay["Year"].ToString());
                        payTable.AddCell(pay["Month"].ToString());
                        payTable.AddCell(pay["Payment"].ToString());
                        payTable.AddCell(pay["paymentDate"].ToString());
                    }
                    doc.Add(payTable);
                    doc.Add(new iTextSharp.text.Paragraph("\n"));
                    // Attendance (Table)
                    doc.Add(new iTextSharp.text.Paragraph("Attendance Records:", titleFont));
                    var attendTable = new PdfPTable(2) { WidthPercentage = 100, SpacingBefore = 5 };
                    attendTable.AddCell(CreateHeader("Class ID", primaryBlue, white));
                    attendTable.AddCell(CreateHeader("Time In", primaryBlue, white));

                    foreach (var att in data["attendance"])
                    {
                        attendTable.AddCell(att["ClassID"].ToString());
                        attendTable.AddCell(att["TimeIn"].ToString());
                    }
                    doc.Add(attendTable);

                    // Footer - Policy & Conditions
                    doc.Add(new iTextSharp.text.Paragraph("\n\n--- Policy & Conditions ---", titleFont));
                    doc.Add(new iTextSharp.text.Paragraph(
                        "1. This report is generated by BriraRex System.\n" +
                        "2. Payments and attendance records are updated automatically.\n" +
                        "3. For discrepancies, please contact administration.\n",
                        iTextSharp.text.FontFactory.GetFont("Arial", 10, iTextSharp.text.Font.ITALIC, iTextSharp.text.BaseColor.GRAY)));

                    // Closing the document writes out the remaining PDF content. It has to happen
                    // before the file is opened below, so the viewer gets a complete file.
                    doc.Close();

                    if (File.Exists(filePath))
                    {
                        // UseShellExecute lets the shell open the PDF in whatever program is
                        // registered for .pdf files.
                        Process.Start(new ProcessStartInfo { FileName = filePath, UseShellExecute = true });
                    }

                    MessageBox.Show("✅ PDF generated successfully at " + filePath);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Error: " + ex.Message);
            }
        }



        /// <summary>
        /// Searches by first name and birthday, with last name optional. On a match it puts the
        /// returned ID in searchbox for the report and access buttons.
        /// </summary>
        private async void btnSearch_Click(object sender, EventArgs e)
        {
            string firstName = firstnameTB.Text.Trim();
            string lastName = lnameTB.Text.Trim();
            // Date drops the time of day, so 7 March 2005 at any hour is sent as "2005-03-07".
            DateTime birthday = DOBTB.Value.Date;

            // Validate first name (required)
            if (string.IsNullOrEmpty(firstName))
            {
                MessageBox.Show("Please enter the first name.");
                guna2HtmlLabel13.Text = "Please enter the first name.";
                ResultLabel.Text = "";
                return;
            }

            try
            {
                // Settings are loaded on each search, so the URL uses whatever ApiBaseUrl they
                // hold at click time.
                UserSettings settings = SettingsManager.Load();
                string apiUrl = settings.ApiBaseUrl + "search_student.php";

                using (HttpClient client = new HttpClient())
                {
                    // Create POST data dictionary
                    var values = new Dictionary<string, string>
            {
                { "firstName", firstName },
                { "birthday", birthday.ToString("yyyy-MM-dd") }
            };

                    // Optional last name (include only if not empty)
                    if (!string.IsNullOrEmpty(lastName))
                        values.Add("lastName", lastName);

                    // The pairs go out as a form-urlencoded body. The server receives firstName,
                    // birthday and, only when it was entered, lastName.
                    var content = new FormUrlEncodedContent(values);
                    HttpResponseMessage response = await client.PostAsync(apiUrl, content);
                    string result = await response.Content.ReadAsStringAsync();

                    MessageBox.Show(result);

                    // The untyped parse returns a dynamic value, so the member names below are
                    // bound at run time rather than checked at compile time.
                    dynamic resp = JsonConvert.DeserializeObject(result);

                    if (resp.success == true)
                    {
                        string stID = resp.studentID;
                        string fName = resp.FirstName;
                        string lName = resp.LastName;
                        ResultLabel.Text = $"ID: {stID} | Name: {fName} {lName}";
                        // Copying the ID into searchbox lets the report and access handlers work
                        // on this student without retyping it.
                        searchbox.Text = stID;
                        guna2HtmlLabel13.Text = "";
                    }
                    else
                    {
                        // With no match, the server's message goes into guna2HtmlLabel13, and any
                        // earlier result line is cleared.
                        guna2HtmlLabel13.Text = resp.message;
                        ResultLabel.Text = "";
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Error calling API: " + ex.Message);
            }
        }

        private void guna2HtmlLabel1_Click(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// Passes the trimmed ID from searchbox to CheckAccessAPI, after the same blank check the
        /// report button uses.
        /// </summary>
        private async void guna2Button2_Click(object sender, EventArgs e)
        {
            string studentID = searchbox.Text.Trim();
            if (string.IsNullOrEmpty(studentID))
            {
                MessageBox.Show("Please enter a Student ID.");
                return;
            }

            await CheckAccessAPI(studentID);
        }

        private void guna2Button3_Click(object sender, EventArgs e)
        {
            // The list is rebuilt from scratch, so ports that have gone away drop out and new ones
            // appear.
            comboBoxComPorts.Items.Clear();
            comboBoxComPorts.Items.AddRange(SerialPort.GetPortNames());
            // Index 0 selects the first name GetPortNames returned. With none, the list stays
            // empty and the user is told.
            if (comboBoxComPorts.Items.Count > 0)
                comboBoxComPorts.SelectedIndex = 0;
            else
                MessageBox.Show("No COM ports found. Please connect your device.");
        }
    }

}
