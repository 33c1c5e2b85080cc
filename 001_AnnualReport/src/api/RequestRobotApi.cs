/*
 * Loads the robot's settings from local JSON files and turns each into its bean type through the
 * ToEntity extension on string. Every call rereads its file, since nothing is cached.
 */
namespace AnnualReport.api
{
    public class RequestRobotApi
    {
        public static bean.ConfigData RequestConfigInfo()
        {
            // This path is absolute, while the other three methods use paths four directories up
            // from the relative base.
            string str = FileHelper.ReadAllText("C:\\Users\\Zenvino\\Desktop\\shoot_works\\annual_report\\data\\common_info_config_zhejiang.json");
            return str.ToEntity<bean.ConfigData>();
        }

        public static bean.LoginJavaScriptBean RequestLoginRobotInfo()
        {
            string str = FileHelper.ReadAllText("../../../../data/login_config.json");
            return str.ToEntity<bean.LoginJavaScriptBean>();
        }


        public static bean.FillInfoConfigBean RequestFillRobotInfo()
        {
            string str = FileHelper.ReadAllText("../../../../data/fill_info_config.json");
            return str.ToEntity<bean.FillInfoConfigBean>();
        }

        public static bean.FillInfoValueBean RequestFillValue()
        {
            string str = FileHelper.ReadAllText("../../../../data/fill_info_value.json");
            return str.ToEntity<bean.FillInfoValueBean>();
        }
    }
}
