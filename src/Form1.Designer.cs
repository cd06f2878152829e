using Guna.UI2.WinForms;
using Guna.UI2.WinForms.Suite;
using System.Drawing;
using System.Windows.Forms;

namespace brirarex
{
    partial class Form1
    {
        private System.ComponentModel.IContainer components = null;
        private Guna2Elipse guna2Elipse1;
        private Guna2PictureBox guna2PictureBox1;
        private Guna2TextBox username_lb;
        private Guna2TextBox password_lb;
        private Guna2Button btnSettings;
        private Guna2HtmlLabel guna2HtmlLabel1;
        private Guna2ToggleSwitch guna2ToggleSwitch1;
        private Guna2GradientButton loginButton;
        private Guna2HtmlLabel guna2HtmlLabel2;
        private Guna2AnimateWindow guna2AnimateWindow1;
        private Guna2CustomGradientPanel guna2CustomGradientPanel1;
        private Guna2ControlBox guna2ControlBox1;
        private Guna2AnimateWindow guna2AnimateWindow2;
        private Guna2DragControl guna2DragControl1;
        private Guna2ControlBox guna2ControlBox2;
        private Guna2HtmlLabel guna2HtmlLabel3;
        private Guna2HtmlLabel errormsgtxt;
        private Guna2HtmlLabel guna2HtmlLabel5;
        private LinkLabel linkLabel1;
        private Guna2PictureBox guna2PictureBox2;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            Guna.UI2.WinForms.Suite.CustomizableEdges customizableEdges1 = new Guna.UI2.WinForms.Suite.CustomizableEdges();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            Guna.UI2.WinForms.Suite.CustomizableEdges customizableEdges2 = new Guna.UI2.WinForms.Suite.CustomizableEdges();
            Guna.UI2.WinForms.Suite.CustomizableEdges customizableEdges3 = new Guna.UI2.WinForms.Suite.CustomizableEdges();
            Guna.UI2.WinForms.Suite.CustomizableEdges customizableEdges4 = new Guna.UI2.WinForms.Suite.CustomizableEdges();
            Guna.UI2.WinForms.Suite.CustomizableEdges customizableEdges5 = new Guna.UI2.WinForms.Suite.CustomizableEdges();
            Guna.UI2.WinForms.Suite.CustomizableEdges customizableEdges6 = new Guna.UI2.WinForms.Suite.CustomizableEdges();
            Guna.UI2.WinForms.Suite.CustomizableEdges customizableEdges7 = new Guna.UI2.WinForms.Suite.CustomizableEdges();
            Guna.UI2.WinForms.Suite.CustomizableEdges customizableEdges8 = new Guna.UI2.WinForms.Suite.CustomizableEdges();
            Guna.UI2.WinForms.Suite.CustomizableEdges customizableEdges9 = new Guna.UI2.WinForms.Suite.CustomizableEdges();
            Guna.UI2.WinForms.Suite.CustomizableEdges customizableEdges10 = new Guna.UI2.WinForms.Suite.CustomizableEdges();
            Guna.UI2.WinForms.Suite.CustomizableEdges customizableEdges11 = new Guna.UI2.WinForms.Suite.CustomizableEdges();
            Guna.UI2.WinForms.Suite.CustomizableEdges customizableEdges12 = new Guna.UI2.WinForms.Suite.CustomizableEdges();
            Guna.UI2.WinForms.Suite.CustomizableEdges customizableEdges13 = new Guna.UI2.WinForms.Suite.CustomizableEdges();
            Guna.UI2.WinForms.Suite.CustomizableEdges customizableEdges14 = new Guna.UI2.WinForms.Suite.CustomizableEdges();
            Guna.UI2.WinForms.Suite.CustomizableEdges customizableEdges15 = new Guna.UI2.WinForms.Suite.CustomizableEdges();
            Guna.UI2.WinForms.Suite.CustomizableEdges customizableEdges16 = new Guna.UI2.WinForms.Suite.CustomizableEdges();
            Guna.UI2.WinForms.Suite.CustomizableEdges customizableEdges17 = new Guna.UI2.WinForms.Suite.CustomizableEdges();
            Guna.UI2.WinForms.Suite.CustomizableEdges customizableEdges18 = new Guna.UI2.WinForms.Suite.CustomizableEdges();
            Guna.UI2.WinForms.Suite.CustomizableEdges customizableEdges19 = new Guna.UI2.WinForms.Suite.CustomizableEdges();
            Guna.UI2.WinForms.Suite.CustomizableEdges customizableEdges20 = new Guna.UI2.WinForms.Suite.CustomizableEdges();

            guna2Elipse1 = new Guna2Elipse(components);
            guna2PictureBox1 = new Guna2PictureBox();
            username_lb = new Guna2TextBox();
            password_lb = new Guna2TextBox();
            btnSettings = new Guna2Button();
            guna2ToggleSwitch1 = new Guna2ToggleSwitch();
            guna2HtmlLabel1 = new Guna2HtmlLabel();
            loginButton = new Guna2GradientButton();
            guna2HtmlLabel2 = new Guna2HtmlLabel();
            guna2AnimateWindow1 = new Guna2AnimateWindow(components);
            guna2AnimateWindow2 = new Guna2AnimateWindow(components);
            guna2DragControl1 = new Guna2DragControl(components);
            guna2CustomGradientPanel1 = new Guna2CustomGradientPanel();
            guna2ControlBox2 = new Guna2ControlBox();
            guna2ControlBox1 = new Guna2ControlBox();
            guna2HtmlLabel3 = new Guna2HtmlLabel();
            errormsgtxt = new Guna2HtmlLabel();
            guna2HtmlLabel5 = new Guna2HtmlLabel();
            guna2PictureBox2 = new Guna2PictureBox();
            linkLabel1 = new LinkLabel();
            ((System.ComponentModel.ISupportInitialize)guna2PictureBox1).BeginInit();
            guna2CustomGradientPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)guna2PictureBox2).BeginInit();
            SuspendLayout();
            // 
            // guna2Elipse1
            // 
            guna2Elipse1.TargetControl = this;
            // 
            // guna2PictureBox1
            // 
            guna2PictureBox1.CustomizableEdges = customizableEdges1;
            guna2PictureBox1.Image = (System.Drawing.Image)resources.GetObject("guna2PictureBox1.Image");
            guna2PictureBox1.ImageRotate = 0F;
            guna2PictureBox1.Location = new System.Drawing.Point(0, -9);
            guna2PictureBox1.Name = "guna2PictureBox1";
            guna2PictureBox1.ShadowDecoration.CustomizableEdges = customizableEdges2;
            guna2PictureBox1.Size = new System.Drawing.Size(441, 560);
            guna2PictureBox1.SizeMode = PictureBoxSizeMode.StretchImage;
            guna2PictureBox1.TabIndex = 0;
            guna2PictureBox1.TabStop = false;
            // 
            // username_lb
            // 
            username_lb.BorderColor = System.Drawing.SystemColors.Highlight;
            username_lb.BorderRadius = 8;
            username_lb.CustomizableEdges = customizableEdges3;
            username_lb.DefaultText = "";
            username_lb.DisabledState.BorderColor = System.Drawing.Color.FromArgb(208, 208, 208);
            username_lb.DisabledState.FillColor = System.Drawing.Color.FromArgb(226, 226, 226);
            username_lb.DisabledState.ForeColor = System.Drawing.Color.FromArgb(138, 138, 138);
            username_lb.DisabledState.PlaceholderForeColor = System.Drawing.Color.FromArgb(138, 138, 138);
            username_lb.FillColor = System.Drawing.Color.WhiteSmoke;
            username_lb.FocusedState.BorderColor = System.Drawing.Color.FromArgb(94, 148, 255);
            username_lb.Font = new System.Drawing.Font("Segoe UI", 9F);
            username_lb.HoverState.BorderColor = System.Drawing.Color.FromArgb(94, 148, 255);
            username_lb.IconLeft = (System.Drawing.Image)resources.GetObject("username_lb.IconLeft");
            username_lb.IconLeftCursor = Cursors.IBeam;
            username_lb.Location = new System.Drawing.Point(559, 209);
            username_lb.Name = "username_lb";
            username_lb.PlaceholderText = "Username";
            username_lb.SelectedText = "";
            username_lb.ShadowDecoration.CustomizableEdges = customizableEdges4;
            username_lb.Size = new System.Drawing.Size(228, 40);
            username_lb.TabIndex = 1;
            // 
            // password_lb
            // 
            password_lb.BorderColor = System.Drawing.SystemColors.Highlight;
            password_lb.BorderRadius = 8;
            password_lb.CustomizableEdges = customizableEdges5;
            password_lb.DefaultText = "";
            password_lb.DisabledState.BorderColor = System.Drawing.Color.FromArgb(208, 208, 208);
            password_lb.DisabledState.FillColor = System.Drawing.Color.FromArgb(226, 226, 226);
            password_lb.DisabledState.ForeColor = System.Drawing.Color.FromArgb(138, 138, 138);
            password_lb.DisabledState.PlaceholderForeColor = System.Drawing.Color.FromArgb(138, 138, 138);
            password_lb.FillColor = System.Drawing.Color.WhiteSmoke;
            password_lb.FocusedState.BorderColor = System.Drawing.Color.FromArgb(94, 148, 255);
            password_lb.Font = new System.Drawing.Font("Segoe UI", 9F);
            password_lb.HoverState.BorderColor = System.Drawing.Color.FromArgb(94, 148, 255);
            password_lb.IconLeft = (System.Drawing.Image)resources.GetObject("password_lb.IconLeft");
            password_lb.IconLeftCursor = Cursors.IBeam;
            password_lb.Location = new System.Drawing.Point(559, 265);
            password_lb.Name = "password_lb";
            password_lb.PlaceholderText = "Password";
            password_lb.SelectedText = "";
            password_lb.ShadowDecoration.CustomizableEdges = customizableEdges6;
            password_lb.Size = new System.Drawing.Size(228, 40);
            password_lb.TabIndex = 2;
            // 
            // guna2ToggleSwitch1
            // 
            guna2ToggleSwitch1.BackColor = System.Drawing.Color.Transparent;
            guna2ToggleSwitch1.CheckedState.BorderColor = System.Drawing.Color.FromArgb(94, 148, 255);
            guna2ToggleSwitch1.CheckedState.FillColor = System.Drawing.Color.FromArgb(94, 148, 255);
            guna2ToggleSwitch1.CheckedState.InnerBorderColor = System.Drawing.Color.White;
            guna2ToggleSwitch1.CheckedState.InnerColor = System.Drawing.Color.White;
            guna2ToggleSwitch1.CustomizableEdges = customizableEdges7;
            guna2ToggleSwitch1.Location = new System.Drawing.Point(559, 322);
            guna2ToggleSwitch1.Name = "guna2ToggleSwitch1";
            guna2ToggleSwitch1.ShadowDecoration.CustomizableEdges = customizableEdges8;
            guna2ToggleSwitch1.Size = new System.Drawing.Size(35, 20);
            guna2ToggleSwitch1.TabIndex = 3;
            guna2ToggleSwitch1.UncheckedState.BorderColor = System.Drawing.Color.FromArgb(125, 137, 149);
            guna2ToggleSwitch1.UncheckedState.FillColor = System.Drawing.Color.FromArgb(125, 137, 149);
            guna2ToggleSwitch1.UncheckedState.InnerBorderColor = System.Drawing.Color.White;
            guna2ToggleSwitch1.UncheckedState.InnerColor = System.Drawing.Color.White;
            // 
            // guna2HtmlLabel1
            // 
            guna2HtmlLabel1.BackColor = System.Drawing.Color.Transparent;
            guna2HtmlLabel1.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            guna2HtmlLabel1.ForeColor = System.Drawing.Color.Gray;
            guna2HtmlLabel1.Location = new System.Drawing.Point(600, 322);
            guna2HtmlLabel1.Name = "guna2HtmlLabel1";
            guna2HtmlLabel1.Size = new System.Drawing.Size(92, 19);
            guna2HtmlLabel1.TabIndex = 4;
            guna2HtmlLabel1.Text = "Remember me";
            // 
            // loginButton
            // 
            loginButton.Animated = true;
            loginButton.AutoRoundedCorners = true;
            loginButton.BackColor = System.Drawing.Color.Transparent;
            loginButton.BorderColor = System.Drawing.Color.Transparent;
            loginButton.CustomizableEdges = customizableEdges9;
            loginButton.DisabledState.BorderColor = System.Drawing.Color.DarkGray;
            loginButton.DisabledState.CustomBorderColor = System.Drawing.Color.DarkGray;
            loginButton.DisabledState.FillColor = System.Drawing.Color.FromArgb(169, 169, 169);
            loginButton.DisabledState.FillColor2 = System.Drawing.Color.FromArgb(169, 169, 169);
            loginButton.DisabledState.ForeColor = System.Drawing.Color.FromArgb(141, 141, 141);
            loginButton.FillColor = System.Drawing.Color.DodgerBlue;
            loginButton.FillColor2 = System.Drawing.SystemColors.HotTrack;
            loginButton.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            loginButton.ForeColor = System.Drawing.Color.White;
            loginButton.Location = new System.Drawing.Point(559, 375);
            loginButton.Margin = new Padding(2);
            loginButton.Name = "loginButton";
            loginButton.RightToLeft = RightToLeft.No;
            loginButton.ShadowDecoration.BorderRadius = 21;
            loginButton.ShadowDecoration.CustomizableEdges = customizableEdges10;
            loginButton.ShadowDecoration.Depth = 10;
            loginButton.ShadowDecoration.Enabled = true;
            loginButton.ShadowDecoration.Shadow = new Padding(2, 0, 2, 5);
            loginButton.Size = new System.Drawing.Size(228, 45);
            loginButton.TabIndex = 6;
            loginButton.Text = "Login";
            loginButton.Click += loginButton_Click;
            // 
            // guna2HtmlLabel2
            // 
            guna2HtmlLabel2.BackColor = System.Drawing.Color.Transparent;
            guna2HtmlLabel2.Font = new System.Drawing.Font("Segoe UI Black", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            guna2HtmlLabel2.ForeColor = System.Drawing.Color.Black;
            guna2HtmlLabel2.Location = new System.Drawing.Point(604, 135);
            guna2HtmlLabel2.Name = "guna2HtmlLabel2";
            guna2HtmlLabel2.Size = new System.Drawing.Size(128, 34);
            guna2HtmlLabel2.TabIndex = 7;
            guna2HtmlLabel2.Text = "User Login";
            // 
            // guna2AnimateWindow2
            // 
            guna2AnimateWindow2.TargetForm = this;
            // 
            // guna2DragControl1
            // 
            guna2DragControl1.DockIndicatorTransparencyValue = 0.6D;
            guna2DragControl1.UseTransparentDrag = true;
            // 
            // guna2CustomGradientPanel1
            // 
            guna2CustomGradientPanel1.BackColor = System.Drawing.Color.Transparent;
            guna2CustomGradientPanel1.Controls.Add(guna2ControlBox2);
            guna2CustomGradientPanel1.Controls.Add(guna2ControlBox1);
            guna2CustomGradientPanel1.CustomizableEdges = customizableEdges11;
            guna2CustomGradientPanel1.Dock = DockStyle.Top;
            guna2CustomGradientPanel1.Location = new System.Drawing.Point(0, 0);
            guna2CustomGradientPanel1.Name = "guna2CustomGradientPanel1";
            guna2CustomGradientPanel1.ShadowDecoration.CustomizableEdges = customizableEdges12;
            guna2CustomGradientPanel1.Size = new System.Drawing.Size(882, 37);
            guna2CustomGradientPanel1.TabIndex = 8;
            // 
            // guna2ControlBox2
            // 
            guna2ControlBox2.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            guna2ControlBox2.ControlBoxType = Guna.UI2.WinForms.Enums.ControlBoxType.MinimizeBox;
            guna2ControlBox2.CustomizableEdges = customizableEdges13;
            guna2ControlBox2.FillColor = System.Drawing.Color.Transparent;
            guna2ControlBox2.IconColor = System.Drawing.Color.Gray;
            guna2ControlBox2.Location = new System.Drawing.Point(787, 5);
            guna2ControlBox2.Name = "guna2ControlBox2";
            guna2ControlBox2.ShadowDecoration.CustomizableEdges = customizableEdges14;
            guna2ControlBox2.Size = new System.Drawing.Size(32, 29);
            guna2ControlBox2.TabIndex = 1;
            // 
            // guna2ControlBox1
            // 
            guna2ControlBox1.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            guna2ControlBox1.CustomizableEdges = customizableEdges15;
            guna2ControlBox1.FillColor = System.Drawing.Color.Transparent;
            guna2ControlBox1.IconColor = System.Drawing.Color.Gray;
            guna2ControlBox1.Location = new System.Drawing.Point(825, 5);
            guna2ControlBox1.Name = "guna2ControlBox1";
            guna2ControlBox1.ShadowDecoration.CustomizableEdges = customizableEdges16;
            guna2ControlBox1.Size = new System.Drawing.Size(32, 29);
            guna2ControlBox1.TabIndex = 0;
            // 
            // guna2HtmlLabel3
            // 
            guna2HtmlLabel3.BackColor = System.Drawing.Color.Transparent;
            guna2HtmlLabel3.Font = new System.Drawing.Font("Segoe UI Semibold", 8.25F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, 0);
            guna2HtmlLabel3.ForeColor = System.Drawing.Color.Gray;
            guna2HtmlLabel3.Location = new System.Drawing.Point(648, 477);
            guna2HtmlLabel3.Name = "guna2HtmlLabel3";
            guna2HtmlLabel3.Size = new System.Drawing.Size(55, 15);
            guna2HtmlLabel3.TabIndex = 9;
            guna2HtmlLabel3.Text = "Powerd by";
            guna2HtmlLabel3.Click += guna2HtmlLabel3_Click;
            // 
            // errormsgtxt
            // 
            errormsgtxt.BackColor = System.Drawing.Color.Transparent;
            errormsgtxt.Font = new System.Drawing.Font("Segoe UI Semibold", 8.25F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, 0);
            errormsgtxt.ForeColor = System.Drawing.Color.Gray;
            errormsgtxt.Location = new System.Drawing.Point(614, 434);
            errormsgtxt.Name = "errormsgtxt";
            errormsgtxt.Size = new System.Drawing.Size(3, 2);
            errormsgtxt.TabIndex = 11;
            errormsgtxt.Text = null;
            // 
            // guna2HtmlLabel5
            // 
            guna2HtmlLabel5.BackColor = System.Drawing.Color.Transparent;
            guna2HtmlLabel5.ForeColor = System.Drawing.Color.Red;
            guna2HtmlLabel5.Location = new System.Drawing.Point(534, 434);
            guna2HtmlLabel5.Name = "guna2HtmlLabel5";
            guna2HtmlLabel5.Size = new System.Drawing.Size(3, 2);
            guna2HtmlLabel5.TabIndex = 12;
            guna2HtmlLabel5.Text = " ";
            // 
            // guna2PictureBox2
            // 
            guna2PictureBox2.BackColor = System.Drawing.Color.Transparent;
            guna2PictureBox2.BorderRadius = 20;
            guna2PictureBox2.CustomizableEdges = customizableEdges17;
            guna2PictureBox2.Image = Properties.Resources.ralvirexlogo_org_02;
            guna2PictureBox2.ImageRotate = 0F;
            guna2PictureBox2.Location = new System.Drawing.Point(605, 473);
            guna2PictureBox2.Name = "guna2PictureBox2";
            guna2PictureBox2.ShadowDecoration.CustomizableEdges = customizableEdges18;
            guna2PictureBox2.Size = new System.Drawing.Size(44, 45);
            guna2PictureBox2.SizeMode = PictureBoxSizeMode.StretchImage;
            guna2PictureBox2.TabIndex = 13;
            guna2PictureBox2.TabStop = false;
            // 
            // linkLabel1
            // 
            linkLabel1.AutoSize = true;
            linkLabel1.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, 0);
            linkLabel1.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            linkLabel1.LinkColor = System.Drawing.SystemColors.Highlight;
            linkLabel1.Location = new System.Drawing.Point(644, 491);
            linkLabel1.Name = "linkLabel1";
            linkLabel1.Size = new System.Drawing.Size(66, 13);
            linkLabel1.TabIndex = 14;
            linkLabel1.TabStop = true;
            linkLabel1.Text = "RALVIREX";
            // 
            // btnSettings
            // 
            btnSettings.BackColor = System.Drawing.Color.Transparent;
            btnSettings.CustomizableEdges = customizableEdges19;
            btnSettings.DisabledState.BorderColor = Color.DarkGray;
            btnSettings.DisabledState.CustomBorderColor = Color.DarkGray;
            btnSettings.DisabledState.FillColor = Color.FromArgb(169, 169, 169);
            btnSettings.DisabledState.ForeColor = Color.FromArgb(141, 141, 141);
            btnSettings.FillColor = SystemColors.MenuHighlight;
            btnSettings.Font = new System.Drawing.Font("Segoe UI", 9F);
            btnSettings.ForeColor = Color.White;
            btnSettings.Location = new System.Drawing.Point(23, 491);
            btnSettings.Name = "btnSettings";
            btnSettings.ShadowDecoration.CustomizableEdges = customizableEdges20;
            btnSettings.ShadowDecoration.Enabled = true;
            btnSettings.Size = new System.Drawing.Size(106, 27);
            btnSettings.TabIndex = 15;
            btnSettings.Text = "Configuration";
            btnSettings.Click += btnSettings_Click;
            // 
            // Form1
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            AutoScaleMode = AutoScaleMode.Dpi;
            BackColor = System.Drawing.Color.White;
            ClientSize = new System.Drawing.Size(882, 530);
            Controls.Add(btnSettings);

            Controls.Add(linkLabel1);
            Controls.Add(guna2PictureBox2);
            Controls.Add(guna2HtmlLabel5);
            Controls.Add(errormsgtxt);
            Controls.Add(guna2HtmlLabel3);
            Controls.Add(guna2PictureBox1);
            Controls.Add(guna2CustomGradientPanel1);
            Controls.Add(guna2HtmlLabel2);
            Controls.Add(loginButton);
            Controls.Add(guna2HtmlLabel1);
            Controls.Add(guna2ToggleSwitch1);
            Controls.Add(password_lb);
            Controls.Add(username_lb);
            Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            FormBorderStyle = FormBorderStyle.None;
            Name = "Form1";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Brirarex Login";
            Load += Form1_Load;
            ((System.ComponentModel.ISupportInitialize)guna2PictureBox1).EndInit();
            guna2CustomGradientPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)guna2PictureBox2).EndInit();
            ResumeLayout(false);
            PerformLayout();

        }

        #endregion
    }
}
