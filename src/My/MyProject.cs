using Microsoft.VisualBasic.Devices;

namespace Nokia_X_Flasher.My
{
    // Visual Basic's My.Computer, as Form1 reaches it.
    internal static class MyProject
    {
        internal static readonly Computer Computer = new Computer();
    }
}
