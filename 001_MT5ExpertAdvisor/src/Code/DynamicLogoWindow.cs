/*
 * Extension method that, when an API key is known and icons\<key>.png exists beside the
 * executable, loads that image as the window icon through a GDI bitmap handle. With no key or no
 * file, the icon is left as it was.
 */
using System;
using System.IO;
using System.Reflection;

namespace MT5ExpertAdvisor.Code
{
    using System.Drawing;
    using System.Windows;
    using System.Windows.Interop;
    using System.Windows.Media.Imaging;

    internal static class DynamicLogoWindow
    {
        internal static void SetIcon(this System.Windows.Window window)
        {
            if (!string.IsNullOrEmpty(Broker.ApiKey) && File.Exists(Path.Combine(Path.GetDirectoryName(Assembly.GetEntryAssembly().Location), @"icons\" + Broker.ApiKey + ".png")))
            {
                var bitmap = new Bitmap(Path.Combine(Path.GetDirectoryName(Assembly.GetEntryAssembly().Location), @"icons\" + Broker.ApiKey + ".png"));
                window.Icon = Imaging.CreateBitmapSourceFromHBitmap(bitmap.GetHbitmap(), IntPtr.Zero, Int32Rect.Empty, BitmapSizeOptions.FromEmptyOptions());
            }
        }
    }
}
