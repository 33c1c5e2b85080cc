using System.Drawing;

namespace AnnualReport.Properties
{
    /// <summary>
    /// 资源: the program's texts, and blank placeholders of the sizes its images are shown at.
    /// </summary>
    internal class Resources
    {
        internal static string app_name => "工商年报";

        internal static string dialog_title => "提示";

        /// <summary>{0}: the name of the page.</summary>
        internal static string confirm_fill_message => "检测到您正在填写【{0}】，是否使用预填信息自动填写本页？\n(注：本页已填写的数据会被覆盖)";

        /// <summary>{0}: the name of the page.</summary>
        internal static string auto_fill_message => "已使用预填信息自动填写【{0}】，请核对无误后再保存。";

        internal static string first_open_dialog_message => "请先登录企业信用信息公示系统，进入年报填写页面后可使用预填信息自动填写。";

        internal static string logined_tips => "登录成功！进入年报填写页面后，可点击“自动填写”使用预填信息填写。";

        private static Bitmap Blank(int width, int height) => new Bitmap(width, height);

        internal static Icon round_logo => Icon.FromHandle(Blank(32, 32).GetHicon());

        internal static Bitmap about_logo => Blank(64, 64);
        internal static Bitmap progress_logo => Blank(24, 24);
        internal static Bitmap help_icon => Blank(20, 20);
        internal static Bitmap headmic_25 => Blank(25, 25);
        internal static Bitmap login_tutorial => Blank(20, 20);
        internal static Bitmap shareholders_logo => Blank(20, 20);
        internal static Bitmap minus_icon => Blank(20, 20);
        internal static Bitmap plus_icon => Blank(20, 20);
        internal static Bitmap switch_down_logo_min => Blank(12, 12);
        internal static Bitmap autofill_icon => Blank(20, 20);
        internal static Bitmap back_normal => Blank(20, 20);
        internal static Bitmap back_disabled => Blank(20, 20);
        internal static Bitmap refresh => Blank(20, 20);
    }
}
