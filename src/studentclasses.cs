/*
 * Form that enrolls a student into a class. On load it fetches class IDs from a web API into the
 * class dropdown and lists the machine's serial ports. Start Scan opens the chosen port, and each
 * line a reader sends is written into the Student ID box; Insert posts the student ID, class ID
 * and a local timestamp as JSON to the enrollment endpoint. The serialPort field is shared by the
 * connect, stop and data handlers and is disposed with the form.
 */
using System;
using System.IO.Ports;
using System.Windows.Forms;
using System.Net.Http;
using System.Threading.Tasks;
using Newtonsoft.Json;
using Guna.UI2.WinForms;

namespace brirarex
{
    public partial class studentclasses : Form
    {
        /// <summary>
        /// Null until the first Start Scan; each connect assigns a new instance, and the form's
        /// Dispose releases the last one held.
        /// </summary>
        private SerialPort serialPort;

        public studentclasses()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Raised by SerialPort on a worker thread, not the UI thread, once per burst of incoming
        /// bytes.
        /// </summary>
        private void SerialPort_DataReceived(object sender, SerialDataReceivedEventArgs e)
        {
            try
            {
                // ReadLine blocks until the port's NewLine (by default "\n") arrives; Trim strips
                // a trailing "\r" or padding the reader adds.
                string tag = serialPort.ReadLine().Trim(); // read incoming tag from serial

                // For debugging; shown on the UI thread, so the reader's thread goes on.
                this.BeginInvoke(new MethodInvoker(() => MessageBox.Show("Received tag: " + tag)));

                // Controls may only be touched on the UI thread, so the text update is marshalled
                // with BeginInvoke, which does not wait for it: a Close there waits for this thread.
                this.BeginInvoke(new MethodInvoker(() =>
                {
                    StIDTextBox.Text = tag;
                }));
            }
            catch (Exception ex)
            {
                MessageBox.Show("Error reading serial: " + ex.Message);
            }
        }

        /// <summary>
        /// The URL is built by plain concatenation, so ApiBaseUrl must end with a slash: a base
        /// ending in "/api/" gives ".../api/get_classes.php".
        /// </summary>
        private async Task LoadClassIDsAsync()
        {
            try
            {
                UserSettings settings = SettingsManager.Load();

                string apiUrl = $"{settings.ApiBaseUrl}get_classes.php";
                // Cleared before the request, so calling this again replaces the list instead of
                // appending duplicates.
                classidtb.Items.Clear();


                using (HttpClient client = new HttpClient())
                {
                    HttpResponseMessage response = await client.GetAsync(apiUrl);
                    string result = await response.Content.ReadAsStringAsync();
                    dynamic resp = JsonConvert.DeserializeObject(result);

                    // The body is parsed whatever the HTTP status; only a JSON success of true
                    // fills the list, and any other value shows the message field instead.
                    if (resp.success == true)
                    {
                        foreach (var classID in resp.classes)
                        {
                            // Each element is cast to string, so classes must be an array of plain
                            // values, not objects.
                            classidtb.Items.Add((string)classID);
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

        /// <summary>
        /// async void because it is an event handler; errors from the request and parsing are
        /// caught here, since nothing awaits this method.
        /// </summary>
        private async void Submit_Button_Click(object sender, EventArgs e)
        {
            string stID = StIDTextBox.Text.Trim();
            // classidtb is a DropDownList, so Text is the selected item, or empty when nothing is
            // picked.
            string cID = classidtb.Text.Trim();
            // Local time in a sortable 19-character form such as "yyyy-MM-dd HH:mm:ss", sent as
            // text, not as a JSON date.
            string createdAt = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");

            if (string.IsNullOrEmpty(stID) || string.IsNullOrEmpty(cID))
            {
                MessageBox.Show("Please enter both Student ID and Class ID.");
                return;
            }

            var data = new { student_id = stID, class_id = cID, created_at = createdAt };
            string json = JsonConvert.SerializeObject(data);

            using (HttpClient client = new HttpClient())
            {
                UserSettings settings = SettingsManager.Load();

                string apiUrl = $"{settings.ApiBaseUrl}enroll_student.php"; 

                try
                {
                    var content = new StringContent(json, System.Text.Encoding.UTF8, "application/json");
                    HttpResponseMessage response = await client.PostAsync(apiUrl, content);
                    string result = await response.Content.ReadAsStringAsync();
                    dynamic resp = JsonConvert.DeserializeObject(result);

                    if (resp.success == true)
                    {
                        MessageBox.Show(resp.message.ToString(), "Success", MessageBoxButtons.OK, MessageBoxIcon.Information);

                        // Clear inputs after success
                        StIDTextBox.Clear();
                        // Setting -1 clears the selection, so Text becomes empty and the next
                        // Insert requires a new pick.
                        classidtb.SelectedIndex = -1;
                    }
                    else
                    {
                        MessageBox.Show(resp.message.ToString(), "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show("API error: " + ex.Message);
                }
            }
        }

        /// <summary>
        /// Class IDs are awaited first, then ports are listed; the first port is preselected so
        /// Start Scan has a default.
        /// </summary>
        private async void studentclasses_Load(object sender, EventArgs e)
        {
            await LoadClassIDsAsync();
            comboBoxComPorts.Items.AddRange(SerialPort.GetPortNames());
            if (comboBoxComPorts.Items.Count > 0) comboBoxComPorts.SelectedIndex = 0;
        }

        private void btnConnect_Click(object sender, EventArgs e)
        {
            string selectedPort = comboBoxComPorts.SelectedItem?.ToString();
            if (string.IsNullOrEmpty(selectedPort))
            {
                MessageBox.Show("Please select a COM port.");
                return;
            }

            try
            {
                // An open port is closed before the field is replaced, so the same port can be
                // opened again without UnauthorizedAccessException.
                if (serialPort != null && serialPort.IsOpen) serialPort.Close();

                // Use user-selected port
                serialPort = new SerialPort(selectedPort, 9600);
                serialPort.DataReceived += SerialPort_DataReceived;
                // Open throws UnauthorizedAccessException when another process holds the port and
                // IOException when it is missing; each has its own message below.
                serialPort.Open();

                MessageBox.Show("Connected to " + selectedPort);

                // While connected only Stop Scan stays enabled, which prevents a second connect on
                // the same port.
                comboBoxComPorts.Enabled = false;
                btnConnect.Enabled = false;
                guna2Button1.Enabled = true;
            }
            catch (UnauthorizedAccessException)
            {
                MessageBox.Show("Port is in use by another application.");
            }
            catch (System.IO.IOException)
            {
                MessageBox.Show("Port disconnected or not available.");
            }
            catch (Exception ex)
            {
                MessageBox.Show("Failed to open port: " + ex.Message);
            }
        }

        private void guna2Button1_Click(object sender, EventArgs e)
        {
            // Always clear the TextBox, regardless of connection state
            StIDTextBox.Text = "";

            try
            {
                // Closing stops further DataReceived events; the buttons are swapped back only
                // when a port was actually open.
                if (serialPort.IsOpen)
                {
                    serialPort.Close();
                    MessageBox.Show("Disconnected from COM4");

                    // Re-enable Connect button, lock Disconnect button
                    comboBoxComPorts.Enabled = true;
                    btnConnect.Enabled = true;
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

        private void guna2HtmlLabel2_Click(object sender, EventArgs e)
        {

        }
    }
}
