using AnnualReport.bean;

namespace AnnualReport
{
    /// <summary>
    /// 机器人基类: the user and fill configuration a robot works on, and the event it reports to.
    /// </summary>
    public abstract class BaseRobot
    {
        public UserInfo mUser;
        public ConfigData mConfigData;
        public onEvent mEvent;

        public LoginJavaScriptBean mLoginJavaScriptBean;
        public FillInfoConfigBean mFillInfoConfigBean;
        public FillInfoValueBean mFillInfoValueBean;

        // 启动机器人
        public abstract void Execute();

        public abstract bool Login(string url);

        public abstract void OnError(string error);
    }
}
