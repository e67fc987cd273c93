/*
 * Drives the fastboot.exe command-line tool from the form: it checks for a device on load, lets
 * the user pick an image file for each of seven partitions, flashes the chosen ones, and can
 * reboot the device. Every action starts fastboot.exe as a hidden child process, waits for it on
 * the UI thread, and appends a result line to RichTextBox1, which serves as the shared log. Each
 * partition uses a Button, a read-only TextBox holding the file path, and a disabled CheckBox. The
 * CheckBox is ticked only by code and is the flag Button9_Click reads to decide what to flash.
 * Device detection decides whether the action buttons are enabled.
 */
using System;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using Microsoft.VisualBasic.ApplicationServices;
using System.IO;
using System.Diagnostics;


namespace Nokia_X_Flasher
{
    public partial class Form1
    {
        public Form1()
        {
            // The Load handler is attached before InitializeComponent. Click handlers are wired by
            // the control property setters when InitializeComponent assigns each control.
            Load += new EventHandler(Form1_Load);
            InitializeComponent();
        }
        private void Form1_Load(object sender, System.EventArgs e)
        {
            // The path is relative, so fastboot.exe is looked up in the process's current working
            // directory, not necessarily the executable's folder. The empty branch means a found
            // file simply falls through to detection.
            if (My.MyProject.Computer.FileSystem.FileExists("fastboot.exe"))
            {
            }
            else
            {
                Interaction.MsgBox("Some file is not found or corrupted! Please reinstall software!", MsgBoxStyle.Critical);
                // EndApp ends the application here, so the detection below never runs without the
                // tool.
                ProjectData.EndApp();
            }
            // Every call in this class passes fastboot's -i option, which restricts it to devices
            // with the given USB vendor ID.
            var startinf = new ProcessStartInfo("fastboot.exe", "-i 0x0421 devices");
            startinf.UseShellExecute = false;
            startinf.CreateNoWindow = true;
            startinf.RedirectStandardOutput = true;
            startinf.RedirectStandardError = true;
            Process p = new Process();
            p.StartInfo = startinf;
            // Запустим процесс
            p.Start();
            // сохраняем вывод
            StreamReader get_output = p.StandardOutput;
            // весь вывод в строку
            string output = get_output.ReadToEnd();
            // ждем конца процесса
            p.WaitForExit();
            // если нет устройств
            if (output == "")
            {
                // то выводим это
                RichTextBox1.Text = RichTextBox1.Text + "No device detected, make sure it is in fastboot mode (power + volume down)\r\n";
                // и отбключаем кнопки
                Button2.Enabled = false;
                // The disabled buttons cover reboot, all seven file pickers, reset and flash.
                // Button1 (Detect Device) stays enabled so the user can retry detection once the
                // device is connected.
                Button3.Enabled = false;
                Button14.Enabled = false;
                Button13.Enabled = false;
                Button12.Enabled = false;
                Button7.Enabled = false;
                Button6.Enabled = false;
                Button5.Enabled = false;
                Button8.Enabled = false;
                Button10.Enabled = false;
                Button9.Enabled = false;
            }
            else
            {
                // иначе выводим отчет
                RichTextBox1.Text = RichTextBox1.Text + output + "\r\n";
            }
            // Nothing here re-enables buttons. They start enabled from the designer, so a later
            // successful detection must come from Button1_Click.
            get_output.Close();
            p.Close();
        }

        private void PictureBox1_Click(object sender, System.EventArgs e)
        {
            // Shows the same message as Button11_Click, so clicking the logo acts as a second
            // About button.
            Interaction.MsgBox("Nokia X Flasher 1.0 by WelriTec.", MsgBoxStyle.Information);
        }

        private void Button14_Click(object sender, System.EventArgs e)
        {
            // All seven pickers share OpenFileDialog1, so the dialog opens with the previously
            // chosen FileName (initially "*.img"). Cancelling leaves the earlier path and tick
            // unchanged.
            if (OpenFileDialog1.ShowDialog() == DialogResult.OK)
            {
                // если выбрали картинку
                // выводим путь к ней
                TextBox7.Text = OpenFileDialog1.FileName;
                // устанавливаем отчетку
                CheckBox1.Checked = true;
            }
        }

        private void Button13_Click(object sender, System.EventArgs e)
        {
            if (OpenFileDialog1.ShowDialog() == DialogResult.OK)
            {
                // boot maps to TextBox6 and CheckBox2. The box numbers do not follow the button
                // order, so check the pairing in each handler before editing.
                TextBox6.Text = OpenFileDialog1.FileName;
                CheckBox2.Checked = true;
            }
        }

        private void Button12_Click(object sender, System.EventArgs e)
        {
            if (OpenFileDialog1.ShowDialog() == DialogResult.OK)
            {
                // recovery maps to TextBox5 and CheckBox3.
                TextBox5.Text = OpenFileDialog1.FileName;
                CheckBox3.Checked = true;
            }
        }

        private void Button7_Click(object sender, System.EventArgs e)
        {
            if (OpenFileDialog1.ShowDialog() == DialogResult.OK)
            {
                // variant maps to TextBox3 and CheckBox6.
                TextBox3.Text = OpenFileDialog1.FileName;
                CheckBox6.Checked = true;
            }
        }

        private void Button6_Click(object sender, System.EventArgs e)
        {
            if (OpenFileDialog1.ShowDialog() == DialogResult.OK)
            {
                // data maps to TextBox2 and CheckBox5. Unlike the other pickers, the path is shown
                // before the user confirms the wipe.
                TextBox2.Text = OpenFileDialog1.FileName;
                MsgBoxResult Response = Interaction.MsgBox("Are you sure? Your data will be wiped if you flash this partition.", MsgBoxStyle.YesNo);
                // Answering No clears both the tick and the path, so an earlier confirmed data
                // image is discarded too, not just the new one.
                if (Response == MsgBoxResult.Yes)
                {
                    CheckBox5.Checked = true;
                }
                else
                {
                    CheckBox5.Checked = false;
                    TextBox2.Text = "";
                }
            }
        }

        private void Button5_Click(object sender, System.EventArgs e)
        {
            if (OpenFileDialog1.ShowDialog() == DialogResult.OK)
            {
                // cache maps to TextBox1 and CheckBox4.
                TextBox1.Text = OpenFileDialog1.FileName;
                CheckBox4.Checked = true;
            }
        }

        private void Button8_Click(object sender, System.EventArgs e)
        {
            if (OpenFileDialog1.ShowDialog() == DialogResult.OK)
            {
                // preload maps to TextBox4 and CheckBox7.
                TextBox4.Text = OpenFileDialog1.FileName;
                CheckBox7.Checked = true;
            }
        }

        /// <summary>
        /// Flashes every ticked partition in a fixed order: system, boot, recovery, variant, data,
        /// cache, preload. Each step waits for its own fastboot process to exit, so the form is
        /// unresponsive until the whole sequence ends. One step failing does not stop the later
        /// ones.
        /// </summary>
        private void Button9_Click(object sender, System.EventArgs e)
        {
            RichTextBox1.Text = RichTextBox1.Text + "Checking files...\r\n";
            // если пустое то не галочка
            if (TextBox7.Text == "")
            {
                // These checks make the tick and the path agree before flashing. A tick with an
                // empty path (for example after a declined data wipe or a reset) is cleared, so
                // fastboot is never handed an empty file name. A non-empty path does not set a
                // tick.
                CheckBox1.Checked = false;
            }
            if (TextBox6.Text == "")
            {
                CheckBox2.Checked = false;
            }
            if (TextBox5.Text == "")
            {
                CheckBox3.Checked = false;
            }
            if (TextBox3.Text == "")
            {
                CheckBox6.Checked = false;
            }
            if (TextBox2.Text == "")
            {
                CheckBox5.Checked = false;
            }
            if (TextBox1.Text == "")
            {
                CheckBox4.Checked = false;
            }
            if (TextBox4.Text == "")
            {
                CheckBox7.Checked = false;
            }
            RichTextBox1.Text = RichTextBox1.Text + "Flash process stared.\r\n";
            if (CheckBox1.Checked == true)
            {
                // если прошивка разрешена
                var startinf = new ProcessStartInfo("fastboot.exe", "-i 0x0421 flash system \"" + TextBox7.Text + "\"");
                // запускаем что надо
                startinf.UseShellExecute = false;
                startinf.CreateNoWindow = true;
                startinf.RedirectStandardOutput = true;
                startinf.RedirectStandardError = true;
                Process p = new Process();
                p.StartInfo = startinf;
                p.Start();
                StreamReader get_output = p.StandardOutput;
                p.WaitForExit();
                // Success is judged only by exit code 0. On any other code the failure line is
                // followed by whatever fastboot wrote to standard error.
                RichTextBox1.Text = RichTextBox1.Text + (p.ExitCode == 0 ? "Flashing system done\r\n" : "Flashing system failed\r\n" + p.StandardError.ReadToEnd());
                get_output.Close();
                p.Close();
            }
            if (CheckBox2.Checked == true)
            {
                // This block and the ones after it repeat the system block, changing only the
                // partition name, the source TextBox and the log text.
                var startinf = new ProcessStartInfo("fastboot.exe", "-i 0x0421 flash boot \"" + TextBox6.Text + "\"");
                startinf.UseShellExecute = false;
                startinf.CreateNoWindow = true;
                startinf.RedirectStandardOutput = true;
                startinf.RedirectStandardError = true;
                Process p = new Process();
                p.StartInfo = startinf;
                p.Start();
                StreamReader get_output = p.StandardOutput;
                p.WaitForExit();
                RichTextBox1.Text = RichTextBox1.Text + (p.ExitCode == 0 ? "Flashing boot done\r\n" : "Flashing boot failed\r\n" + p.StandardError.ReadToEnd());
                get_output.Close();
                p.Close();
            }
            if (CheckBox3.Checked == true)
            {
                var startinf = new ProcessStartInfo("fastboot.exe", "-i 0x0421 flash recovery \"" + TextBox5.Text + "\"");
                startinf.UseShellExecute = false;
                startinf.CreateNoWindow = true;
                startinf.RedirectStandardOutput = true;
                startinf.RedirectStandardError = true;
                Process p = new Process();
                p.StartInfo = startinf;
                p.Start();
                StreamReader get_output = p.StandardOutput;
                p.WaitForExit();
                RichTextBox1.Text = RichTextBox1.Text + (p.ExitCode == 0 ? "Flashing recovery done\r\n" : "Flashing recovery failed\r\n" + p.StandardError.ReadToEnd());
                get_output.Close();
                p.Close();
            }
            if (CheckBox6.Checked == true)
            {
                var startinf = new ProcessStartInfo("fastboot.exe", "-i 0x0421 flash variant \"" + TextBox3.Text + "\"");
                startinf.UseShellExecute = false;
                startinf.CreateNoWindow = true;
                startinf.RedirectStandardOutput = true;
                startinf.RedirectStandardError = true;
                Process p = new Process();
                p.StartInfo = startinf;
                p.Start();
                StreamReader get_output = p.StandardOutput;
                p.WaitForExit();
                // The partition flashed here is "variant", while the log text written by this line
                // uses the word vendor.
                RichTextBox1.Text = RichTextBox1.Text + (p.ExitCode == 0 ? "Flashing vendor done\r\n" : "Flashing vendor failed\r\n" + p.StandardError.ReadToEnd());
                get_output.Close();
                p.Close();
            }
            if (CheckBox5.Checked == true)
            {
                var startinf = new ProcessStartInfo("fastboot.exe", "-i 0x0421 flash data \"" + TextBox2.Text + "\"");
                startinf.UseShellExecute = false;
                startinf.CreateNoWindow = true;
                startinf.RedirectStandardOutput = true;
                startinf.RedirectStandardError = true;
                Process p = new Process();
                p.StartInfo = startinf;
                p.Start();
                StreamReader get_output = p.StandardOutput;
                p.WaitForExit();
                // Reached only if the user answered Yes in Button6_Click and the path survived the
                // emptiness check above.
                RichTextBox1.Text = RichTextBox1.Text + (p.ExitCode == 0 ? "Flashing data done\r\n" : "Flashing data failed\r\n" + p.StandardError.ReadToEnd());
                get_output.Close();
                p.Close();
            }
            if (CheckBox4.Checked == true)
            {
                var startinf = new ProcessStartInfo("fastboot.exe", "-i 0x0421 flash cache \"" + TextBox1.Text + "\"");
                startinf.UseShellExecute = false;
                startinf.CreateNoWindow = true;
                startinf.RedirectStandardOutput = true;
                startinf.RedirectStandardError = true;
                Process p = new Process();
                p.StartInfo = startinf;
                p.Start();
                StreamReader get_output = p.StandardOutput;
                p.WaitForExit();
                RichTextBox1.Text = RichTextBox1.Text + (p.ExitCode == 0 ? "Flashing cache done\r\n" : "Flashing cache failed\r\n" + p.StandardError.ReadToEnd());
                get_output.Close();
                p.Close();
            }
            if (CheckBox7.Checked == true)
            {
                var startinf = new ProcessStartInfo("fastboot.exe", "-i 0x0421 flash preload \"" + TextBox4.Text + "\"");
                startinf.UseShellExecute = false;
                startinf.CreateNoWindow = true;
                startinf.RedirectStandardOutput = true;
                startinf.RedirectStandardError = true;
                Process p = new Process();
                p.StartInfo = startinf;
                p.Start();
                StreamReader get_output = p.StandardOutput;
                p.WaitForExit();
                RichTextBox1.Text = RichTextBox1.Text + (p.ExitCode == 0 ? "Flashing preload done\r\n" : "Flashing preload failed\r\n" + p.StandardError.ReadToEnd());
                get_output.Close();
                p.Close();
            }
        }

        /// <summary>
        /// Plain About dialog; it has no side effects on the log or the controls.
        /// </summary>
        private void Button11_Click(object sender, System.EventArgs e)
        {
            Interaction.MsgBox("Nokia X Flasher 1.0 by WelriTec.", MsgBoxStyle.Information);
        }

        /// <summary>
        /// Clears every path and tick, so the next flash run skips all partitions until new files
        /// are picked. It does not change which buttons are enabled and does not clear the log.
        /// </summary>
        private void Button10_Click(object sender, System.EventArgs e)
        {
            // станавлиаем все энам
            TextBox7.Text = "";
            TextBox6.Text = "";
            TextBox5.Text = "";
            TextBox3.Text = "";
            TextBox2.Text = "";
            TextBox1.Text = "";
            TextBox4.Text = "";
            CheckBox1.Checked = false;
            CheckBox2.Checked = false;
            CheckBox3.Checked = false;
            CheckBox6.Checked = false;
            CheckBox7.Checked = false;
            CheckBox4.Checked = false;
            CheckBox5.Checked = false;
        }

        /// <summary>
        /// Same detection as Form1_Load. The difference is that a non-empty device list re-enables
        /// every action button, making this the only path back to an enabled form after a failed
        /// detection.
        /// </summary>
        private void Button1_Click(object sender, System.EventArgs e)
        {
            // Повтоярем код выше
            var startinf = new ProcessStartInfo("fastboot.exe", "-i 0x0421 devices");
            startinf.UseShellExecute = false;
            startinf.CreateNoWindow = true;
            startinf.RedirectStandardOutput = true;
            startinf.RedirectStandardError = true;
            Process p = new Process();
            p.StartInfo = startinf;
            p.Start();
            StreamReader get_output = p.StandardOutput;
            // Standard output is read to the end before WaitForExit. This keeps the child from
            // blocking on a full pipe while the form waits on it.
            string output = get_output.ReadToEnd();
            p.WaitForExit();
            // Any non-empty output counts as a detected device, since the tool prints nothing when
            // no device matches. The raw listing is copied into the log.
            if (output == "")
            {
                RichTextBox1.Text = RichTextBox1.Text + "No device detected, make sure it is in fastboot mode (power + volume down)\r\n";
                Button2.Enabled = false;
                Button3.Enabled = false;
                Button14.Enabled = false;
                Button13.Enabled = false;
                Button12.Enabled = false;
                Button7.Enabled = false;
                Button6.Enabled = false;
                Button5.Enabled = false;
                Button8.Enabled = false;
                Button10.Enabled = false;
                Button9.Enabled = false;
            }
            else
            {
                RichTextBox1.Text = RichTextBox1.Text + output + "\r\n";
                Button2.Enabled = true;
                Button3.Enabled = true;
                Button14.Enabled = true;
                Button13.Enabled = true;
                Button12.Enabled = true;
                Button7.Enabled = true;
                Button6.Enabled = true;
                Button5.Enabled = true;
                Button8.Enabled = true;
                Button10.Enabled = true;
                Button9.Enabled = true;
            }
            get_output.Close();
            p.Close();
        }

        private void Button2_Click(object sender, System.EventArgs e)
        {
            // Restarts the device normally. The output is drained only so the process can finish;
            // its text is not logged.
            var startinf = new ProcessStartInfo("fastboot.exe", "-i 0x0421 reboot");
            startinf.UseShellExecute = false;
            startinf.CreateNoWindow = true;
            startinf.RedirectStandardOutput = true;
            startinf.RedirectStandardError = true;
            Process p = new Process();
            p.StartInfo = startinf;
            p.Start();
            StreamReader get_output = p.StandardOutput;
            get_output.ReadToEnd();
            p.WaitForExit();
            // The log line depends only on the exit code. Standard error is appended only on
            // failure, as in the flash steps.
            RichTextBox1.Text = RichTextBox1.Text + (p.ExitCode == 0 ? "Device rebooted\r\n" : "Device not rebooted\r\n" + p.StandardError.ReadToEnd());
            get_output.Close();
            p.Close();
        }

        private void Button3_Click(object sender, System.EventArgs e)
        {
            // Same as Button2_Click, but sends reboot-bootloader so the device restarts into
            // fastboot mode. The log wording is identical for both reboot kinds.
            var startinf = new ProcessStartInfo("fastboot.exe", "-i 0x0421 reboot-bootloader");
            startinf.UseShellExecute = false;
            startinf.CreateNoWindow = true;
            startinf.RedirectStandardOutput = true;
            startinf.RedirectStandardError = true;
            Process p = new Process();
            p.StartInfo = startinf;
            p.Start();
            StreamReader get_output = p.StandardOutput;
            get_output.ReadToEnd();
            p.WaitForExit();
            RichTextBox1.Text = RichTextBox1.Text + (p.ExitCode == 0 ? "Device rebooted\r\n" : "Device not rebooted\r\n" + p.StandardError.ReadToEnd());
            get_output.Close();
            p.Close();
        }
    }
}
