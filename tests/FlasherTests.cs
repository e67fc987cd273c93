/*
 * Drives the flasher's main form through its buttons, file dialogs and message boxes, and checks
 * the log box, the field boxes and the files written into a per-test phone folder. Whether that
 * folder exists decides whether the program sees a device. Open shows a form directly, while
 * RunMain starts it through the program's entry point. Answer must be queued before the click that
 * opens a modal dialog, because the click does not return until the dialog closes. Pick chains the
 * file dialog and an optional follow-up dialog in that order.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Nokia_X_Flasher;
using Xunit;

// WinForms under Mono wants one UI thread at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

// Each test runs the program from the test folder, which holds the fastboot stand-in as fastboot.exe,
// with a phone folder of its own that FASTBOOT_DEVICE names.
public class FlasherTests : IDisposable
{
    /// <summary>
    /// The buttons that need a device, checked as all disabled without one and all enabled with
    /// one. Button1 is left out because it stays enabled either way.
    /// </summary>
    private static readonly string[] DeviceButtons = { "Button2", "Button3", "Button14", "Button13", "Button12", "Button7", "Button6", "Button5", "Button8", "Button10", "Button9" };
    private const string NoDevice = "No device detected, make sure it is in fastboot mode (power + volume down)";
    private const string About = "Nokia X Flasher 1.0 by WelriTec.";

    /// <summary>
    /// xUnit makes a new instance per test, so each test gets its own temporary folder, and Dispose
    /// removes the images and the phone folder with it.
    /// </summary>
    private readonly string work = Path.Combine(Path.GetTempPath(), "flasher-tests-" + Guid.NewGuid().ToString("N"));
    /// <summary>
    /// The phone folder's name, which the device list shows followed by a tab and "fastboot".
    /// </summary>
    private readonly string serial = "a1b2c3d4";
    private readonly string phone;

    public FlasherTests()
    {
        phone = Path.Combine(work, serial);
        Directory.CreateDirectory(phone);
        // Relative lookups by the program start from the test output folder.
        Environment.CurrentDirectory = AppDomain.CurrentDomain.BaseDirectory;
        // Deleting the folder named here makes the phone disappear, and creating it again brings
        // the phone back.
        Environment.SetEnvironmentVariable("FASTBOOT_DEVICE", phone);
        // Mono's file dialog falls back to the desktop folder when the one it showed last is gone
        Environment.SetEnvironmentVariable("XDG_DESKTOP_DIR", Environment.CurrentDirectory);
    }

    public void Dispose()
    {
        // The delete is recursive because flashing writes image files into the phone folder.
        Directory.Delete(work, true);
    }

    [Fact]
    public void StartListsTheAttachedPhone()
    {
        // RunMain is used because the device list is filled during startup, not by a click.
        RunMain(form => Assert.Contains(serial + "\tfastboot", Log(form)));
    }

    [Fact]
    public void StartWithNoPhoneSaysSoAndDisablesTheDeviceButtons()
    {
        // The folder is removed before the form starts, so the startup check finds no device.
        Directory.Delete(phone);
        RunMain(form =>
        {
            Assert.Contains(NoDevice, Log(form));
            Assert.All(DeviceButtons, name => Assert.False(Get<Button>(form, name).Enabled));
            Assert.True(Get<Button>(form, "Button1").Enabled);
        });
    }

    [Fact]
    public void DetectDeviceFollowsThePhone()
    {
        Directory.Delete(phone);
        using (var form = Open())
        {
            // The folder is created after the form opened, so only the Button1 click can find the
            // phone.
            Directory.CreateDirectory(phone);
            Click(form, "Button1");
            // The device line ends in "\n" from the tool's output, and the log then adds "\r\n".
            Assert.EndsWith(serial + "\tfastboot\n\r\n", Log(form));
            Assert.All(DeviceButtons, name => Assert.True(Get<Button>(form, name).Enabled));

            Directory.Delete(phone);
            Click(form, "Button1");
            Assert.EndsWith(NoDevice + "\r\n", Log(form));
            Assert.All(DeviceButtons, name => Assert.False(Get<Button>(form, name).Enabled));
        }
    }

    [Fact]
    public void RebootLeavesFastbootMode()
    {
        using (var form = Open())
        {
            Click(form, "Button2");
            Assert.EndsWith("Device rebooted\r\n", Log(form));
            // The first reboot leaves fastboot mode, so this second one finds no device and the
            // log shows the tool's waiting line after the failure.
            Click(form, "Button2");
            Assert.EndsWith("Device not rebooted\r\n< waiting for device >\n", Log(form));
            Click(form, "Button1");
            Assert.EndsWith(NoDevice + "\r\n", Log(form));
        }
    }

    [Fact]
    public void RebootBootloaderStaysInFastbootMode()
    {
        using (var form = Open())
        {
            // After this reboot the phone stays listed, unlike after Button2.
            Click(form, "Button3");
            Assert.EndsWith("Device rebooted\r\n", Log(form));
            Click(form, "Button1");
            Assert.EndsWith(serial + "\tfastboot\n\r\n", Log(form));

            Directory.Delete(phone, true);
            Click(form, "Button3");
            Assert.EndsWith("Device not rebooted\r\n< waiting for device >\n", Log(form));
        }
    }

    [Fact]
    public void ChoosingAnImageFillsAndTicksItsField()
    {
        string image = Image("system", 3);
        using (var form = Open())
        {
            Pick(form, "Button14", image);
            Assert.Equal(image, Get<TextBox>(form, "TextBox7").Text);
            Assert.True(Get<CheckBox>(form, "CheckBox1").Checked);

            // data then asks whether to wipe it, and No leaves its field empty
            Pick(form, "Button6", image, dialog => Click(dialog, "No"));
            Assert.Equal("", Get<TextBox>(form, "TextBox2").Text);
            Assert.False(Get<CheckBox>(form, "CheckBox5").Checked);

            Pick(form, "Button6", image, dialog => Click(dialog, "Yes"));
            Assert.Equal(image, Get<TextBox>(form, "TextBox2").Text);
            Assert.True(Get<CheckBox>(form, "CheckBox5").Checked);
        }
    }

    [Fact]
    public void StartFlashingWritesEveryPickedPartition()
    {
        // The sizes differ so that swapped or truncated writes fail the byte comparison. For
        // example, system is 5000 * 1024 = 5,120,000 bytes.
        string system = Image("system", 5000), boot = Image("boot", 700), cache = Image("cache", 10);
        using (var form = Open())
        {
            Pick(form, "Button14", system);
            Pick(form, "Button13", boot);
            Pick(form, "Button5", cache);
            // Emptying the cache field after picking it must keep cache.img from being written and
            // untick CheckBox4, as the asserts below check.
            Get<TextBox>(form, "TextBox1").Text = "";
            Click(form, "Button9");

            Assert.Equal(File.ReadAllBytes(system), File.ReadAllBytes(Path.Combine(phone, "system.img")));
            Assert.Equal(File.ReadAllBytes(boot), File.ReadAllBytes(Path.Combine(phone, "boot.img")));
            Assert.False(File.Exists(Path.Combine(phone, "cache.img")));
            Assert.False(Get<CheckBox>(form, "CheckBox4").Checked);
            // The log order shows system is flashed before boot.
            Assert.EndsWith("Flash process stared.\r\nFlashing system done\r\nFlashing boot done\r\n", Log(form));

            // a phone that is gone fails each flash, and the log says so
            Directory.Delete(phone, true);
            Click(form, "Button9");
            // Each failed flash logs its own line followed by the tool's waiting text.
            Assert.EndsWith("Flashing system failed\r\n< waiting for device >\nFlashing boot failed\r\n< waiting for device >\n", Log(form));
        }
    }

    [Fact]
    public void ResetAllFieldsEmptiesAndUnticksEveryField()
    {
        string image = Image("any", 1);
        using (var form = Open())
        {
            // These six fill their fields without a follow-up, while Button6 needs Yes. That makes
            // seven fields, TextBox1 to TextBox7.
            foreach (var name in new[] { "Button14", "Button13", "Button12", "Button7", "Button5", "Button8" })
            {
                Pick(form, name, image);
            }
            Pick(form, "Button6", image, dialog => Click(dialog, "Yes"));
            Click(form, "Button10");
            for (int i = 1; i <= 7; i++)
            {
                Assert.Equal("", Get<TextBox>(form, "TextBox" + i).Text);
                Assert.False(Get<CheckBox>(form, "CheckBox" + i).Checked);
            }
        }
    }

    [Fact]
    public void AboutShowsFromTheButtonAndTheLogo()
    {
        using (var form = Open())
        {
            string shown = null;
            // The answer is queued first because Click blocks while the message box is open.
            Answer(dialog => { shown = MessageText(dialog); Click(dialog, "OK"); });
            Click(form, "Button11");
            Assert.Equal(About, shown);

            shown = null;
            Answer(dialog => { shown = MessageText(dialog); Click(dialog, "OK"); });
            // PictureBox has no PerformClick, so its protected OnClick is invoked through
            // reflection to raise Click.
            typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(Get<PictureBox>(form, "PictureBox1"), new object[] { EventArgs.Empty });
            Assert.Equal(About, shown);
        }
    }

    private string Image(string name, int kilobytes)
    {
        string path = Path.Combine(work, name + ".img");
        // Seeding Random with the size makes each image's content the same on every run.
        var bytes = new byte[kilobytes * 1024];
        new Random(kilobytes).NextBytes(bytes);
        File.WriteAllBytes(path, bytes);
        return path;
    }

    // Runs the program as its Main does, checks the main form once it is up, and closes it.
    private static void RunMain(Action<Form1> check)
    {
        Exception failure = null;
        // This is the Windows Forms timer, so Tick runs on the UI thread inside the loop that Main
        // starts.
        var timer = new Timer { Interval = 50 };
        timer.Tick += (s, e) =>
        {
            var form = Application.OpenForms.OfType<Form1>().FirstOrDefault();
            // The timer polls every 50 ms until the main form is shown.
            if (form == null || !form.Visible) return;
            timer.Dispose();
            // An exception thrown inside Tick would escape into the message loop, so it is kept
            // here and rethrown after Main returns.
            try { check(form); } catch (Exception x) { failure = x; }
            // Closing the main form ends Application.Run, which lets the Invoke below return.
            form.Close();
        };
        timer.Start();
        // Main takes no parameters, so it is invoked with a null argument array.
        typeof(Form1).Assembly.EntryPoint.Invoke(null, null);
        if (failure != null) throw new Exception("check failed", failure);
    }

    private static Form1 Open()
    {
        var form = new Form1();
        form.Show();
        return form;
    }

    // Answers the next modal dialog from the UI thread, as a user would.
    private static void Answer(Action<Form> answer)
    {
        var timer = new Timer { Interval = 50 };
        timer.Tick += (s, e) =>
        {
            // The last visible modal form in OpenForms is the dialog opened most recently.
            var dialog = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Modal && f.Visible);
            if (dialog == null) return;
            // The timer is disposed before answering, so each dialog is answered only once.
            timer.Dispose();
            answer(dialog);
        };
        timer.Start();
    }

    // Clicks a partition's button, picks the file in the file dialog, then answers the dialog that follows, if any.
    private static void Pick(Form form, string button, string file, Action<Form> then = null)
    {
        Answer(dialog =>
        {
            // The file name goes into the dialog's editable combo box, the first one with DropDown
            // style.
            dialog.Controls.OfType<ComboBox>().First(box => box.DropDownStyle == ComboBoxStyle.DropDown).Text = file;
            Click(dialog, "Open");
            // The follow-up is queued before this callback returns, because the form opens its
            // next dialog as soon as the file dialog closes.
            if (then != null) Answer(then);
        });
        Click(form, button);
    }

    private static void Click(Form form, string nameOrText)
    {
        // The search tries control names at any depth first, then top-level buttons by caption,
        // such as Yes, No, Open or OK in dialogs. The first match gets clicked.
        form.Controls.Find(nameOrText, true).Concat(form.Controls.OfType<Button>().Where(b => b.Text == nameOrText)).OfType<Button>().First().PerformClick();
    }

    // Mono's message box draws its text itself and keeps it in this field.
    private static string MessageText(Form dialog)
    {
        return (string)dialog.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(dialog);
    }

    private static string Log(Form form)
    {
        return Get<RichTextBox>(form, "RichTextBox1").Text;
    }

    private static T Get<T>(Form form, string name) where T : Control
    {
        // Single throws when no control, or more than one, has the name.
        return (T)form.Controls.Find(name, true).Single();
    }
}
