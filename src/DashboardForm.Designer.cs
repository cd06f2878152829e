using System.Drawing;
using System.Windows.Forms;

namespace brirarex
{
    partial class dashboard
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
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
            Guna.UI2.WinForms.Suite.CustomizableEdges customizableEdges15 = new Guna.UI2.WinForms.Suite.CustomizableEdges();
            Guna.UI2.WinForms.Suite.CustomizableEdges customizableEdges16 = new Guna.UI2.WinForms.Suite.CustomizableEdges();
            Guna.UI2.WinForms.Suite.CustomizableEdges customizableEdges17 = new Guna.UI2.WinForms.Suite.CustomizableEdges();
            Guna.UI2.WinForms.Suite.CustomizableEdges customizableEdges18 = new Guna.UI2.WinForms.Suite.CustomizableEdges();
            Guna.UI2.WinForms.Suite.CustomizableEdges customizableEdges19 = new Guna.UI2.WinForms.Suite.CustomizableEdges();
            Guna.UI2.WinForms.Suite.CustomizableEdges customizableEdges20 = new Guna.UI2.WinForms.Suite.CustomizableEdges();
            Guna.UI2.WinForms.Suite.CustomizableEdges customizableEdges21 = new Guna.UI2.WinForms.Suite.CustomizableEdges();
            Guna.UI2.WinForms.Suite.CustomizableEdges customizableEdges22 = new Guna.UI2.WinForms.Suite.CustomizableEdges();
            Guna.UI2.WinForms.Suite.CustomizableEdges customizableEdges23 = new Guna.UI2.WinForms.Suite.CustomizableEdges();
            Guna.UI2.WinForms.Suite.CustomizableEdges customizableEdges24 = new Guna.UI2.WinForms.Suite.CustomizableEdges();
            Guna.UI2.WinForms.Suite.CustomizableEdges customizableEdges25 = new Guna.UI2.WinForms.Suite.CustomizableEdges();
            Guna.UI2.WinForms.Suite.CustomizableEdges customizableEdges26 = new Guna.UI2.WinForms.Suite.CustomizableEdges();
            Guna.UI2.WinForms.Suite.CustomizableEdges customizableEdges27 = new Guna.UI2.WinForms.Suite.CustomizableEdges();
            guna2GroupBox3 = new Guna.UI2.WinForms.Guna2GroupBox();
            totalTeachers = new Guna.UI2.WinForms.Guna2HtmlLabel();
            guna2HtmlLabel5 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            guna2PictureBox4 = new Guna.UI2.WinForms.Guna2PictureBox();
            guna2GroupBox2 = new Guna.UI2.WinForms.Guna2GroupBox();
            guna2PictureBox3 = new Guna.UI2.WinForms.Guna2PictureBox();
            totalClass = new Guna.UI2.WinForms.Guna2HtmlLabel();
            guna2HtmlLabel3 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            guna2GroupBox1 = new Guna.UI2.WinForms.Guna2GroupBox();
            guna2CirclePictureBox1 = new Guna.UI2.WinForms.Guna2CirclePictureBox();
            studentCount = new Guna.UI2.WinForms.Guna2HtmlLabel();
            countStudent = new Guna.UI2.WinForms.Guna2HtmlLabel();
            cartesianChart1 = new LiveCharts.WinForms.CartesianChart();
            classidtb = new Guna.UI2.WinForms.Guna2ComboBox();
            guna2HtmlLabel1 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            guna2GroupBox4 = new Guna.UI2.WinForms.Guna2GroupBox();
            guna2GroupBox5 = new Guna.UI2.WinForms.Guna2GroupBox();
            guna2Button1 = new Guna.UI2.WinForms.Guna2Button();
            comboBoxClassID = new Guna.UI2.WinForms.Guna2ComboBox();
            btnExportPDF_Click = new Guna.UI2.WinForms.Guna2Button();
            guna2HtmlLabel2 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            guna2GroupBox6 = new Guna.UI2.WinForms.Guna2GroupBox();
            getTeacherRecordButton = new Guna.UI2.WinForms.Guna2Button();
            guna2GroupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)guna2PictureBox4).BeginInit();
            guna2GroupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)guna2PictureBox3).BeginInit();
            guna2GroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)guna2CirclePictureBox1).BeginInit();
            guna2GroupBox4.SuspendLayout();
            guna2GroupBox5.SuspendLayout();
            guna2GroupBox6.SuspendLayout();
            SuspendLayout();
            // 
            // guna2GroupBox3
            // 
            guna2GroupBox3.BackColor = Color.Transparent;
            guna2GroupBox3.BorderColor = Color.White;
            guna2GroupBox3.BorderRadius = 5;
            guna2GroupBox3.Controls.Add(totalTeachers);
            guna2GroupBox3.Controls.Add(guna2HtmlLabel5);
            guna2GroupBox3.Controls.Add(guna2PictureBox4);
            guna2GroupBox3.CustomBorderColor = Color.White;
            guna2GroupBox3.CustomizableEdges = customizableEdges1;
            guna2GroupBox3.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            guna2GroupBox3.ForeColor = Color.FromArgb(125, 137, 149);
            guna2GroupBox3.Location = new Point(728, 70);
            guna2GroupBox3.Name = "guna2GroupBox3";
            guna2GroupBox3.ShadowDecoration.CustomizableEdges = customizableEdges2;
            guna2GroupBox3.ShadowDecoration.Enabled = true;
            guna2GroupBox3.ShadowDecoration.Shadow = new Padding(2, 2, 5, 5);
            guna2GroupBox3.Size = new Size(275, 222);
            guna2GroupBox3.TabIndex = 5;
            // 
            // totalTeachers
            // 
            totalTeachers.BackColor = Color.Transparent;
            totalTeachers.Font = new Font("Segoe UI", 36F);
            totalTeachers.Location = new Point(122, 93);
            totalTeachers.Name = "totalTeachers";
            totalTeachers.Size = new Size(29, 67);
            totalTeachers.TabIndex = 5;
            totalTeachers.Text = "0";
            totalTeachers.TextAlignment = ContentAlignment.MiddleCenter;
            // 
            // guna2HtmlLabel5
            // 
            guna2HtmlLabel5.BackColor = Color.Transparent;
            guna2HtmlLabel5.Font = new Font("Segoe UI", 14.25F);
            guna2HtmlLabel5.Location = new Point(76, 177);
            guna2HtmlLabel5.Name = "guna2HtmlLabel5";
            guna2HtmlLabel5.Size = new Size(125, 27);
            guna2HtmlLabel5.TabIndex = 6;
            guna2HtmlLabel5.Text = "Total Teachers";
            // 
            // guna2PictureBox4
            // 
            guna2PictureBox4.CustomizableEdges = customizableEdges3;
            guna2PictureBox4.Image = Properties.Resources.teacher__1_;
            guna2PictureBox4.ImageRotate = 0F;
            guna2PictureBox4.Location = new Point(107, 13);
            guna2PictureBox4.Name = "guna2PictureBox4";
            guna2PictureBox4.ShadowDecoration.CustomizableEdges = customizableEdges4;
            guna2PictureBox4.Size = new Size(78, 74);
            guna2PictureBox4.SizeMode = PictureBoxSizeMode.StretchImage;
            guna2PictureBox4.TabIndex = 5;
            guna2PictureBox4.TabStop = false;
            // 
            // guna2GroupBox2
            // 
            guna2GroupBox2.BackColor = Color.Transparent;
            guna2GroupBox2.BorderColor = Color.White;
            guna2GroupBox2.BorderRadius = 5;
            guna2GroupBox2.Controls.Add(guna2PictureBox3);
            guna2GroupBox2.Controls.Add(totalClass);
            guna2GroupBox2.Controls.Add(guna2HtmlLabel3);
            guna2GroupBox2.CustomBorderColor = Color.White;
            guna2GroupBox2.CustomizableEdges = customizableEdges5;
            guna2GroupBox2.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            guna2GroupBox2.ForeColor = Color.Black;
            guna2GroupBox2.Location = new Point(409, 70);
            guna2GroupBox2.Name = "guna2GroupBox2";
            guna2GroupBox2.ShadowDecoration.CustomizableEdges = customizableEdges6;
            guna2GroupBox2.ShadowDecoration.Enabled = true;
            guna2GroupBox2.ShadowDecoration.Shadow = new Padding(2, 2, 5, 5);
            guna2GroupBox2.Size = new Size(285, 222);
            guna2GroupBox2.TabIndex = 4;
            // 
            // guna2PictureBox3
            // 
            guna2PictureBox3.CustomizableEdges = customizableEdges7;
            guna2PictureBox3.Image = Properties.Resources.online_course;
            guna2PictureBox3.ImageRotate = 0F;
            guna2PictureBox3.Location = new Point(105, 13);
            guna2PictureBox3.Name = "guna2PictureBox3";
            guna2PictureBox3.ShadowDecoration.CustomizableEdges = customizableEdges8;
            guna2PictureBox3.Size = new Size(76, 74);
            guna2PictureBox3.SizeMode = PictureBoxSizeMode.StretchImage;
            guna2PictureBox3.TabIndex = 4;
            guna2PictureBox3.TabStop = false;
            // 
            // totalClass
            // 
            totalClass.BackColor = Color.Transparent;
            totalClass.Font = new Font("Segoe UI", 36F);
            totalClass.Location = new Point(125, 93);
            totalClass.Name = "totalClass";
            totalClass.Size = new Size(29, 67);
            totalClass.TabIndex = 2;
            totalClass.Text = "0";
            totalClass.TextAlignment = ContentAlignment.MiddleCenter;
            // 
            // guna2HtmlLabel3
            // 
            guna2HtmlLabel3.BackColor = Color.Transparent;
            guna2HtmlLabel3.Font = new Font("Segoe UI", 14.25F);
            guna2HtmlLabel3.Location = new Point(86, 177);
            guna2HtmlLabel3.Name = "guna2HtmlLabel3";
            guna2HtmlLabel3.Size = new Size(111, 27);
            guna2HtmlLabel3.TabIndex = 3;
            guna2HtmlLabel3.Text = "Total Classes";
            // 
            // guna2GroupBox1
            // 
            guna2GroupBox1.BackColor = Color.Transparent;
            guna2GroupBox1.BorderColor = Color.White;
            guna2GroupBox1.BorderRadius = 5;
            guna2GroupBox1.Controls.Add(guna2CirclePictureBox1);
            guna2GroupBox1.Controls.Add(studentCount);
            guna2GroupBox1.Controls.Add(countStudent);
            guna2GroupBox1.CustomBorderColor = Color.White;
            guna2GroupBox1.CustomizableEdges = customizableEdges9;
            guna2GroupBox1.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            guna2GroupBox1.ForeColor = Color.FromArgb(125, 137, 149);
            guna2GroupBox1.Location = new Point(81, 70);
            guna2GroupBox1.Name = "guna2GroupBox1";
            guna2GroupBox1.ShadowDecoration.CustomizableEdges = customizableEdges10;
            guna2GroupBox1.ShadowDecoration.Enabled = true;
            guna2GroupBox1.ShadowDecoration.Shadow = new Padding(2, 1, 5, 5);
            guna2GroupBox1.Size = new Size(292, 223);
            guna2GroupBox1.TabIndex = 3;
            // 
            // guna2CirclePictureBox1
            // 
            guna2CirclePictureBox1.Image = Properties.Resources.reading_book__1_;
            guna2CirclePictureBox1.ImageRotate = 0F;
            guna2CirclePictureBox1.Location = new Point(104, 13);
            guna2CirclePictureBox1.Name = "guna2CirclePictureBox1";
            guna2CirclePictureBox1.ShadowDecoration.CustomizableEdges = customizableEdges11;
            guna2CirclePictureBox1.ShadowDecoration.Mode = Guna.UI2.WinForms.Enums.ShadowMode.Circle;
            guna2CirclePictureBox1.Size = new Size(80, 75);
            guna2CirclePictureBox1.SizeMode = PictureBoxSizeMode.StretchImage;
            guna2CirclePictureBox1.TabIndex = 1;
            guna2CirclePictureBox1.TabStop = false;
            // 
            // studentCount
            // 
            studentCount.BackColor = Color.Transparent;
            studentCount.Font = new Font("Segoe UI", 36F);
            studentCount.Location = new Point(128, 94);
            studentCount.Name = "studentCount";
            studentCount.Size = new Size(29, 67);
            studentCount.TabIndex = 0;
            studentCount.Text = "0";
            studentCount.TextAlignment = ContentAlignment.MiddleCenter;
            // 
            // countStudent
            // 
            countStudent.BackColor = Color.Transparent;
            countStudent.Font = new Font("Segoe UI", 14.25F);
            countStudent.Location = new Point(87, 178);
            countStudent.Name = "countStudent";
            countStudent.Size = new Size(115, 27);
            countStudent.TabIndex = 1;
            countStudent.Text = "Total Student";
            // 
            // cartesianChart1
            // 
            cartesianChart1.BackColor = Color.SkyBlue;
            cartesianChart1.ForeColor = SystemColors.ButtonFace;
            cartesianChart1.Location = new Point(28, 82);
            cartesianChart1.Margin = new Padding(5);
            cartesianChart1.Name = "cartesianChart1";
            cartesianChart1.Padding = new Padding(20);
            cartesianChart1.Size = new Size(637, 253);
            cartesianChart1.TabIndex = 7;
            cartesianChart1.Text = "cartesianChart1";
            cartesianChart1.ChildChanged += cartesianChart1_ChildChanged;
            // 
            // classidtb
            // 
            classidtb.BackColor = Color.Transparent;
            classidtb.BorderRadius = 5;
            classidtb.CustomizableEdges = customizableEdges12;
            classidtb.DrawMode = DrawMode.OwnerDrawFixed;
            classidtb.DropDownStyle = ComboBoxStyle.DropDownList;
            classidtb.FocusedColor = Color.FromArgb(94, 148, 255);
            classidtb.FocusedState.BorderColor = Color.FromArgb(94, 148, 255);
            classidtb.Font = new Font("Segoe UI", 10F);
            classidtb.ForeColor = Color.FromArgb(68, 88, 112);
            classidtb.HoverState.BorderColor = SystemColors.Highlight;
            classidtb.ItemHeight = 30;
            classidtb.Location = new Point(476, 30);
            classidtb.Name = "classidtb";
            classidtb.ShadowDecoration.CustomizableEdges = customizableEdges13;
            classidtb.Size = new Size(189, 36);
            classidtb.TabIndex = 21;
            // 
            // guna2HtmlLabel1
            // 
            guna2HtmlLabel1.BackColor = Color.Transparent;
            guna2HtmlLabel1.Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
            guna2HtmlLabel1.Location = new Point(412, 30);
            guna2HtmlLabel1.Name = "guna2HtmlLabel1";
            guna2HtmlLabel1.Size = new Size(58, 23);
            guna2HtmlLabel1.TabIndex = 2;
            guna2HtmlLabel1.Text = "Class ID";
            // 
            // guna2GroupBox4
            // 
            guna2GroupBox4.BackColor = Color.Transparent;
            guna2GroupBox4.BorderRadius = 5;
            guna2GroupBox4.Controls.Add(classidtb);
            guna2GroupBox4.Controls.Add(cartesianChart1);
            guna2GroupBox4.Controls.Add(guna2HtmlLabel1);
            guna2GroupBox4.CustomBorderColor = Color.White;
            guna2GroupBox4.CustomizableEdges = customizableEdges14;
            guna2GroupBox4.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            guna2GroupBox4.ForeColor = Color.FromArgb(125, 137, 149);
            guna2GroupBox4.Location = new Point(42, 312);
            guna2GroupBox4.Name = "guna2GroupBox4";
            guna2GroupBox4.ShadowDecoration.CustomizableEdges = customizableEdges15;
            guna2GroupBox4.ShadowDecoration.Enabled = true;
            guna2GroupBox4.ShadowDecoration.Shadow = new Padding(2, 0, 5, 5);
            guna2GroupBox4.Size = new Size(693, 357);
            guna2GroupBox4.TabIndex = 22;
            guna2GroupBox4.Text = "Monthly Income Analyst";
            // 
            // guna2GroupBox5
            // 
            guna2GroupBox5.BackColor = Color.Transparent;
            guna2GroupBox5.BorderColor = Color.White;
            guna2GroupBox5.BorderRadius = 5;
            guna2GroupBox5.Controls.Add(guna2Button1);
            guna2GroupBox5.Controls.Add(comboBoxClassID);
            guna2GroupBox5.Controls.Add(btnExportPDF_Click);
            guna2GroupBox5.CustomBorderColor = Color.White;
            guna2GroupBox5.CustomizableEdges = customizableEdges18;
            guna2GroupBox5.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            guna2GroupBox5.ForeColor = Color.FromArgb(125, 137, 149);
            guna2GroupBox5.Location = new Point(757, 312);
            guna2GroupBox5.Name = "guna2GroupBox5";
            guna2GroupBox5.ShadowDecoration.CustomizableEdges = customizableEdges19;
            guna2GroupBox5.ShadowDecoration.Enabled = true;
            guna2GroupBox5.ShadowDecoration.Shadow = new Padding(2, 2, 5, 5);
            guna2GroupBox5.Size = new Size(279, 230);
            guna2GroupBox5.TabIndex = 7;
            guna2GroupBox5.Text = "Get all students data using Class ID";
            // 
            // guna2Button1
            // 
            guna2Button1.AutoRoundedCorners = true;
            guna2Button1.CustomizableEdges = customizableEdges16;
            guna2Button1.DisabledState.BorderColor = Color.DarkGray;
            guna2Button1.DisabledState.CustomBorderColor = Color.DarkGray;
            guna2Button1.DisabledState.FillColor = Color.FromArgb(169, 169, 169);
            guna2Button1.DisabledState.ForeColor = Color.FromArgb(141, 141, 141);
            guna2Button1.FillColor = SystemColors.HotTrack;
            guna2Button1.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            guna2Button1.ForeColor = Color.White;
            guna2Button1.Location = new Point(17, 167);
            guna2Button1.Name = "guna2Button1";
            guna2Button1.ShadowDecoration.CustomizableEdges = customizableEdges17;
            guna2Button1.Size = new Size(229, 37);
            guna2Button1.TabIndex = 23;
            guna2Button1.Text = "Sent to Teacher";
            guna2Button1.Click += guna2Button1_Click;
            // 
            // comboBoxClassID
            // 
            comboBoxClassID.BackColor = Color.Transparent;
            comboBoxClassID.BorderRadius = 5;
            comboBoxClassID.CustomizableEdges = customizableEdges20;
            comboBoxClassID.DrawMode = DrawMode.OwnerDrawFixed;
            comboBoxClassID.DropDownStyle = ComboBoxStyle.DropDownList;
            comboBoxClassID.FocusedColor = Color.FromArgb(94, 148, 255);
            comboBoxClassID.FocusedState.BorderColor = Color.FromArgb(94, 148, 255);
            comboBoxClassID.Font = new Font("Segoe UI", 10F);
            comboBoxClassID.ForeColor = Color.FromArgb(68, 88, 112);
            comboBoxClassID.HoverState.BorderColor = SystemColors.Highlight;
            comboBoxClassID.ItemHeight = 30;
            comboBoxClassID.Location = new Point(21, 40);
            comboBoxClassID.Name = "comboBoxClassID";
            comboBoxClassID.ShadowDecoration.CustomizableEdges = customizableEdges21;
            comboBoxClassID.Size = new Size(225, 36);
            comboBoxClassID.TabIndex = 22;
            // 
            // btnExportPDF_Click
            // 
            btnExportPDF_Click.AutoRoundedCorners = true;
            btnExportPDF_Click.CustomizableEdges = customizableEdges22;
            btnExportPDF_Click.DisabledState.BorderColor = Color.DarkGray;
            btnExportPDF_Click.DisabledState.CustomBorderColor = Color.DarkGray;
            btnExportPDF_Click.DisabledState.FillColor = Color.FromArgb(169, 169, 169);
            btnExportPDF_Click.DisabledState.ForeColor = Color.FromArgb(141, 141, 141);
            btnExportPDF_Click.FillColor = SystemColors.MenuHighlight;
            btnExportPDF_Click.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            btnExportPDF_Click.ForeColor = Color.White;
            btnExportPDF_Click.Location = new Point(17, 126);
            btnExportPDF_Click.Name = "btnExportPDF_Click";
            btnExportPDF_Click.ShadowDecoration.CustomizableEdges = customizableEdges23;
            btnExportPDF_Click.Size = new Size(229, 35);
            btnExportPDF_Click.TabIndex = 0;
            btnExportPDF_Click.Text = "Export Students Data";
            btnExportPDF_Click.Click += btnExportPDF_Click_Click;
            // 
            // guna2HtmlLabel2
            // 
            guna2HtmlLabel2.BackColor = Color.Transparent;
            guna2HtmlLabel2.Font = new Font("Corbel", 18F, FontStyle.Bold, GraphicsUnit.Point, 0);
            guna2HtmlLabel2.Location = new Point(42, 24);
            guna2HtmlLabel2.Name = "guna2HtmlLabel2";
            guna2HtmlLabel2.Size = new Size(148, 31);
            guna2HtmlLabel2.TabIndex = 23;
            guna2HtmlLabel2.Text = "DASHBOARD";
            // 
            // guna2GroupBox6
            // 
            guna2GroupBox6.BackColor = Color.Transparent;
            guna2GroupBox6.BorderColor = Color.White;
            guna2GroupBox6.BorderRadius = 5;
            guna2GroupBox6.Controls.Add(getTeacherRecordButton);
            guna2GroupBox6.CustomBorderColor = Color.White;
            guna2GroupBox6.CustomizableEdges = customizableEdges25;
            guna2GroupBox6.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            guna2GroupBox6.ForeColor = Color.FromArgb(125, 137, 149);
            guna2GroupBox6.Location = new Point(757, 559);
            guna2GroupBox6.Name = "guna2GroupBox6";
            guna2GroupBox6.ShadowDecoration.CustomizableEdges = customizableEdges26;
            guna2GroupBox6.ShadowDecoration.Enabled = true;
            guna2GroupBox6.ShadowDecoration.Shadow = new Padding(2, 2, 5, 5);
            guna2GroupBox6.Size = new Size(279, 110);
            guna2GroupBox6.TabIndex = 23;
            guna2GroupBox6.Text = "Get all teachers data ";
            // 
            // getTeacherRecordButton
            // 
            getTeacherRecordButton.AutoRoundedCorners = true;
            getTeacherRecordButton.CustomizableEdges = customizableEdges24;
            getTeacherRecordButton.DisabledState.BorderColor = Color.DarkGray;
            getTeacherRecordButton.DisabledState.CustomBorderColor = Color.DarkGray;
            getTeacherRecordButton.DisabledState.FillColor = Color.FromArgb(169, 169, 169);
            getTeacherRecordButton.DisabledState.ForeColor = Color.FromArgb(141, 141, 141);
            getTeacherRecordButton.FillColor = SystemColors.HotTrack;
            getTeacherRecordButton.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            getTeacherRecordButton.ForeColor = Color.White;
            getTeacherRecordButton.Location = new Point(21, 43);
            getTeacherRecordButton.Name = "getTeacherRecordButton";
            getTeacherRecordButton.ShadowDecoration.CustomizableEdges = customizableEdges27;
            getTeacherRecordButton.Size = new Size(225, 45);
            getTeacherRecordButton.TabIndex = 0;
            getTeacherRecordButton.Text = "Export Teachers Data";
            getTeacherRecordButton.Click += getTeacherRecordButton_Click;
            // 
            // dashboard
            // 
            AutoScaleDimensions = new SizeF(7F, 15F);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = Color.AliceBlue;
            Controls.Add(guna2GroupBox6);
            Controls.Add(guna2HtmlLabel2);
            Controls.Add(guna2GroupBox5);
            Controls.Add(guna2GroupBox4);
            Controls.Add(guna2GroupBox3);
            Controls.Add(guna2GroupBox2);
            Controls.Add(guna2GroupBox1);
            Name = "dashboard";
            Size = new Size(1080, 699);
            Load += dashboard_Load;
            guna2GroupBox3.ResumeLayout(false);
            guna2GroupBox3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)guna2PictureBox4).EndInit();
            guna2GroupBox2.ResumeLayout(false);
            guna2GroupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)guna2PictureBox3).EndInit();
            guna2GroupBox1.ResumeLayout(false);
            guna2GroupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)guna2CirclePictureBox1).EndInit();
            guna2GroupBox4.ResumeLayout(false);
            guna2GroupBox4.PerformLayout();
            guna2GroupBox5.ResumeLayout(false);
            guna2GroupBox6.ResumeLayout(false);
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion

        private Guna.UI2.WinForms.Guna2GroupBox guna2GroupBox3;
        private Guna.UI2.WinForms.Guna2HtmlLabel totalTeachers;
        private Guna.UI2.WinForms.Guna2HtmlLabel guna2HtmlLabel5;
        private Guna.UI2.WinForms.Guna2PictureBox guna2PictureBox4;
        private Guna.UI2.WinForms.Guna2GroupBox guna2GroupBox2;
        private Guna.UI2.WinForms.Guna2PictureBox guna2PictureBox3;
        private Guna.UI2.WinForms.Guna2HtmlLabel totalClass;
        private Guna.UI2.WinForms.Guna2HtmlLabel guna2HtmlLabel3;
        private Guna.UI2.WinForms.Guna2GroupBox guna2GroupBox1;
        private Guna.UI2.WinForms.Guna2CirclePictureBox guna2CirclePictureBox1;
        private Guna.UI2.WinForms.Guna2HtmlLabel studentCount;
        private Guna.UI2.WinForms.Guna2HtmlLabel countStudent;
        private LiveCharts.WinForms.CartesianChart cartesianChart1;
        private Guna.UI2.WinForms.Guna2ComboBox classidtb;
        private Guna.UI2.WinForms.Guna2HtmlLabel guna2HtmlLabel1;
        private Guna.UI2.WinForms.Guna2GroupBox guna2GroupBox4;
        private Guna.UI2.WinForms.Guna2GroupBox guna2GroupBox5;
        private Guna.UI2.WinForms.Guna2Button btnExportPDF_Click;
        private Guna.UI2.WinForms.Guna2ComboBox comboBoxClassID;
        private Guna.UI2.WinForms.Guna2HtmlLabel guna2HtmlLabel2;
        private Guna.UI2.WinForms.Guna2GroupBox guna2GroupBox6;
        private Guna.UI2.WinForms.Guna2Button getTeacherRecordButton;
        private Guna.UI2.WinForms.Guna2Button guna2Button1;
    }
}
