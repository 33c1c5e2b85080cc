/*
 * A CefSharp keyboard handler that opens DevTools on a bare F12 and changes the page zoom with
 * Ctrl+= and Ctrl+-. ZoomInButton and ZoomOutButton let UI buttons change the same zoomLevel, so
 * key and button steps add up.
 */
using CefSharp;
using CefSharp.WinForms;
using System.Windows.Forms;

namespace AnnualReport.utils
{
    public class CustomKeyboardHandler : IKeyboardHandler
    {
        /// <summary>
        /// These are CEF zoom levels, not percentages. Level 0 is the default 100 %.
        /// </summary>
        private readonly double zoomStep = 0.5; // 每次缩放的比例
        private double zoomLevel = 0;   // 初始缩放级别

        /// <summary>
        /// Returns false so every key also reaches the page and OnKeyEvent.
        /// </summary>
        public bool OnPreKeyEvent(IWebBrowser chromiumWebBrowser, IBrowser browser, KeyType type, int windowsKeyCode, int nativeKeyCode, CefEventFlags modifiers, bool isSystemKey, ref bool isKeyboardShortcut)
        {
            return false; // 不阻止事件的继续处理
        }

        /// <summary>
        /// Only RawKeyDown is handled. Returning true consumes the key so the page does not receive
        /// it.
        /// </summary>
        public bool OnKeyEvent(IWebBrowser chromiumWebBrowser, IBrowser browser, KeyType type, int windowsKeyCode, int nativeKeyCode, CefEventFlags modifiers, bool isSystemKey)
        {
            if (type != KeyType.RawKeyDown)
                return false; // 只处理 KeyDown 事件

            // 处理 F12 按键（键代码为 0x7B）
            if (windowsKeyCode == (int)Keys.F12 && modifiers == CefEventFlags.None)
            {
                browser.ShowDevTools();
                return true; // 处理了该事件
            }

            // 处理 Ctrl + Plus (+)
            if (modifiers.HasFlag(CefEventFlags.ControlDown))
            {
                switch ((Keys)windowsKeyCode)
                {
                    // Oemplus is the main-keyboard =/+ key. The numeric keypad's + is not matched.
                    case Keys.Oemplus:
                        ZoomIn(browser);
                        return true;
                    case Keys.OemMinus:
                        ZoomOut(browser);
                        return true;
                }
            }

            return false; // 不处理其他按键事件
        }

        private void ZoomIn(IBrowser browser)
        {
            // Starting at 0 with 0.5 steps, the level rises at most to 9.0, reached from 8.5,
            // which is still below 9.
            if (zoomLevel < 9)
            {
                zoomLevel += zoomStep;
                browser.GetHost().SetZoomLevel(zoomLevel);
            }
        }

        // 放大按钮
        public void ZoomInButton(ChromiumWebBrowser browser)
        {
            if (zoomLevel < 9)
            {
                zoomLevel += zoomStep;
                browser.SetZoomLevel(zoomLevel);
            }
        }

        private void ZoomOut(IBrowser browser)
        {
            // The lowest level is -8.0, reached from -7.5.
            if (zoomLevel > -8)
            {
                zoomLevel -= zoomStep;
                browser.GetHost().SetZoomLevel(zoomLevel);
            }
        }

        // 缩小按钮
        public void ZoomOutButton(ChromiumWebBrowser browser)
        {
            if (zoomLevel > -8)
            {
                zoomLevel -= zoomStep;
                browser.SetZoomLevel(zoomLevel);
            }
        }
    }

}
