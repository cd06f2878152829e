/*
 * A WinForms screen that registers a class record with a web API and can fill the teacher ID from
 * a serial reader. The port list is filled on load; Connect opens the chosen port, and each
 * receive event reads one line, trims it and writes it into the teacher ID box on the UI thread.
 * Disconnect closes the port and re-enables the connect controls. Insert trims the six fields,
 * requires class ID, teacher ID and price, posts them as JSON to class_register.php under the
 * configured base URL, and clears the form when the reply's success flag is true.
 */
using Guna.UI2.WinForms;
using Guna.UI2.WinForms.Suite;
using Microsoft.Win32;
using System;
using System.Drawing;
using System.IO.Ports;
using System.Net.Http;
using System.Text;
using System.Windows.Forms;
using Newtonsoft.Json;

namespace brirarex
{
    public class classes : System.Windows.Forms.Form
    {
        /// <summary>
        /// Null until Connect first succeeds; each Connect replaces it, and the receive, disconnect
        /// and dispose paths all use whichever port it holds.
        /// </summary>
        private SerialPort serialPort;
        private Guna2Button btnConnect;
        private Label label6;
        private Label label4;
        private Guna2Button Submit_Button;
        private Label label3;
        private Guna2TextBox PriceTB;
        private Label BatchLBL;
        private Guna2TextBox BatchTB;
        private Label SubjectLBL;
        private Guna2TextBox SubjectTB;
        private Label label2;
        private Guna2TextBox TeacherIDTB;
        private Label label1;
        private Guna2TextBox ClassNameTB;
        private Label label5;
        private Guna2TextBox ClassIDTextBox;
        private Guna2Button guna2Button1;
        private Guna2ComboBox comboBoxComPorts;
        private Guna2GroupBox guna2GroupBox1;
        private Guna2HtmlLabel guna2HtmlLabel1;
        private System.ComponentModel.IContainer components = null;

        public classes()
        {
            InitializeComponent();
        }


        private void SerialPort_DataReceived(object sender, SerialDataReceivedEventArgs e)
        {
            try
            {
                // ReadLine waits for the port's newline, so the reader must end each tag with one;
                // Trim drops a trailing carriage return, so "A123\r" becomes "A123".
                string tag = serialPort.ReadLine().Trim();
                // The box is shown on the UI thread, so the reader's thread goes on.
                BeginInvoke(new MethodInvoker(() => MessageBox.Show($"Received tag: {tag}")));

                // DataReceived fires on a worker thread, so the text box must be set on the UI
                // thread, through BeginInvoke, which does not wait for it: a Close there waits
                // for this thread.
                BeginInvoke(new MethodInvoker(() =>
                {
                    TeacherIDTB.Text = tag;
                }));
            }
            catch (Exception ex)
            {
                // This catch runs on the serial worker thread, so this box is shown from that
                // thread, not through BeginInvoke.
                MessageBox.Show("Error reading serial: " + ex.Message);
            }
        }



        private async void Submit_Button_Click(object sender, EventArgs e)
        {
            var data = new
            {
                ClassID = ClassIDTextBox.Text.Trim(),
                ClassName = ClassNameTB.Text.Trim(),
                Subject = SubjectTB.Text.Trim(),
                TeacherID = TeacherIDTB.Text.Trim(),
                Batch = BatchTB.Text.Trim(),
                ClassPrice = PriceTB.Text.Trim()
            };

            // Only these three are checked, so the other three may be sent empty; since the values
            // are trimmed, a field holding only spaces counts as empty.
            if (string.IsNullOrEmpty(data.ClassID) ||
                string.IsNullOrEmpty(data.TeacherID) ||
                string.IsNullOrEmpty(data.ClassPrice))
            {
                MessageBox.Show("Please fill in Class ID, Teacher ID, and Class Price.");
                return;
            }

            // The anonymous object's property names become the JSON keys, and ClassPrice is sent
            // as the typed string with no numeric parse.
            string json = JsonConvert.SerializeObject(data);

            using (HttpClient client = new HttpClient())
            {
                // URL to submit data to the database
                var settings = SettingsManager.Load();
                // Nothing is inserted between the base URL and the file name, so the configured
                // base must end with a path separator.
                string apiUrl = $"{settings.ApiBaseUrl}class_register.php";

                try
                {
                    var content = new StringContent(json, Encoding.UTF8, "application/json");
                    // The status code is not checked; the body is parsed whatever the HTTP status.
                    var response = await client.PostAsync(apiUrl, content); // Send the data to the database

                    string result = await response.Content.ReadAsStringAsync(); // Get the response from the API
                    // A body that is not JSON throws here, and an empty body yields null so the
                    // member access below throws; both land in the catch.
                    dynamic resp = JsonConvert.DeserializeObject(result); // Parse response as JSON

                    // Check if response contains a success message
                    if (resp.success == true)
                    {
                        // Success message if data is inserted successfully
                        MessageBox.Show(resp.message.ToString(), "Success", MessageBoxButtons.OK, MessageBoxIcon.Information);

                        // Clear form fields after successful insert
                        ClassIDTextBox.Clear();
                        ClassNameTB.Clear();
                        SubjectTB.Clear();
                        TeacherIDTB.Clear();
                        BatchTB.Clear();  // Clears the Batch text box
                        PriceTB.Clear();
                    }
                    else
                    {
                        // Display error message if insertion fails
                        MessageBox.Show(resp.message.ToString(), "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
                catch (Exception ex)
                {
                    // Handle any errors with API call
                    MessageBox.Show("API error: " + ex.Message); // Show API error message
                }
            }
        }



        private void btnConnect_Click(object sender, EventArgs e)
        {
            // With no item selected, SelectedItem is null and the ?. gives null, which the check
            // below rejects.
            string selectedPort = comboBoxComPorts.SelectedItem?.ToString();

            if (string.IsNullOrEmpty(selectedPort))
            {
                MessageBox.Show("Please select a COM port.");
                return;
            }

            try
            {
                // The old port is closed before the field is replaced, otherwise it would stay
                // open and the new Open would find the port in use.
                if (serialPort != null && serialPort.IsOpen)
                    serialPort.Close();

                // Uses SerialPort's defaults of 8 data bits, no parity and one stop bit at 9600
                // baud, so the reader must match them.
                serialPort = new SerialPort(selectedPort, 9600);
                // The handler is attached before Open, so the first tag after opening already
                // raises the event.
                serialPort.DataReceived += SerialPort_DataReceived;
                serialPort.Open();

                MessageBox.Show($"Connected to {selectedPort}");
                // While connected, Disconnect is the only way back to choosing a port.
                comboBoxComPorts.Enabled = false;
                btnConnect.Enabled = false;

                // ✅ Enable the Disconnect button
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
            // ✅ No serialPort.Close() here
        }


        private void guna2Button1_Click(object sender, EventArgs e)
        {
            // The teacher ID is cleared before the port check, so it empties even when the port
            // was already closed or closing fails.
            TeacherIDTB.Text = "";
            // Your disconnect logic
            try
            {
                if (serialPort.IsOpen)
                {
                    serialPort.Close();
                    MessageBox.Show("Disconnected from COM4");

                    // Re-enable controls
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

        private void classes_Load(object sender, EventArgs e)
        {
            // Ports are listed only once, on load; a reader plugged in later shows up only after
            // the screen is reopened.
            comboBoxComPorts.Items.AddRange(SerialPort.GetPortNames());
            // Preselecting the first port lets Connect work without a choice; with no ports the
            // selection stays empty and Connect asks for one.
            if (comboBoxComPorts.Items.Count > 0) comboBoxComPorts.SelectedIndex = 0;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            // A port still connected is released with the screen, so it can be opened again.
            if (disposing) serialPort?.Dispose();
            // Base disposal runs last, after the components and the port are released.
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the controls, sets their looks and wires the click and Load handlers; the group
        /// box holds the six input boxes with their labels and the unique-ID note, while the port
        /// list, both reader buttons, the title and Insert sit on the form itself, all between
        /// Suspend and Resume layout calls.
        /// </summary>
        private void InitializeComponent()
        {
            CustomizableEdges customizableEdges1 = new CustomizableEdges();
            CustomizableEdges customizableEdges2 = new CustomizableEdges();
            CustomizableEdges customizableEdges3 = new CustomizableEdges();
            CustomizableEdges customizableEdges4 = new CustomizableEdges();
            CustomizableEdges customizableEdges5 = new CustomizableEdges();
            CustomizableEdges customizableEdges6 = new CustomizableEdges();
            CustomizableEdges customizableEdges7 = new CustomizableEdges();
            CustomizableEdges customizableEdges8 = new CustomizableEdges();
            CustomizableEdges customizableEdges9 = new CustomizableEdges();
            CustomizableEdges customizableEdges10 = new CustomizableEdges();
            CustomizableEdges customizableEdges11 = new CustomizableEdges();
            CustomizableEdges customizableEdges12 = new CustomizableEdges();
            CustomizableEdges customizableEdges13 = new CustomizableEdges();
            CustomizableEdges customizableEdges14 = new CustomizableEdges();
            CustomizableEdges customizableEdges15 = new CustomizableEdges();
            CustomizableEdges customizableEdges16 = new CustomizableEdges();
            CustomizableEdges customizableEdges17 = new CustomizableEdges();
            CustomizableEdges customizableEdges18 = new CustomizableEdges();
            CustomizableEdges customizableEdges19 = new CustomizableEdges();
            CustomizableEdges customizableEdges20 = new CustomizableEdges();
            CustomizableEdges customizableEdges21 = new CustomizableEdges();
            CustomizableEdges customizableEdges22 = new CustomizableEdges();
            btnConnect = new Guna2Button();
            label6 = new Label();
            label4 = new Label();
            Submit_Button = new Guna2Button();
            label3 = new Label();
            PriceTB = new Guna2TextBox();
            BatchLBL = new Label();
            BatchTB = new Guna2TextBox();
            SubjectLBL = new Label();
            SubjectTB = new Guna2TextBox();
            label2 = new Label();
            TeacherIDTB = new Guna2TextBox();
            label1 = new Label();
            ClassNameTB = new Guna2TextBox();
            label5 = new Label();
            ClassIDTextBox = new Guna2TextBox();
            guna2Button1 = new Guna2Button();
            comboBoxComPorts = new Guna2ComboBox();
            guna2GroupBox1 = new Guna2GroupBox();
            guna2HtmlLabel1 = new Guna2HtmlLabel();
            guna2GroupBox1.SuspendLayout();
            SuspendLayout();
            // 
            // btnConnect
            // 
            btnConnect.AutoRoundedCorners = true;
            btnConnect.CustomizableEdges = customizableEdges1;
            btnConnect.DisabledState.BorderColor = Color.DarkGray;
            btnConnect.DisabledState.CustomBorderColor = Color.DarkGray;
            btnConnect.DisabledState.FillColor = Color.FromArgb(169, 169, 169);
            btnConnect.DisabledState.ForeColor = Color.FromArgb(141, 141, 141);
            btnConnect.Font = new Font("Segoe UI", 9F);
            btnConnect.ForeColor = Color.White;
            btnConnect.Location = new Point(759, 12);
            btnConnect.Name = "btnConnect";
            btnConnect.ShadowDecoration.CustomizableEdges = customizableEdges2;
            btnConnect.Size = new Size(143, 36);
            btnConnect.TabIndex = 43;
            btnConnect.Text = "Connect Reader";
            btnConnect.Click += btnConnect_Click;
            // 
            // label6
            // 
            label6.AutoSize = true;
            label6.ForeColor = Color.LightCoral;
            label6.Location = new Point(329, 80);
            label6.Name = "label6";
            label6.Size = new Size(166, 15);
            label6.TabIndex = 42;
            label6.Text = "Enter or scan Teacher ID here *";
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.Font = new Font("Corbel", 18F, FontStyle.Bold, GraphicsUnit.Point, 0);
            label4.Location = new Point(39, 24);
            label4.Name = "label4";
            label4.Size = new Size(112, 29);
            label4.TabIndex = 41;
            label4.Text = "CLASSES";
            // 
            // Submit_Button
            // 
            Submit_Button.AutoRoundedCorners = true;
            Submit_Button.CustomizableEdges = customizableEdges3;
            Submit_Button.DisabledState.BorderColor = Color.DarkGray;
            Submit_Button.DisabledState.CustomBorderColor = Color.DarkGray;
            Submit_Button.DisabledState.FillColor = Color.FromArgb(169, 169, 169);
            Submit_Button.DisabledState.ForeColor = Color.FromArgb(141, 141, 141);
            Submit_Button.FillColor = Color.FromArgb(0, 192, 0);
            Submit_Button.Font = new Font("Segoe UI", 9F);
            Submit_Button.ForeColor = Color.White;
            Submit_Button.Location = new Point(839, 547);
            Submit_Button.Name = "Submit_Button";
            Submit_Button.ShadowDecoration.CustomizableEdges = customizableEdges4;
            Submit_Button.Size = new Size(151, 36);
            Submit_Button.TabIndex = 40;
            Submit_Button.Text = "Insert";
            Submit_Button.Click += Submit_Button_Click;
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Font = new Font("Segoe UI", 11.25F);
            label3.Location = new Point(85, 231);
            label3.Name = "label3";
            label3.Size = new Size(78, 20);
            label3.TabIndex = 39;
            label3.Text = "Class Price";
            // 
            // PriceTB
            // 
            PriceTB.BorderColor = SystemColors.ActiveBorder;
            PriceTB.BorderRadius = 5;
            PriceTB.CustomizableEdges = customizableEdges5;
            PriceTB.DefaultText = "";
            PriceTB.DisabledState.BorderColor = Color.FromArgb(208, 208, 208);
            PriceTB.DisabledState.FillColor = Color.FromArgb(226, 226, 226);
            PriceTB.DisabledState.ForeColor = Color.FromArgb(138, 138, 138);
            PriceTB.DisabledState.PlaceholderForeColor = Color.FromArgb(138, 138, 138);
            PriceTB.FocusedState.BorderColor = Color.FromArgb(94, 148, 255);
            PriceTB.Font = new Font("Segoe UI", 14.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            PriceTB.HoverState.BorderColor = Color.FromArgb(94, 148, 255);
            PriceTB.Location = new Point(85, 256);
            PriceTB.Margin = new Padding(5);
            PriceTB.Name = "PriceTB";
            PriceTB.PlaceholderText = "0000.00";
            PriceTB.SelectedText = "";
            PriceTB.ShadowDecoration.CustomizableEdges = customizableEdges6;
            PriceTB.Size = new Size(189, 35);
            PriceTB.TabIndex = 38;
            // 
            // BatchLBL
            // 
            BatchLBL.AutoSize = true;
            BatchLBL.Font = new Font("Segoe UI", 11.25F);
            BatchLBL.Location = new Point(598, 151);
            BatchLBL.Name = "BatchLBL";
            BatchLBL.Size = new Size(46, 20);
            BatchLBL.TabIndex = 37;
            BatchLBL.Text = "Batch";
            // 
            // BatchTB
            // 
            BatchTB.BorderColor = SystemColors.ActiveBorder;
            BatchTB.BorderRadius = 5;
            BatchTB.CustomizableEdges = customizableEdges7;
            BatchTB.DefaultText = "";
            BatchTB.DisabledState.BorderColor = Color.FromArgb(208, 208, 208);
            BatchTB.DisabledState.FillColor = Color.FromArgb(226, 226, 226);
            BatchTB.DisabledState.ForeColor = Color.FromArgb(138, 138, 138);
            BatchTB.DisabledState.PlaceholderForeColor = Color.FromArgb(138, 138, 138);
            BatchTB.FocusedState.BorderColor = Color.FromArgb(94, 148, 255);
            BatchTB.Font = new Font("Segoe UI", 9F);
            BatchTB.HoverState.BorderColor = Color.FromArgb(94, 148, 255);
            BatchTB.Location = new Point(598, 174);
            BatchTB.Name = "BatchTB";
            BatchTB.PlaceholderText = "Team1-2025 A/L";
            BatchTB.SelectedText = "";
            BatchTB.ShadowDecoration.CustomizableEdges = customizableEdges8;
            BatchTB.Size = new Size(191, 36);
            BatchTB.TabIndex = 36;
            // 
            // SubjectLBL
            // 
            SubjectLBL.AutoSize = true;
            SubjectLBL.Font = new Font("Segoe UI", 11.25F);
            SubjectLBL.Location = new Point(326, 151);
            SubjectLBL.Name = "SubjectLBL";
            SubjectLBL.Size = new Size(58, 20);
            SubjectLBL.TabIndex = 35;
            SubjectLBL.Text = "Subject";
            // 
            // SubjectTB
            // 
            SubjectTB.BorderColor = SystemColors.ActiveBorder;
            SubjectTB.BorderRadius = 5;
            SubjectTB.CustomizableEdges = customizableEdges9;
            SubjectTB.DefaultText = "";
            SubjectTB.DisabledState.BorderColor = Color.FromArgb(208, 208, 208);
            SubjectTB.DisabledState.FillColor = Color.FromArgb(226, 226, 226);
            SubjectTB.DisabledState.ForeColor = Color.FromArgb(138, 138, 138);
            SubjectTB.DisabledState.PlaceholderForeColor = Color.FromArgb(138, 138, 138);
            SubjectTB.FocusedState.BorderColor = Color.FromArgb(94, 148, 255);
            SubjectTB.Font = new Font("Segoe UI", 9F);
            SubjectTB.HoverState.BorderColor = Color.FromArgb(94, 148, 255);
            SubjectTB.Location = new Point(326, 174);
            SubjectTB.Name = "SubjectTB";
            SubjectTB.PlaceholderText = "Physics";
            SubjectTB.SelectedText = "";
            SubjectTB.ShadowDecoration.CustomizableEdges = customizableEdges10;
            SubjectTB.Size = new Size(215, 36);
            SubjectTB.TabIndex = 34;
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Font = new Font("Segoe UI", 11.25F);
            label2.Location = new Point(329, 57);
            label2.Name = "label2";
            label2.Size = new Size(79, 20);
            label2.TabIndex = 33;
            label2.Text = "Teacher ID";
            // 
            // TeacherIDTB
            // 
            TeacherIDTB.BorderColor = SystemColors.ActiveBorder;
            TeacherIDTB.BorderRadius = 5;
            TeacherIDTB.CustomizableEdges = customizableEdges11;
            TeacherIDTB.DefaultText = "";
            TeacherIDTB.DisabledState.BorderColor = Color.FromArgb(208, 208, 208);
            TeacherIDTB.DisabledState.FillColor = Color.FromArgb(226, 226, 226);
            TeacherIDTB.DisabledState.ForeColor = Color.FromArgb(138, 138, 138);
            TeacherIDTB.DisabledState.PlaceholderForeColor = Color.FromArgb(138, 138, 138);
            TeacherIDTB.FocusedState.BorderColor = Color.FromArgb(94, 148, 255);
            TeacherIDTB.Font = new Font("Segoe UI", 9F);
            TeacherIDTB.HoverState.BorderColor = Color.FromArgb(94, 148, 255);
            TeacherIDTB.Location = new Point(329, 98);
            TeacherIDTB.Name = "TeacherIDTB";
            TeacherIDTB.PlaceholderText = "";
            TeacherIDTB.SelectedText = "";
            TeacherIDTB.ShadowDecoration.CustomizableEdges = customizableEdges12;
            TeacherIDTB.Size = new Size(166, 36);
            TeacherIDTB.TabIndex = 32;
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Font = new Font("Segoe UI", 11.25F);
            label1.Location = new Point(85, 151);
            label1.Name = "label1";
            label1.Size = new Size(86, 20);
            label1.TabIndex = 31;
            label1.Text = "Class Name";
            // 
            // ClassNameTB
            // 
            ClassNameTB.BorderColor = SystemColors.ActiveBorder;
            ClassNameTB.BorderRadius = 5;
            ClassNameTB.CustomizableEdges = customizableEdges13;
            ClassNameTB.DefaultText = "";
            ClassNameTB.DisabledState.BorderColor = Color.FromArgb(208, 208, 208);
            ClassNameTB.DisabledState.FillColor = Color.FromArgb(226, 226, 226);
            ClassNameTB.DisabledState.ForeColor = Color.FromArgb(138, 138, 138);
            ClassNameTB.DisabledState.PlaceholderForeColor = Color.FromArgb(138, 138, 138);
            ClassNameTB.FocusedState.BorderColor = Color.FromArgb(94, 148, 255);
            ClassNameTB.Font = new Font("Segoe UI", 9F);
            ClassNameTB.HoverState.BorderColor = Color.FromArgb(94, 148, 255);
            ClassNameTB.Location = new Point(85, 174);
            ClassNameTB.Name = "ClassNameTB";
            ClassNameTB.PlaceholderText = "Physics 2025 A/L";
            ClassNameTB.SelectedText = "";
            ClassNameTB.ShadowDecoration.CustomizableEdges = customizableEdges14;
            ClassNameTB.Size = new Size(189, 36);
            ClassNameTB.TabIndex = 30;
            // 
            // label5
            // 
            label5.AutoSize = true;
            label5.Font = new Font("Segoe UI", 11.25F);
            label5.ForeColor = Color.Black;
            label5.Location = new Point(88, 57);
            label5.Name = "label5";
            label5.Size = new Size(61, 20);
            label5.TabIndex = 29;
            label5.Text = "Class ID";
            // 
            // ClassIDTextBox
            // 
            ClassIDTextBox.BorderColor = SystemColors.ActiveBorder;
            ClassIDTextBox.BorderRadius = 5;
            ClassIDTextBox.CustomizableEdges = customizableEdges15;
            ClassIDTextBox.DefaultText = "";
            ClassIDTextBox.DisabledState.BorderColor = Color.FromArgb(208, 208, 208);
            ClassIDTextBox.DisabledState.FillColor = Color.FromArgb(226, 226, 226);
            ClassIDTextBox.DisabledState.ForeColor = Color.FromArgb(138, 138, 138);
            ClassIDTextBox.DisabledState.PlaceholderForeColor = Color.FromArgb(138, 138, 138);
            ClassIDTextBox.FocusedState.BorderColor = Color.FromArgb(94, 148, 255);
            ClassIDTextBox.Font = new Font("Segoe UI", 9F);
            ClassIDTextBox.HoverState.BorderColor = Color.FromArgb(94, 148, 255);
            ClassIDTextBox.Location = new Point(88, 98);
            ClassIDTextBox.Name = "ClassIDTextBox";
            ClassIDTextBox.PlaceholderText = "Ex: 2025MATHS-TeacherName";
            ClassIDTextBox.SelectedText = "";
            ClassIDTextBox.ShadowDecoration.CustomizableEdges = customizableEdges16;
            ClassIDTextBox.Size = new Size(189, 36);
            ClassIDTextBox.TabIndex = 28;
            // 
            // guna2Button1
            // 
            guna2Button1.AutoRoundedCorners = true;
            guna2Button1.CustomizableEdges = customizableEdges17;
            guna2Button1.DisabledState.BorderColor = Color.DarkGray;
            guna2Button1.DisabledState.CustomBorderColor = Color.DarkGray;
            guna2Button1.DisabledState.FillColor = Color.FromArgb(169, 169, 169);
            guna2Button1.DisabledState.ForeColor = Color.FromArgb(141, 141, 141);
            guna2Button1.FillColor = Color.FromArgb(255, 128, 128);
            guna2Button1.Font = new Font("Segoe UI", 9F);
            guna2Button1.ForeColor = Color.White;
            guna2Button1.Location = new Point(908, 12);
            guna2Button1.Name = "guna2Button1";
            guna2Button1.ShadowDecoration.CustomizableEdges = customizableEdges18;
            guna2Button1.Size = new Size(143, 36);
            guna2Button1.TabIndex = 45;
            guna2Button1.Text = "Disconnect Reader";
            guna2Button1.Click += guna2Button1_Click;
            // 
            // comboBoxComPorts
            // 
            comboBoxComPorts.BackColor = Color.Transparent;
            comboBoxComPorts.BorderRadius = 5;
            comboBoxComPorts.CustomizableEdges = customizableEdges19;
            comboBoxComPorts.DrawMode = DrawMode.OwnerDrawFixed;
            comboBoxComPorts.DropDownStyle = ComboBoxStyle.DropDownList;
            comboBoxComPorts.FocusedColor = Color.FromArgb(94, 148, 255);
            comboBoxComPorts.FocusedState.BorderColor = Color.FromArgb(94, 148, 255);
            comboBoxComPorts.Font = new Font("Segoe UI", 10F);
            comboBoxComPorts.ForeColor = Color.FromArgb(68, 88, 112);
            comboBoxComPorts.ItemHeight = 30;
            comboBoxComPorts.Location = new Point(601, 12);
            comboBoxComPorts.Name = "comboBoxComPorts";
            comboBoxComPorts.ShadowDecoration.CustomizableEdges = customizableEdges20;
            comboBoxComPorts.Size = new Size(140, 36);
            comboBoxComPorts.TabIndex = 46;
            // 
            // guna2GroupBox1
            // 
            guna2GroupBox1.BackColor = Color.Transparent;
            guna2GroupBox1.BorderRadius = 5;
            guna2GroupBox1.Controls.Add(guna2HtmlLabel1);
            guna2GroupBox1.Controls.Add(ClassIDTextBox);
            guna2GroupBox1.Controls.Add(label5);
            guna2GroupBox1.Controls.Add(label6);
            guna2GroupBox1.Controls.Add(label2);
            guna2GroupBox1.Controls.Add(TeacherIDTB);
            guna2GroupBox1.Controls.Add(label1);
            guna2GroupBox1.Controls.Add(label3);
            guna2GroupBox1.Controls.Add(ClassNameTB);
            guna2GroupBox1.Controls.Add(SubjectLBL);
            guna2GroupBox1.Controls.Add(BatchLBL);
            guna2GroupBox1.Controls.Add(SubjectTB);
            guna2GroupBox1.Controls.Add(BatchTB);
            guna2GroupBox1.Controls.Add(PriceTB);
            guna2GroupBox1.CustomBorderColor = SystemColors.MenuHighlight;
            guna2GroupBox1.CustomBorderThickness = new Padding(1, 4, 1, 1);
            guna2GroupBox1.CustomizableEdges = customizableEdges21;
            guna2GroupBox1.Font = new Font("Segoe UI", 9F);
            guna2GroupBox1.ForeColor = Color.FromArgb(125, 137, 149);
            guna2GroupBox1.Location = new Point(99, 151);
            guna2GroupBox1.Name = "guna2GroupBox1";
            guna2GroupBox1.ShadowDecoration.CustomizableEdges = customizableEdges22;
            guna2GroupBox1.ShadowDecoration.Enabled = true;
            guna2GroupBox1.ShadowDecoration.Shadow = new Padding(1, 1, 5, 5);
            guna2GroupBox1.Size = new Size(891, 364);
            guna2GroupBox1.TabIndex = 47;
            guna2GroupBox1.Text = "Create New Classes";
            // 
            // guna2HtmlLabel1
            // 
            guna2HtmlLabel1.BackColor = Color.Transparent;
            guna2HtmlLabel1.ForeColor = Color.LightCoral;
            guna2HtmlLabel1.Location = new Point(88, 80);
            guna2HtmlLabel1.Name = "guna2HtmlLabel1";
            guna2HtmlLabel1.Size = new Size(196, 17);
            guna2HtmlLabel1.TabIndex = 48;
            guna2HtmlLabel1.Text = "Make sure Class ID should be unique";
            // 
            // classes
            // 
            AutoScaleDimensions = new SizeF(7F, 15F);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = Color.AliceBlue;
            ClientSize = new Size(1080, 699);
            Controls.Add(guna2GroupBox1);
            Controls.Add(comboBoxComPorts);
            Controls.Add(guna2Button1);
            Controls.Add(btnConnect);
            Controls.Add(label4);
            Controls.Add(Submit_Button);
            FormBorderStyle = FormBorderStyle.None;
            Name = "classes";
            Text = "classes";
            Load += classes_Load;
            guna2GroupBox1.ResumeLayout(false);
            guna2GroupBox1.PerformLayout();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
