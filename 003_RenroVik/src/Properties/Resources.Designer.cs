// Strongly typed access to the program's images (Resources/Resources.resx). The button images are
// empty framed squares and the report logo is blank: placeholders.
namespace RenroVik.Properties
{
    using System.Drawing;
    using System.Globalization;
    using System.Resources;

    internal class Resources
    {
        private static ResourceManager resourceMan;

        internal static ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                    resourceMan = new ResourceManager("RenroVik.Properties.Resources", typeof(Resources).Assembly);
                return resourceMan;
            }
        }

        internal static CultureInfo Culture { get; set; }

        internal static Bitmap CloseOpen_Red => (Bitmap)ResourceManager.GetObject("CloseOpen_Red", Culture);
        internal static Bitmap Configure_Blue => (Bitmap)ResourceManager.GetObject("Configure_Blue", Culture);
        internal static Bitmap Configure_Gray => (Bitmap)ResourceManager.GetObject("Configure_Gray", Culture);
        internal static Bitmap Connect_Gray => (Bitmap)ResourceManager.GetObject("Connect_Gray", Culture);
        internal static Bitmap Connect_Green => (Bitmap)ResourceManager.GetObject("Connect_Green", Culture);
        internal static Bitmap Disconnect_Gray => (Bitmap)ResourceManager.GetObject("Disconnect_Gray", Culture);
        internal static Bitmap Disconnect_Red => (Bitmap)ResourceManager.GetObject("Disconnect_Red", Culture);
        internal static Bitmap Firmware_Blue => (Bitmap)ResourceManager.GetObject("Firmware_Blue", Culture);
        internal static Bitmap Firmware_Gray => (Bitmap)ResourceManager.GetObject("Firmware_Gray", Culture);
        internal static Bitmap Info_Blue => (Bitmap)ResourceManager.GetObject("Info_Blue", Culture);
        internal static Bitmap Info_Gray => (Bitmap)ResourceManager.GetObject("Info_Gray", Culture);
        internal static Bitmap Logs_Blue => (Bitmap)ResourceManager.GetObject("Logs_Blue", Culture);
        internal static Bitmap Logs_Gray => (Bitmap)ResourceManager.GetObject("Logs_Gray", Culture);
        internal static Bitmap Maintenance_Blue => (Bitmap)ResourceManager.GetObject("Maintenance_Blue", Culture);
        internal static Bitmap Maintenance_Gray => (Bitmap)ResourceManager.GetObject("Maintenance_Gray", Culture);
        internal static Bitmap Open_Gray => (Bitmap)ResourceManager.GetObject("Open_Gray", Culture);
        internal static Bitmap Open_Green => (Bitmap)ResourceManager.GetObject("Open_Green", Culture);
        internal static Bitmap Reports_Blue => (Bitmap)ResourceManager.GetObject("Reports_Blue", Culture);
        internal static Bitmap Reports_Gray => (Bitmap)ResourceManager.GetObject("Reports_Gray", Culture);
        internal static Bitmap Settings_Blue => (Bitmap)ResourceManager.GetObject("Settings_Blue", Culture);
        internal static Bitmap Settings_Gray => (Bitmap)ResourceManager.GetObject("Settings_Gray", Culture);
        internal static Bitmap Test_Blue => (Bitmap)ResourceManager.GetObject("Test_Blue", Culture);
        internal static Bitmap Test_Gray => (Bitmap)ResourceManager.GetObject("Test_Gray", Culture);
        internal static Bitmap logo => (Bitmap)ResourceManager.GetObject("logo", Culture);
    }
}
