/*
 * Reads tag lines from a serial port picked in a combo box, and for each line puts the tag in the
 * search box and calls CheckAccessAPI on the UI thread. On load it fills the class ID list through
 * LoadClassIDsAsync and then lists the available COM ports. Student details are fetched by POSTing
 * the ID as JSON to get_student.php under the configured API base URL. On success the ID and names
 * go to labels, payment history is refreshed and the photo is downloaded into pictureBox1;
 * otherwise the labels show "-". No tag can arrive until changeconnection_Click has opened a port
 * and attached the data handler.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.IO.Ports;
using System.Net.Http;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;
using Guna.UI2.WinForms;
using Newtonsoft.Json;
using ZXing;
using ZXing.Common;
using ZXing.QrCode;
using AForge.Video;
using AForge.Video.DirectShow;

namespace brirarex
{
    public partial class Scan : Form
    {
        /// <summary>
        /// Null until a connection succeeds and replaced on each reconnect; SerialPort_DataReceived
        /// reads from this field, not from the event sender.
        /// </summary>
        SerialPort serialPort;
        private FilterInfoCollection videoDevices;
        private VideoCaptureDevice videoSource;
        private Guna2HtmlLabel guna2HtmlLabel1;
        private Guna2TextBox searchbox;
        private Guna2Button btnSearch;
        private Guna2Button changeconnection;
        private Guna2HtmlLabel guna2HtmlLabel2;
        private Guna2GroupBox guna2GroupBox1;
        private Guna2HtmlLabel idLBL;
        private Guna2HtmlLabel guna2HtmlLabel6;
        private Guna2HtmlLabel lnameLBL;
        private Guna2HtmlLabel guna2HtmlLabel4;
        private Guna2HtmlLabel firstnameLBL;
        private Guna2AnimateWindow guna2AnimateWindow1;
        private Guna2ComboBox monthselect;
        private Guna2HtmlLabel Month;
        private Guna2HtmlLabel guna2HtmlLabel8;
        private Guna2ComboBox classidtb;
        private Guna2GroupBox guna2GroupBox2;
        private Guna2Button payButton;
        private Guna2TextBox paymenttectBOX;
        private Guna2ComboBox year;
        private Guna2HtmlLabel guna2HtmlLabel3;
        private Guna2GroupBox guna2GroupBox3;
        private Guna2HtmlLabel guna2HtmlLabel7;
        private Guna2CheckBox ignorePeace;
        private Guna2Button guna2Button1;
        private Guna2Button getStudentPDF;
        private Guna2GroupBox guna2GroupBox4;
        private Guna2TextBox firstnameTB;
        private Guna2DateTimePicker DOBTB;
        private Guna2TextBox lnameTB;
        private Guna2HtmlLabel guna2HtmlLabel9;
        private Guna2HtmlLabel guna2HtmlLabel11;
        private Guna2HtmlLabel guna2HtmlLabel10;
        private Guna2HtmlLabel ResultLabel;
        private Guna2HtmlLabel fnameLBL;
        private Guna2HtmlLabel guna2HtmlLabel12;
        private Guna2HtmlLabel statusOutput;
        private Guna2Button guna2Button2;
        private Guna2HtmlLabel errorMessageLBL;
        private Guna2ComboBox comboBoxComPorts;
        private Guna2HtmlLabel guna2HtmlLabel13;
        private Guna2Button Submit_Button;
        private PictureBox pictureBox1;
        private Guna2GroupBox guna2GroupBox5;
        private Guna2HtmlLabel guna2HtmlLabel5;
        private Guna2Button btnStartQR;
        private Guna2GroupBox guna2GroupBox6;
        private PictureBox pictureBox2;
        private Guna2GroupBox guna2GroupBox7;
        private Guna2DataGridView dataGridView1;
        private Guna2GroupBox guna2GroupBox8;
        private Guna2HtmlLabel guna2HtmlLabel23;
        private Guna2HtmlLabel guna2HtmlLabel28;
        private bool qrScanning = false;
        /// <summary>
        /// Loaded once when the form is built; BeforeLoadStudentDataAPI loads its own local copy,
        /// which hides this field inside that method.
        /// </summary>
        UserSettings settings = SettingsManager.Load();
        private System.ComponentModel.IContainer components = null;

        public Scan()
        {
            InitializeComponent();
        }

        private void changeconnection_Click(object sender, EventArgs e)
        {
            // SelectedItem is null when nothing is chosen, so the ?. turns that into null and the
            // check below stops with a prompt.
            string selectedPort = comboBoxComPorts.SelectedItem?.ToString();
            if (string.IsNullOrEmpty(selectedPort))
            {
                MessageBox.Show("Please select a COM port.");
                return;
            }

            try
            {
                // The previous port is closed first so its name can be opened again, since opening
                // a port that is still open in this process fails.
                if (serialPort != null && serialPort.IsOpen)
                    serialPort.Close();

                // 9600 baud, with the other SerialPort defaults: 8 data bits, no parity and one
                // stop bit.
                serialPort = new SerialPort(selectedPort, 9600);
                serialPort.DataReceived += SerialPort_DataReceived;
                serialPort.Open();

                MessageBox.Show("Connected to " + selectedPort);
                // After a successful connect the port choice is locked, and guna2Button1 is
                // enabled only in this case.
                comboBoxComPorts.Enabled = false;
                changeconnection.Enabled = false;
                guna2Button1.Enabled = true;
            }
            catch (UnauthorizedAccessException)
            {
                // SerialPort.Open throws this when another process holds the port, so it is caught
                // ahead of the general Exception.
                MessageBox.Show("Port is in use by another application.");
            }
            catch (IOException)
            {
                MessageBox.Show("Port disconnected or not available.");
            }
            catch (Exception ex)
            {
                MessageBox.Show("Failed to open port: " + ex.Message);
            }
        }

        private async void Scan_Load(object sender, EventArgs e)
        {
            // Ports are listed only after the class IDs have finished loading.
            await LoadClassIDsAsync();
            comboBoxComPorts.Items.AddRange(SerialPort.GetPortNames()); // Show all available ports
            // The first port is preselected so connecting needs no extra click; with no ports,
            // SelectedItem stays null.
            if (comboBoxComPorts.Items.Count > 0) comboBoxComPorts.SelectedIndex = 0;
        }

        /// <summary>
        /// Raised on a worker thread, not the UI thread.
        /// </summary>
        private void SerialPort_DataReceived(object sender, SerialDataReceivedEventArgs e)
        {
            try
            {
                // ReadLine blocks until the "\n" newline arrives, and Trim removes a trailing
                // '\r', so a device sending "ABC123\r\n" yields "ABC123".
                string tag = serialPort.ReadLine().Trim();

                // Controls may only be touched on the UI thread. BeginInvoke runs the lambda there
                // without the serial thread waiting, so closing the port on the UI thread cannot
                // wait on it.
                BeginInvoke(new Func<Task>(async () =>
                {
                    searchbox.Text = tag;
                    await CheckAccessAPI(tag);
                }));
            }
            catch (Exception ex)
            {
                // A read failure lands here, such as the port closing in the middle of a read.
                MessageBox.Show("Error reading serial: " + ex.Message);
            }
        }

        private async Task BeforeLoadStudentDataAPI(string studentID)
        {
            // A null or empty ID stops here, before any request is made.
            if (string.IsNullOrEmpty(studentID))
            {
                MessageBox.Show("Student ID is empty!");
                return;
            }

            // Loaded again on each call, so a changed base URL is used without reopening the form.
            UserSettings settings = SettingsManager.Load();
            try
            {
                using (HttpClient client = new HttpClient())
                {
                    // Prepare JSON data
                    var data = new { studentID = studentID };
                    var content = new StringContent(
                        JsonConvert.SerializeObject(data),
                        Encoding.UTF8,
                        "application/json"
                    );

                    // The base is joined by plain concatenation, so it must end in '/'; otherwise
                    // the file name is glued onto the last path segment.
                    string apiUrl = settings.ApiBaseUrl + "get_student.php";

                    // POST request
                    HttpResponseMessage response = await client.PostAsync(apiUrl, content);

                    // Read and parse response
                    string result = await response.Content.ReadAsStringAsync();
                    dynamic resp = JsonConvert.DeserializeObject(result);

                    // On a dynamic JSON object a missing status reads as null, which does not
                    // equal "success", so it falls through to the "-" branch.
                    if (resp.status == "success")
                    {
                        idLBL.Text = resp.studentID;
                        fnameLBL.Text = resp.FirstName;
                        lnameLBL.Text = resp.LastName;

                        // Not awaited, so the payment history loads alongside the photo download
                        // below.
                        GetPaymentHistory();

                        // Handle photo
                        string photoPath = resp.PhotoPath;
                        if (!string.IsNullOrEmpty(photoPath))
                        {
                            try
                            {
                                // PhotoPath is fetched as a complete URL on its own, without
                                // ApiBaseUrl.
                                string photoUrl = resp.PhotoPath.ToString();
                                using (HttpClient http = new HttpClient())
                                {
                                    byte[] imgBytes = await http.GetByteArrayAsync(photoUrl);
                                    using (var ms = new MemoryStream(imgBytes))
                                    using (Image photo = Image.FromStream(ms))
                                    {
                                        // A copy, since an image read from a stream needs that
                                        // stream for as long as it is drawn.
                                        pictureBox1.Image = new Bitmap(photo);
                                    }
                                }
                            }
                            catch
                            {
                                // A failed download or an image that cannot be decoded only clears
                                // the picture, with no message.
                                pictureBox1.Image = null;
                            }
                        }
                        else
                        {
                            pictureBox1.Image = null;
                        }
                    }
                    else
                    {
                        // Any response without a success status resets all three labels and the
                        // photo, so no earlier student's data stays on screen.
                        idLBL.Text = "-";
                        fnameLBL.Text = "-";
                        lnameLBL.Text = "-";
                        pictureBox1.Image = null;
                    }
                }
            }
            catch (Exception ex)
            {
                // Network failures, bodies that are not JSON and errors while filling the labels
                // all end in this one message.
                MessageBox.Show("API error 3: " + ex.Message);
            }
        }
    }
}
