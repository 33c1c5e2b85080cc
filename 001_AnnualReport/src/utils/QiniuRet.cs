namespace AnnualReport.utils
{
    /// <summary>
    /// 七牛回调
    /// </summary>
    public class QiniuRet
    {
        /// <summary>
        /// 文件hash
        /// </summary>
        public string hash { set; get; }
        /// <summary>
        /// 七牛的指定key
        /// </summary>
        public string key { set; get; }
    }
}
