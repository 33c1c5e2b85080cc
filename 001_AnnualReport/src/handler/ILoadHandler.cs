/*
 * Delegate type that receives a URL and returns nothing.
 */
namespace AnnualReport.handler
{
    public delegate void ProcessJsBridge(string url);
}
