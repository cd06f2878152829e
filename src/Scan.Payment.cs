/*
 * Payments and attendance for the Scan form go through an HTTP API whose base URL comes from
 * SettingsManager.Load(). The code fills the class ID list, posts attendance as JSON, posts a
 * payment as form fields and then writes a small PDF receipt to a local folder and opens it.
 * Results are reported through message boxes and the statusOutput and errorMessageLBL labels,
 * which are shared by the attendance and payment paths. A receipt is built only after the payment
 * request returns a success status code. Another handler closes the serial port and re-enables
 * port selection.
 */
using System;
using System.Net.Http;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;
using Newtonsoft.Json;
using System.Net.Http.Json;
using iTextSharp.text;
using iTextSharp.text.pdf;
using iTextSharp.text.pdf.draw;
using System.IO;
using System.Diagnostics;
using System.Collections.Generic;
using Guna.UI2.WinForms;
using Guna.UI2.WinForms.Suite;
using System.IO.Ports;

namespace brirarex
{
    public partial class Scan : Form
    {
        /// <summary>
        /// Clears classidtb before the request, so if the request or parsing throws, the list is
        /// left empty and the catch only shows a message box. The reply must be JSON with a success
        /// flag and a classes array.
        /// </summary>
        private async Task LoadClassIDsAsync()
        {
            var settings = SettingsManager.Load();
            string apiUrl = settings.ApiBaseUrl + "get_classes.php";

            try
            {
                classidtb.Items.Clear();

                using (HttpClient client = new HttpClient())
                {
                    var response = await client.GetAsync(apiUrl);
                    string result = await response.Content.ReadAsStringAsync();

                    dynamic resp = JsonConvert.DeserializeObject(result);
                    // A false success flag, or none at all, takes the else branch and shows the
                    // server's message.
                    if (resp.success == true)
                    {
                        // Each element of classes is converted to string as the loop reads it.
                        foreach (string classID in resp.classes)
                        {
                            classidtb.Items.Add(classID);
                        }
                    }
                    else
                    {
                        MessageBox.Show("Error fetching class IDs: " + resp.message);
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("API error: " + ex.Message);
            }
        }

        private void guna2HtmlLabel8_Click(object sender, EventArgs e)
        {

        }

        private void idLBL_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Empty IDs are rejected before settings are loaded or any request is made. Unlike
        /// LoadClassIDsAsync, success here means a status field equal to "success".
        /// </summary>
        private async Task InsertAttendanceAPI(string studentID, string classID)
        {
          

            if (string.IsNullOrEmpty(studentID) || string.IsNullOrEmpty(classID))
            {
                MessageBox.Show("StudentID or ClassID is empty!");
                return;
            }

            var settings = SettingsManager.Load();

            try
            {
                using (HttpClient client = new HttpClient())
                {
                    var data = new { studentid = studentID, classid = classID };
                    var content = new StringContent(JsonConvert.SerializeObject(data), System.Text.Encoding.UTF8, "application/json");
                    string apiUrl = settings.ApiBaseUrl + "insert_attendance.php";
                    var response = await client.PostAsync(apiUrl, content);
                    string result = await response.Content.ReadAsStringAsync();

                    dynamic resp = JsonConvert.DeserializeObject(result);
                    if (resp.status == "success")
                    {
                        statusOutput.Text = "Attendance recorded";
                        errorMessageLBL.Text = "";
                    }
                    else
                    {
                        // Falls back to a fixed text when the reply has no message. statusOutput
                        // is cleared so it never shows success next to an error.
                        string message = resp.message ?? "Attendance error";
                        MessageBox.Show(message);
                        statusOutput.Text = "";
                        errorMessageLBL.Text = message;
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("API error1: " + ex.Message);
            }
        }












/// <summary>
/// The whole body is inside one try, so any failure in the API call, the folder, the PDF or the
/// shell launch ends in a single message box. createdAt is taken once, at the click; the file name
/// and the Date row read DateTime.Now again later, so they can differ from Paid Date by the time
/// the request took.
/// </summary>
private async void payButton_Click(object sender, EventArgs e)
{
    try
    {
        string stID = searchbox.Text.Trim();
        string classID = classidtb.Text.Trim();
        string Year = year.Text.Trim();
        string Month = monthselect.Text.Trim();
        string payMent = paymenttectBOX.Text.Trim();
        DateTime createdAt = DateTime.Now;

        // All five fields must be non-blank after trimming. The payment text gets no numeric check
        // here and is sent and printed exactly as typed.
        if (string.IsNullOrEmpty(stID) || string.IsNullOrEmpty(classID) ||
            string.IsNullOrEmpty(Year) || string.IsNullOrEmpty(Month) ||
            string.IsNullOrEmpty(payMent))
        {
            MessageBox.Show("Please fill in all fields.");
            return;
        }

        // API request
        using (HttpClient client = new HttpClient())
        {
            var settings = SettingsManager.Load();
            var values = new Dictionary<string, string>
            {
                { "StudentID", stID },
                { "ClassID", classID },
                { "Year", Year },
                { "Month", Month },
                { "Payment", payMent }
            };

            // Sent as form fields with the key spelling shown above, not as JSON.
            var content = new FormUrlEncodedContent(values);
            string apiUrl = settings.ApiBaseUrl + "PHPMailer-master/add_payment.php";

            HttpResponseMessage response = await client.PostAsync(apiUrl, content);
            string responseString = await response.Content.ReadAsStringAsync();

            // The status code decides whether the payment counts as recorded. The word "success"
            // anywhere in the body only picks the message. For example, a 200 reply without that
            // word shows the email-failed text but still goes on to build the receipt.
            if (response.IsSuccessStatusCode)
            {
                if (responseString.Contains("success"))
                {
                    MessageBox.Show("Payment recorded successfully. Receipt generated and email sent.");
                }
                else
                {
                    MessageBox.Show("Payment recorded, but email failed: " + responseString);
                }

                statusOutput.Text = "Payment success";
                errorMessageLBL.Text = "";
            }
            else
            {
                // Any non-2xx status returns before the folder or file is touched, so no receipt
                // exists for a failed payment.
                MessageBox.Show($"API Error ({(int)response.StatusCode}): " + responseString);
                return;
            }
        }

        // --- PDF Receipt ---
        var receiptSize = new iTextSharp.text.Rectangle(226f, 400f); // Receipt size
        string directoryPath = @"C:\studentReceipts";
        if (!Directory.Exists(directoryPath))
            Directory.CreateDirectory(directoryPath);

        // The stamp has one-second resolution, so two receipts for the same student in the same
        // second get the same name, and FileMode.Create overwrites the first.
        string fileName = $"Receipt_{stID}_{DateTime.Now:yyyyMMddHHmmss}.pdf";
        string filePath = Path.Combine(directoryPath, fileName);

        // Page is 226 by 400 points, about 80 mm wide at 72 points per inch, with 10-point side
        // margins and 20-point top and bottom margins. The writer must be attached before Open,
        // all content goes between Open and Close, and Close finishes the file.
        Document doc = new Document(receiptSize, 10f, 10f, 20f, 20f);
        PdfWriter.GetInstance(doc, new FileStream(filePath, FileMode.Create));
        doc.Open();

        // Fonts
        Font titleFont = FontFactory.GetFont("Helvetica-Bold", 14, BaseColor.WHITE);
        Font normalFont = FontFactory.GetFont("Helvetica", 9, BaseColor.BLACK);
        Font boldFont = FontFactory.GetFont("Helvetica-Bold", 10, BaseColor.BLACK);

        // Optional logo (make sure logo.png exists)
        string logoPath = @"C:\studentReceipts\logo.png";
        // The logo is optional and skipped when the file is missing. ScaleToFit keeps its aspect
        // ratio within a 35-point box.
        if (File.Exists(logoPath))
        {
            iTextSharp.text.Image logo = iTextSharp.text.Image.GetInstance(logoPath);
            logo.ScaleToFit(35f, 35f);
            logo.Alignment = Element.ALIGN_LEFT;
            doc.Add(logo);
        }

        // Title
        PdfPTable titleTable = new PdfPTable(1);
        titleTable.WidthPercentage = 100;
        PdfPCell titleCell = new PdfPCell(new Phrase("STUDENT PAYMENT RECEIPT", titleFont));
        titleCell.BackgroundColor = new BaseColor(0, 51, 102); // Dark blue
        titleCell.HorizontalAlignment = Element.ALIGN_CENTER;
        titleCell.Border = 0;
        titleCell.Padding = 8;
        titleTable.AddCell(titleCell);
        doc.Add(titleTable);

        doc.Add(new Paragraph("\n"));

        // Info Table
        PdfPTable infoTable = new PdfPTable(2);
        infoTable.WidthPercentage = 100;
        // Relative widths, so the label column takes 40% and the value column 60% of the table
        // width.
        infoTable.SetWidths(new float[] { 40f, 60f });

        // The Date and Class ID labels get a light grey background; the Student ID label is
        // created without a colour argument.
        infoTable.AddCell(CreateCell("Date:", boldFont, new BaseColor(240, 240, 240)));
        infoTable.AddCell(CreateCell(DateTime.Now.ToString("yyyy-MM-dd HH:mm"), normalFont));

        infoTable.AddCell(CreateCell("Student ID:", boldFont));
        infoTable.AddCell(CreateCell(stID, normalFont));

        infoTable.AddCell(CreateCell("Class ID:", boldFont, new BaseColor(240, 240, 240)));
        infoTable.AddCell(CreateCell(classID, normalFont));

        doc.Add(infoTable);
        doc.Add(new Paragraph("\n"));

        // Payment Header
        Paragraph payTitle = new Paragraph("Payment Details", boldFont);
        payTitle.SpacingAfter = 3;
        doc.Add(payTitle);

        // A 1-point line across the full width, placed with an offset of -2 below the heading.
        doc.Add(new LineSeparator(1f, 100f, BaseColor.BLACK, Element.ALIGN_CENTER, -2));

        // Payment Details
        doc.Add(new Paragraph("Year      : " + Year, normalFont));
        doc.Add(new Paragraph("Month     : " + Month, normalFont));
        doc.Add(new Paragraph("Payment   : Rs. " + payMent, normalFont));
        doc.Add(new Paragraph($"Paid Date : {createdAt:yyyy-MM-dd}", normalFont));

        doc.Add(new Paragraph("\n"));

        // Terms & Conditions
        Font termsFont = FontFactory.GetFont("Helvetica-Oblique", 7, new BaseColor(90, 90, 90));
        doc.Add(new Paragraph("Terms & Conditions:", boldFont));
        doc.Add(new Paragraph(
            "- This receipt is system generated and valid only if emailed by AttendiCI.\n" +
            "- Payments once made are non-refundable.\n" +
            "- For inquiries, contact info@attendance.example",
            termsFont));

        doc.Add(new Paragraph("\n"));

        // Thank You
        Font thankFont = FontFactory.GetFont("Helvetica-Bold", 10, new BaseColor(0, 51, 102));
        Paragraph thanks = new Paragraph("Thank you for your payment!", thankFont);
        thanks.Alignment = Element.ALIGN_CENTER;
        doc.Add(thanks);

        doc.Close();

        // UseShellExecute hands the PDF to whatever program the system associates with the file
        // type instead of starting it as an executable.
        if (File.Exists(filePath))
        {
            Process.Start(new ProcessStartInfo { FileName = filePath, UseShellExecute = true });
        }
        else
        {
            MessageBox.Show("Receipt PDF file not found.");
        }
    }
    catch (Exception ex)
    {
        MessageBox.Show("Error while processing: " + ex.Message);
    }
}


/// <summary>
/// searchbox is cleared before the port state is checked, so it is emptied even when the port is
/// already closed or closing fails. On a successful close, port selection is unlocked and this
/// button disables itself until a new connection re-enables it.
/// </summary>
private void guna2Button1_Click(object sender, EventArgs e)
{
    searchbox.Text = "";
            try
            {
                if (serialPort.IsOpen)
                {
                    serialPort.Close();
                    MessageBox.Show("Disconnected from COM4");
                    comboBoxComPorts.Enabled = true; // Enable the selection of other COM ports
                    changeconnection.Enabled = true;
                    guna2Button1.Enabled = false;
                }
                else
                {
                    MessageBox.Show("COM4 is already closed.");
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Error closing COM4: " + ex.Message);
            }

}
    }
}
