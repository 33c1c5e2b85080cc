/*
 * Uploads a local file to Qiniu storage with the form uploader. One overload takes an explicit
 * token. The other first fetches a token from QiniuAuth and then calls the first overload.
 */
using System.Threading.Tasks;
using Qiniu.Http;
using Qiniu.Storage;
using AnnualReport.bean;
using System;
using AnnualReport.utils;

namespace AnnualReport
{
    internal class FileUpLoadHelper
    {

        public static async Task<HttpResult> Put(string localFilePath, string targetFileName, string token)
        {
            // Plain HTTP through Qiniu's CDN domains.
            Config config = new Config
            {
                UseHttps = false,
                UseCdnDomains = true,
                ChunkSize = ChunkUnit.U512K
            };

            //实例化FormUploader对象
            FormUploader target = new FormUploader(config);

            //调用UploadFile上传
           

            var ret = await target.UploadFile(localFilePath, targetFileName, token, null);
            return ret;
        }

        public static async Task<HttpResult> Put(string localFilePath, string targetFileName, bool tempToken = false)
        {
            // tempToken is passed straight to QiniuAuth. A missing response or an empty token
            // aborts with an exception before any upload is attempted.
            var qiniuToken = await QiniuAuth.GetQiniuToken(tempToken);
            if (qiniuToken == null || string.IsNullOrEmpty(qiniuToken.token))
            {
                throw new Exception("获取上传token失败，请重试");
            }

            return await Put(localFilePath, targetFileName, qiniuToken.token);
        }
    }
}
