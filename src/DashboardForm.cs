/*
 * Runs the dashboard user control. It calls PHP endpoints under the configured API base URL to get
 * totals, class lists and monthly income, and draws the income chart. It also turns student and
 * teacher lists into PDF reports, or asks the server to email a class report. Each call reads the
 * base URL fresh from SettingsManager, opens its own HttpClient and parses the JSON reply, showing
 * a message box on a false success flag or on any exception. The constructor fills the export
 * combo box; the Load handler then fills the counters, binds the chart combo box, attaches its
 * change handler and draws the "Overall" chart. The two combo boxes are separate: comboBoxClassID
 * drives the export and email buttons, classidtb drives only the chart.
 */
using Guna.UI2.WinForms;
using iTextSharp.text;
using iTextSharp.text.pdf;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Net.Http;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace brirarex
{
    public partial class dashboard : UserControl
    {
        /// <summary>
        /// Builds the controls, then starts LoadClassIDs without awaiting it. That method runs up
        /// to its first await and fills comboBoxClassID only when the response arrives, so the box
        /// can still be empty when the control first appears.
        /// </summary>
        public dashboard()
        {
            InitializeComponent();
            LoadClassIDs();
        }

        /// <summary>
        /// Posts {"classID": ...} as a JSON body and expects a success flag plus a data array whose
        /// rows carry TotalIncome and MonthYear. The series, both axes and the legend are all
        /// replaced on every call, so switching class leaves nothing of the previous chart.
        /// </summary>
        private async Task LoadPaymentsChartAPI(string classID)
        {
            UserSettings settings = SettingsManager.Load();
            string apiUrl = settings.ApiBaseUrl + "get_payments_chart.php";

            var requestData = new { classID = classID };
            var content = new StringContent(JsonConvert.SerializeObject(requestData), Encoding.UTF8, "application/json");

            try
            {
                using (HttpClient client = new HttpClient())
                {
                    var response = await client.PostAsync(apiUrl, content);
                    string result = await response.Content.ReadAsStringAsync();

                    dynamic resp = JsonConvert.DeserializeObject(result);

                    // A false success flag only shows the server's message; the chart drawn before
                    // stays on screen unchanged.
                    if (resp.success == true)
                    {
                        var incomeValues = new LiveCharts.ChartValues<decimal>();
                        var monthLabels = new List<string>();

                        // Values and labels are filled in the same loop, so the label at index i
                        // always names the point at index i. The series is only assigned after the
                        // loop, so a bad row leaves the old chart in place.
                        foreach (var row in resp.data)
                        {
                            // A row missing TotalIncome or MonthYear makes its cast throw, and the
                            // catch below reports it.
                            incomeValues.Add((decimal)row.TotalIncome);
                            monthLabels.Add((string)row.MonthYear);
                        }

                        cartesianChart1.Series = new LiveCharts.SeriesCollection
        {
            new LiveCharts.Wpf.LineSeries
            {
                // Only the exact string "Overall" gets the generic title; for classID "C2" the
                // legend reads "Income for Class C2".
                Title = classID == "Overall" ? "Overall Income" : "Income for Class " + classID,
                Values = incomeValues,
                LineSmoothness = 0.8,
                PointGeometry = LiveCharts.Wpf.DefaultGeometries.Circle,
                PointGeometrySize = 8
            }
        };

                        cartesianChart1.AxisX.Clear();
                        cartesianChart1.AxisX.Add(new LiveCharts.Wpf.Axis
                        {
                            Title = "Month-Year",
                            Labels = monthLabels
                        });

                        cartesianChart1.AxisY.Clear();
                        // Y labels are the raw value with an "Rs. " prefix and no rounding or
                        // grouping, so 12500.5 shows as "Rs. 12500.5" in the current culture's
                        // default number format.
                        cartesianChart1.AxisY.Add(new LiveCharts.Wpf.Axis
                        {
                            Title = "Income (Rs.)",
                            LabelFormatter = value => "Rs. " + value.ToString()
                        });

                        cartesianChart1.LegendLocation = LiveCharts.LegendLocation.Top;
                    }
                    else
                    {
                        MessageBox.Show("No data found: " + resp.message);
                    }
                }
            }
            catch (Exception ex)
            {
                // Network errors and a reply body that cannot be parsed or read as expected both
                // end here.
                MessageBox.Show("Error loading chart: " + ex.Message);
            }
        }
        /// <summary>
        /// Fetches all three totals in one GET and writes them into the labels as text. On failure
        /// the labels keep what they showed before, which is the designer's "0" on first load.
        /// </summary>
        private async Task LoadCountsFromApi()
        {
            try
            {
                UserSettings settings = SettingsManager.Load();
                string apiUrl = settings.ApiBaseUrl + "count_students_teachers_classes.php";
                using (HttpClient client = new HttpClient())
                {
                    HttpResponseMessage response = await client.GetAsync(apiUrl);
                    string result = await response.Content.ReadAsStringAsync();
                    dynamic resp = JsonConvert.DeserializeObject(result);

                    if (resp.success == true)
                    {
                        studentCount.Text = resp.studentCount.ToString();
                        totalTeachers.Text = resp.teacherCount.ToString();
                        totalClass.Text = resp.classCount.ToString();
                    }
                    else
                    {
                        MessageBox.Show("Failed to load counts: " + resp.message);
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Error calling API: " + ex.Message);
            }
        }
        /// <summary>
        /// Fills the chart's combo box, classidtb, from get_classes_id.php by binding a new list as
        /// its DataSource, which replaces any earlier items rather than adding to them.
        /// </summary>
        private async Task LoadClassIDComboBox()
        {
            try
            {
                // Load the API base URL from settings
                UserSettings settings = SettingsManager.Load();
                string apiUrl = settings.ApiBaseUrl + "get_classes_id.php";

                using (HttpClient client = new HttpClient())
                {
                    HttpResponseMessage response = await client.GetAsync(apiUrl);
                    string result = await response.Content.ReadAsStringAsync();

                    dynamic resp = JsonConvert.DeserializeObject(result);

                    if (resp.success == true)
                    {
                        List<string> classIDs = new List<string>();

                        // Extract the classIDs from the response
                        foreach (var c in resp.classes)
                        {
                            classIDs.Add((string)c); // Add Class ID to the list
                        }

                        // Assign the list of classIDs to the ComboBox's DataSource
                        classidtb.DataSource = classIDs; // Bind the class IDs to ComboBox
                    }
                    else
                    {
                        MessageBox.Show("Failed to load class IDs from server.");
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Error loading class IDs: " + ex.Message);
            }
        }

        /// <summary>
        /// Redraws the chart for the newly chosen entry. The returned Task is not awaited, so the
        /// handler returns at once and the chart updates when the reply arrives; errors are
        /// reported inside LoadPaymentsChartAPI.
        /// </summary>
        private void classidtb_SelectedIndexChanged(object sender, EventArgs e)
        {
            string selectedClassID = classidtb.SelectedItem.ToString();
            LoadPaymentsChartAPI(selectedClassID);
        }

        /// <summary>
        /// Fills comboBoxClassID, which the export and email buttons read, from get_classes.php;
        /// this is a different endpoint and box from LoadClassIDComboBox.
        /// </summary>
        private async Task LoadClassIDs()
        {
            try
            {
                // Load the API base URL from settings
                UserSettings settings = SettingsManager.Load();
                string apiUrl = settings.ApiBaseUrl + "get_classes.php"; // API endpoint for fetching class IDs

                using (HttpClient client = new HttpClient())
                {
                    HttpResponseMessage response = await client.GetAsync(apiUrl);
                    string result = await response.Content.ReadAsStringAsync();

                    dynamic resp = JsonConvert.DeserializeObject(result);

                    if (resp.success == true)
                    {
                        // Clearing first means a repeated call does not duplicate entries.
                        comboBoxClassID.Items.Clear();
                        foreach (var c in resp.classes)
                        {
                            comboBoxClassID.Items.Add((string)c);
                        }
                        // Selecting the first class lets the buttons work without any user action.
                        // An empty list leaves nothing selected, and then both buttons stop with
                        // "Please select a Class ID."
                        if (comboBoxClassID.Items.Count > 0)
                            comboBoxClassID.SelectedIndex = 0; // Select first class
                    }
                    else
                    {
                        MessageBox.Show("Failed to load class IDs from server.");
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Error loading class IDs: " + ex.Message);
            }
        }
        /// <summary>
        /// async void because it is an event handler. The awaits make counts, then chart list
        /// binding, happen one after another.
        /// </summary>
        private async void dashboard_Load(object sender, EventArgs e)
        {
            await LoadCountsFromApi();
            // Selecting a chart class redraws the chart, starting from the handler attached below,
            // so the list is bound before it is attached and the chart opens on "Overall".
            await LoadClassIDComboBox();

            classidtb.SelectedIndexChanged += classidtb_SelectedIndexChanged;

            // Not awaited, so Load finishes while the overall income is still being fetched.
            LoadPaymentsChartAPI("Overall");
        }

        /// <summary>
        /// Builds a PDF of the students in the class chosen in comboBoxClassID. The steps run in
        /// order: check the selection, fetch, check for rows, ask for a path, then write. Returning
        /// at any of the first four steps creates no file.
        /// </summary>
        private async void btnExportPDF_Click_Click(object sender, EventArgs e)
        {
            string selectedClassID = comboBoxClassID.SelectedItem?.ToString();

            if (string.IsNullOrEmpty(selectedClassID))
            {
                MessageBox.Show("Please select a Class ID.");
                return;
            }

            try
            {
                UserSettings settings = SettingsManager.Load();
                // ApiBaseUrl is joined by plain concatenation, so it needs its trailing slash; the
                // class ID travels in the query string of a GET.
                string apiUrl = settings.ApiBaseUrl + "get_class_students.php?classID=" + selectedClassID;

                dynamic resp;
                List<dynamic> students;

                using (HttpClient client = new HttpClient())
                {
                    var response = await client.GetAsync(apiUrl);
                    string result = await response.Content.ReadAsStringAsync();

                    resp = Newtonsoft.Json.JsonConvert.DeserializeObject(result);

                    if (resp.success != true)
                    {
                        MessageBox.Show("Failed to fetch student data from server.");
                        return;
                    }

                    // Each element comes back as a JSON object, which lets the row loop below read
                    // student.studentID and the other fields dynamically.
                    students = resp.students.ToObject<List<object>>();
                }

                if (students.Count == 0)
                {
                    MessageBox.Show("No students found for the selected class.");
                    return;
                }

                SaveFileDialog saveDialog = new SaveFileDialog
                {
                    Filter = "PDF Files (*.pdf)|*.pdf",
                    FileName = $"Class_{selectedClassID}_StudentList.pdf",
                    Title = "Save Student List PDF"
                };
                // Cancelling the dialog returns before any file is created.
                if (saveDialog.ShowDialog() != DialogResult.OK) return;
                string filePath = saveDialog.FileName;

                // A4 page with left and right margins of 25 points and top and bottom margins of
                // 30.
                iTextSharp.text.Document doc = new iTextSharp.text.Document(PageSize.A4, 25f, 25f, 30f, 30f);
                // FileMode.Create overwrites an existing file of the same name. The stream is
                // closed on leaving the try, so a row that fails leaves no locked file.
                using var stream = new FileStream(filePath, FileMode.Create);
                PdfWriter.GetInstance(doc, stream);
                doc.Open();

                // Fonts
                iTextSharp.text.Font titleFont = FontFactory.GetFont("Arial", 18, iTextSharp.text.Font.BOLD, new BaseColor(0, 70, 140));
                iTextSharp.text.Font subHeaderFont = FontFactory.GetFont("Arial", 12, iTextSharp.text.Font.BOLD, BaseColor.BLACK);
                iTextSharp.text.Font normalFont = FontFactory.GetFont("Arial", 11);
                iTextSharp.text.Font tableHeaderFont = FontFactory.GetFont("Arial", 12, iTextSharp.text.Font.BOLD, BaseColor.WHITE);
                iTextSharp.text.Font tableCellFont = FontFactory.GetFont("Arial", 11, iTextSharp.text.Font.NORMAL, BaseColor.BLACK);

                // Title
                Paragraph title = new Paragraph("Student List Report", titleFont);
                title.Alignment = Element.ALIGN_CENTER;
                doc.Add(title);

                doc.Add(new Paragraph("Generated on: " + DateTime.Now.ToString("dd-MM-yyyy hh:mm tt"), normalFont));
                doc.Add(new Paragraph(" "));

                doc.Add(new Paragraph("Class ID   : " + selectedClassID, subHeaderFont));
                // ClassName, ClassSubject and ClassBatch are read from the top level of the reply,
                // beside students, not from any student row.
                doc.Add(new Paragraph(string.Format("Class Name : {0}", resp.ClassName), subHeaderFont));
                doc.Add(new Paragraph(string.Format("Subject    : {0}", resp.ClassSubject), subHeaderFont));
                doc.Add(new Paragraph(string.Format("Batch      : {0}", resp.ClassBatch), subHeaderFont));
                doc.Add(new Paragraph(" "));

                // Table
                PdfPTable table = new PdfPTable(6);
                table.WidthPercentage = 100;
                table.SpacingBefore = 10f;

                string[] headers = { "StudentID", "FirstName", "LastName", "ContactNum", "Email", "DOB" };
                foreach (string header in headers)
                {
                    PdfPCell cell = new PdfPCell(new Phrase(header, tableHeaderFont));
                    cell.BackgroundColor = new BaseColor(0, 70, 140);
                    cell.HorizontalAlignment = Element.ALIGN_CENTER;
                    cell.Padding = 5;
                    table.AddCell(cell);
                }

                foreach (var student in students)
                {
                    // Field names are case-sensitive JSON keys; studentID starts lower case while
                    // the other five start upper case. A missing field makes the dynamic ToString
                    // call throw, and the catch reports it.
                    table.AddCell(new PdfPCell(new Phrase(student.studentID.ToString(), tableCellFont)) { Padding = 5 });
                    table.AddCell(new PdfPCell(new Phrase(student.FirstName.ToString(), tableCellFont)) { Padding = 5 });
                    table.AddCell(new PdfPCell(new Phrase(student.LastName.ToString(), tableCellFont)) { Padding = 5 });
                    table.AddCell(new PdfPCell(new Phrase(student.ContactNum.ToString(), tableCellFont)) { Padding = 5 });
                    table.AddCell(new PdfPCell(new Phrase(student.Email.ToString(), tableCellFont)) { Padding = 5 });
                    table.AddCell(new PdfPCell(new Phrase(student.DOB.ToString(), tableCellFont)) { Padding = 5 });
                }

                doc.Add(table);

                // Close finishes writing the PDF; it has to come before the file is handed to the
                // shell, which opens it in the default viewer.
                doc.Close();
                MessageBox.Show("PDF successfully generated!");
                System.Diagnostics.Process.Start(new ProcessStartInfo(filePath) { UseShellExecute = true });
            }
            catch (Exception ex)
            {
                MessageBox.Show("Error while generating PDF: " + ex.Message);
            }
        }

        /// <summary>
        /// Unlike the student export, this needs no selection and shows no dialog. It writes
        /// Teacher_List.pdf to the current user's Desktop, replacing any earlier file of that name.
        /// </summary>
        private async void getTeacherRecordButton_Click(object sender, EventArgs e)
        {
            // Load the base API URL from settings
            UserSettings settings = SettingsManager.Load();
            string apiUrl = settings.ApiBaseUrl + "get_teachers.php";

            try
            {
                using (HttpClient client = new HttpClient())
                {
                    // Call the API to get teacher data
                    HttpResponseMessage response = await client.GetAsync(apiUrl);
                    // A non-success HTTP status goes straight to the catch before the body is
                    // parsed; the other calls in this control read the body whatever the status.
                    response.EnsureSuccessStatusCode();

                    string jsonResponse = await response.Content.ReadAsStringAsync();
                    JObject result = JObject.Parse(jsonResponse);

                    // The success key is checked for presence before Value<bool>() converts it. A
                    // missing key falls to the error branch, which shows "Unknown error" unless
                    // the reply carries a message.
                    if (result["success"] != null && result["success"].Value<bool>())
                    {
                        JArray teachers = (JArray)result["data"];

                        if (teachers.Count == 0)
                        {
                            MessageBox.Show("No teacher records found.");
                            return;
                        }

                        // Create PDF document
                        Document doc = new Document(PageSize.A4, 25, 25, 30, 30);

                        // Save to Desktop
                        string desktopPath = Environment.GetFolderPath(Environment.SpecialFolder.Desktop);
                        string filePath = Path.Combine(desktopPath, "Teacher_List.pdf");

                        PdfWriter.GetInstance(doc, new FileStream(filePath, FileMode.Create));
                        doc.Open();

                        // Fonts and Colors
                        BaseColor blueColor = new BaseColor(94, 148, 255);
                        iTextSharp.text.Font titleFont = FontFactory.GetFont("Arial", 18, iTextSharp.text.Font.BOLD, blueColor);
                        iTextSharp.text.Font dateFont = FontFactory.GetFont("Arial", 10, iTextSharp.text.Font.NORMAL, BaseColor.BLACK);
                        iTextSharp.text.Font headerFont = FontFactory.GetFont("Arial", 12, iTextSharp.text.Font.BOLD, BaseColor.WHITE);
                        iTextSharp.text.Font cellFont = FontFactory.GetFont("Arial", 11, BaseColor.BLACK);

                        // Title and Date
                        Paragraph title = new Paragraph("Teacher Records", titleFont);
                        title.Alignment = Element.ALIGN_CENTER;
                        doc.Add(title);

                        // The leading \n adds a blank line between the title and the 12-hour
                        // timestamp with its AM/PM marker.
                        doc.Add(new Paragraph("\nGenerated on: " + DateTime.Now.ToString("dd-MM-yyyy hh:mm tt"), dateFont));
                        doc.Add(new Paragraph("\n"));

                        // Table
                        PdfPTable table = new PdfPTable(6); // 6 columns
                        table.WidthPercentage = 100;
                        table.SpacingBefore = 10;

                        // Table Headers
                        string[] headers = { "TeacherID", "FristName", "LastName", "Subject", "Email", "ContactNumber" };
                        foreach (string header in headers)
                        {
                            PdfPCell headerCell = new PdfPCell(new Phrase(header, headerFont));
                            headerCell.BackgroundColor = blueColor;
                            headerCell.HorizontalAlignment = Element.ALIGN_CENTER;
                            headerCell.Padding = 5;
                            table.AddCell(headerCell);
                        }

                        // Table Data
                        foreach (var teacher in teachers)
                        {
                            // AddCell with a Phrase uses the table's default cell, so data rows do
                            // not get the padding of 5 set on each header cell.
                            table.AddCell(new Phrase(teacher["TeacherID"]?.ToString(), cellFont));
                            table.AddCell(new Phrase(teacher["FristName"]?.ToString(), cellFont));
                            table.AddCell(new Phrase(teacher["LastName"]?.ToString(), cellFont));
                            table.AddCell(new Phrase(teacher["Subject"]?.ToString(), cellFont));
                            table.AddCell(new Phrase(teacher["Email"]?.ToString(), cellFont));
                            table.AddCell(new Phrase(teacher["ContactNumber"]?.ToString(), cellFont));
                        }

                        doc.Add(table);

                        doc.Close();
                        MessageBox.Show("Teacher list PDF generated on Desktop!");
                        System.Diagnostics.Process.Start(new ProcessStartInfo(filePath) { UseShellExecute = true });
                    }
                    else
                    {
                        string msg = result["message"]?.ToString() ?? "Unknown error";
                        MessageBox.Show("API Error: " + msg);
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Error generating PDF: " + ex.Message);
            }
        }
        /// <summary>
        /// Attached to the chart's ChildChanged event by the designer; the body is empty, so the
        /// event has no effect.
        /// </summary>
        private void cartesianChart1_ChildChanged(object sender, System.Windows.Forms.Integration.ChildChangedEventArgs e)
        {

        }

        /// <summary>
        /// Asks the server to email the report for the class chosen in comboBoxClassID. It posts
        /// classID as a form field, not JSON, and only reports the success flag and message of the
        /// reply.
        /// </summary>
        private async void guna2Button1_Click(object sender, EventArgs e)
        {
            string selectedClassID = comboBoxClassID.SelectedItem?.ToString();

            if (string.IsNullOrEmpty(selectedClassID))
            {
                MessageBox.Show("Please select a Class ID.");
                return;
            }

            try
            {
                UserSettings settings = SettingsManager.Load();
                string apiUrl = settings.ApiBaseUrl + "PHPMailer-master/send_class_report.php";

                using (HttpClient client = new HttpClient())
                {
                    var values = new Dictionary<string, string>
            {
                { "classID", selectedClassID }
            };
                    var content = new FormUrlEncodedContent(values);

                    var response = await client.PostAsync(apiUrl, content);
                    string result = await response.Content.ReadAsStringAsync();

                    // The reply is trimmed of surrounding whitespace before parsing, so only the
                    // JSON text itself reaches the parser.
                    dynamic resp = JsonConvert.DeserializeObject(result.Trim());

                    if (resp.success == true)
                    {
                        MessageBox.Show("Report sent successfully to teacher via email!");
                    }
                    else
                    {
                        MessageBox.Show("Failed to send report: " + resp.message);
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Error calling API: " + ex.Message);
            }
        }
    }
}
