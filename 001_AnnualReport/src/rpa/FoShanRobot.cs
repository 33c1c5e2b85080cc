namespace AnnualReport.rpa
{
    /// <summary>
    /// 佛山: filed on the 广东 site, so the 广东 robot as it is.
    /// </summary>
    class FoShanRobot : GuangDongRobot
    {
    }
}
