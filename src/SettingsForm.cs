/*
 * Reads the saved settings from SettingsManager.Load into two text boxes, and writes the trimmed
 * values back with SettingsManager.Save when Save is clicked or Enter is pressed, since saveButton
 * is the AcceptButton.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Guna.UI2.WinForms;

namespace brirarex
{
    /// <summary>
    /// The Configuration dialog: shows the saved API base URL and institute and saves them.
    /// </summary>
    public class SettingsForm : Form
    {
        private Label label1;
        private Guna2TextBox ApiBaseUrlTB;
        private Label label2;
        private Guna2TextBox InstituteTB;
        private Guna2Button saveButton;

        public SettingsForm()
        {
            InitializeComponent();
            UserSettings cfg = SettingsManager.Load();
            ApiBaseUrlTB.Text = cfg.ApiBaseUrl;
            InstituteTB.Text = cfg.Institute;
        }

        /// <summary>
        /// A failed save shows its message and keeps the dialog open.
        /// </summary>
        private void saveButton_Click(object sender, EventArgs e)
        {
            try
            {
                // Both values are trimmed first, so spaces around a pasted URL or institute name
                // are not stored.
                SettingsManager.Save(new UserSettings
                {
                    ApiBaseUrl = ApiBaseUrlTB.Text.Trim(),
                    Institute = InstituteTB.Text.Trim()
                });
                // Reached only if Save did not throw; when the dialog was opened with ShowDialog,
                // setting DialogResult closes it and returns OK to the caller.
                DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void InitializeComponent()
        {
            label1 = new Label();
            ApiBaseUrlTB = new Guna2TextBox();
            label2 = new Label();
            InstituteTB = new Guna2TextBox();
            saveButton = new Guna2Button();
            SuspendLayout();
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Location = new Point(20, 20);
            label1.Name = "label1";
            label1.Text = "API base URL";
            // 
            // ApiBaseUrlTB
            // 
            ApiBaseUrlTB.Location = new Point(20, 42);
            ApiBaseUrlTB.Name = "ApiBaseUrlTB";
            ApiBaseUrlTB.PlaceholderText = "http://127.0.0.1:8080/";
            ApiBaseUrlTB.Size = new Size(340, 36);
            ApiBaseUrlTB.TabIndex = 0;
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Location = new Point(20, 85);
            label2.Name = "label2";
            label2.Text = "Institute";
            // 
            // InstituteTB
            // 
            InstituteTB.Location = new Point(20, 107);
            InstituteTB.Name = "InstituteTB";
            InstituteTB.Size = new Size(340, 36);
            InstituteTB.TabIndex = 1;
            // 
            // saveButton
            // 
            saveButton.ForeColor = Color.White;
            saveButton.Location = new Point(240, 155);
            saveButton.Name = "saveButton";
            saveButton.Size = new Size(120, 36);
            saveButton.TabIndex = 2;
            saveButton.Text = "Save";
            saveButton.Click += saveButton_Click;
            // 
            // SettingsForm
            // 
            AcceptButton = saveButton;
            BackColor = Color.White;
            ClientSize = new Size(380, 210);
            Controls.Add(label1);
            Controls.Add(ApiBaseUrlTB);
            Controls.Add(label2);
            Controls.Add(InstituteTB);
            Controls.Add(saveButton);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "SettingsForm";
            StartPosition = FormStartPosition.CenterParent;
            Text = "Configuration";
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
