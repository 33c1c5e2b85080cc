/*
 * Builds an owner-drawn context menu with three entries: upload logs, check for updates, and open
 * the product website. CreateMenuItem creates each entry, hooking up the shared measure and draw
 * handlers and running the given action on click. The upload and update actions show an
 * AutoMessageBox while they work and then report the outcome in a message box with the
 * ServiceNotification option.
 */
using AnnualReport.bean;
using AnnualReport.extensions;
using AnnualReport.utils;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Threading.Tasks;
using System.Windows.Forms;
using Tiny.RestClient;

namespace AnnualReport
{
    public class IconContextMenu : ContextMenu
    {
        private static LogInstance log = LogInstance.GetLogger();

        public IconContextMenu()
        {
            InitializeMenuItems();
        }

        private void InitializeMenuItems()
        {
            MenuItem uploadLogsItem = CreateMenuItem("上传日志", () => { UploadLogsItemClick(); });
            MenuItem checkUpdateItem = CreateMenuItem("检查更新", () => { CheckUpdateItemClick(); });
            MenuItem visitWebsiteItem = CreateMenuItem("官网", () => { VisitWebsiteItemClick(); });

            MenuItems.AddRange(new MenuItem[] { uploadLogsItem, checkUpdateItem, visitWebsiteItem });
        }

        // 上传日志
        private async void UploadLogsItemClick()
        {
            AutoMessageBox loadingDialog = new AutoMessageBox("提示", "正在上传日志，请勿操作...");
            log.Debug("手动上传日志");
            loadingDialog.Show();
            string fileName = ReportSuccessHelper.GetRandLogName();
            // The upload runs on a thread-pool thread, so the UI thread keeps processing messages
            // while the loading box is shown.
            bool result = await Task.Run(() => ReportSuccessHelper.UploadLog(fileName, "手动上传", false));
            loadingDialog.Hide();
            if (result)
            {
                log.Debug("手动上传日志成功");
                // ServiceNotification shows the box on the active desktop without needing an owner
                // window.
                MessageBox.Show($"上传日志成功\n{fileName}", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.ServiceNotification);
            }
            else
            {
                log.Debug("手动上传日志失败");
                MessageBox.Show("上传日志失败", "提示", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.ServiceNotification);
            }
        }


        // 检查更新
        private async void CheckUpdateItemClick()
        {
            AutoMessageBox loadingDialog = new AutoMessageBox("提示", "正在检查更新，请勿操作...");
            log.Debug("手动检查更新");
            TinyRestClient client = RestClientHelper.createClient(false);
            try
            {
                loadingDialog.Show();
                ParamsHelper paramsHelper = new ParamsHelper();
                var pamras = paramsHelper.GetParams();
                VersionBean result = await client.GetRequest(ApiConst.UPGRADE).AddQueryParameters(pamras).ExecuteAsync<VersionBean>();
                // The loading box is hidden right after the request so it does not sit over the
                // update prompt, and the catch hides it too when the request fails.
                loadingDialog.Hide();

                // Unlike DetectAsync, this path has no one-hour throttle and no forced-update
                // branch, and the prompt is the single-button alert.
                if (AppUpdate.isNeedUpdate(result.data.ver))
                {
                    if (result.code == 200 && result.data != null)
                    {
                        string title = "提示";
                        string message = $"检测到有新版本，请升级最新版本？";
                        // Only OK starts the updater, and any other result simply closes the
                        // prompt.
                        if (AlertMessageBox.Show(title, message, "确认", null) == DialogResult.OK)
                        {
                            log.Debug($"开始更新工商年报大师, 当前版本: {Assembly.GetExecutingAssembly().GetName()}, 最新版本: {result.data.ver}");
                            CommonHelper.LaunchUpdateApp(AppUpdate.FormatStartParam(result.data.url));
                        }
                    }
                }
                else
                {
                    log.Debug("当前已是最新版本");
                    MessageBox.Show("当前已是最新版本", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.ServiceNotification);
                }

            }
            catch (Exception ex)
            {
                // Any exception from the request, the response handling or the version comparison
                // ends up here and shows a generic failure message.
                Console.WriteLine("ex msg: {0}", ex.Message);
                loadingDialog.Hide();
                MessageBox.Show("检查更新失败", "提示", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.ServiceNotification);
            }
        }

        // 跳转到官网
        private void VisitWebsiteItemClick()
        {
            // Process.Start with a bare string goes through the shell, so the default browser
            // opens the site.
            Process.Start("https://www.report-service.example/gongshangnianbao");
        }

        private MenuItem CreateMenuItem(string text, Action clickAction)
        {
            // OwnerDraw makes the menu call the two handlers below for sizing and painting instead
            // of drawing the text itself.
            var menuItem = new MenuItem(text) { OwnerDraw = true };
            menuItem.MeasureItem += MenuItem_MeasureItem;
            menuItem.DrawItem += MenuItem_DrawItem;
            menuItem.Select += (s, e) => { Cursor.Current = Cursors.Hand; };
            menuItem.Click += (s, e) => { clickAction(); };
            return menuItem;
        }

        private void MenuItem_MeasureItem(object sender, MeasureItemEventArgs e)
        {
            // Every item reports a fixed size of 120 by 40, regardless of the length of its text.
            e.ItemHeight = 40;
            e.ItemWidth = 120;
        }
        private void MenuItem_DrawItem(object sender, DrawItemEventArgs e)
        {

            MenuItem menuItem = (MenuItem)sender;
            if (e.Bounds.Contains(Cursor.Position))
            {
                Cursor.Current = Cursors.Hand;
            }
            else
            {
                Cursor.Current = Cursors.Default;
            }

            // Selected items get a light grey fill and blue text, while other items get a white
            // fill and grey text.
            if ((e.State & DrawItemState.Selected) == DrawItemState.Selected)
            {
                e.Graphics.FillRectangle(new SolidBrush(Color.FromArgb(230, 230, 230)), e.Bounds);
            }
            else
            {
                e.Graphics.FillRectangle(Brushes.White, e.Bounds);
            }

            Color textColor = (e.State & DrawItemState.Selected) == DrawItemState.Selected ? Color.FromArgb(3, 169, 224) : Color.FromArgb(89, 89, 89);
            TextFormatFlags flags = TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter;
            // The text is centred horizontally and vertically within the item bounds, using a
            // 10-point font.
            TextRenderer.DrawText(e.Graphics, menuItem.Text, new Font("微软雅黑", 10), e.Bounds, textColor, flags);
        }
    }
}
