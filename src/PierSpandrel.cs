/*
 * Relabels shell and frame objects in a running ETABS model with pier and spandrel labels, using
 * the ETABSv1 API from a Windows Forms window. Every model call goes through the static
 * ETABS.mySapModelE. The help text tells the user to connect first with the Attach or Start
 * button, which pass the work to ETABS.Attach and ETABS.Start. The Relabel All handlers read the
 * current selection and keep only shells, or only frames on the column tab. They then define a run
 * of prefixed, numbered labels and give one label to each object, in selection order. The Label
 * Selected handlers give one label to the whole selection and then move their number box on by
 * one. Two cleanup buttons delete label definitions, and each relabel ends by refreshing the
 * views.
 */
using System;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using static Microsoft.VisualBasic.Interaction;
using ETABSv1;
using System.Data;
using System.Collections.Generic;
using System.Linq;
using System.Threading;

namespace PierSpandrelLabel
{
    [global::Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
    public class PierSpandrel : Form
    {
        private System.ComponentModel.IContainer components;
        internal System.Windows.Forms.Button Button1;
        /// <summary>
        /// Start number of the spandrel run on the Relabel All tab. TextBox2 holds its end and
        /// TextBox3 its prefix, and Button1_Click reads all three.
        /// </summary>
        internal System.Windows.Forms.TextBox TextBox1;
        internal System.Windows.Forms.Label Label1;
        internal System.Windows.Forms.Label Label2;
        internal System.Windows.Forms.TextBox TextBox2;
        internal System.Windows.Forms.TextBox TextBox3;
        internal System.Windows.Forms.Label Label3;
        internal System.Windows.Forms.Button Button2;
        internal System.Windows.Forms.Button Button3;
        internal System.Windows.Forms.Button Button4;
        internal System.Windows.Forms.Label Label4;
        /// <summary>
        /// Prefix of the pier run on the Relabel All tab. TextBox5 and TextBox6 hold its start and
        /// end for Button6_Click.
        /// </summary>
        internal System.Windows.Forms.TextBox TextBox4;
        internal System.Windows.Forms.Label Label5;
        internal System.Windows.Forms.Label Label6;
        internal System.Windows.Forms.TextBox TextBox5;
        internal System.Windows.Forms.TextBox TextBox6;
        internal System.Windows.Forms.Button Button6;
        internal System.Windows.Forms.Label Label7;
        internal System.Windows.Forms.Label Label8;
        internal System.Windows.Forms.Button Button5;
        /// <summary>
        /// Path of the ETABS program, passed unchanged to ETABS.Start by Button5_Click.
        /// </summary>
        internal System.Windows.Forms.TextBox TextBox7;
        internal System.Windows.Forms.Label Label9;
        internal System.Windows.Forms.Button Button7;
        internal System.Windows.Forms.TabControl TabControl1;
        internal System.Windows.Forms.TabPage TabPage1;
        internal System.Windows.Forms.TabPage TabPage2;
        internal System.Windows.Forms.Label Label10;
        internal System.Windows.Forms.Label Label11;
        internal System.Windows.Forms.Label Label12;
        internal System.Windows.Forms.Button Button8;
        /// <summary>
        /// Next spandrel number on the Label Selected tab, with TextBox13 as its prefix.
        /// Button9_Click raises it by one after each successful assignment.
        /// </summary>
        internal System.Windows.Forms.TextBox TextBox8;
        /// <summary>
        /// Pier prefix on the Label Selected tab. TextBox12 holds the next pier number, which
        /// Button8_Click raises by one after success.
        /// </summary>
        internal System.Windows.Forms.TextBox TextBox9;
        internal System.Windows.Forms.Label Label13;
        internal System.Windows.Forms.TextBox TextBox12;
        internal System.Windows.Forms.TextBox TextBox13;
        internal System.Windows.Forms.Button Button9;
        internal System.Windows.Forms.Label Label16;
        internal System.Windows.Forms.Label Label17;
        internal System.Windows.Forms.Button Button10;
        internal System.Windows.Forms.TabPage TabPage3;
        internal System.Windows.Forms.Label Label14;
        internal System.Windows.Forms.Button Button11;
        internal System.Windows.Forms.Label Label19;
        /// <summary>
        /// Pier prefix on the column tab, with TextBox14 and TextBox11 as start and end for
        /// Button11_Click. Unlike the number boxes on the other tabs, these two have no TextChanged
        /// handler, so they are checked only when the button is clicked.
        /// </summary>
        internal System.Windows.Forms.TextBox TextBox10;
        internal System.Windows.Forms.Label Label18;
        internal System.Windows.Forms.TextBox TextBox11;
        internal System.Windows.Forms.Label Label15;
        internal System.Windows.Forms.TextBox TextBox14;
        internal System.Windows.Forms.WebBrowser WebBrowser1;
        internal System.Windows.Forms.Button Button12;
        internal System.Windows.Forms.Button Button13;
        internal System.Windows.Forms.Label Label20;

        /// <summary>
        /// Program id and version sent to the usage log when the form loads. PVer is an object and
        /// is converted to a string at that point.
        /// </summary>
        public string PID;
        public object PVer;
        public PierSpandrel()
        {

            // PID and PVer are set in the constructor, before Load can fire, so the logging thread
            // started by PierSpandrel_Load reads their assigned values.
            Load += PierSpandrel_Load;
            PID = "PierSpandrel";
            PVer = "2.0";
            InitializeComponent();
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            // The container is released only on a managed dispose. base.Dispose runs in finally,
            // so the form is still torn down if that release throws.
            try
            {
                if (disposing && components != null)
                    components.Dispose();
            }
            finally
            {
                base.Dispose(disposing);
            }
        }

        /// <summary>
        /// Builds the three tabs and wires the click handlers. The start, end and current-number
        /// boxes on the first two tabs share TextBox_TextChanged, so a non-number typed into any of
        /// them beeps and shows a message straight away.
        /// </summary>
        [System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent()
        {
            Button1 = new System.Windows.Forms.Button();
            TextBox1 = new System.Windows.Forms.TextBox();
            Label1 = new System.Windows.Forms.Label();
            Label2 = new System.Windows.Forms.Label();
            TextBox2 = new System.Windows.Forms.TextBox();
            TextBox3 = new System.Windows.Forms.TextBox();
            Label3 = new System.Windows.Forms.Label();
            Button2 = new System.Windows.Forms.Button();
            Button3 = new System.Windows.Forms.Button();
            Button4 = new System.Windows.Forms.Button();
            Label4 = new System.Windows.Forms.Label();
            TextBox4 = new System.Windows.Forms.TextBox();
            Label5 = new System.Windows.Forms.Label();
            Label6 = new System.Windows.Forms.Label();
            TextBox5 = new System.Windows.Forms.TextBox();
            TextBox6 = new System.Windows.Forms.TextBox();
            Button6 = new System.Windows.Forms.Button();
            Label7 = new System.Windows.Forms.Label();
            Label8 = new System.Windows.Forms.Label();
            Button5 = new System.Windows.Forms.Button();
            TextBox7 = new System.Windows.Forms.TextBox();
            Label9 = new System.Windows.Forms.Label();
            Button7 = new System.Windows.Forms.Button();
            TabControl1 = new System.Windows.Forms.TabControl();
            TabPage1 = new System.Windows.Forms.TabPage();
            TabPage2 = new System.Windows.Forms.TabPage();
            Label10 = new System.Windows.Forms.Label();
            Label11 = new System.Windows.Forms.Label();
            Label12 = new System.Windows.Forms.Label();
            Button8 = new System.Windows.Forms.Button();
            TextBox8 = new System.Windows.Forms.TextBox();
            TextBox9 = new System.Windows.Forms.TextBox();
            Label13 = new System.Windows.Forms.Label();
            TextBox12 = new System.Windows.Forms.TextBox();
            TextBox13 = new System.Windows.Forms.TextBox();
            Button9 = new System.Windows.Forms.Button();
            Label16 = new System.Windows.Forms.Label();
            Label17 = new System.Windows.Forms.Label();
            TabPage3 = new System.Windows.Forms.TabPage();
            Label14 = new System.Windows.Forms.Label();
            Button11 = new System.Windows.Forms.Button();
            Label19 = new System.Windows.Forms.Label();
            TextBox10 = new System.Windows.Forms.TextBox();
            Label18 = new System.Windows.Forms.Label();
            TextBox11 = new System.Windows.Forms.TextBox();
            Label15 = new System.Windows.Forms.Label();
            TextBox14 = new System.Windows.Forms.TextBox();
            Button10 = new System.Windows.Forms.Button();
            WebBrowser1 = new System.Windows.Forms.WebBrowser();
            Button12 = new System.Windows.Forms.Button();
            Button13 = new System.Windows.Forms.Button();
            Label20 = new System.Windows.Forms.Label();
            TabControl1.SuspendLayout();
            TabPage1.SuspendLayout();
            TabPage2.SuspendLayout();
            TabPage3.SuspendLayout();
            SuspendLayout();
            // 
            // Button1
            // 
            Button1.Location = new System.Drawing.Point(267, 53);
            Button1.Margin = new System.Windows.Forms.Padding(4);
            Button1.Name = "Button1";
            Button1.Size = new System.Drawing.Size(149, 28);
            Button1.TabIndex = 0;
            Button1.Text = "Spandrel Renumber";
            Button1.UseVisualStyleBackColor = true;
            Button1.Click += Button1_Click;
            // 
            // TextBox1
            // 
            TextBox1.Location = new System.Drawing.Point(75, 55);
            TextBox1.Margin = new System.Windows.Forms.Padding(4);
            TextBox1.Name = "TextBox1";
            TextBox1.Size = new System.Drawing.Size(65, 22);
            TextBox1.TabIndex = 1;
            TextBox1.Text = "1";
            TextBox1.TextChanged += TextBox_TextChanged;
            // 
            // Label1
            // 
            Label1.AutoSize = true;
            Label1.Location = new System.Drawing.Point(71, 36);
            Label1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            Label1.Name = "Label1";
            Label1.Size = new System.Drawing.Size(85, 16);
            Label1.TabIndex = 3;
            Label1.Text = "Start Number";
            // 
            // Label2
            // 
            Label2.AutoSize = true;
            Label2.Location = new System.Drawing.Point(171, 36);
            Label2.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            Label2.Name = "Label2";
            Label2.Size = new System.Drawing.Size(82, 16);
            Label2.TabIndex = 4;
            Label2.Text = "End Number";
            // 
            // TextBox2
            // 
            TextBox2.Location = new System.Drawing.Point(175, 55);
            TextBox2.Margin = new System.Windows.Forms.Padding(4);
            TextBox2.Name = "TextBox2";
            TextBox2.Size = new System.Drawing.Size(61, 22);
            TextBox2.TabIndex = 2;
            TextBox2.Text = "5";
            TextBox2.TextChanged += TextBox_TextChanged;
            // 
            // TextBox3
            // 
            TextBox3.Location = new System.Drawing.Point(13, 55);
            TextBox3.Margin = new System.Windows.Forms.Padding(4);
            TextBox3.Name = "TextBox3";
            TextBox3.Size = new System.Drawing.Size(43, 22);
            TextBox3.TabIndex = 5;
            TextBox3.Text = "S";
            // 
            // Label3
            // 
            Label3.AutoSize = true;
            Label3.Location = new System.Drawing.Point(13, 36);
            Label3.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            Label3.Name = "Label3";
            Label3.Size = new System.Drawing.Size(40, 16);
            Label3.TabIndex = 6;
            Label3.Text = "Prefix";
            // 
            // Button2
            // 
            Button2.Location = new System.Drawing.Point(176, 65);
            Button2.Margin = new System.Windows.Forms.Padding(4);
            Button2.Name = "Button2";
            Button2.Size = new System.Drawing.Size(184, 28);
            Button2.TabIndex = 7;
            Button2.Text = "Attach To Open ETABS";
            Button2.UseVisualStyleBackColor = true;
            Button2.Click += Button2_Click;
            // 
            // Button3
            // 
            Button3.Location = new System.Drawing.Point(424, 38);
            Button3.Margin = new System.Windows.Forms.Padding(4);
            Button3.Name = "Button3";
            Button3.Size = new System.Drawing.Size(147, 43);
            Button3.TabIndex = 8;
            Button3.Text = "Delete Unassigned Spandrel Definitions";
            Button3.UseVisualStyleBackColor = true;
            Button3.Click += Button3_Click;
            // 
            // Button4
            // 
            Button4.Location = new System.Drawing.Point(428, 135);
            Button4.Margin = new System.Windows.Forms.Padding(4);
            Button4.Name = "Button4";
            Button4.Size = new System.Drawing.Size(143, 43);
            Button4.TabIndex = 17;
            Button4.Text = "Delete Unassigned Pier Definitions";
            Button4.UseVisualStyleBackColor = true;
            Button4.Click += Button4_Click;
            // 
            // Label4
            // 
            Label4.AutoSize = true;
            Label4.Location = new System.Drawing.Point(13, 134);
            Label4.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            Label4.Name = "Label4";
            Label4.Size = new System.Drawing.Size(40, 16);
            Label4.TabIndex = 15;
            Label4.Text = "Prefix";
            // 
            // TextBox4
            // 
            TextBox4.Location = new System.Drawing.Point(13, 154);
            TextBox4.Margin = new System.Windows.Forms.Padding(4);
            TextBox4.Name = "TextBox4";
            TextBox4.Size = new System.Drawing.Size(43, 22);
            TextBox4.TabIndex = 14;
            TextBox4.Text = "P";
            // 
            // Label5
            // 
            Label5.AutoSize = true;
            Label5.Location = new System.Drawing.Point(171, 135);
            Label5.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            Label5.Name = "Label5";
            Label5.Size = new System.Drawing.Size(82, 16);
            Label5.TabIndex = 13;
            Label5.Text = "End Number";
            // 
            // Label6
            // 
            Label6.AutoSize = true;
            Label6.Location = new System.Drawing.Point(71, 134);
            Label6.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            Label6.Name = "Label6";
            Label6.Size = new System.Drawing.Size(85, 16);
            Label6.TabIndex = 12;
            Label6.Text = "Start Number";
            // 
            // TextBox5
            // 
            TextBox5.Location = new System.Drawing.Point(75, 154);
            TextBox5.Margin = new System.Windows.Forms.Padding(4);
            TextBox5.Name = "TextBox5";
            TextBox5.Size = new System.Drawing.Size(65, 22);
            TextBox5.TabIndex = 11;
            TextBox5.Text = "1";
            TextBox5.TextChanged += TextBox_TextChanged;
            // 
            // TextBox6
            // 
            TextBox6.Location = new System.Drawing.Point(175, 154);
            TextBox6.Margin = new System.Windows.Forms.Padding(4);
            TextBox6.Name = "TextBox6";
            TextBox6.Size = new System.Drawing.Size(61, 22);
            TextBox6.TabIndex = 10;
            TextBox6.Text = "5";
            TextBox6.TextChanged += TextBox_TextChanged;
            // 
            // Button6
            // 
            Button6.Location = new System.Drawing.Point(267, 151);
            Button6.Margin = new System.Windows.Forms.Padding(4);
            Button6.Name = "Button6";
            Button6.Size = new System.Drawing.Size(149, 28);
            Button6.TabIndex = 9;
            Button6.Text = "Pier Renumber";
            Button6.UseVisualStyleBackColor = true;
            Button6.Click += Button6_Click;
            // 
            // Label7
            // 
            Label7.AutoSize = true;
            Label7.Location = new System.Drawing.Point(8, 12);
            Label7.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            Label7.Name = "Label7";
            Label7.Size = new System.Drawing.Size(99, 16);
            Label7.TabIndex = 18;
            Label7.Text = "Spandrel Label";
            // 
            // Label8
            // 
            Label8.AutoSize = true;
            Label8.Location = new System.Drawing.Point(8, 112);
            Label8.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            Label8.Name = "Label8";
            Label8.Size = new System.Drawing.Size(68, 16);
            Label8.TabIndex = 19;
            Label8.Text = "Pier Label";
            // 
            // Button5
            // 
            Button5.Location = new System.Drawing.Point(499, 9);
            Button5.Margin = new System.Windows.Forms.Padding(4);
            Button5.Name = "Button5";
            Button5.Size = new System.Drawing.Size(83, 42);
            Button5.TabIndex = 20;
            Button5.Text = "Start New ETABS";
            Button5.UseVisualStyleBackColor = true;
            Button5.Click += Button5_Click;
            // 
            // TextBox7
            // 
            TextBox7.Location = new System.Drawing.Point(23, 19);
            TextBox7.Margin = new System.Windows.Forms.Padding(4);
            TextBox7.Name = "TextBox7";
            TextBox7.Size = new System.Drawing.Size(469, 22);
            TextBox7.TabIndex = 21;
            TextBox7.Text = "C:\\Program Files\\Computers and Structures\\ETABS 22\\Etabs.exe";
            // 
            // Label9
            // 
            Label9.AutoSize = true;
            Label9.Location = new System.Drawing.Point(16, 265);
            Label9.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            Label9.Name = "Label9";
            Label9.Size = new System.Drawing.Size(229, 16);
            Label9.TabIndex = 22;
            Label9.Text = "ETABS Path used for Starting ETABS";
            // 
            // Button7
            // 
            Button7.Location = new System.Drawing.Point(511, 65);
            Button7.Margin = new System.Windows.Forms.Padding(4);
            Button7.Name = "Button7";
            Button7.Size = new System.Drawing.Size(35, 31);
            Button7.TabIndex = 23;
            Button7.Text = "?";
            Button7.UseVisualStyleBackColor = true;
            Button7.Click += Button7_Click;
            // 
            // TabControl1
            // 
            TabControl1.Controls.Add(TabPage1);
            TabControl1.Controls.Add(TabPage2);
            TabControl1.Controls.Add(TabPage3);
            TabControl1.Location = new System.Drawing.Point(23, 101);
            TabControl1.Margin = new System.Windows.Forms.Padding(4);
            TabControl1.Name = "TabControl1";
            TabControl1.SelectedIndex = 0;
            TabControl1.Size = new System.Drawing.Size(621, 250);
            TabControl1.TabIndex = 24;
            // 
            // TabPage1
            // 
            TabPage1.Controls.Add(Button4);
            TabPage1.Controls.Add(Label8);
            TabPage1.Controls.Add(Label7);
            TabPage1.Controls.Add(Label3);
            TabPage1.Controls.Add(Button6);
            TabPage1.Controls.Add(TextBox1);
            TabPage1.Controls.Add(TextBox4);
            TabPage1.Controls.Add(TextBox2);
            TabPage1.Controls.Add(TextBox6);
            TabPage1.Controls.Add(Label1);
            TabPage1.Controls.Add(Label2);
            TabPage1.Controls.Add(TextBox5);
            TabPage1.Controls.Add(TextBox3);
            TabPage1.Controls.Add(Button1);
            TabPage1.Controls.Add(Button3);
            TabPage1.Controls.Add(Label5);
            TabPage1.Controls.Add(Label4);
            TabPage1.Controls.Add(Label6);
            TabPage1.Location = new System.Drawing.Point(4, 25);
            TabPage1.Margin = new System.Windows.Forms.Padding(4);
            TabPage1.Name = "TabPage1";
            TabPage1.Padding = new System.Windows.Forms.Padding(4);
            TabPage1.Size = new System.Drawing.Size(613, 221);
            TabPage1.TabIndex = 0;
            TabPage1.Text = "Relabel All";
            TabPage1.UseVisualStyleBackColor = true;
            // 
            // TabPage2
            // 
            TabPage2.Controls.Add(Label10);
            TabPage2.Controls.Add(Label11);
            TabPage2.Controls.Add(Label12);
            TabPage2.Controls.Add(Button8);
            TabPage2.Controls.Add(TextBox8);
            TabPage2.Controls.Add(TextBox9);
            TabPage2.Controls.Add(Label13);
            TabPage2.Controls.Add(TextBox12);
            TabPage2.Controls.Add(TextBox13);
            TabPage2.Controls.Add(Button9);
            TabPage2.Controls.Add(Label16);
            TabPage2.Controls.Add(Label17);
            TabPage2.Location = new System.Drawing.Point(4, 25);
            TabPage2.Margin = new System.Windows.Forms.Padding(4);
            TabPage2.Name = "TabPage2";
            TabPage2.Padding = new System.Windows.Forms.Padding(4);
            TabPage2.Size = new System.Drawing.Size(613, 221);
            TabPage2.TabIndex = 1;
            TabPage2.Text = "Label Selected";
            TabPage2.UseVisualStyleBackColor = true;
            // 
            // Label10
            // 
            Label10.AutoSize = true;
            Label10.Location = new System.Drawing.Point(15, 110);
            Label10.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            Label10.Name = "Label10";
            Label10.Size = new System.Drawing.Size(68, 16);
            Label10.TabIndex = 35;
            Label10.Text = "Pier Label";
            // 
            // Label11
            // 
            Label11.AutoSize = true;
            Label11.Location = new System.Drawing.Point(15, 17);
            Label11.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            Label11.Name = "Label11";
            Label11.Size = new System.Drawing.Size(99, 16);
            Label11.TabIndex = 34;
            Label11.Text = "Spandrel Label";
            // 
            // Label12
            // 
            Label12.AutoSize = true;
            Label12.Location = new System.Drawing.Point(20, 41);
            Label12.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            Label12.Name = "Label12";
            Label12.Size = new System.Drawing.Size(40, 16);
            Label12.TabIndex = 26;
            Label12.Text = "Prefix";
            // 
            // Button8
            // 
            Button8.Location = new System.Drawing.Point(216, 132);
            Button8.Margin = new System.Windows.Forms.Padding(4);
            Button8.Name = "Button8";
            Button8.Size = new System.Drawing.Size(149, 46);
            Button8.TabIndex = 27;
            Button8.Text = "Label Selected Shells";
            Button8.UseVisualStyleBackColor = true;
            Button8.Click += Button8_Click;
            // 
            // TextBox8
            // 
            TextBox8.Location = new System.Drawing.Point(81, 60);
            TextBox8.Margin = new System.Windows.Forms.Padding(4);
            TextBox8.Name = "TextBox8";
            TextBox8.Size = new System.Drawing.Size(103, 22);
            TextBox8.TabIndex = 21;
            TextBox8.Text = "1";
            TextBox8.TextChanged += TextBox_TextChanged;
            // 
            // TextBox9
            // 
            TextBox9.Location = new System.Drawing.Point(20, 151);
            TextBox9.Margin = new System.Windows.Forms.Padding(4);
            TextBox9.Name = "TextBox9";
            TextBox9.Size = new System.Drawing.Size(43, 22);
            TextBox9.TabIndex = 32;
            TextBox9.Text = "P";
            // 
            // Label13
            // 
            Label13.AutoSize = true;
            Label13.Location = new System.Drawing.Point(77, 41);
            Label13.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            Label13.Name = "Label13";
            Label13.Size = new System.Drawing.Size(100, 16);
            Label13.TabIndex = 23;
            Label13.Text = "Current Number";
            // 
            // TextBox12
            // 
            TextBox12.Location = new System.Drawing.Point(81, 151);
            TextBox12.Margin = new System.Windows.Forms.Padding(4);
            TextBox12.Name = "TextBox12";
            TextBox12.Size = new System.Drawing.Size(103, 22);
            TextBox12.TabIndex = 29;
            TextBox12.Text = "1";
            TextBox12.TextChanged += TextBox_TextChanged;
            // 
            // TextBox13
            // 
            TextBox13.Location = new System.Drawing.Point(20, 60);
            TextBox13.Margin = new System.Windows.Forms.Padding(4);
            TextBox13.Name = "TextBox13";
            TextBox13.Size = new System.Drawing.Size(43, 22);
            TextBox13.TabIndex = 25;
            TextBox13.Text = "S";
            // 
            // Button9
            // 
            Button9.Location = new System.Drawing.Point(216, 41);
            Button9.Margin = new System.Windows.Forms.Padding(4);
            Button9.Name = "Button9";
            Button9.Size = new System.Drawing.Size(149, 44);
            Button9.TabIndex = 20;
            Button9.Text = "Label Selected Shells";
            Button9.UseVisualStyleBackColor = true;
            Button9.Click += Button9_Click;
            // 
            // Label16
            // 
            Label16.AutoSize = true;
            Label16.Location = new System.Drawing.Point(20, 132);
            Label16.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            Label16.Name = "Label16";
            Label16.Size = new System.Drawing.Size(40, 16);
            Label16.TabIndex = 33;
            Label16.Text = "Prefix";
            // 
            // Label17
            // 
            Label17.AutoSize = true;
            Label17.Location = new System.Drawing.Point(77, 132);
            Label17.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            Label17.Name = "Label17";
            Label17.Size = new System.Drawing.Size(100, 16);
            Label17.TabIndex = 30;
            Label17.Text = "Current Number";
            // 
            // TabPage3
            // 
            TabPage3.Controls.Add(Label14);
            TabPage3.Controls.Add(Button11);
            TabPage3.Controls.Add(Label19);
            TabPage3.Controls.Add(TextBox10);
            TabPage3.Controls.Add(Label18);
            TabPage3.Controls.Add(TextBox11);
            TabPage3.Controls.Add(Label15);
            TabPage3.Controls.Add(TextBox14);
            TabPage3.Location = new System.Drawing.Point(4, 25);
            TabPage3.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            TabPage3.Name = "TabPage3";
            TabPage3.Padding = new System.Windows.Forms.Padding(3, 2, 3, 2);
            TabPage3.Size = new System.Drawing.Size(613, 221);
            TabPage3.TabIndex = 2;
            TabPage3.Text = "Relabel All Columns";
            TabPage3.UseVisualStyleBackColor = true;
            // 
            // Label14
            // 
            Label14.AutoSize = true;
            Label14.Location = new System.Drawing.Point(11, 127);
            Label14.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            Label14.Name = "Label14";
            Label14.Size = new System.Drawing.Size(68, 16);
            Label14.TabIndex = 33;
            Label14.Text = "Pier Label";
            // 
            // Button11
            // 
            Button11.Location = new System.Drawing.Point(269, 166);
            Button11.Margin = new System.Windows.Forms.Padding(4);
            Button11.Name = "Button11";
            Button11.Size = new System.Drawing.Size(149, 28);
            Button11.TabIndex = 26;
            Button11.Text = "Pier Renumber";
            Button11.UseVisualStyleBackColor = true;
            Button11.Click += Button11_Click;
            // 
            // Label19
            // 
            Label19.AutoSize = true;
            Label19.Location = new System.Drawing.Point(73, 149);
            Label19.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            Label19.Name = "Label19";
            Label19.Size = new System.Drawing.Size(85, 16);
            Label19.TabIndex = 29;
            Label19.Text = "Start Number";
            // 
            // TextBox10
            // 
            TextBox10.Location = new System.Drawing.Point(15, 169);
            TextBox10.Margin = new System.Windows.Forms.Padding(4);
            TextBox10.Name = "TextBox10";
            TextBox10.Size = new System.Drawing.Size(43, 22);
            TextBox10.TabIndex = 31;
            TextBox10.Text = "P";
            // 
            // Label18
            // 
            Label18.AutoSize = true;
            Label18.Location = new System.Drawing.Point(15, 149);
            Label18.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            Label18.Name = "Label18";
            Label18.Size = new System.Drawing.Size(40, 16);
            Label18.TabIndex = 32;
            Label18.Text = "Prefix";
            // 
            // TextBox11
            // 
            TextBox11.Location = new System.Drawing.Point(177, 169);
            TextBox11.Margin = new System.Windows.Forms.Padding(4);
            TextBox11.Name = "TextBox11";
            TextBox11.Size = new System.Drawing.Size(61, 22);
            TextBox11.TabIndex = 27;
            TextBox11.Text = "5";
            // 
            // Label15
            // 
            Label15.AutoSize = true;
            Label15.Location = new System.Drawing.Point(173, 150);
            Label15.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            Label15.Name = "Label15";
            Label15.Size = new System.Drawing.Size(82, 16);
            Label15.TabIndex = 30;
            Label15.Text = "End Number";
            // 
            // TextBox14
            // 
            TextBox14.Location = new System.Drawing.Point(77, 169);
            TextBox14.Margin = new System.Windows.Forms.Padding(4);
            TextBox14.Name = "TextBox14";
            TextBox14.Size = new System.Drawing.Size(65, 22);
            TextBox14.TabIndex = 28;
            TextBox14.Text = "1";
            // 
            // Button10
            // 
            Button10.Font = new System.Drawing.Font("Microsoft Sans Serif", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            Button10.ForeColor = System.Drawing.Color.FromArgb(0, 0, 192);
            Button10.Location = new System.Drawing.Point(692, 52);
            Button10.Margin = new System.Windows.Forms.Padding(4);
            Button10.Name = "Button10";
            Button10.Size = new System.Drawing.Size(51, 54);
            Button10.TabIndex = 25;
            Button10.Text = "ⓘ";
            Button10.UseVisualStyleBackColor = true;
            Button10.Click += Button10_Click;
            // 
            // WebBrowser1
            // 
            WebBrowser1.Dock = System.Windows.Forms.DockStyle.Bottom;
            WebBrowser1.Location = new System.Drawing.Point(0, 380);
            WebBrowser1.Margin = new System.Windows.Forms.Padding(4);
            WebBrowser1.MinimumSize = new System.Drawing.Size(27, 25);
            WebBrowser1.Name = "WebBrowser1";
            WebBrowser1.Size = new System.Drawing.Size(750, 77);
            WebBrowser1.TabIndex = 26;
            WebBrowser1.Url = new System.Uri("", System.UriKind.Relative);
            // 
            // Button12
            // 
            Button12.Location = new System.Drawing.Point(553, 65);
            Button12.Name = "Button12";
            Button12.Size = new System.Drawing.Size(91, 31);
            Button12.TabIndex = 27;
            Button12.Text = "How To Use";
            Button12.UseVisualStyleBackColor = true;
            Button12.Click += Button12_Click;
            // 
            // Button13
            // 
            Button13.Location = new System.Drawing.Point(669, 15);
            Button13.Name = "Button13";
            Button13.Size = new System.Drawing.Size(74, 30);
            Button13.TabIndex = 28;
            Button13.Text = "Website";
            Button13.UseVisualStyleBackColor = true;
            Button13.Click += Button13_Click;
            // 
            // Label20
            // 
            Label20.AutoSize = true;
            Label20.Location = new System.Drawing.Point(250, 45);
            Label20.Name = "Label20";
            Label20.Size = new System.Drawing.Size(27, 16);
            Label20.TabIndex = 29;
            Label20.Text = "OR";
            // 
            // PierSpandrel
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(750, 457);
            Controls.Add(Label20);
            Controls.Add(Button13);
            Controls.Add(Button12);
            Controls.Add(WebBrowser1);
            Controls.Add(Button10);
            Controls.Add(TabControl1);
            Controls.Add(Button7);
            Controls.Add(Label9);
            Controls.Add(TextBox7);
            Controls.Add(Button5);
            Controls.Add(Button2);
            Margin = new System.Windows.Forms.Padding(4);
            Name = "PierSpandrel";
            Text = "Pier Spandrel Relabel";
            TabControl1.ResumeLayout(false);
            TabPage1.ResumeLayout(false);
            TabPage1.PerformLayout();
            TabPage2.ResumeLayout(false);
            TabPage2.PerformLayout();
            TabPage3.ResumeLayout(false);
            TabPage3.PerformLayout();
            ResumeLayout(false);
            PerformLayout();
        }

        /// <summary>
        /// Hands connection to an already running ETABS over to ETABS.Attach. The help text names
        /// this button or Button5 as the first step before any relabelling.
        /// </summary>
        private void Button2_Click(object sender, EventArgs e)
        {
            ETABS.Attach();
        }

        /// <summary>
        /// Defines spandrel labels from prefix plus Start through prefix plus End, then gives one
        /// label to each selected shell, in order.
        /// </summary>
        private void Button1_Click(object sender, EventArgs e)
        {
            // The non-short-circuit & runs both TryParse calls, so localStart and localEnd are
            // both assigned. Negative numbers and non-numeric text fail to parse as uint. In the
            // next test, the long cast stops End minus Start from wrapping: End 3 with Start 5
            // gives -2 and is rejected, and End equal to Start is rejected too.
            if (!(uint.TryParse(TextBox1.Text, out uint localStart) & uint.TryParse(TextBox2.Text, out uint localEnd)))
            {
                MsgBox("Enter a Whole Number to proceed", MsgBoxStyle.OkOnly);
            }
            else if ((long)localEnd - localStart <= 0)
            {
                MsgBox("Enter numbers with End Number greater than Start Number", MsgBoxStyle.OkOnly);
            }
            else
            {
                int NumberItems = 0;
                int[] ObjectType = null;
                string[] ObjectName = null;
                // GetSelected fills the count and two parallel arrays. Entry i of ObjectType is
                // the type code of the object named at entry i of ObjectName.
                var lRET = ETABS.mySapModelE.SelectObj.GetSelected(ref NumberItems, ref ObjectType, ref ObjectName);
                if (NumberItems == 0)
                {
                    MsgBox("No Objects Selected", MsgBoxStyle.OkOnly);
                }
                else
                {
                    // The table keeps each type code beside its name, so non-shell rows can be
                    // dropped without breaking the pairing.
                    var myTable = new DataTable();
                    myTable.Columns.Add("ObjectType");
                    myTable.Columns.Add("UniqueName");
                    for (int i = 0, loopTo = ObjectType.Count() - 1; i <= loopTo; i++)
                        myTable.Rows.Add(ObjectType[i], ObjectName[i]);
                    // Rows whose type is not 5 are collected into a list first, because deleting
                    // rows while enumerating the table would change it mid-loop. The rows were
                    // only just added, so Delete removes them outright, and Rows.Count afterwards
                    // counts only shells.
                    var RemoveRows = (from r in myTable.AsEnumerable()
                                      where Conversions.ToInteger(r.ItemArray[0]) != 5
                                      select r).ToList();
                    // is not a shell
                    foreach (var r in RemoveRows)
                        r.Delete();
                    if (myTable.Rows.Count == 0)
                    {
                        MsgBox("No Shells Selected", MsgBoxStyle.OkOnly);
                    }
                    else if (myTable.Rows.Count > localEnd - localStart + 1)
                    {
                        // Example: Start 1 and End 5 leave room for 5 labels. With 7 shells
                        // selected this message appears and the End box is set to 7, which fires
                        // the TextChanged check. The user then has to click again.
                        MsgBox("Total Shells selected is " + Conversions.ToString(myTable.Rows.Count) + ".  Count of Numbers must be greater than or equal to Selected Shells", MsgBoxStyle.OkOnly);
                        TextBox2.Text = Conversions.ToString(myTable.Rows.Count);
                    }
                    else
                    {
                        // Both boxes already parsed as uint above, and a long holds every uint.
                        long intSpandrelStart = Conversions.ToLong(TextBox1.Text);
                        long intSpandrelEnd = Conversions.ToLong(TextBox2.Text);
                        string prefix = TextBox3.Text;
                        var SLabels = new List<string>();
                        bool AddErrorflag = false;
                        // Defines every label from Start to End in order and records each name, so
                        // SLabels[0] is the start label. The | is not short-circuit, so every
                        // SetSpandrel call still runs after one of them fails.
                        for (long i = intSpandrelStart, loopTo1 = intSpandrelEnd; i <= loopTo1; i++)
                        {
                            AddErrorflag = AddErrorflag | ETABS.mySapModelE.SpandrelLabel.SetSpandrel(prefix + Conversions.ToString(i), false) != 0;
                            SLabels.Add(prefix + Conversions.ToString(i));
                        }
                        // Error Checking
                        if (AddErrorflag)
                        {
                            // The message does not stop the run. Assignment still goes ahead with
                            // the names in SLabels.
                            MsgBox("Error Adding Spandrel Labels or the Spandrels with the same names are already present", MsgBoxStyle.OkOnly);
                        }
                        var Errorflag = false;
                        // Row i gets SLabels[i], so shells take labels in selection order.
                        // Example: prefix S, Start 1, End 5 and 3 shells put S1, S2 and S3 on the
                        // shells. S4 and S5 stay defined but unassigned, and Button3_Click can
                        // remove them later.
                        for (int i = 0, cnt = myTable.Rows.Count - 1; i <= cnt; i++)
                            Errorflag = Errorflag | ETABS.mySapModelE.AreaObj.SetSpandrel(Conversions.ToString(myTable.Rows[i]["UniqueName"]), SLabels[i], eItemType.Objects) != 0;
                        if (Errorflag)
                            MsgBox("Error Assigning Spandrel Labels", MsgBoxStyle.OkOnly);
                        else
                        {
                            MsgBox("Success Assigning Spandrel Labels", MsgBoxStyle.OkOnly);
                        }

                        // Both views are refreshed whether or not any assignment failed.
                        lRET = ETABS.mySapModelE.View.RefreshView(0);
                        lRET = ETABS.mySapModelE.View.RefreshView(1);
                    }
                }
            }
        }
        /// <summary>
        /// Tries to delete each spandrel definition the model lists that no object has. A failure
        /// does not stop the loop, and one message covers all failures.
        /// </summary>
        private void Button3_Click(object sender, EventArgs e)
        {
            int NumberNames = 0;
            string[] MyName = null;
            bool[] LabelAssigned = null;
            // A failing GetNameList also sets the flag. LabelAssigned[i] belongs to MyName[i], and
            // only names flagged as unassigned are passed to Delete.
            var Errorflag = ETABS.mySapModelE.SpandrelLabel.GetNameList(ref NumberNames, ref MyName, ref LabelAssigned) != 0;
            for (int i = 0, loopTo = NumberNames - 1; i <= loopTo; i++)
                if (!LabelAssigned[i])
                    Errorflag = Errorflag | ETABS.mySapModelE.SpandrelLabel.Delete(MyName[i]) != 0;
            if (Errorflag)
            {
                MsgBox("Error Deleting some Spandrel Labels", MsgBoxStyle.OkOnly);
            }
        }

        /// <summary>
        /// Shared by the number boxes on the first two tabs. The text is read from the sender
        /// through late binding, so whichever box fired the event is checked. The handler only
        /// warns: the typed text is kept, and each click handler parses it again.
        /// </summary>
        private void TextBox_TextChanged(object sender, EventArgs e)
        {
            string strTxt = Conversions.ToString(NewLateBinding.LateGet(sender, null, "text", new object[] {}, null, null, null));
            var Test = uint.TryParse(strTxt, out _);
            if (!Test)
            {
                Interaction.Beep();
                MsgBox("Enter a Whole Number", MsgBoxStyle.OkOnly);
            }
        }

        /// <summary>
        /// Tries to delete each pier definition. The pier list has no assignment flags, so a label
        /// that an object has fails to delete and is reported.
        /// </summary>
        private void Button4_Click(object sender, EventArgs e)
        {
            int NumberNames = 0;
            string[] MyName = null;
            // Every listed pier name is passed to Delete. Failures add up in one flag, and a
            // single message covers all of them.
            var Errorflag = ETABS.mySapModelE.PierLabel.GetNameList(ref NumberNames, ref MyName) != 0;
            for (int i = 0, loopTo = NumberNames - 1; i <= loopTo; i++)
                Errorflag = Errorflag | ETABS.mySapModelE.PierLabel.Delete(MyName[i]) != 0;
            if (Errorflag)
            {
                MsgBox("Error Deleting some Pier Labels", MsgBoxStyle.OkOnly);
            }
        }

        /// <summary>
        /// Same flow as Button1_Click, but for pier labels on shells. TextBox4 is the prefix and
        /// TextBox5 and TextBox6 are the range; a short range writes the shell count into TextBox6.
        /// </summary>
        private void Button6_Click(object sender, EventArgs e)
        {
            if (!(uint.TryParse(TextBox5.Text, out uint localStart) & uint.TryParse(TextBox6.Text, out uint localEnd)))
            {
                MsgBox("Enter a Whole Number to proceed", MsgBoxStyle.OkOnly);
            }
            else if ((long)localEnd - localStart <= 0)
            {
                MsgBox("Enter numbers with End Number greater than Start Number", MsgBoxStyle.OkOnly);
            }
            else
            {
                int NumberItems = 0;
                int[] ObjectType = null;
                string[] ObjectName = null;
                var lRET = ETABS.mySapModelE.SelectObj.GetSelected(ref NumberItems, ref ObjectType, ref ObjectName);
                if (NumberItems == 0)
                {
                    MsgBox("No Objects Selected", MsgBoxStyle.OkOnly);
                }
                else
                {
                    var myTable = new DataTable();
                    myTable.Columns.Add("ObjectType");
                    myTable.Columns.Add("UniqueName");
                    for (int i = 0, loopTo = ObjectType.Count() - 1; i <= loopTo; i++)
                        myTable.Rows.Add(ObjectType[i], ObjectName[i]);
                    var RemoveRows = (from r in myTable.AsEnumerable()
                                      where Conversions.ToInteger(r.ItemArray[0]) != 5
                                      select r).ToList();
                    // is not a shell
                    foreach (var r in RemoveRows)
                        r.Delete();
                    if (myTable.Rows.Count == 0)
                    {
                        MsgBox("No Shells Selected", MsgBoxStyle.OkOnly);
                    }
                    else if (myTable.Rows.Count > localEnd - localStart + 1)
                    {
                        MsgBox("Total Shells selected is " + Conversions.ToString(myTable.Rows.Count) + ".  Count of Numbers must be greater than or equal to Selected Shells", MsgBoxStyle.OkOnly);
                        TextBox6.Text = Conversions.ToString(myTable.Rows.Count);
                    }
                    else
                    {
                        long intPierStart = Conversions.ToLong(TextBox5.Text);
                        long intPierEnd = Conversions.ToLong(TextBox6.Text);
                        string prefix = TextBox4.Text;
                        var PLabels = new List<string>();
                        for (long i = intPierStart, loopTo1 = intPierEnd; i <= loopTo1; i++)
                        {
                            // The SetPier result goes into lRET and not into a flag, so a label
                            // that already exists raises no message. Only the assignment loop
                            // below sets Errorflag.
                            lRET = ETABS.mySapModelE.PierLabel.SetPier(prefix + Conversions.ToString(i));
                            PLabels.Add(prefix + Conversions.ToString(i));
                        }
                        // Error Checking
                        bool Errorflag = false;
                        // Row i gets PLabels[i]. Labels beyond the number of shells stay defined
                        // but unassigned.
                        for (int i = 0, cnt = myTable.Rows.Count - 1; i <= cnt; i++)
                            Errorflag = Errorflag | ETABS.mySapModelE.AreaObj.SetPier(Conversions.ToString(myTable.Rows[i]["UniqueName"]), PLabels[i], eItemType.Objects) != 0;
                        if (Errorflag)
                            MsgBox("Error Assigning Pier Labels", MsgBoxStyle.OkOnly);
                        else
                        {
                            MsgBox("Success Assigning Pier Labels", MsgBoxStyle.OkOnly);
                        }

                        lRET = ETABS.mySapModelE.View.RefreshView(0);
                        lRET = ETABS.mySapModelE.View.RefreshView(1);
                    }
                }
            }
        }

        /// <summary>
        /// Hands the path from TextBox7 to ETABS.Start, the other way to connect besides Button2.
        /// </summary>
        private void Button5_Click(object sender, EventArgs e)
        {
            ETABS.Start(TextBox7.Text);
        }

        private void Button7_Click(object sender, EventArgs e)
        {
            MsgBox("Connect to ETABS by using Attach Button or else start a new one by using the Start Button, Then select the shells and press renumber to renumber them", MsgBoxStyle.OkOnly, "Pier Spandrel");
        }

        /// <summary>
        /// Runs the usage log on a separate thread, so Load returns without waiting for the log
        /// call to finish.
        /// </summary>
        private void PierSpandrel_Load(object sender, EventArgs e)
        {
            var t1 = new Thread(() => { var log = new Licensing.UsageLog(); log.MyLog(PID, Conversions.ToString(PVer), "Start"); });
            t1.Start();
        }

        /// <summary>
        /// Gives one spandrel label, the prefix from TextBox13 plus the number in TextBox8, to
        /// every selected shell. Only one number is used, so there is no range check or count limit
        /// as in Button1_Click.
        /// </summary>
        private void Button9_Click(object sender, EventArgs e)
        {
            if (!uint.TryParse(TextBox8.Text, out uint localStart))
            {
                MsgBox("Enter a Whole Number to proceed", MsgBoxStyle.OkOnly);
            }
            else
            {
                int NumberItems = 0;
                int[] ObjectType = null;
                string[] ObjectName = null;
                var lRET = ETABS.mySapModelE.SelectObj.GetSelected(ref NumberItems, ref ObjectType, ref ObjectName);
                if (NumberItems == 0)
                {
                    MsgBox("No Objects Selected", MsgBoxStyle.OkOnly);
                }
                else
                {
                    var myTable = new DataTable();
                    myTable.Columns.Add("ObjectType");
                    myTable.Columns.Add("UniqueName");
                    for (int i = 0, loopTo = ObjectType.Count() - 1; i <= loopTo; i++)
                        myTable.Rows.Add(ObjectType[i], ObjectName[i]);
                    var RemoveRows = (from r in myTable.AsEnumerable()
                                      where Conversions.ToInteger(r.ItemArray[0]) != 5
                                      select r).ToList();
                    // is not a shell
                    foreach (var r in RemoveRows)
                        r.Delete();
                    if (myTable.Rows.Count == 0)
                    {
                        MsgBox("No Shells Selected", MsgBoxStyle.OkOnly);
                    }
                    else
                    {
                        var ChangedString = TextBox13.Text;
                        // Only the assignment results below set Errorflag, so an already defined
                        // label still succeeds.
                        lRET = ETABS.mySapModelE.SpandrelLabel.SetSpandrel(ChangedString + Conversions.ToString(localStart), false);
                        var Errorflag = false;
                        // Example: prefix S, number 4 and 3 shells give all three shells S4, and
                        // on success TextBox8 becomes 5. If any assignment fails the number stays
                        // at 4, so a retry uses S4 again.
                        for (int i = 0, cnt = myTable.Rows.Count - 1; i <= cnt; i++)
                            Errorflag = Errorflag | ETABS.mySapModelE.AreaObj.SetSpandrel(Conversions.ToString(myTable.Rows[i]["UniqueName"]), ChangedString + Conversions.ToString(localStart), eItemType.Objects) != 0;
                        if (Errorflag)
                            MsgBox("Error Assigning Spandrel Labels", MsgBoxStyle.OkOnly);
                        else
                        {
                            MsgBox("Success Assigning Spandrel Labels", MsgBoxStyle.OkOnly);
                            // Writing the box fires TextBox_TextChanged, which accepts the new
                            // number without a message.
                            TextBox8.Text = Conversions.ToString(localStart + 1);
                        }

                        lRET = ETABS.mySapModelE.View.RefreshView(0);
                        lRET = ETABS.mySapModelE.View.RefreshView(1);
                    }
                }
            }
        }

        /// <summary>
        /// Pier version of Button9_Click. The prefix comes from TextBox9 and the number from
        /// TextBox12, and the number moves on by one after success.
        /// </summary>
        private void Button8_Click(object sender, EventArgs e)
        {
            if (!uint.TryParse(TextBox12.Text, out uint localStart))
            {
                MsgBox("Enter a Whole Number to proceed", MsgBoxStyle.OkOnly);
            }
            else
            {
                int NumberItems = 0;
                int[] ObjectType = null;
                string[] ObjectName = null;
                var lRET = ETABS.mySapModelE.SelectObj.GetSelected(ref NumberItems, ref ObjectType, ref ObjectName);
                if (NumberItems == 0)
                {
                    MsgBox("No Objects Selected", MsgBoxStyle.OkOnly);
                }
                else
                {
                    var myTable = new DataTable();
                    myTable.Columns.Add("ObjectType");
                    myTable.Columns.Add("UniqueName");
                    for (int i = 0, loopTo = ObjectType.Count() - 1; i <= loopTo; i++)
                        myTable.Rows.Add(ObjectType[i], ObjectName[i]);
                    var RemoveRows = (from r in myTable.AsEnumerable()
                                      where Conversions.ToInteger(r.ItemArray[0]) != 5
                                      select r).ToList();
                    // is not a shell
                    foreach (var r in RemoveRows)
                        r.Delete();
                    if (myTable.Rows.Count == 0)
                    {
                        MsgBox("No Shells Selected", MsgBoxStyle.OkOnly);
                    }
                    else
                    {
                        var ChangedString = TextBox9.Text;
                        // As with spandrels, only the assignment results below set Errorflag, so a
                        // pier label that is already defined is simply reused.
                        lRET = ETABS.mySapModelE.PierLabel.SetPier(ChangedString + Conversions.ToString(localStart));
                        var Errorflag = false;
                        for (int i = 0, cnt = myTable.Rows.Count - 1; i <= cnt; i++)
                            Errorflag = Errorflag | ETABS.mySapModelE.AreaObj.SetPier(Conversions.ToString(myTable.Rows[i]["UniqueName"]), ChangedString + Conversions.ToString(localStart), eItemType.Objects) != 0;
                        if (Errorflag)
                            MsgBox("Error Assigning Pier Labels", MsgBoxStyle.OkOnly);
                        else
                        {
                            MsgBox("Success Assigning Pier Labels", MsgBoxStyle.OkOnly);
                            TextBox12.Text = Conversions.ToString(localStart + 1);
                        }

                        lRET = ETABS.mySapModelE.View.RefreshView(0);
                        lRET = ETABS.mySapModelE.View.RefreshView(1);
                    }
                }
            }
        }

        /// <summary>
        /// Shows a fixed contact message box. Nothing else on the form depends on it.
        /// </summary>
        private void Button10_Click(object sender, EventArgs e)
        {
            MsgBox("Email:support@contact.example    Mobile:+00 0000000000", MsgBoxStyle.OkOnly, "Contact Us");
        }

        /// <summary>
        /// Same run flow as Button6_Click, but for frames. It keeps only rows of type 2 and assigns
        /// through FrameObj.SetPier, with TextBox10 as prefix and TextBox14 and TextBox11 as the
        /// range.
        /// </summary>
        private void Button11_Click(object sender, EventArgs e)
        {
            if (!(uint.TryParse(TextBox14.Text, out uint localStart) & uint.TryParse(TextBox11.Text, out uint localEnd)))
            {
                MsgBox("Enter a Whole Number to proceed", MsgBoxStyle.OkOnly);
            }
            else if ((long)localEnd - localStart <= 0)
            {
                MsgBox("Enter numbers with End Number greater than Start Number", MsgBoxStyle.OkOnly);
            }
            else
            {
                int NumberItems = 0;
                int[] ObjectType = null;
                string[] ObjectName = null;
                var lRET = ETABS.mySapModelE.SelectObj.GetSelected(ref NumberItems, ref ObjectType, ref ObjectName);
                if (NumberItems == 0)
                {
                    MsgBox("No Objects Selected", MsgBoxStyle.OkOnly);
                }
                else
                {
                    var myTable = new DataTable();
                    myTable.Columns.Add("ObjectType");
                    myTable.Columns.Add("UniqueName");
                    for (int i = 0, loopTo = ObjectType.Count() - 1; i <= loopTo; i++)
                        myTable.Rows.Add(ObjectType[i], ObjectName[i]);
                    var RemoveRows = (from r in myTable.AsEnumerable()
                                      where Conversions.ToInteger(r.ItemArray[0]) != 2
                                      select r).ToList();
                    // is not a frame
                    foreach (var r in RemoveRows)
                        r.Delete();
                    if (myTable.Rows.Count == 0)
                    {
                        MsgBox("No Frames Selected", MsgBoxStyle.OkOnly);
                    }
                    else if (myTable.Rows.Count > localEnd - localStart + 1)
                    {
                        MsgBox("Total Frames selected is " + Conversions.ToString(myTable.Rows.Count) + ".  Count of Numbers must be greater than or equal to Selected Frames", MsgBoxStyle.OkOnly);
                        // TextBox11 has no TextChanged handler, so writing the frame count here
                        // shows no check message.
                        TextBox11.Text = Conversions.ToString(myTable.Rows.Count);
                    }
                    else
                    {
                        long intPierStart = Conversions.ToLong(TextBox14.Text);
                        long intPierEnd = Conversions.ToLong(TextBox11.Text);
                        string prefix = TextBox10.Text;
                        var PLabels = new List<string>();
                        for (long i = intPierStart, loopTo1 = intPierEnd; i <= loopTo1; i++)
                        {
                            lRET = ETABS.mySapModelE.PierLabel.SetPier(prefix + Conversions.ToString(i));
                            PLabels.Add(prefix + Conversions.ToString(i));
                        }
                        // Error Checking
                        bool Errorflag = false;
                        // Frame i in selection order gets PLabels[i]. Example: P, 1 to 5 and 2
                        // frames give P1 and P2, and P3 to P5 stay defined but unassigned.
                        for (int i = 0, cnt = myTable.Rows.Count - 1; i <= cnt; i++)
                            Errorflag = Errorflag | ETABS.mySapModelE.FrameObj.SetPier(Conversions.ToString(myTable.Rows[i]["UniqueName"]), PLabels[i], eItemType.Objects) != 0;
                        if (Errorflag)
                            MsgBox("Error Assigning Pier Labels", MsgBoxStyle.OkOnly);
                        else
                        {
                            MsgBox("Success Assigning Pier Labels", MsgBoxStyle.OkOnly);
                        }

                        lRET = ETABS.mySapModelE.View.RefreshView(0);
                        lRET = ETABS.mySapModelE.View.RefreshView(1);
                    }
                }
            }
        }

        /// <summary>
        /// Passes a fixed web page address to Process.Start, which leaves opening it to the
        /// system's default handler.
        /// </summary>
        private void Button12_Click(object sender, EventArgs e)
        {
            System.Diagnostics.Process.Start("https://howto.example/pier-spandrel");
        }

        /// <summary>
        /// Opens a second fixed web page the same way as Button12_Click.
        /// </summary>
        private void Button13_Click(object sender, EventArgs e)
        {
            System.Diagnostics.Process.Start("https://website.example/home");
        }
    }
}
