using System;
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Interop;

namespace BranoTra.Common
{
    /// <summary>
    /// user32 calls and the window's DPI ratio, shared by MainWindow and MppApi.
    /// </summary>
    public static class Tools
    {
        [DllImport("user32.dll")]
        public static extern IntPtr GetSystemMenu(IntPtr hWnd, bool bRevert);

        [DllImport("user32.dll")]
        public static extern bool EnableMenuItem(IntPtr hMenu, uint uIDEnableItem, uint uEnable);

        [DllImport("user32.dll", EntryPoint = "SetForegroundWindow")]
        private static extern bool SetForegroundWindow(IntPtr hWnd);

        public static bool SetForegroundWindow(Window window)
        {
            return SetForegroundWindow(new WindowInteropHelper(window).Handle);
        }

        /// <summary>
        /// Device pixels per WPF unit: 1.0 at 96 dpi, 1.5 at 144 dpi.
        /// </summary>
        public static double GetDPIVirtualRatio(Window window)
        {
            PresentationSource source = PresentationSource.FromVisual(window);
            if (null == source || null == source.CompositionTarget)
            {
                return 1.0;
            }
            return source.CompositionTarget.TransformToDevice.M11;
        }
    }
}
