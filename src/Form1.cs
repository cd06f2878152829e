/*
 * Sends the trimmed username, password and configured institute as JSON to check_login.php under
 * the configured API base URL, then opens the dashb form if the reply's success flag is true or
 * otherwise shows the reply's message in the red label. Settings are reread from SettingsManager
 * on every login click, so values saved through the configuration dialog apply to the next
 * attempt.
 */
using Newtonsoft.Json;
using System;
using System.Net.Http;
using System.IO.Ports;
using System.Windows.Forms;

namespace brirarex
{
    public partial class Form1 : Form
    {
        public Form1()
        {
            InitializeComponent();
            // Points the "DataDirectory" AppDomain value at the startup folder, so connection
            // strings using |DataDirectory| resolve there.
            AppDomain.CurrentDomain.SetData("DataDirectory", Application.StartupPath);
        }

        private void Form1_Load(object sender, EventArgs e)
        {

        }

        private void guna2HtmlLabel3_Click(object sender, EventArgs e)
        {

        }

        private async void loginButton_Click(object sender, EventArgs e)
        {
            string username = username_lb.Text.Trim();
            string password = password_lb.Text.Trim();
            var cfg = SettingsManager.Load();
            var institute = cfg.Institute;

            if (string.IsNullOrEmpty(username) || string.IsNullOrEmpty(password))
            {
                guna2HtmlLabel5.Text = "Please enter username and password.";
                return;
            }

            using (var client = new HttpClient())
            {
                try
                {
                    var requestData = new
                    {
                        institute = institute,
                        username = username,
                        password = password
                    };

                    string json = JsonConvert.SerializeObject(requestData);
                    var content = new StringContent(json, System.Text.Encoding.UTF8, "application/json");

                    // The base URL is joined by plain concatenation, so it needs a trailing slash:
                    // a base ending in "api/" gives "api/check_login.php".
                    var response = await client.PostAsync(cfg.ApiBaseUrl + "check_login.php", content);
                    string result = await response.Content.ReadAsStringAsync();

                    // A reply that is not JSON, or that lacks a field read below, throws here or
                    // at that read and lands in the catch as an API error.
                    dynamic jsonResponse = JsonConvert.DeserializeObject(result);

                    if (jsonResponse.success == true)
                    {
                        MessageBox.Show("Login Successful! Welcome " + jsonResponse.user.username);
                        // The login form is hidden, not closed, so it stays alive while dashb is
                        // shown.
                        this.Hide();
                        dashb frm = new dashb();
                        frm.Show();
                    }
                    else
                    {
                        guna2HtmlLabel5.Text = jsonResponse.message.ToString();
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show("Error calling API: " + ex.Message);
                }
            }
        }

        private void btnSettings_Click(object sender, EventArgs e)
        {
            using var s = new SettingsForm();
            // Settings are reread and shown only when the dialog returns OK.
            if (s.ShowDialog() == DialogResult.OK)
            {
                // Reload settings or show a message
                var cfg = SettingsManager.Load();
                MessageBox.Show($"Settings applied:\nAPI: {cfg.ApiBaseUrl}\nInstitute: {cfg.Institute}");
            }
        }
    }
}
