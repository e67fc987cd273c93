using System.Drawing;

namespace Nokia_X_Flasher.My.Resources
{
    // Visual Basic's My.Resources: the images embedded in the program.
    internal static class Resources
    {
        internal static Bitmap nokiax
        {
            get
            {
                return new Bitmap(typeof(Resources).Assembly.GetManifestResourceStream("nokiax.png"));
            }
        }
    }
}
