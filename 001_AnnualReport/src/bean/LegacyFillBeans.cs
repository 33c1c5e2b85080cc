namespace AnnualReport.bean
{
    /// <summary>社保信息: the script or element id of each field (legacy WebBrowser robot).</summary>
    public class SocialInfo
    {
        /// <summary>
        /// Names mirror SocialInfoValue with the Id suffix removed, so add or rename a field in
        /// both classes together.
        /// </summary>
        public string unemploymentNum1Id { get; set; }
        public string medicalNumId { get; set; }
        public string injuryNumId { get; set; }
        public string birthNumId { get; set; }
        public string grossOfEndowmentId { get; set; }
        public string grossOfUnemploymentId { get; set; }
        public string grossOfMedicareId { get; set; }
        public string grossOfMaternityId { get; set; }
        /// <summary>
        /// grossEndowmentId and grossOfEndowmentId are separate fields, each with its own id. The
        /// same holds for the other gross/grossOf pairs.
        /// </summary>
        public string grossEndowmentId { get; set; }
        public string grossUnemploymentId { get; set; }
        public string grossMedicareId { get; set; }
        public string grossInjuryId { get; set; }
        public string grossMaternityId { get; set; }
        public string oweDebtsEndowmentId { get; set; }
        public string oweDebtsUnemploymentId { get; set; }
        public string oweDebtsMedicareId { get; set; }
        public string oweDebtsInjuryId { get; set; }
        public string oweDebtsMaternityId { get; set; }
    }

    /// <summary>社保信息: the value of each field.</summary>
    public class SocialInfoValue
    {
        /// <summary>
        /// Every value is a string, so nothing is parsed or reformatted on read. A key absent from
        /// the file leaves its property null.
        /// </summary>
        public string unemploymentNum1 { get; set; }
        public string medicalNum { get; set; }
        public string injuryNum { get; set; }
        public string birthNum { get; set; }
        public string grossOfEndowment { get; set; }
        public string grossOfUnemployment { get; set; }
        public string grossOfMedicare { get; set; }
        public string grossOfMaternity { get; set; }
        public string grossEndowment { get; set; }
        public string grossUnemployment { get; set; }
        public string grossMedicare { get; set; }
        public string grossInjury { get; set; }
        public string grossMaternity { get; set; }
        public string oweDebtsEndowment { get; set; }
        public string oweDebtsUnemployment { get; set; }
        public string oweDebtsMedicare { get; set; }
        public string oweDebtsInjury { get; set; }
        public string oweDebtsMaternity { get; set; }
    }

    /// <summary>资产状况信息: the element id of each field.</summary>
    public class AssetInfo
    {
        /// <summary>
        /// Names mirror AssetInfoValue with the Id suffix removed. Keep the two classes in step.
        /// </summary>
        public string assetTotalId { get; set; }
        public string equityId { get; set; }
        public string liabilitiesId { get; set; }
        public string salesId { get; set; }
        public string businessId { get; set; }
        public string profitsId { get; set; }
        public string netProfitId { get; set; }
        public string taxTotalId { get; set; }
    }

    /// <summary>资产状况信息: the value of each field.</summary>
    public class AssetInfoValue
    {
        public string assetTotal { get; set; }
        public string equity { get; set; }
        public string liabilities { get; set; }
        public string sales { get; set; }
        public string business { get; set; }
        public string profits { get; set; }
        public string netProfit { get; set; }
        public string taxTotal { get; set; }
    }

    /// <summary>企业基本信息: the element id of each field.</summary>
    public class FillBaseInfo
    {
        /// <summary>
        /// Names mirror BaseInfoValue with the Id suffix removed. Keep the two classes in step.
        /// </summary>
        public string addressId { get; set; }
        public string phoneId { get; set; }
        public string zipId { get; set; }
        public string entEmailId { get; set; }
        public string mainBusiactId { get; set; }
        public string empNumberId { get; set; }
        public string womEmpNumId { get; set; }
        public string colGraNumId { get; set; }
        public string graduatesNumId { get; set; }
        public string retSolNumId { get; set; }
        public string soldiersNumId { get; set; }
        public string disPerNumId { get; set; }
        public string disabilityNumId { get; set; }
        public string uneNumId { get; set; }
        public string unemploymentNumId { get; set; }
    }

    /// <summary>企业基本信息: the value of each field.</summary>
    public class BaseInfoValue
    {
        public string address { get; set; }
        public string phone { get; set; }
        public string zip { get; set; }
        public string entEmail { get; set; }
        public string mainBusiact { get; set; }
        public string empNumber { get; set; }
        public string womEmpNum { get; set; }
        public string colGraNum { get; set; }
        public string graduatesNum { get; set; }
        public string retSolNum { get; set; }
        public string soldiersNum { get; set; }
        public string disPerNum { get; set; }
        public string disabilityNum { get; set; }
        public string uneNum { get; set; }
        public string unemploymentNum { get; set; }
    }

    /// <summary>填表配置 of the legacy robot, read from a local JSON file.</summary>
    public class FillInfoConfigBean
    {
        /// <summary>
        /// The property names are the JSON keys, which Newtonsoft matches case-insensitively by
        /// default, so renaming a property changes the file format. A missing section leaves its
        /// property null.
        /// </summary>
        public SocialInfo social_info { get; set; }
        public AssetInfo asset_info { get; set; }
        public FillBaseInfo base_info { get; set; }
    }

    /// <summary>填表数据 of the legacy robot, read from a local JSON file.</summary>
    public class FillInfoValueBean
    {
        /// <summary>
        /// Uses the same three keys as FillInfoConfigBean, so the ids file and the values file
        /// share one layout.
        /// </summary>
        public SocialInfoValue social_info { get; set; }
        public AssetInfoValue asset_info { get; set; }
        public BaseInfoValue base_info { get; set; }
    }
}
