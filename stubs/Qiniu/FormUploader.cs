// Stand-in for the Qiniu storage SDK (not served by any registry here): FormUploader sends the
// file with its key and upload token as a multipart form to the upload host named by the
// application setting "UploadHost" (App.config, pointing at this machine) and returns the
// reply's status code and text.
using Qiniu.Http;
using System;
using System.Configuration;
using System.IO;
using System.Net.Http;
using System.Threading.Tasks;

namespace Qiniu.Http
{
    public class HttpResult
    {
        public int Code { get; set; }
        public string Text { get; set; }
    }
}

namespace Qiniu.Storage
{
    public enum ChunkUnit
    {
        U128K = 1,
        U256K = 2,
        U512K = 4,
        U1024K = 8,
    }

    public class Config
    {
        public bool UseHttps { get; set; }
        public bool UseCdnDomains { get; set; }
        public ChunkUnit ChunkSize { get; set; } = ChunkUnit.U512K;
    }

    public class PutExtra
    {
    }

    public class FormUploader
    {
        private static readonly HttpClient client = new HttpClient();
        private readonly Config config;

        public FormUploader(Config config)
        {
            this.config = config;
        }

        public async Task<HttpResult> UploadFile(string localFile, string key, string token, PutExtra putExtra)
        {
            var result = new HttpResult();
            try
            {
                using (var content = new MultipartFormDataContent())
                {
                    content.Add(new StringContent(token ?? ""), "token");
                    if (key != null)
                    {
                        content.Add(new StringContent(key), "key");
                    }
                    content.Add(new ByteArrayContent(File.ReadAllBytes(localFile)), "file", Path.GetFileName(localFile));
                    using (var response = await client.PostAsync(ConfigurationManager.AppSettings["UploadHost"], content))
                    {
                        result.Code = (int)response.StatusCode;
                        result.Text = await response.Content.ReadAsStringAsync();
                    }
                }
            }
            catch (Exception e)
            {
                result.Code = -1;
                result.Text = e.Message;
            }
            return result;
        }
    }
}
