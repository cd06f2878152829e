using System.Drawing;
using System.Windows.Forms;
using Guna.UI2.WinForms;

namespace brirarex
{
    partial class Scan
    {
        private Guna2Button guna2Button3;

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            guna2AnimateWindow1 = new Guna2AnimateWindow(components);
            guna2HtmlLabel1 = new Guna2HtmlLabel();
            comboBoxComPorts = new Guna2ComboBox();
            guna2Button3 = new Guna2Button();
            changeconnection = new Guna2Button();
            guna2Button1 = new Guna2Button();
            guna2GroupBox3 = new Guna2GroupBox();
            guna2HtmlLabel2 = new Guna2HtmlLabel();
            searchbox = new Guna2TextBox();
            guna2HtmlLabel8 = new Guna2HtmlLabel();
            classidtb = new Guna2ComboBox();
            Month = new Guna2HtmlLabel();
            monthselect = new Guna2ComboBox();
            guna2HtmlLabel3 = new Guna2HtmlLabel();
            year = new Guna2ComboBox();
            ignorePeace = new Guna2CheckBox();
            guna2Button2 = new Guna2Button();
            Submit_Button = new Guna2Button();
            guna2HtmlLabel7 = new Guna2HtmlLabel();
            guna2GroupBox2 = new Guna2GroupBox();
            guna2HtmlLabel23 = new Guna2HtmlLabel();
            paymenttectBOX = new Guna2TextBox();
            payButton = new Guna2Button();
            guna2GroupBox4 = new Guna2GroupBox();
            guna2HtmlLabel9 = new Guna2HtmlLabel();
            firstnameTB = new Guna2TextBox();
            guna2HtmlLabel11 = new Guna2HtmlLabel();
            lnameTB = new Guna2TextBox();
            guna2HtmlLabel10 = new Guna2HtmlLabel();
            DOBTB = new Guna2DateTimePicker();
            btnSearch = new Guna2Button();
            ResultLabel = new Guna2HtmlLabel();
            guna2HtmlLabel13 = new Guna2HtmlLabel();
            guna2GroupBox1 = new Guna2GroupBox();
            pictureBox1 = new PictureBox();
            guna2HtmlLabel6 = new Guna2HtmlLabel();
            idLBL = new Guna2HtmlLabel();
            firstnameLBL = new Guna2HtmlLabel();
            fnameLBL = new Guna2HtmlLabel();
            guna2HtmlLabel4 = new Guna2HtmlLabel();
            lnameLBL = new Guna2HtmlLabel();
            getStudentPDF = new Guna2Button();
            guna2GroupBox8 = new Guna2GroupBox();
            guna2HtmlLabel12 = new Guna2HtmlLabel();
            statusOutput = new Guna2HtmlLabel();
            guna2HtmlLabel28 = new Guna2HtmlLabel();
            errorMessageLBL = new Guna2HtmlLabel();
            guna2GroupBox5 = new Guna2GroupBox();
            btnStartQR = new Guna2Button();
            guna2HtmlLabel5 = new Guna2HtmlLabel();
            guna2GroupBox6 = new Guna2GroupBox();
            pictureBox2 = new PictureBox();
            guna2GroupBox7 = new Guna2GroupBox();
            dataGridView1 = new Guna2DataGridView();
            guna2GroupBox3.SuspendLayout();
            guna2GroupBox2.SuspendLayout();
            guna2GroupBox4.SuspendLayout();
            guna2GroupBox1.SuspendLayout();
            guna2GroupBox8.SuspendLayout();
            guna2GroupBox5.SuspendLayout();
            guna2GroupBox6.SuspendLayout();
            guna2GroupBox7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)pictureBox1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)pictureBox2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)dataGridView1).BeginInit();
            SuspendLayout();
            // 
            // guna2HtmlLabel1
            // 
            guna2HtmlLabel1.BackColor = Color.Transparent;
            guna2HtmlLabel1.Font = new Font("Corbel", 18F, FontStyle.Bold);
            guna2HtmlLabel1.Location = new Point(20, 15);
            guna2HtmlLabel1.Name = "guna2HtmlLabel1";
            guna2HtmlLabel1.Text = "ATTENDANCE && PAYMENTS";
            guna2HtmlLabel1.Click += guna2HtmlLabel1_Click;
            // 
            // comboBoxComPorts
            // 
            comboBoxComPorts.DrawMode = DrawMode.OwnerDrawFixed;
            comboBoxComPorts.DropDownStyle = ComboBoxStyle.DropDownList;
            comboBoxComPorts.ItemHeight = 30;
            comboBoxComPorts.Location = new Point(545, 12);
            comboBoxComPorts.Name = "comboBoxComPorts";
            comboBoxComPorts.Size = new Size(130, 36);
            comboBoxComPorts.TabIndex = 0;
            // 
            // guna2Button3
            // 
            guna2Button3.ForeColor = Color.White;
            guna2Button3.Location = new Point(680, 12);
            guna2Button3.Name = "guna2Button3";
            guna2Button3.Size = new Size(120, 36);
            guna2Button3.Text = "Refresh Ports";
            guna2Button3.TabIndex = 1;
            guna2Button3.Click += guna2Button3_Click;
            // 
            // changeconnection
            // 
            changeconnection.ForeColor = Color.White;
            changeconnection.Location = new Point(805, 12);
            changeconnection.Name = "changeconnection";
            changeconnection.Size = new Size(125, 36);
            changeconnection.Text = "Connect Reader";
            changeconnection.TabIndex = 2;
            changeconnection.Click += changeconnection_Click;
            // 
            // guna2Button1
            // 
            guna2Button1.FillColor = Color.FromArgb(255, 128, 128);
            guna2Button1.ForeColor = Color.White;
            guna2Button1.Location = new Point(935, 12);
            guna2Button1.Name = "guna2Button1";
            guna2Button1.Size = new Size(135, 36);
            guna2Button1.Text = "Disconnect Reader";
            guna2Button1.TabIndex = 3;
            guna2Button1.Click += guna2Button1_Click;
            // 
            // guna2GroupBox3
            // 
            guna2GroupBox3.BackColor = Color.Transparent;
            guna2GroupBox3.Controls.Add(guna2HtmlLabel2);
            guna2GroupBox3.Controls.Add(searchbox);
            guna2GroupBox3.Controls.Add(guna2HtmlLabel8);
            guna2GroupBox3.Controls.Add(classidtb);
            guna2GroupBox3.Controls.Add(Month);
            guna2GroupBox3.Controls.Add(monthselect);
            guna2GroupBox3.Controls.Add(guna2HtmlLabel3);
            guna2GroupBox3.Controls.Add(year);
            guna2GroupBox3.Controls.Add(ignorePeace);
            guna2GroupBox3.Controls.Add(guna2Button2);
            guna2GroupBox3.Controls.Add(Submit_Button);
            guna2GroupBox3.Controls.Add(guna2HtmlLabel7);
            guna2GroupBox3.ForeColor = Color.FromArgb(125, 137, 149);
            guna2GroupBox3.Location = new Point(20, 60);
            guna2GroupBox3.Name = "guna2GroupBox3";
            guna2GroupBox3.Size = new Size(340, 290);
            guna2GroupBox3.Text = "Check access and attendance";
            // 
            // guna2HtmlLabel2
            // 
            guna2HtmlLabel2.BackColor = Color.Transparent;
            guna2HtmlLabel2.Location = new Point(15, 35);
            guna2HtmlLabel2.Name = "guna2HtmlLabel2";
            guna2HtmlLabel2.Text = "Student ID";
            // 
            // searchbox
            // 
            searchbox.Location = new Point(15, 55);
            searchbox.Name = "searchbox";
            searchbox.PlaceholderText = "Enter or scan Student ID";
            searchbox.Size = new Size(310, 36);
            searchbox.TabIndex = 4;
            // 
            // guna2HtmlLabel8
            // 
            guna2HtmlLabel8.BackColor = Color.Transparent;
            guna2HtmlLabel8.Location = new Point(15, 97);
            guna2HtmlLabel8.Name = "guna2HtmlLabel8";
            guna2HtmlLabel8.Text = "Class ID";
            guna2HtmlLabel8.Click += guna2HtmlLabel8_Click;
            // 
            // classidtb
            // 
            classidtb.DrawMode = DrawMode.OwnerDrawFixed;
            classidtb.DropDownStyle = ComboBoxStyle.DropDownList;
            classidtb.ItemHeight = 30;
            classidtb.Location = new Point(15, 117);
            classidtb.Name = "classidtb";
            classidtb.Size = new Size(150, 36);
            classidtb.TabIndex = 5;
            // 
            // Month
            // 
            Month.BackColor = Color.Transparent;
            Month.Location = new Point(175, 97);
            Month.Name = "Month";
            Month.Text = "Month";
            // 
            // monthselect
            // 
            monthselect.DrawMode = DrawMode.OwnerDrawFixed;
            monthselect.DropDownStyle = ComboBoxStyle.DropDownList;
            monthselect.ItemHeight = 30;
            monthselect.Items.AddRange(new object[] { "January", "February", "March", "April", "May", "June", "July", "August", "September", "October", "November", "December" });
            monthselect.Location = new Point(175, 117);
            monthselect.Name = "monthselect";
            monthselect.Size = new Size(150, 36);
            monthselect.TabIndex = 6;
            // 
            // guna2HtmlLabel3
            // 
            guna2HtmlLabel3.BackColor = Color.Transparent;
            guna2HtmlLabel3.Location = new Point(15, 159);
            guna2HtmlLabel3.Name = "guna2HtmlLabel3";
            guna2HtmlLabel3.Text = "Year";
            // 
            // year
            // 
            year.DrawMode = DrawMode.OwnerDrawFixed;
            year.DropDownStyle = ComboBoxStyle.DropDownList;
            year.ItemHeight = 30;
            year.Items.AddRange(new object[] { "2024", "2025", "2026", "2027" });
            year.Location = new Point(15, 179);
            year.Name = "year";
            year.Size = new Size(150, 36);
            year.TabIndex = 7;
            // 
            // ignorePeace
            // 
            ignorePeace.Location = new Point(175, 185);
            ignorePeace.Name = "ignorePeace";
            ignorePeace.Size = new Size(150, 24);
            ignorePeace.Text = "Ignore fee check";
            ignorePeace.TabIndex = 8;
            // 
            // guna2Button2
            // 
            guna2Button2.ForeColor = Color.White;
            guna2Button2.Location = new Point(15, 225);
            guna2Button2.Name = "guna2Button2";
            guna2Button2.Size = new Size(150, 36);
            guna2Button2.Text = "Check Access";
            guna2Button2.TabIndex = 9;
            guna2Button2.Click += guna2Button2_Click;
            // 
            // Submit_Button
            // 
            Submit_Button.FillColor = Color.FromArgb(0, 192, 0);
            Submit_Button.ForeColor = Color.White;
            Submit_Button.Location = new Point(175, 225);
            Submit_Button.Name = "Submit_Button";
            Submit_Button.Size = new Size(150, 36);
            Submit_Button.Text = "Enrol in Class";
            Submit_Button.TabIndex = 10;
            Submit_Button.Click += Submit_Button_Click;
            // 
            // guna2HtmlLabel7
            // 
            guna2HtmlLabel7.BackColor = Color.Transparent;
            guna2HtmlLabel7.ForeColor = Color.Gray;
            guna2HtmlLabel7.Location = new Point(15, 266);
            guna2HtmlLabel7.Name = "guna2HtmlLabel7";
            guna2HtmlLabel7.Text = "Enter, scan or find a Student ID.";
            // 
            // guna2GroupBox2
            // 
            guna2GroupBox2.BackColor = Color.Transparent;
            guna2GroupBox2.Controls.Add(guna2HtmlLabel23);
            guna2GroupBox2.Controls.Add(paymenttectBOX);
            guna2GroupBox2.Controls.Add(payButton);
            guna2GroupBox2.ForeColor = Color.FromArgb(125, 137, 149);
            guna2GroupBox2.Location = new Point(20, 358);
            guna2GroupBox2.Name = "guna2GroupBox2";
            guna2GroupBox2.Size = new Size(340, 105);
            guna2GroupBox2.Text = "Fee payment";
            // 
            // guna2HtmlLabel23
            // 
            guna2HtmlLabel23.BackColor = Color.Transparent;
            guna2HtmlLabel23.Location = new Point(15, 35);
            guna2HtmlLabel23.Name = "guna2HtmlLabel23";
            guna2HtmlLabel23.Text = "Amount (Rs.)";
            // 
            // paymenttectBOX
            // 
            paymenttectBOX.Location = new Point(15, 55);
            paymenttectBOX.Name = "paymenttectBOX";
            paymenttectBOX.Size = new Size(180, 36);
            paymenttectBOX.TabIndex = 11;
            // 
            // payButton
            // 
            payButton.FillColor = Color.FromArgb(0, 192, 0);
            payButton.ForeColor = Color.White;
            payButton.Location = new Point(205, 55);
            payButton.Name = "payButton";
            payButton.Size = new Size(120, 36);
            payButton.Text = "Pay";
            payButton.TabIndex = 12;
            payButton.Click += payButton_Click;
            // 
            // guna2GroupBox4
            // 
            guna2GroupBox4.BackColor = Color.Transparent;
            guna2GroupBox4.Controls.Add(guna2HtmlLabel9);
            guna2GroupBox4.Controls.Add(firstnameTB);
            guna2GroupBox4.Controls.Add(guna2HtmlLabel11);
            guna2GroupBox4.Controls.Add(lnameTB);
            guna2GroupBox4.Controls.Add(guna2HtmlLabel10);
            guna2GroupBox4.Controls.Add(DOBTB);
            guna2GroupBox4.Controls.Add(btnSearch);
            guna2GroupBox4.Controls.Add(ResultLabel);
            guna2GroupBox4.Controls.Add(guna2HtmlLabel13);
            guna2GroupBox4.ForeColor = Color.FromArgb(125, 137, 149);
            guna2GroupBox4.Location = new Point(20, 470);
            guna2GroupBox4.Name = "guna2GroupBox4";
            guna2GroupBox4.Size = new Size(340, 195);
            guna2GroupBox4.Text = "Find student";
            // 
            // guna2HtmlLabel9
            // 
            guna2HtmlLabel9.BackColor = Color.Transparent;
            guna2HtmlLabel9.Location = new Point(15, 35);
            guna2HtmlLabel9.Name = "guna2HtmlLabel9";
            guna2HtmlLabel9.Text = "First Name";
            // 
            // firstnameTB
            // 
            firstnameTB.Location = new Point(15, 55);
            firstnameTB.Name = "firstnameTB";
            firstnameTB.Size = new Size(150, 36);
            firstnameTB.TabIndex = 13;
            // 
            // guna2HtmlLabel11
            // 
            guna2HtmlLabel11.BackColor = Color.Transparent;
            guna2HtmlLabel11.Location = new Point(175, 35);
            guna2HtmlLabel11.Name = "guna2HtmlLabel11";
            guna2HtmlLabel11.Text = "Last Name (optional)";
            // 
            // lnameTB
            // 
            lnameTB.Location = new Point(175, 55);
            lnameTB.Name = "lnameTB";
            lnameTB.Size = new Size(150, 36);
            lnameTB.TabIndex = 14;
            // 
            // guna2HtmlLabel10
            // 
            guna2HtmlLabel10.BackColor = Color.Transparent;
            guna2HtmlLabel10.Location = new Point(15, 97);
            guna2HtmlLabel10.Name = "guna2HtmlLabel10";
            guna2HtmlLabel10.Text = "Birth Date";
            // 
            // DOBTB
            // 
            DOBTB.Format = DateTimePickerFormat.Short;
            DOBTB.Location = new Point(15, 117);
            DOBTB.Name = "DOBTB";
            DOBTB.Size = new Size(150, 36);
            DOBTB.TabIndex = 15;
            // 
            // btnSearch
            // 
            btnSearch.ForeColor = Color.White;
            btnSearch.Location = new Point(175, 117);
            btnSearch.Name = "btnSearch";
            btnSearch.Size = new Size(150, 36);
            btnSearch.Text = "Search";
            btnSearch.TabIndex = 16;
            btnSearch.Click += btnSearch_Click;
            // 
            // ResultLabel
            // 
            ResultLabel.BackColor = Color.Transparent;
            ResultLabel.Location = new Point(15, 160);
            ResultLabel.Name = "ResultLabel";
            ResultLabel.Text = "";
            // 
            // guna2HtmlLabel13
            // 
            guna2HtmlLabel13.BackColor = Color.Transparent;
            guna2HtmlLabel13.ForeColor = Color.Red;
            guna2HtmlLabel13.Location = new Point(15, 176);
            guna2HtmlLabel13.Name = "guna2HtmlLabel13";
            guna2HtmlLabel13.Text = "";
            // 
            // guna2GroupBox1
            // 
            guna2GroupBox1.BackColor = Color.Transparent;
            guna2GroupBox1.Controls.Add(pictureBox1);
            guna2GroupBox1.Controls.Add(guna2HtmlLabel6);
            guna2GroupBox1.Controls.Add(idLBL);
            guna2GroupBox1.Controls.Add(firstnameLBL);
            guna2GroupBox1.Controls.Add(fnameLBL);
            guna2GroupBox1.Controls.Add(guna2HtmlLabel4);
            guna2GroupBox1.Controls.Add(lnameLBL);
            guna2GroupBox1.Controls.Add(getStudentPDF);
            guna2GroupBox1.ForeColor = Color.FromArgb(125, 137, 149);
            guna2GroupBox1.Location = new Point(375, 60);
            guna2GroupBox1.Name = "guna2GroupBox1";
            guna2GroupBox1.Size = new Size(330, 215);
            guna2GroupBox1.Text = "Student";
            guna2GroupBox1.Click += guna2GroupBox1_Click;
            // 
            // pictureBox1
            // 
            pictureBox1.BackColor = Color.White;
            pictureBox1.Location = new Point(15, 35);
            pictureBox1.Name = "pictureBox1";
            pictureBox1.Size = new Size(110, 110);
            pictureBox1.SizeMode = PictureBoxSizeMode.Zoom;
            // 
            // guna2HtmlLabel6
            // 
            guna2HtmlLabel6.BackColor = Color.Transparent;
            guna2HtmlLabel6.ForeColor = Color.Gray;
            guna2HtmlLabel6.Location = new Point(140, 35);
            guna2HtmlLabel6.Name = "guna2HtmlLabel6";
            guna2HtmlLabel6.Text = "Student ID";
            // 
            // idLBL
            // 
            idLBL.BackColor = Color.Transparent;
            idLBL.Location = new Point(140, 52);
            idLBL.Name = "idLBL";
            idLBL.Text = "-";
            idLBL.Click += idLBL_Click;
            // 
            // firstnameLBL
            // 
            firstnameLBL.BackColor = Color.Transparent;
            firstnameLBL.ForeColor = Color.Gray;
            firstnameLBL.Location = new Point(140, 75);
            firstnameLBL.Name = "firstnameLBL";
            firstnameLBL.Text = "First Name";
            // 
            // fnameLBL
            // 
            fnameLBL.BackColor = Color.Transparent;
            fnameLBL.Location = new Point(140, 92);
            fnameLBL.Name = "fnameLBL";
            fnameLBL.Text = "-";
            // 
            // guna2HtmlLabel4
            // 
            guna2HtmlLabel4.BackColor = Color.Transparent;
            guna2HtmlLabel4.ForeColor = Color.Gray;
            guna2HtmlLabel4.Location = new Point(140, 115);
            guna2HtmlLabel4.Name = "guna2HtmlLabel4";
            guna2HtmlLabel4.Text = "Last Name";
            // 
            // lnameLBL
            // 
            lnameLBL.BackColor = Color.Transparent;
            lnameLBL.Location = new Point(140, 132);
            lnameLBL.Name = "lnameLBL";
            lnameLBL.Text = "-";
            // 
            // getStudentPDF
            // 
            getStudentPDF.ForeColor = Color.White;
            getStudentPDF.Location = new Point(15, 165);
            getStudentPDF.Name = "getStudentPDF";
            getStudentPDF.Size = new Size(300, 36);
            getStudentPDF.Text = "Full Student Report (PDF)";
            getStudentPDF.TabIndex = 17;
            getStudentPDF.Click += getStudentPDF_Click;
            // 
            // guna2GroupBox8
            // 
            guna2GroupBox8.BackColor = Color.Transparent;
            guna2GroupBox8.Controls.Add(guna2HtmlLabel12);
            guna2GroupBox8.Controls.Add(statusOutput);
            guna2GroupBox8.Controls.Add(guna2HtmlLabel28);
            guna2GroupBox8.Controls.Add(errorMessageLBL);
            guna2GroupBox8.ForeColor = Color.FromArgb(125, 137, 149);
            guna2GroupBox8.Location = new Point(375, 280);
            guna2GroupBox8.Name = "guna2GroupBox8";
            guna2GroupBox8.Size = new Size(330, 83);
            guna2GroupBox8.Text = "Status";
            // 
            // guna2HtmlLabel12
            // 
            guna2HtmlLabel12.BackColor = Color.Transparent;
            guna2HtmlLabel12.Location = new Point(15, 33);
            guna2HtmlLabel12.Name = "guna2HtmlLabel12";
            guna2HtmlLabel12.Text = "Status:";
            // 
            // statusOutput
            // 
            statusOutput.BackColor = Color.Transparent;
            statusOutput.ForeColor = Color.Green;
            statusOutput.Location = new Point(70, 33);
            statusOutput.Name = "statusOutput";
            statusOutput.Text = "";
            // 
            // guna2HtmlLabel28
            // 
            guna2HtmlLabel28.BackColor = Color.Transparent;
            guna2HtmlLabel28.Location = new Point(15, 55);
            guna2HtmlLabel28.Name = "guna2HtmlLabel28";
            guna2HtmlLabel28.Text = "Error:";
            // 
            // errorMessageLBL
            // 
            errorMessageLBL.BackColor = Color.Transparent;
            errorMessageLBL.ForeColor = Color.Red;
            errorMessageLBL.Location = new Point(70, 55);
            errorMessageLBL.Name = "errorMessageLBL";
            errorMessageLBL.Text = "";
            // 
            // guna2GroupBox5
            // 
            guna2GroupBox5.BackColor = Color.Transparent;
            guna2GroupBox5.Controls.Add(btnStartQR);
            guna2GroupBox5.Controls.Add(guna2HtmlLabel5);
            guna2GroupBox5.ForeColor = Color.FromArgb(125, 137, 149);
            guna2GroupBox5.Location = new Point(720, 60);
            guna2GroupBox5.Name = "guna2GroupBox5";
            guna2GroupBox5.Size = new Size(345, 90);
            guna2GroupBox5.Text = "QR code";
            // 
            // btnStartQR
            // 
            btnStartQR.ForeColor = Color.White;
            btnStartQR.Location = new Point(15, 25);
            btnStartQR.Name = "btnStartQR";
            btnStartQR.Size = new Size(150, 34);
            btnStartQR.Text = "Start QR Scan";
            btnStartQR.TabIndex = 18;
            btnStartQR.Click += btnStartQR_Click;
            // 
            // guna2HtmlLabel5
            // 
            guna2HtmlLabel5.BackColor = Color.Transparent;
            guna2HtmlLabel5.ForeColor = Color.Gray;
            guna2HtmlLabel5.Location = new Point(15, 65);
            guna2HtmlLabel5.Name = "guna2HtmlLabel5";
            guna2HtmlLabel5.Text = "Show the QR code to the camera";
            // 
            // guna2GroupBox6
            // 
            guna2GroupBox6.BackColor = Color.Transparent;
            guna2GroupBox6.Controls.Add(pictureBox2);
            guna2GroupBox6.ForeColor = Color.FromArgb(125, 137, 149);
            guna2GroupBox6.Location = new Point(720, 155);
            guna2GroupBox6.Name = "guna2GroupBox6";
            guna2GroupBox6.Size = new Size(345, 208);
            guna2GroupBox6.Text = "Camera";
            // 
            // pictureBox2
            // 
            pictureBox2.BackColor = Color.Black;
            pictureBox2.Dock = DockStyle.Fill;
            pictureBox2.SizeMode = PictureBoxSizeMode.Zoom;
            pictureBox2.Name = "pictureBox2";
            // 
            // guna2GroupBox7
            // 
            guna2GroupBox7.BackColor = Color.Transparent;
            guna2GroupBox7.Controls.Add(dataGridView1);
            guna2GroupBox7.ForeColor = Color.FromArgb(125, 137, 149);
            guna2GroupBox7.Location = new Point(375, 370);
            guna2GroupBox7.Name = "guna2GroupBox7";
            guna2GroupBox7.Size = new Size(690, 295);
            guna2GroupBox7.Text = "Payment history";
            // 
            // dataGridView1
            // 
            dataGridView1.AllowUserToAddRows = false;
            dataGridView1.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            dataGridView1.BackgroundColor = Color.White;
            dataGridView1.Dock = DockStyle.Fill;
            dataGridView1.ReadOnly = true;
            dataGridView1.Name = "dataGridView1";
            dataGridView1.TabIndex = 19;
            // 
            // guna2AnimateWindow1
            // 
            guna2AnimateWindow1.TargetForm = this;
            // 
            // Scan
            // 
            AutoScaleDimensions = new SizeF(7F, 15F);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = Color.AliceBlue;
            ClientSize = new Size(1080, 699);
            Controls.Add(guna2HtmlLabel1);
            Controls.Add(comboBoxComPorts);
            Controls.Add(guna2Button3);
            Controls.Add(changeconnection);
            Controls.Add(guna2Button1);
            Controls.Add(guna2GroupBox3);
            Controls.Add(guna2GroupBox2);
            Controls.Add(guna2GroupBox4);
            Controls.Add(guna2GroupBox1);
            Controls.Add(guna2GroupBox8);
            Controls.Add(guna2GroupBox5);
            Controls.Add(guna2GroupBox6);
            Controls.Add(guna2GroupBox7);
            FormBorderStyle = FormBorderStyle.None;
            Name = "Scan";
            Text = "Scan";
            Load += Scan_Load;
            guna2GroupBox3.ResumeLayout(false);
            guna2GroupBox3.PerformLayout();
            guna2GroupBox2.ResumeLayout(false);
            guna2GroupBox2.PerformLayout();
            guna2GroupBox4.ResumeLayout(false);
            guna2GroupBox4.PerformLayout();
            guna2GroupBox1.ResumeLayout(false);
            guna2GroupBox1.PerformLayout();
            guna2GroupBox8.ResumeLayout(false);
            guna2GroupBox8.PerformLayout();
            guna2GroupBox5.ResumeLayout(false);
            guna2GroupBox5.PerformLayout();
            guna2GroupBox6.ResumeLayout(false);
            guna2GroupBox7.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)pictureBox1).EndInit();
            ((System.ComponentModel.ISupportInitialize)pictureBox2).EndInit();
            ((System.ComponentModel.ISupportInitialize)dataGridView1).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion
    }
}
