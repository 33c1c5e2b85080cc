/*
 * Delegate type that receives a popup URL and returns a bool decision.
 */
namespace AnnualReport.handler
{
    public delegate bool ProcessBeforePopup(string url);
}
