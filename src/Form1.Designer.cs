using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Microsoft.VisualBasic.CompilerServices;

namespace Nokia_X_Flasher
{
    [DesignerGenerated()]
    public partial class Form1 : Form
    {

        // Форма переопределяет dispose для очистки списка компонентов.
        [DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            try
            {
                if (disposing && components is object)
                {
                    components.Dispose();
                }
            }
            finally
            {
                base.Dispose(disposing);
            }
        }

        // Является обязательной для конструктора форм Windows Forms
        private IContainer components;

        [AccessedThroughProperty("PictureBox1")]
        private PictureBox _PictureBox1;
        [AccessedThroughProperty("RichTextBox1")]
        private RichTextBox _RichTextBox1;
        [AccessedThroughProperty("Button1")]
        private Button _Button1;
        [AccessedThroughProperty("Button2")]
        private Button _Button2;
        [AccessedThroughProperty("Button3")]
        private Button _Button3;
        [AccessedThroughProperty("Flasher")]
        private Label _Flasher;
        [AccessedThroughProperty("OpenFileDialog1")]
        private OpenFileDialog _OpenFileDialog1;
        [AccessedThroughProperty("Button8")]
        private Button _Button8;
        [AccessedThroughProperty("TextBox4")]
        private TextBox _TextBox4;
        [AccessedThroughProperty("Button9")]
        private Button _Button9;
        [AccessedThroughProperty("Button10")]
        private Button _Button10;
        [AccessedThroughProperty("Button11")]
        private Button _Button11;
        [AccessedThroughProperty("GroupBox1")]
        private GroupBox _GroupBox1;
        [AccessedThroughProperty("Button5")]
        private Button _Button5;
        [AccessedThroughProperty("TextBox1")]
        private TextBox _TextBox1;
        [AccessedThroughProperty("Button6")]
        private Button _Button6;
        [AccessedThroughProperty("TextBox2")]
        private TextBox _TextBox2;
        [AccessedThroughProperty("Button7")]
        private Button _Button7;
        [AccessedThroughProperty("TextBox3")]
        private TextBox _TextBox3;
        [AccessedThroughProperty("Button12")]
        private Button _Button12;
        [AccessedThroughProperty("TextBox5")]
        private TextBox _TextBox5;
        [AccessedThroughProperty("Button13")]
        private Button _Button13;
        [AccessedThroughProperty("TextBox6")]
        private TextBox _TextBox6;
        [AccessedThroughProperty("Button14")]
        private Button _Button14;
        [AccessedThroughProperty("TextBox7")]
        private TextBox _TextBox7;
        [AccessedThroughProperty("CheckBox1")]
        private CheckBox _CheckBox1;
        [AccessedThroughProperty("CheckBox2")]
        private CheckBox _CheckBox2;
        [AccessedThroughProperty("CheckBox3")]
        private CheckBox _CheckBox3;
        [AccessedThroughProperty("CheckBox4")]
        private CheckBox _CheckBox4;
        [AccessedThroughProperty("CheckBox5")]
        private CheckBox _CheckBox5;
        [AccessedThroughProperty("CheckBox6")]
        private CheckBox _CheckBox6;
        [AccessedThroughProperty("CheckBox7")]
        private CheckBox _CheckBox7;
        [AccessedThroughProperty("GroupBox2")]
        private GroupBox _GroupBox2;
        [AccessedThroughProperty("GroupBox3")]
        private GroupBox _GroupBox3;

        // Примечание: следующая процедура является обязательной для конструктора форм Windows Forms
        // Для ее изменения используйте конструктор форм Windows Form.  
        // Не изменяйте ее в редакторе исходного кода.
        [DebuggerStepThrough()]
        private void InitializeComponent()
        {
            PictureBox1 = new PictureBox();
            RichTextBox1 = new RichTextBox();
            Button1 = new Button();
            Button2 = new Button();
            Button3 = new Button();
            Flasher = new Label();
            OpenFileDialog1 = new OpenFileDialog();
            Button8 = new Button();
            TextBox4 = new TextBox();
            Button9 = new Button();
            Button10 = new Button();
            Button11 = new Button();
            GroupBox1 = new GroupBox();
            Button5 = new Button();
            TextBox1 = new TextBox();
            Button6 = new Button();
            TextBox2 = new TextBox();
            Button7 = new Button();
            TextBox3 = new TextBox();
            Button12 = new Button();
            TextBox5 = new TextBox();
            Button13 = new Button();
            TextBox6 = new TextBox();
            Button14 = new Button();
            TextBox7 = new TextBox();
            CheckBox1 = new CheckBox();
            CheckBox2 = new CheckBox();
            CheckBox3 = new CheckBox();
            CheckBox4 = new CheckBox();
            CheckBox5 = new CheckBox();
            CheckBox6 = new CheckBox();
            CheckBox7 = new CheckBox();
            GroupBox2 = new GroupBox();
            GroupBox3 = new GroupBox();
            ((ISupportInitialize)PictureBox1).BeginInit();
            GroupBox1.SuspendLayout();
            GroupBox2.SuspendLayout();
            GroupBox3.SuspendLayout();
            SuspendLayout();
            // 
            // PictureBox1
            // 
            PictureBox1.Image = My.Resources.Resources.nokiax;
            PictureBox1.Location = new Point(13, 13);
            PictureBox1.Name = "PictureBox1";
            PictureBox1.Size = new Size(266, 82);
            PictureBox1.SizeMode = PictureBoxSizeMode.StretchImage;
            PictureBox1.TabIndex = 0;
            PictureBox1.TabStop = false;
            // 
            // RichTextBox1
            // 
            RichTextBox1.Location = new Point(6, 19);
            RichTextBox1.Name = "RichTextBox1";
            RichTextBox1.Size = new Size(288, 197);
            RichTextBox1.TabIndex = 1;
            RichTextBox1.Text = "";
            // 
            // Button1
            // 
            Button1.Location = new Point(6, 22);
            Button1.Name = "Button1";
            Button1.Size = new Size(92, 35);
            Button1.TabIndex = 2;
            Button1.Text = "Detect Device";
            Button1.UseVisualStyleBackColor = true;
            // 
            // Button2
            // 
            Button2.Location = new Point(104, 22);
            Button2.Name = "Button2";
            Button2.Size = new Size(92, 35);
            Button2.TabIndex = 3;
            Button2.Text = "Reboot";
            Button2.UseVisualStyleBackColor = true;
            // 
            // Button3
            // 
            Button3.Location = new Point(6, 65);
            Button3.Name = "Button3";
            Button3.Size = new Size(92, 35);
            Button3.TabIndex = 4;
            Button3.Text = "Reboot bootloader";
            Button3.UseVisualStyleBackColor = true;
            // 
            // Flasher
            // 
            Flasher.AutoSize = true;
            Flasher.Font = new Font("Microsoft Sans Serif", 50.25f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            Flasher.ForeColor = Color.YellowGreen;
            Flasher.Location = new Point(299, 13);
            Flasher.Name = "Flasher";
            Flasher.Size = new Size(255, 76);
            Flasher.TabIndex = 7;
            Flasher.Text = "Flasher";
            // 
            // OpenFileDialog1
            // 
            OpenFileDialog1.FileName = "*.img";
            // 
            // Button8
            // 
            Button8.Location = new Point(6, 178);
            Button8.Name = "Button8";
            Button8.Size = new Size(75, 23);
            Button8.TabIndex = 15;
            Button8.Text = "preload";
            Button8.UseVisualStyleBackColor = true;
            // 
            // TextBox4
            // 
            TextBox4.Location = new Point(87, 180);
            TextBox4.Name = "TextBox4";
            TextBox4.ReadOnly = true;
            TextBox4.Size = new Size(202, 20);
            TextBox4.TabIndex = 14;
            // 
            // Button9
            // 
            Button9.Font = new Font("Microsoft Sans Serif", 9.75f, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            Button9.Location = new Point(548, 439);
            Button9.Name = "Button9";
            Button9.Size = new Size(89, 48);
            Button9.TabIndex = 16;
            Button9.Text = "Start Flashing!";
            Button9.UseVisualStyleBackColor = true;
            // 
            // Button10
            // 
            Button10.Location = new Point(453, 439);
            Button10.Name = "Button10";
            Button10.Size = new Size(89, 48);
            Button10.TabIndex = 17;
            Button10.Text = "Reset All Fields";
            Button10.UseVisualStyleBackColor = true;
            // 
            // Button11
            // 
            Button11.Location = new Point(358, 439);
            Button11.Name = "Button11";
            Button11.Size = new Size(89, 48);
            Button11.TabIndex = 18;
            Button11.Text = "About";
            Button11.UseVisualStyleBackColor = true;
            // 
            // GroupBox1
            // 
            GroupBox1.Controls.Add(RichTextBox1);
            GroupBox1.Location = new Point(13, 261);
            GroupBox1.Name = "GroupBox1";
            GroupBox1.Size = new Size(300, 222);
            GroupBox1.TabIndex = 19;
            GroupBox1.TabStop = false;
            GroupBox1.Text = "Log";
            // 
            // Button5
            // 
            Button5.Location = new Point(6, 152);
            Button5.Name = "Button5";
            Button5.Size = new Size(75, 23);
            Button5.TabIndex = 21;
            Button5.Text = "cache";
            Button5.UseVisualStyleBackColor = true;
            // 
            // TextBox1
            // 
            TextBox1.Location = new Point(87, 154);
            TextBox1.Name = "TextBox1";
            TextBox1.ReadOnly = true;
            TextBox1.Size = new Size(202, 20);
            TextBox1.TabIndex = 20;
            // 
            // Button6
            // 
            Button6.Location = new Point(6, 126);
            Button6.Name = "Button6";
            Button6.Size = new Size(75, 23);
            Button6.TabIndex = 23;
            Button6.Text = "data";
            Button6.UseVisualStyleBackColor = true;
            // 
            // TextBox2
            // 
            TextBox2.Location = new Point(87, 128);
            TextBox2.Name = "TextBox2";
            TextBox2.ReadOnly = true;
            TextBox2.Size = new Size(202, 20);
            TextBox2.TabIndex = 22;
            // 
            // Button7
            // 
            Button7.Location = new Point(6, 100);
            Button7.Name = "Button7";
            Button7.Size = new Size(75, 23);
            Button7.TabIndex = 25;
            Button7.Text = "variant";
            Button7.UseVisualStyleBackColor = true;
            // 
            // TextBox3
            // 
            TextBox3.Location = new Point(87, 102);
            TextBox3.Name = "TextBox3";
            TextBox3.ReadOnly = true;
            TextBox3.Size = new Size(202, 20);
            TextBox3.TabIndex = 24;
            // 
            // Button12
            // 
            Button12.Location = new Point(6, 74);
            Button12.Name = "Button12";
            Button12.Size = new Size(75, 23);
            Button12.TabIndex = 27;
            Button12.Text = "recovery";
            Button12.UseVisualStyleBackColor = true;
            // 
            // TextBox5
            // 
            TextBox5.Location = new Point(87, 76);
            TextBox5.Name = "TextBox5";
            TextBox5.ReadOnly = true;
            TextBox5.Size = new Size(202, 20);
            TextBox5.TabIndex = 26;
            // 
            // Button13
            // 
            Button13.Location = new Point(6, 48);
            Button13.Name = "Button13";
            Button13.Size = new Size(75, 23);
            Button13.TabIndex = 29;
            Button13.Text = "boot";
            Button13.UseVisualStyleBackColor = true;
            // 
            // TextBox6
            // 
            TextBox6.Location = new Point(87, 50);
            TextBox6.Name = "TextBox6";
            TextBox6.ReadOnly = true;
            TextBox6.Size = new Size(202, 20);
            TextBox6.TabIndex = 28;
            // 
            // Button14
            // 
            Button14.Location = new Point(6, 22);
            Button14.Name = "Button14";
            Button14.Size = new Size(75, 23);
            Button14.TabIndex = 31;
            Button14.Text = "system";
            Button14.UseVisualStyleBackColor = true;
            // 
            // TextBox7
            // 
            TextBox7.Location = new Point(87, 24);
            TextBox7.Name = "TextBox7";
            TextBox7.ReadOnly = true;
            TextBox7.Size = new Size(202, 20);
            TextBox7.TabIndex = 30;
            // 
            // CheckBox1
            // 
            CheckBox1.AutoSize = true;
            CheckBox1.Enabled = false;
            CheckBox1.Location = new Point(295, 27);
            CheckBox1.Name = "CheckBox1";
            CheckBox1.Size = new Size(15, 14);
            CheckBox1.TabIndex = 32;
            CheckBox1.UseVisualStyleBackColor = true;
            // 
            // CheckBox2
            // 
            CheckBox2.AutoSize = true;
            CheckBox2.Enabled = false;
            CheckBox2.Location = new Point(295, 53);
            CheckBox2.Name = "CheckBox2";
            CheckBox2.Size = new Size(15, 14);
            CheckBox2.TabIndex = 33;
            CheckBox2.UseVisualStyleBackColor = true;
            // 
            // CheckBox3
            // 
            CheckBox3.AutoSize = true;
            CheckBox3.Enabled = false;
            CheckBox3.Location = new Point(295, 79);
            CheckBox3.Name = "CheckBox3";
            CheckBox3.Size = new Size(15, 14);
            CheckBox3.TabIndex = 34;
            CheckBox3.UseVisualStyleBackColor = true;
            // 
            // CheckBox4
            // 
            CheckBox4.AutoSize = true;
            CheckBox4.Enabled = false;
            CheckBox4.Location = new Point(295, 157);
            CheckBox4.Name = "CheckBox4";
            CheckBox4.Size = new Size(15, 14);
            CheckBox4.TabIndex = 37;
            CheckBox4.UseVisualStyleBackColor = true;
            // 
            // CheckBox5
            // 
            CheckBox5.AutoSize = true;
            CheckBox5.Enabled = false;
            CheckBox5.Location = new Point(295, 131);
            CheckBox5.Name = "CheckBox5";
            CheckBox5.Size = new Size(15, 14);
            CheckBox5.TabIndex = 36;
            CheckBox5.UseVisualStyleBackColor = true;
            // 
            // CheckBox6
            // 
            CheckBox6.AutoSize = true;
            CheckBox6.Enabled = false;
            CheckBox6.Location = new Point(295, 105);
            CheckBox6.Name = "CheckBox6";
            CheckBox6.Size = new Size(15, 14);
            CheckBox6.TabIndex = 35;
            CheckBox6.UseVisualStyleBackColor = true;
            // 
            // CheckBox7
            // 
            CheckBox7.AutoSize = true;
            CheckBox7.Enabled = false;
            CheckBox7.Location = new Point(295, 183);
            CheckBox7.Name = "CheckBox7";
            CheckBox7.Size = new Size(15, 14);
            CheckBox7.TabIndex = 38;
            CheckBox7.UseVisualStyleBackColor = true;
            // 
            // GroupBox2
            // 
            GroupBox2.Controls.Add(Button1);
            GroupBox2.Controls.Add(Button3);
            GroupBox2.Controls.Add(Button2);
            GroupBox2.Location = new Point(13, 128);
            GroupBox2.Name = "GroupBox2";
            GroupBox2.Size = new Size(200, 110);
            GroupBox2.TabIndex = 39;
            GroupBox2.TabStop = false;
            GroupBox2.Text = "Fastboot commands";
            // 
            // GroupBox3
            // 
            GroupBox3.Controls.Add(TextBox7);
            GroupBox3.Controls.Add(TextBox4);
            GroupBox3.Controls.Add(CheckBox7);
            GroupBox3.Controls.Add(Button8);
            GroupBox3.Controls.Add(CheckBox4);
            GroupBox3.Controls.Add(TextBox1);
            GroupBox3.Controls.Add(CheckBox5);
            GroupBox3.Controls.Add(Button5);
            GroupBox3.Controls.Add(CheckBox6);
            GroupBox3.Controls.Add(TextBox2);
            GroupBox3.Controls.Add(CheckBox3);
            GroupBox3.Controls.Add(Button6);
            GroupBox3.Controls.Add(CheckBox2);
            GroupBox3.Controls.Add(TextBox3);
            GroupBox3.Controls.Add(CheckBox1);
            GroupBox3.Controls.Add(Button7);
            GroupBox3.Controls.Add(Button14);
            GroupBox3.Controls.Add(TextBox5);
            GroupBox3.Controls.Add(Button12);
            GroupBox3.Controls.Add(Button13);
            GroupBox3.Controls.Add(TextBox6);
            GroupBox3.Location = new Point(329, 128);
            GroupBox3.Name = "GroupBox3";
            GroupBox3.Size = new Size(316, 215);
            GroupBox3.TabIndex = 40;
            GroupBox3.TabStop = false;
            GroupBox3.Text = "Files";
            // 
            // Form1
            // 
            AutoScaleDimensions = new SizeF(6f, 13f);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(649, 499);
            Controls.Add(GroupBox3);
            Controls.Add(GroupBox2);
            Controls.Add(GroupBox1);
            Controls.Add(Button11);
            Controls.Add(Button10);
            Controls.Add(Button9);
            Controls.Add(Flasher);
            Controls.Add(PictureBox1);
            MaximizeBox = false;
            MaximumSize = new Size(665, 538);
            MinimumSize = new Size(665, 538);
            Name = "Form1";
            Text = "Nokia X Flasher (by WelriTec)";
            ((ISupportInitialize)PictureBox1).EndInit();
            GroupBox1.ResumeLayout(false);
            GroupBox2.ResumeLayout(false);
            GroupBox3.ResumeLayout(false);
            GroupBox3.PerformLayout();
            ResumeLayout(false);
            PerformLayout();
        }

        internal virtual PictureBox PictureBox1
        {
            get
            {
                return _PictureBox1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler eventHandler = PictureBox1_Click;
                if (_PictureBox1 is object)
                {
                    _PictureBox1.Click -= eventHandler;
                }

                _PictureBox1 = value;
                if (_PictureBox1 is object)
                {
                    _PictureBox1.Click += eventHandler;
                }
            }
        }

        internal virtual RichTextBox RichTextBox1
        {
            get
            {
                return _RichTextBox1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _RichTextBox1 = value;
            }
        }

        internal virtual Button Button1
        {
            get
            {
                return _Button1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler eventHandler = Button1_Click;
                if (_Button1 is object)
                {
                    _Button1.Click -= eventHandler;
                }

                _Button1 = value;
                if (_Button1 is object)
                {
                    _Button1.Click += eventHandler;
                }
            }
        }

        internal virtual Button Button2
        {
            get
            {
                return _Button2;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler eventHandler = Button2_Click;
                if (_Button2 is object)
                {
                    _Button2.Click -= eventHandler;
                }

                _Button2 = value;
                if (_Button2 is object)
                {
                    _Button2.Click += eventHandler;
                }
            }
        }

        internal virtual Button Button3
        {
            get
            {
                return _Button3;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler eventHandler = Button3_Click;
                if (_Button3 is object)
                {
                    _Button3.Click -= eventHandler;
                }

                _Button3 = value;
                if (_Button3 is object)
                {
                    _Button3.Click += eventHandler;
                }
            }
        }

        internal virtual Label Flasher
        {
            get
            {
                return _Flasher;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _Flasher = value;
            }
        }

        internal virtual OpenFileDialog OpenFileDialog1
        {
            get
            {
                return _OpenFileDialog1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _OpenFileDialog1 = value;
            }
        }

        internal virtual Button Button8
        {
            get
            {
                return _Button8;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler eventHandler = Button8_Click;
                if (_Button8 is object)
                {
                    _Button8.Click -= eventHandler;
                }

                _Button8 = value;
                if (_Button8 is object)
                {
                    _Button8.Click += eventHandler;
                }
            }
        }

        internal virtual TextBox TextBox4
        {
            get
            {
                return _TextBox4;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _TextBox4 = value;
            }
        }

        internal virtual Button Button9
        {
            get
            {
                return _Button9;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler eventHandler = Button9_Click;
                if (_Button9 is object)
                {
                    _Button9.Click -= eventHandler;
                }

                _Button9 = value;
                if (_Button9 is object)
                {
                    _Button9.Click += eventHandler;
                }
            }
        }

        internal virtual Button Button10
        {
            get
            {
                return _Button10;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler eventHandler = Button10_Click;
                if (_Button10 is object)
                {
                    _Button10.Click -= eventHandler;
                }

                _Button10 = value;
                if (_Button10 is object)
                {
                    _Button10.Click += eventHandler;
                }
            }
        }

        internal virtual Button Button11
        {
            get
            {
                return _Button11;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler eventHandler = Button11_Click;
                if (_Button11 is object)
                {
                    _Button11.Click -= eventHandler;
                }

                _Button11 = value;
                if (_Button11 is object)
                {
                    _Button11.Click += eventHandler;
                }
            }
        }

        internal virtual GroupBox GroupBox1
        {
            get
            {
                return _GroupBox1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _GroupBox1 = value;
            }
        }

        internal virtual Button Button5
        {
            get
            {
                return _Button5;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler eventHandler = Button5_Click;
                if (_Button5 is object)
                {
                    _Button5.Click -= eventHandler;
                }

                _Button5 = value;
                if (_Button5 is object)
                {
                    _Button5.Click += eventHandler;
                }
            }
        }

        internal virtual TextBox TextBox1
        {
            get
            {
                return _TextBox1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _TextBox1 = value;
            }
        }

        internal virtual Button Button6
        {
            get
            {
                return _Button6;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler eventHandler = Button6_Click;
                if (_Button6 is object)
                {
                    _Button6.Click -= eventHandler;
                }

                _Button6 = value;
                if (_Button6 is object)
                {
                    _Button6.Click += eventHandler;
                }
            }
        }

        internal virtual TextBox TextBox2
        {
            get
            {
                return _TextBox2;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _TextBox2 = value;
            }
        }

        internal virtual Button Button7
        {
            get
            {
                return _Button7;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler eventHandler = Button7_Click;
                if (_Button7 is object)
                {
                    _Button7.Click -= eventHandler;
                }

                _Button7 = value;
                if (_Button7 is object)
                {
                    _Button7.Click += eventHandler;
                }
            }
        }

        internal virtual TextBox TextBox3
        {
            get
            {
                return _TextBox3;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _TextBox3 = value;
            }
        }

        internal virtual Button Button12
        {
            get
            {
                return _Button12;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler eventHandler = Button12_Click;
                if (_Button12 is object)
                {
                    _Button12.Click -= eventHandler;
                }

                _Button12 = value;
                if (_Button12 is object)
                {
                    _Button12.Click += eventHandler;
                }
            }
        }

        internal virtual TextBox TextBox5
        {
            get
            {
                return _TextBox5;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _TextBox5 = value;
            }
        }

        internal virtual Button Button13
        {
            get
            {
                return _Button13;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler eventHandler = Button13_Click;
                if (_Button13 is object)
                {
                    _Button13.Click -= eventHandler;
                }

                _Button13 = value;
                if (_Button13 is object)
                {
                    _Button13.Click += eventHandler;
                }
            }
        }

        internal virtual TextBox TextBox6
        {
            get
            {
                return _TextBox6;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _TextBox6 = value;
            }
        }

        internal virtual Button Button14
        {
            get
            {
                return _Button14;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler eventHandler = Button14_Click;
                if (_Button14 is object)
                {
                    _Button14.Click -= eventHandler;
                }

                _Button14 = value;
                if (_Button14 is object)
                {
                    _Button14.Click += eventHandler;
                }
            }
        }

        internal virtual TextBox TextBox7
        {
            get
            {
                return _TextBox7;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _TextBox7 = value;
            }
        }

        internal virtual CheckBox CheckBox1
        {
            get
            {
                return _CheckBox1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _CheckBox1 = value;
            }
        }

        internal virtual CheckBox CheckBox2
        {
            get
            {
                return _CheckBox2;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _CheckBox2 = value;
            }
        }

        internal virtual CheckBox CheckBox3
        {
            get
            {
                return _CheckBox3;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _CheckBox3 = value;
            }
        }

        internal virtual CheckBox CheckBox4
        {
            get
            {
                return _CheckBox4;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _CheckBox4 = value;
            }
        }

        internal virtual CheckBox CheckBox5
        {
            get
            {
                return _CheckBox5;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _CheckBox5 = value;
            }
        }

        internal virtual CheckBox CheckBox6
        {
            get
            {
                return _CheckBox6;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _CheckBox6 = value;
            }
        }

        internal virtual CheckBox CheckBox7
        {
            get
            {
                return _CheckBox7;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _CheckBox7 = value;
            }
        }

        internal virtual GroupBox GroupBox2
        {
            get
            {
                return _GroupBox2;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _GroupBox2 = value;
            }
        }

        internal virtual GroupBox GroupBox3
        {
            get
            {
                return _GroupBox3;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _GroupBox3 = value;
            }
        }
    }
}
