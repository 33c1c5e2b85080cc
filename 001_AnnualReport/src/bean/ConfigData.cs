using System.Collections.Generic;
using System.Linq;

namespace AnnualReport.bean
{
    /// <summary>
    /// 年报填写配置 (api/client/annual-report/info), cached as JSON in configs\fill_config: one
    /// ConfigInfo per page of the filing site.
    /// </summary>
    public class ConfigData
    {
        public ConfigInfo base_info { get; set; }
        public ConfigInfo asset_info { get; set; }
        public ConfigInfo special_info { get; set; }
        public ConfigInfo social_info { get; set; }
        public ConfigInfo party_info { get; set; }
        public ConfigInfo other_info { get; set; }
        public ConfigInfo individual_info { get; set; }
        public ConfigInfo individual_base_info { get; set; }
        public ConfigInfo individual_asset_info { get; set; }
        public ConfigInfo individual_party_info { get; set; }
        public ConfigInfo homepage_info { get; set; }
        public ConfigInfo publicity_info_preview { get; set; }
        public ConfigInfo business_info { get; set; }
        public ConfigInfo statistical_matters { get; set; }
        public ConfigInfo home_upload { get; set; }
        public ConfigInfo verify_company_name { get; set; }
        public ConfigInfo extra_action { get; set; }
        public ConfigInfo login_info { get; set; }
        public ShareholderInfoBean shareholder_info { get; set; }
    }

    /// <summary>
    /// The fields of one page and the script run after filling them.
    /// </summary>
    public class ConfigInfo
    {
        public List<FillConfig> config { get; set; } = new List<FillConfig>();

        public string preprocess_js { get; set; }

        /// <summary>The entry whose extra is the given text; an empty entry when there is none.</summary>
        public FillConfig GetConfigByExtra(string extra)
        {
            return config?.FirstOrDefault(c => c != null && c.extra == extra) ?? new FillConfig();
        }

        /// <summary>The entry of the given name, or null.</summary>
        public FillConfig GetFillConfigByName(string name)
        {
            return config?.FirstOrDefault(c => c != null && c.name == name);
        }
    }

    /// <summary>
    /// One field: filled by element id or name, else by js with ##VALUE## in it.
    /// </summary>
    public class FillConfig
    {
        public string name { get; set; }
        public string idOrName { get; set; }
        public string js { get; set; }
        public string value { get; set; }
        /// <summary>A label for lookups, or JSON of ExtraInfo.</summary>
        public string extra { get; set; }
    }

    /// <summary>
    /// action: 1 = fen to wan, 2 = fen to yuan; label: the field's name on the page.
    /// </summary>
    public class ExtraInfo
    {
        public int action { get; set; }
        public string label { get; set; }
    }

    public class ConfigInfoBean
    {
        /// <summary>200 = ok, 444 = token invalid.</summary>
        public int code { get; set; }
        public string msg { get; set; }
        public ConfigData data { get; set; }
    }
}
