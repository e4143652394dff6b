/*
 * Declares user32 messaging and window-enumeration functions with their message constants, plus
 * the enumeration callback type and a three-value result enum.
 */
using System;
using System.Runtime.InteropServices;

namespace TFAcadControlClass
{
    /// <summary>
    /// Returning true keeps the enumeration going and false stops it; the int passed to the
    /// enumerating call arrives as lParam.
    /// </summary>
    public delegate bool CallBack(IntPtr hwnd, int lParam);

    public enum AcadStartResult
    {
        NORMAL,
        EXISTFAILED,
        OPENFAILED
    }

    /// <summary>
    /// user32.dll の宣言
    /// </summary>
    public static class WApi
    {
        public const uint WM_GETTEXT = 0x000D;
        public const uint WM_COPYDATA = 0x004A;
        public const uint WM_COMMAND = 0x0111;
        public const uint SMTO_ABORTIFHUNG = 0x0002;

        [DllImport("user32.dll")]
        public static extern IntPtr SendMessage(IntPtr hWnd, uint Msg, IntPtr wParam, IntPtr lParam);

        [DllImport("user32.dll")]
        public static extern bool PostMessage(IntPtr hWnd, uint Msg, IntPtr wParam, IntPtr lParam);

        /// <summary>
        /// With SMTO_ABORTIFHUNG it returns early if the receiving thread hangs; zero means failure
        /// or timeout, and the reply lands in lpdwResult.
        /// </summary>
        [DllImport("user32.dll")]
        public static extern IntPtr SendMessageTimeout(IntPtr hWnd, uint Msg, IntPtr wParam, IntPtr lParam,
            uint fuFlags, uint uTimeout, out IntPtr lpdwResult);

        [DllImport("user32.dll")]
        public static extern bool EnumWindows(CallBack lpEnumFunc, int lParam);

        [DllImport("user32.dll")]
        public static extern bool EnumChildWindows(IntPtr hWndParent, CallBack lpEnumFunc, int lParam);
    }
}
