// Stand-in for fastboot.exe with at most one phone attached, for machines with no phone on USB.
// The phone is the folder that FASTBOOT_DEVICE names, while it exists: its name is the serial
// number, its file "mode" holds the mode (fastboot until it is rebooted), and each partition
// flashed is a <partition>.img in it. The phone's USB vendor id is 0x0421.
using System;
using System.IO;

internal static class Program
{
    private const int VendorId = 0x0421;

    private static int Main(string[] args)
    {
        string phone = Environment.GetEnvironmentVariable("FASTBOOT_DEVICE");
        bool attached = !string.IsNullOrEmpty(phone) && Directory.Exists(phone);
        int i = 0;
        if (args.Length > 1 && args[0] == "-i")
        {
            attached = attached && Convert.ToInt32(args[1], 16) == VendorId;
            i = 2;
        }
        string modeFile = attached ? Path.Combine(phone, "mode") : null;
        bool fastbootMode = attached && (!File.Exists(modeFile) || File.ReadAllText(modeFile) == "fastboot");
        string command = i < args.Length ? args[i] : "";
        if (command == "devices")
        {
            if (fastbootMode)
            {
                Console.WriteLine(new DirectoryInfo(phone).Name + "\tfastboot");
            }
            return 0;
        }
        if (!fastbootMode)
        {
            Console.Error.WriteLine("< waiting for device >");
            return 1;
        }
        switch (command)
        {
            case "flash":
                string partition = args[i + 1];
                byte[] image;
                try
                {
                    image = File.ReadAllBytes(args[i + 2]);
                }
                catch (Exception e)
                {
                    Console.Error.WriteLine("error: cannot load '" + args[i + 2] + "': " + e.Message);
                    return 1;
                }
                Console.WriteLine("sending '" + partition + "' (" + (image.Length + 1023) / 1024 + " KB)...");
                Console.WriteLine("OKAY");
                Console.WriteLine("writing '" + partition + "'...");
                File.WriteAllBytes(Path.Combine(phone, partition + ".img"), image);
                Console.WriteLine("OKAY");
                return 0;
            case "reboot":
                File.WriteAllText(modeFile, "android");
                Console.WriteLine("rebooting...");
                return 0;
            case "reboot-bootloader":
                File.WriteAllText(modeFile, "fastboot");
                Console.WriteLine("rebooting into bootloader...");
                return 0;
        }
        Console.Error.WriteLine("unknown command " + command);
        return 1;
    }
}
