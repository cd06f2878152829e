namespace brirarex
{
    partial class studentclasses
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // A port still connected is released with the screen, so it can be opened again.
            if (disposing) serialPort?.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            Guna.UI2.WinForms.Suite.CustomizableEdges customizableEdges1 = new Guna.UI2.WinForms.Suite.CustomizableEdges();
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
            btnConnect = new Guna.UI2.WinForms.Guna2Button();
            label6 = new System.Windows.Forms.Label();
            Submit_Button = new Guna.UI2.WinForms.Guna2Button();
            StIDTextBox = new Guna.UI2.WinForms.Guna2TextBox();
            guna2HtmlLabel8 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            classidtb = new Guna.UI2.WinForms.Guna2ComboBox();
            guna2HtmlLabel1 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            guna2HtmlLabel2 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            guna2Button1 = new Guna.UI2.WinForms.Guna2Button();
            comboBoxComPorts = new Guna.UI2.WinForms.Guna2ComboBox();
            guna2GroupBox1 = new Guna.UI2.WinForms.Guna2GroupBox();
            guna2HtmlLabel3 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            guna2GroupBox1.SuspendLayout();
            SuspendLayout();
            // 
            // btnConnect
            // 
            btnConnect.AutoRoundedCorners = true;
            btnConnect.CustomizableEdges = customizableEdges1;
            btnConnect.DisabledState.BorderColor = System.Drawing.Color.DarkGray;
            btnConnect.DisabledState.CustomBorderColor = System.Drawing.Color.DarkGray;
            btnConnect.DisabledState.FillColor = System.Drawing.Color.FromArgb(169, 169, 169);
            btnConnect.DisabledState.ForeColor = System.Drawing.Color.FromArgb(141, 141, 141);
            btnConnect.Font = new System.Drawing.Font("Segoe UI", 9F);
            btnConnect.ForeColor = System.Drawing.Color.White;
            btnConnect.Location = new System.Drawing.Point(808, 12);
            btnConnect.Name = "btnConnect";
            btnConnect.ShadowDecoration.CustomizableEdges = customizableEdges2;
            btnConnect.Size = new System.Drawing.Size(127, 36);
            btnConnect.TabIndex = 43;
            btnConnect.Text = "Start Scan";
            btnConnect.Click += btnConnect_Click;
            // 
            // label6
            // 
            label6.AutoSize = true;
            label6.BackColor = System.Drawing.Color.White;
            label6.ForeColor = System.Drawing.Color.Red;
            label6.Location = new System.Drawing.Point(41, 137);
            label6.Name = "label6";
            label6.Size = new System.Drawing.Size(167, 15);
            label6.TabIndex = 42;
            label6.Text = "Enter or scan Student ID here *";
            // 
            // Submit_Button
            // 
            Submit_Button.AutoRoundedCorners = true;
            Submit_Button.BackColor = System.Drawing.Color.White;
            Submit_Button.CustomizableEdges = customizableEdges3;
            Submit_Button.DisabledState.BorderColor = System.Drawing.Color.DarkGray;
            Submit_Button.DisabledState.CustomBorderColor = System.Drawing.Color.DarkGray;
            Submit_Button.DisabledState.FillColor = System.Drawing.Color.FromArgb(169, 169, 169);
            Submit_Button.DisabledState.ForeColor = System.Drawing.Color.FromArgb(141, 141, 141);
            Submit_Button.FillColor = System.Drawing.Color.FromArgb(0, 192, 0);
            Submit_Button.Font = new System.Drawing.Font("Segoe UI", 9F);
            Submit_Button.ForeColor = System.Drawing.Color.White;
            Submit_Button.Location = new System.Drawing.Point(527, 218);
            Submit_Button.Name = "Submit_Button";
            Submit_Button.ShadowDecoration.CustomizableEdges = customizableEdges4;
            Submit_Button.Size = new System.Drawing.Size(126, 36);
            Submit_Button.TabIndex = 40;
            Submit_Button.Text = "Insert";
            Submit_Button.Click += Submit_Button_Click;
            // 
            // StIDTextBox
            // 
            StIDTextBox.BorderRadius = 5;
            StIDTextBox.CustomizableEdges = customizableEdges5;
            StIDTextBox.DefaultText = "";
            StIDTextBox.DisabledState.BorderColor = System.Drawing.Color.FromArgb(208, 208, 208);
            StIDTextBox.DisabledState.FillColor = System.Drawing.Color.FromArgb(226, 226, 226);
            StIDTextBox.DisabledState.ForeColor = System.Drawing.Color.FromArgb(138, 138, 138);
            StIDTextBox.DisabledState.PlaceholderForeColor = System.Drawing.Color.FromArgb(138, 138, 138);
            StIDTextBox.FocusedState.BorderColor = System.Drawing.Color.FromArgb(94, 148, 255);
            StIDTextBox.Font = new System.Drawing.Font("Segoe UI", 9F);
            StIDTextBox.HoverState.BorderColor = System.Drawing.Color.FromArgb(94, 148, 255);
            StIDTextBox.Location = new System.Drawing.Point(40, 98);
            StIDTextBox.Name = "StIDTextBox";
            StIDTextBox.PlaceholderText = "";
            StIDTextBox.SelectedText = "";
            StIDTextBox.ShadowDecoration.CustomizableEdges = customizableEdges6;
            StIDTextBox.Size = new System.Drawing.Size(272, 36);
            StIDTextBox.TabIndex = 28;
            // 
            // guna2HtmlLabel8
            // 
            guna2HtmlLabel8.BackColor = System.Drawing.Color.White;
            guna2HtmlLabel8.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            guna2HtmlLabel8.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            guna2HtmlLabel8.Location = new System.Drawing.Point(383, 69);
            guna2HtmlLabel8.Name = "guna2HtmlLabel8";
            guna2HtmlLabel8.Size = new System.Drawing.Size(58, 23);
            guna2HtmlLabel8.TabIndex = 46;
            guna2HtmlLabel8.Text = "Class ID";
            // 
            // classidtb
            // 
            classidtb.BackColor = System.Drawing.Color.Transparent;
            classidtb.BorderRadius = 5;
            classidtb.CustomizableEdges = customizableEdges7;
            classidtb.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            classidtb.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            classidtb.FocusedColor = System.Drawing.Color.FromArgb(94, 148, 255);
            classidtb.FocusedState.BorderColor = System.Drawing.Color.FromArgb(94, 148, 255);
            classidtb.Font = new System.Drawing.Font("Segoe UI", 10F);
            classidtb.ForeColor = System.Drawing.Color.FromArgb(68, 88, 112);
            classidtb.ItemHeight = 30;
            classidtb.Location = new System.Drawing.Point(382, 98);
            classidtb.Name = "classidtb";
            classidtb.ShadowDecoration.CustomizableEdges = customizableEdges8;
            classidtb.Size = new System.Drawing.Size(271, 36);
            classidtb.TabIndex = 45;
            // 
            // guna2HtmlLabel1
            // 
            guna2HtmlLabel1.BackColor = System.Drawing.Color.White;
            guna2HtmlLabel1.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            guna2HtmlLabel1.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            guna2HtmlLabel1.Location = new System.Drawing.Point(41, 69);
            guna2HtmlLabel1.Name = "guna2HtmlLabel1";
            guna2HtmlLabel1.Size = new System.Drawing.Size(76, 23);
            guna2HtmlLabel1.TabIndex = 47;
            guna2HtmlLabel1.Text = "Student ID";
            // 
            // guna2HtmlLabel2
            // 
            guna2HtmlLabel2.BackColor = System.Drawing.Color.Transparent;
            guna2HtmlLabel2.Font = new System.Drawing.Font("Segoe UI Semibold", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            guna2HtmlLabel2.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            guna2HtmlLabel2.Location = new System.Drawing.Point(28, 14);
            guna2HtmlLabel2.Name = "guna2HtmlLabel2";
            guna2HtmlLabel2.Size = new System.Drawing.Size(271, 34);
            guna2HtmlLabel2.TabIndex = 48;
            guna2HtmlLabel2.Text = "Enroll Student to Classes";
            guna2HtmlLabel2.Click += guna2HtmlLabel2_Click;
            // 
            // guna2Button1
            // 
            guna2Button1.AutoRoundedCorners = true;
            guna2Button1.CustomizableEdges = customizableEdges9;
            guna2Button1.DisabledState.BorderColor = System.Drawing.Color.DarkGray;
            guna2Button1.DisabledState.CustomBorderColor = System.Drawing.Color.DarkGray;
            guna2Button1.DisabledState.FillColor = System.Drawing.Color.FromArgb(169, 169, 169);
            guna2Button1.DisabledState.ForeColor = System.Drawing.Color.FromArgb(141, 141, 141);
            guna2Button1.FillColor = System.Drawing.Color.FromArgb(255, 128, 128);
            guna2Button1.Font = new System.Drawing.Font("Segoe UI", 9F);
            guna2Button1.ForeColor = System.Drawing.Color.White;
            guna2Button1.Location = new System.Drawing.Point(941, 12);
            guna2Button1.Name = "guna2Button1";
            guna2Button1.ShadowDecoration.CustomizableEdges = customizableEdges10;
            guna2Button1.Size = new System.Drawing.Size(127, 36);
            guna2Button1.TabIndex = 49;
            guna2Button1.Text = "Stop Scan";
            guna2Button1.Click += guna2Button1_Click;
            // 
            // comboBoxComPorts
            // 
            comboBoxComPorts.BackColor = System.Drawing.Color.Transparent;
            comboBoxComPorts.BorderRadius = 5;
            comboBoxComPorts.CustomizableEdges = customizableEdges11;
            comboBoxComPorts.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            comboBoxComPorts.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            comboBoxComPorts.FocusedColor = System.Drawing.Color.FromArgb(94, 148, 255);
            comboBoxComPorts.FocusedState.BorderColor = System.Drawing.Color.FromArgb(94, 148, 255);
            comboBoxComPorts.Font = new System.Drawing.Font("Segoe UI", 10F);
            comboBoxComPorts.ForeColor = System.Drawing.Color.FromArgb(68, 88, 112);
            comboBoxComPorts.ItemHeight = 30;
            comboBoxComPorts.Location = new System.Drawing.Point(662, 12);
            comboBoxComPorts.Name = "comboBoxComPorts";
            comboBoxComPorts.ShadowDecoration.CustomizableEdges = customizableEdges12;
            comboBoxComPorts.Size = new System.Drawing.Size(140, 36);
            comboBoxComPorts.TabIndex = 50;
            // 
            // guna2GroupBox1
            // 
            guna2GroupBox1.BackColor = System.Drawing.Color.Transparent;
            guna2GroupBox1.BorderRadius = 5;
            guna2GroupBox1.Controls.Add(StIDTextBox);
            guna2GroupBox1.Controls.Add(guna2HtmlLabel1);
            guna2GroupBox1.Controls.Add(label6);
            guna2GroupBox1.Controls.Add(guna2HtmlLabel8);
            guna2GroupBox1.Controls.Add(guna2HtmlLabel3);
            guna2GroupBox1.Controls.Add(Submit_Button);
            guna2GroupBox1.Controls.Add(classidtb);
            guna2GroupBox1.CustomBorderColor = System.Drawing.SystemColors.MenuHighlight;
            guna2GroupBox1.CustomBorderThickness = new System.Windows.Forms.Padding(1, 4, 1, 1);
            guna2GroupBox1.CustomizableEdges = customizableEdges13;
            guna2GroupBox1.Font = new System.Drawing.Font("Segoe UI", 9F);
            guna2GroupBox1.ForeColor = System.Drawing.Color.FromArgb(125, 137, 149);
            guna2GroupBox1.Location = new System.Drawing.Point(192, 175);
            guna2GroupBox1.Name = "guna2GroupBox1";
            guna2GroupBox1.ShadowDecoration.CustomizableEdges = customizableEdges14;
            guna2GroupBox1.ShadowDecoration.Enabled = true;
            guna2GroupBox1.ShadowDecoration.Shadow = new System.Windows.Forms.Padding(1, 0, 5, 5);
            guna2GroupBox1.Size = new System.Drawing.Size(697, 337);
            guna2GroupBox1.TabIndex = 51;
            guna2GroupBox1.Text = "Add student into class";
            // 
            // guna2HtmlLabel3
            // 
            guna2HtmlLabel3.BackColor = System.Drawing.Color.Transparent;
            guna2HtmlLabel3.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            guna2HtmlLabel3.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            guna2HtmlLabel3.Location = new System.Drawing.Point(82, 278);
            guna2HtmlLabel3.Name = "guna2HtmlLabel3";
            guna2HtmlLabel3.Size = new System.Drawing.Size(539, 15);
            guna2HtmlLabel3.TabIndex = 48;
            guna2HtmlLabel3.Text = "When you are going to enroll student to new class, before make sure student registered into the system";
            // 
            // studentclasses
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            BackColor = System.Drawing.Color.AliceBlue;
            ClientSize = new System.Drawing.Size(1080, 699);
            Controls.Add(guna2Button1);
            Controls.Add(guna2HtmlLabel2);
            Controls.Add(btnConnect);
            Controls.Add(comboBoxComPorts);
            Controls.Add(guna2GroupBox1);
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            Name = "studentclasses";
            Text = "studentclasses";
            Load += studentclasses_Load;
            guna2GroupBox1.ResumeLayout(false);
            guna2GroupBox1.PerformLayout();
            ResumeLayout(false);
            PerformLayout();
        }

        private Guna.UI2.WinForms.Guna2Button btnConnect;
        private System.Windows.Forms.Label label6;
        private Guna.UI2.WinForms.Guna2Button Submit_Button;
        private Guna.UI2.WinForms.Guna2TextBox StIDTextBox;
        private Guna.UI2.WinForms.Guna2HtmlLabel guna2HtmlLabel8;
        private Guna.UI2.WinForms.Guna2ComboBox classidtb;
        private Guna.UI2.WinForms.Guna2HtmlLabel guna2HtmlLabel1;
        private Guna.UI2.WinForms.Guna2HtmlLabel guna2HtmlLabel2;
        private Guna.UI2.WinForms.Guna2Button guna2Button1;
        private Guna.UI2.WinForms.Guna2ComboBox comboBoxComPorts;
        private Guna.UI2.WinForms.Guna2GroupBox guna2GroupBox1;
        private Guna.UI2.WinForms.Guna2HtmlLabel guna2HtmlLabel3;
    }
}
