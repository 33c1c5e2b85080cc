/*
 * Delegates that receive a request URL, or a response URL with its bytes.
 */
namespace AnnualReport.handler
{
    public delegate void ProcessUrlRequest(string url);
    public delegate void ProcessResponse(string url, byte[] data);
}
