/*
 * Each menu click builds a new screen object and hands it to ShowScreen, which closes and disposes
 * the previous screen before embedding the new one in contentPanel. currentScreen is the only
 * state the handlers share, so just one screen is alive at a time. The dashboard screen is shown
 * first, and closing this window exits the application.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Guna.UI2.WinForms;

namespace brirarex
{
    /// <summary>
    /// The main window: a menu of four buttons shows one screen at a time in the content area.
    /// </summary>
    public class dashb : Form
    {
        private Panel menuPanel;
        private Guna2Button dashboardButton;
        private Guna2Button scanButton;
        private Guna2Button classesButton;
        private Guna2Button studentclassesButton;
        private Panel contentPanel;
        private Control currentScreen;

        public dashb()
        {
            InitializeComponent();
            // This must come after InitializeComponent, because ShowScreen adds the screen to
            // contentPanel.
            ShowScreen(new dashboard());
        }

        /// <summary>
        /// The screen being left is closed, so a form's OnFormClosing runs, and the new one is shown
        /// in the content area, a form without its border.
        /// </summary>
        private void ShowScreen(Control screen)
        {
            // On the first call currentScreen is null, so the pattern test fails and the
            // null-conditional skips Dispose.
            if (currentScreen is Form form)
                form.Close();
            currentScreen?.Dispose();

            if (screen is Form screenForm)
            {
                // A top-level form cannot be added to another control's Controls collection;
                // WinForms throws unless TopLevel is set to false first.
                screenForm.TopLevel = false;
                screenForm.FormBorderStyle = FormBorderStyle.None;
            }
            screen.Location = Point.Empty;
            contentPanel.Controls.Add(screen);
            screen.Show();
            currentScreen = screen;
        }

        private void dashboardButton_Click(object sender, EventArgs e)
        {
            ShowScreen(new dashboard());
        }

        private void scanButton_Click(object sender, EventArgs e)
        {
            ShowScreen(new Scan());
        }

        private void classesButton_Click(object sender, EventArgs e)
        {
            ShowScreen(new classes());
        }

        private void studentclassesButton_Click(object sender, EventArgs e)
        {
            ShowScreen(new studentclasses());
        }

        /// <summary>
        /// The login window stays hidden behind this one, so closing it ends the program.
        /// </summary>
        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            base.OnFormClosed(e);
            Application.Exit();
        }

        private void InitializeComponent()
        {
            menuPanel = new Panel();
            dashboardButton = new Guna2Button();
            scanButton = new Guna2Button();
            classesButton = new Guna2Button();
            studentclassesButton = new Guna2Button();
            contentPanel = new Panel();
            menuPanel.SuspendLayout();
            SuspendLayout();
            // 
            // menuPanel
            // 
            menuPanel.BackColor = Color.FromArgb(0, 51, 102);
            menuPanel.Controls.Add(dashboardButton);
            menuPanel.Controls.Add(scanButton);
            menuPanel.Controls.Add(classesButton);
            menuPanel.Controls.Add(studentclassesButton);
            menuPanel.Location = new Point(0, 0);
            menuPanel.Name = "menuPanel";
            menuPanel.Size = new Size(200, 699);
            // 
            // dashboardButton
            // 
            dashboardButton.ForeColor = Color.White;
            dashboardButton.Location = new Point(10, 40);
            dashboardButton.Name = "dashboardButton";
            dashboardButton.Size = new Size(180, 45);
            dashboardButton.TabIndex = 0;
            dashboardButton.Text = "Dashboard";
            dashboardButton.Click += dashboardButton_Click;
            // 
            // scanButton
            // 
            scanButton.ForeColor = Color.White;
            scanButton.Location = new Point(10, 95);
            scanButton.Name = "scanButton";
            scanButton.Size = new Size(180, 45);
            scanButton.TabIndex = 1;
            scanButton.Text = "Attendance && Payments";
            scanButton.Click += scanButton_Click;
            // 
            // classesButton
            // 
            classesButton.ForeColor = Color.White;
            classesButton.Location = new Point(10, 150);
            classesButton.Name = "classesButton";
            classesButton.Size = new Size(180, 45);
            classesButton.TabIndex = 2;
            classesButton.Text = "Classes";
            classesButton.Click += classesButton_Click;
            // 
            // studentclassesButton
            // 
            studentclassesButton.ForeColor = Color.White;
            studentclassesButton.Location = new Point(10, 205);
            studentclassesButton.Name = "studentclassesButton";
            studentclassesButton.Size = new Size(180, 45);
            studentclassesButton.TabIndex = 3;
            studentclassesButton.Text = "Enrol Students";
            studentclassesButton.Click += studentclassesButton_Click;
            // 
            // contentPanel
            // 
            contentPanel.Location = new Point(200, 0);
            contentPanel.Name = "contentPanel";
            contentPanel.Size = new Size(1080, 699);
            // 
            // dashb
            // 
            BackColor = Color.AliceBlue;
            ClientSize = new Size(1280, 699);
            Controls.Add(contentPanel);
            Controls.Add(menuPanel);
            FormBorderStyle = FormBorderStyle.FixedSingle;
            MaximizeBox = false;
            Name = "dashb";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Brirarex";
            menuPanel.ResumeLayout(false);
            ResumeLayout(false);
        }
    }
}
