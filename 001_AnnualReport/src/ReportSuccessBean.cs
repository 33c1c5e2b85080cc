namespace AnnualReport
{
    /// <summary>Reply of the report, event and snapshot requests.</summary>
    public class ReportSuccessBean
    {
        public int code { get; set; }
        public string msg { get; set; }
    }
}
