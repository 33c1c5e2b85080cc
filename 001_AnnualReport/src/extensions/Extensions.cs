using AnnualReport.bean;
using AnnualReport.utils;
using CefSharp;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace AnnualReport.extensions
{
    /// <summary>
    /// 扩展方法: controls, dictionaries, money strings, and the page helpers that run their
    /// script through a frame and read its response.
    /// </summary>
    internal static class Extensions
    {
        public static void InvokeOnUiThreadIfRequired(this Control control, Action action)
        {
            // Invoke blocks until the UI thread has run the action. Calling it from a thread the
            // UI thread is waiting on deadlocks.
            if (control.InvokeRequired)
            {
                control.Invoke(action);
            }
            else
            {
                action();
            }
        }

        public static Bitmap Snapshot(this Control control)
        {
            // Bitmap throws for a zero width or height, as with a minimized or not-yet-laid-out
            // control, so each side is at least 1.
            var bitmap = new Bitmap(Math.Max(1, control.Width), Math.Max(1, control.Height));
            control.DrawToBitmap(bitmap, new Rectangle(0, 0, bitmap.Width, bitmap.Height));
            return bitmap;
        }

        /// <summary>
        /// Later values overwrite existing keys, and a null source is a no-op.
        /// </summary>
        public static void AddRange(this Dictionary<string, string> target, Dictionary<string, string> values)
        {
            if (values == null)
            {
                return;
            }
            foreach (var item in values)
            {
                target[item.Key] = item.Value;
            }
        }

        public static string GetTabName(this int tab, Dictionary<int, string> tabNameDict)
        {
            return SimpleEventHelper.GetTabName(tab, tabNameDict);
        }

        public static string FenToWanString(this string fenValue)
        {
            return MoneyHelper.FenToWanString(fenValue);
        }

        public static string FenToYuanString(this string fenValue)
        {
            return MoneyHelper.FenToYuanString(fenValue);
        }

        /// <summary>Runs the script as a function body; the result, or null when it fails.</summary>
        private static async Task<object> Evaluate(IFrame frame, string script)
        {
            // Wrapping the script in a function makes a bare return valid and keeps its var
            // declarations out of page globals. A script error gives null.
            var response = await frame.EvaluateScriptAsync(script, useImmediatelyInvokedFuncExpression: true);
            return response.Success ? response.Result : null;
        }

        private static string Quote(string value)
        {
            // A JSON string is a valid JS string literal, so quotes, backslashes and newlines stay
            // inside it. A null value is sent as "" rather than the literal null.
            return JsonConvert.SerializeObject(value ?? "");
        }

        private static string ByXpath(string xpath)
        {
            return $"document.evaluate({Quote(xpath)}, document, null, XPathResult.FIRST_ORDERED_NODE_TYPE, null).singleNodeValue";
        }

        /// <summary>
        /// Setting value from script raises no events, so listeners on input or change would miss
        /// the new value. Bubbling lets listeners on ancestors see it too.
        /// </summary>
        private const string FireEvents = "el.dispatchEvent(new Event('input', {bubbles: true})); el.dispatchEvent(new Event('change', {bubbles: true}));";

        public static async Task<bool> SetElementValueWithIdOrName(this IFrame frame, string idOrName, string value)
        {
            // The id is tried first; otherwise the first element with that name is used.
            var result = await Evaluate(frame, $"var el = document.getElementById({Quote(idOrName)}) || document.getElementsByName({Quote(idOrName)})[0]; " +
                $"if (!el) return false; el.value = {Quote(value)}; {FireEvents} return true;");
            return result is bool found && found;
        }

        public static async Task<bool> SetElementValueWithName(this IFrame frame, string name, string value)
        {
            var result = await Evaluate(frame, $"var el = document.getElementsByName({Quote(name)})[0]; if (!el) return false; el.value = {Quote(value)}; {FireEvents} return true;");
            return result is bool found && found;
        }

        public static async Task<bool> SetElementValueWithId(this IFrame frame, string id, string value)
        {
            var result = await Evaluate(frame, $"var el = document.getElementById({Quote(id)}); if (!el) return false; el.value = {Quote(value)}; {FireEvents} return true;");
            return result is bool found && found;
        }

        public static async Task<string> GetElementWithId(this IFrame frame, string id)
        {
            var result = await Evaluate(frame, $"var el = document.getElementById({Quote(id)}); return el ? el.outerHTML : null;");
            return result as string;
        }

        public static async Task<bool> ElementWithIdExists(this IFrame frame, string id)
        {
            var result = await Evaluate(frame, $"return document.getElementById({Quote(id)}) !== null;");
            return result is bool found && found;
        }

        public static async Task<object> EvaluateJsAsync(this IFrame frame, string js)
        {
            // A failed evaluation and a null result both come back as an empty string.
            return await Evaluate(frame, js) ?? "";
        }

        /// <summary>
        /// The tab whose name is found in the text of the element the selector gives; -1 (DTNone)
        /// when there is no such element or name.
        /// </summary>
        public static async Task<int> GetSelectedTab(this IFrame frame, string selectorJs, Dictionary<int, string> tabNameDict)
        {
            string text = await frame.GetSelectedTabText(selectorJs);
            return SimpleEventHelper.extractTabType(text, tabNameDict);
        }

        public static async Task<string> GetSelectedTabText(this IFrame frame, string selectorJs)
        {
            if (string.IsNullOrEmpty(selectorJs))
            {
                return "";
            }
            // selectorJs is pasted in unquoted and must be an expression that yields an element or
            // null.
            var result = await Evaluate(frame, $"var el = {selectorJs}; return el ? (el.innerText || el.textContent || '').trim() : '';");
            return result as string ?? "";
        }

        public static Task ScrollToElementById(this IFrame frame, string id)
        {
            // Doubled braces are escapes in the interpolated string and become single braces in
            // the script.
            return Evaluate(frame, $"var el = document.getElementById({Quote(id)}); if (el) el.scrollIntoView({{behavior: 'smooth', block: 'center'}});");
        }

        public static Task ScrollToElementByXpath(this IFrame frame, string xpath)
        {
            return Evaluate(frame, $"var el = {ByXpath(xpath)}; if (el) el.scrollIntoView({{block: 'center'}});");
        }

        public static Task RemoveElementByXpath(this IFrame frame, string xpath)
        {
            return Evaluate(frame, $"var el = {ByXpath(xpath)}; if (el) el.remove();");
        }

        public static async Task<string> GetElementTextByXpath(this IFrame frame, string xpath)
        {
            var result = await Evaluate(frame, $"var el = {ByXpath(xpath)}; return el ? el.innerText : '';");
            return result as string ?? "";
        }

        public static async Task<string> GetElementTitleByXpath(this IFrame frame, string xpath)
        {
            var result = await Evaluate(frame, $"var el = {ByXpath(xpath)}; return el ? (el.title || '') : '';");
            return result as string ?? "";
        }

        public static Task InputTextByXpath(this IFrame frame, string xpath, string value)
        {
            return Evaluate(frame, $"var el = {ByXpath(xpath)}; if (!el) return; el.value = {Quote(value)}; {FireEvents}");
        }

        public static async Task<int> GetElementAmountByXpath(this IFrame frame, string xpath)
        {
            // Counts every match, not just the first. Convert.ToInt32 accepts the result whether
            // it comes back as an int or a double, and a failed evaluation gives 0.
            var result = await Evaluate(frame, $"return document.evaluate({Quote(xpath)}, document, null, XPathResult.ORDERED_NODE_SNAPSHOT_TYPE, null).snapshotLength;");
            return result == null ? 0 : Convert.ToInt32(result);
        }

        public static async Task<bool> ClickElementByXpath(this IFrame frame, string xpath)
        {
            var result = await Evaluate(frame, $"var el = {ByXpath(xpath)}; if (!el) return false; el.click(); return true;");
            return result is bool clicked && clicked;
        }

        public static async Task<int> GetWebWidth(this IFrame frame)
        {
            // Takes the larger of body and documentElement, because which one reports the full
            // size varies with the document mode.
            var result = await Evaluate(frame, "return Math.max(document.body.scrollWidth, document.documentElement.scrollWidth);");
            return result == null ? 0 : Convert.ToInt32(result);
        }

        public static async Task<int> GetWebHeight(this IFrame frame)
        {
            var result = await Evaluate(frame, "return Math.max(document.body.scrollHeight, document.documentElement.scrollHeight);");
            return result == null ? 0 : Convert.ToInt32(result);
        }

        /// <summary>The script's result (a JSON string or an array) read as a list.</summary>
        private static async Task<List<T>> GetList<T>(IFrame frame, string js)
        {
            var result = await Evaluate(frame, js);
            if (result == null)
            {
                return new List<T>();
            }
            // A JS array arrives as a .NET list and is reserialized to JSON, so a JSON-string
            // result and an array result take the same path. Unparseable input gives an empty
            // list.
            string json = result as string ?? JsonConvert.SerializeObject(result);
            return JsonExtends.ToEntity<List<T>>(json) ?? new List<T>();
        }

        public static Task<List<Report>> GetReportList(this IFrame frame, string js) => GetList<Report>(frame, js);

        public static Task<List<string>> GetLeftNavBar(this IFrame frame, string js) => GetList<string>(frame, js);

        public static Task<List<string>> GetFormInput(this IFrame frame, string js) => GetList<string>(frame, js);

        public static async Task<bool> WaitElementByXpath(this IFrame frame, string xpath, double timeoutInSeconds)
        {
            var end = DateTime.Now.AddSeconds(timeoutInSeconds);
            // Checks at least once even with a zero timeout, then every 200 ms. For example, a 1 s
            // timeout gives about five checks plus script time.
            do
            {
                if (await frame.GetElementAmountByXpath(xpath) > 0)
                {
                    return true;
                }
                await Task.Delay(200);
            } while (DateTime.Now < end);
            return false;
        }

        public static async Task<bool> WaitElementDisappearByXpath(this IFrame frame, string xpath, int timeoutInSeconds)
        {
            var end = DateTime.Now.AddSeconds(timeoutInSeconds);
            // Same polling as WaitElementByXpath, but waits for zero matches and takes whole
            // seconds.
            do
            {
                if (await frame.GetElementAmountByXpath(xpath) == 0)
                {
                    return true;
                }
                await Task.Delay(200);
            } while (DateTime.Now < end);
            return false;
        }
    }
}
