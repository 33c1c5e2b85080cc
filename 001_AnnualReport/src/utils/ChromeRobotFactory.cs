/*
 * Maps a region name to the ChromeRobot subclass that automates that region's filing site, and
 * creates an instance of it by reflection. CreateRobot calls GetTargetType, which calls IsSupport.
 * IsSupport lazily fills both static tables before any lookup. NotSupportRobotType is consulted
 * only when the global debug setting is on.
 */
using AnnualReport.rpa;
using System;
using System.Collections.Generic;

namespace AnnualReport.utils
{
    internal class ChromeRobotFactory
    {

        /// <summary>
        /// Keys are exact Chinese region names, mixing provinces and cities such as "上海" and "深圳".
        /// Matching is case- and character-exact, so "上海市" finds nothing.
        /// </summary>
        private static Dictionary<string, Type> mRobotType;

        /// <summary>
        /// Created empty by InitNotSupportRobotType. Because the field is private and this class
        /// adds no entries, it stays empty.
        /// </summary>
        private static Dictionary<string, Type> NotSupportRobotType;

        /// <summary>
        /// Both tables are built before the name is checked, so even a call with an empty name
        /// initializes them.
        /// </summary>
        public static bool IsSupport(string city_name)
        {
            if (mRobotType == null)
            {
                InitRobotType();
            }

            if (NotSupportRobotType == null)
            {
                InitNotSupportRobotType();
            }

            if (string.IsNullOrEmpty(city_name))
            {
                return false;
            }
            if (mRobotType.ContainsKey(city_name))
            {
                return true;
            }
            if (SettingManager.GetInstance().IsGlobalDebug() && NotSupportRobotType.ContainsKey(city_name))
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// IsSupport has already built the tables, so the null checks below never see an
        /// uninitialized field.
        /// </summary>
        public static Type GetTargetType(string city_name)
        {
            if (!IsSupport(city_name))
            {
                return null;
            }

            if (mRobotType != null && mRobotType.ContainsKey(city_name))
            {
                return mRobotType[city_name];
            }

            if (SettingManager.GetInstance().IsGlobalDebug())
            {
                if (NotSupportRobotType != null && NotSupportRobotType.ContainsKey(city_name))
                {
                    return NotSupportRobotType[city_name];
                }
            }
            return null;
        }

        /// <summary>
        /// Activator.CreateInstance needs a public parameterless constructor on the target type. A
        /// type that is not a ChromeRobot is logged and yields null, the same result as an unknown
        /// region.
        /// </summary>
        public static ChromeRobot CreateRobot(string city_name)
        {
            var targetType = GetTargetType(city_name);
            if (targetType == null)
            {
                LogInstance.GetLogger().Error("当前这个地区工商局未支持, city_name: " + city_name);
                return null;
            }
            var robot = Activator.CreateInstance(targetType);
            if (robot is ChromeRobot)
            {
                return (ChromeRobot)robot;
            }
            LogInstance.GetLogger().Error("CreateRobot error, city_name: " + city_name);
            return null;
        }

        private static void InitNotSupportRobotType()
        {
            NotSupportRobotType = new Dictionary<string, Type>();
        }


        /// <summary>
        /// Dictionary.Add throws on a repeated key, so each region name may appear only once here.
        /// </summary>
        private static void InitRobotType()
        {
            mRobotType = new Dictionary<string, Type>();

            mRobotType.Add("珠海", typeof(ZhuhaiRobot));
            mRobotType.Add("上海", typeof(ShanghaiRobot));
            mRobotType.Add("四川", typeof(SicunRobot));
            mRobotType.Add("浙江", typeof(ZhejiangRobot));
            mRobotType.Add("福建", typeof(FujianRobot));
            mRobotType.Add("重庆", typeof(ChongqingRobot));
            mRobotType.Add("贵州", typeof(GuizhouRobot));
            mRobotType.Add("云南", typeof(YunnanRobot));
            mRobotType.Add("安徽", typeof(AnhuiRobot));
            mRobotType.Add("北京", typeof(BeiJingRobot));
            mRobotType.Add("内蒙古", typeof(NeimengguRobot));
            mRobotType.Add("山西", typeof(ShanxiRobot));
            mRobotType.Add("江苏", typeof(JiangsuRobot));
            mRobotType.Add("海南", typeof(HainanRobot));
            mRobotType.Add("辽宁", typeof(LiaoningRobot));
            mRobotType.Add("吉林", typeof(JilinRobot));
            mRobotType.Add("黑龙江", typeof(HeilongjiangRobot));
            mRobotType.Add("陕西", typeof(ShaanxiRobot));
            mRobotType.Add("新疆", typeof(XinjiangRobot));
            mRobotType.Add("兵团", typeof(BingtuanRobot));
            mRobotType.Add("湖南", typeof(HuNanRobot));
            mRobotType.Add("湖北", typeof(HubeiRobot));
            mRobotType.Add("江西", typeof(JiangxiRobot));
            mRobotType.Add("广西", typeof(GuangxiRobot));
            mRobotType.Add("天津", typeof(TianjinRobot));
            mRobotType.Add("甘肃", typeof(GanSuRobot));
            mRobotType.Add("山东", typeof(ShanDongRobot));
            mRobotType.Add("河南", typeof(HenanRobot));
            mRobotType.Add("河北", typeof(HeBeiRobot));
            mRobotType.Add("广州", typeof(GuangZhouRobot));
            mRobotType.Add("广东", typeof(GuangDongRobot));
            mRobotType.Add("青海", typeof(QinghaiRobot));
            mRobotType.Add("西藏", typeof(XizangRobot));
            mRobotType.Add("宁夏", typeof(NingxiaRobot));
            mRobotType.Add("厦门", typeof(XiamenRobot));
            mRobotType.Add("深圳", typeof(ShenzhenRobot));

            mRobotType.Add("佛山", typeof(FoShanRobot));
            mRobotType.Add("中山", typeof(ZhongShanRobot));
        }
    }
}
