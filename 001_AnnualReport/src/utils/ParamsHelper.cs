/*
 * Collects request parameters and, when they are requested, fills in a stamp under "r" and a
 * signature under "key", unless the caller already supplied either. The signature is computed over
 * every parameter present at that moment, including the fresh stamp, so anything added afterwards
 * is not covered by it. GetParams returns the live inner dictionary, not a copy.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using AnnualReport.extensions;

namespace AnnualReport.utils
{
    /// <summary>
    /// 处理api请求公共参数
    /// </summary>
    class ParamsHelper
    {
        private Dictionary<string, string> innerParams = new Dictionary<string, string>();
        private const string KEY = "key";
        private const string R_KEY = "r";

        /// <summary>
        /// 添加多组值
        /// </summary>
        /// <param name="vals"></param>
        /// <returns></returns>
        public ParamsHelper AddAll(Dictionary<string, string> vals)
        {
            innerParams.AddRange(vals);
            return this;
        }

        /// <summary>
        /// 添加键值对
        /// </summary>
        /// <param name="key"></param>
        /// <param name="val"></param>
        /// <returns></returns>
        public ParamsHelper Add(string key, string val)
        {
            // Dictionary.Add throws ArgumentException on a duplicate key, so each key can be added
            // only once per instance.
            innerParams.Add(key, val);
            return this;
        }


        /// <summary>
        /// 获取参数
        /// </summary>
        /// <returns></returns>
        public Dictionary<string, string> GetParams()
        {
            if (!innerParams.ContainsKey(R_KEY))
            {
                long timestamp = CommonHelper.GetTimeStamp();
                Add(R_KEY, timestamp.ToString());
            }
            if (!innerParams.ContainsKey(KEY))
            {
                string key = calcKey(innerParams);
                Add(KEY, key);
            }
            return innerParams;
        }


        /// <summary>
        /// 计算key
        /// </summary>
        /// <returns></returns>
        private static string calcKey(Dictionary<string, string> vals)
        {

            if (vals == null || vals.Count <= 0)
            {
                // An empty set yields an empty key, without hashing.
                return "";
            }

            // Keys are sorted and joined as key=value&, skipping empty values; then the user token
            // is appended or the trailing & is dropped. Example: {r:123, a:x} with token t gives
            // "a=x&r=123&token=t", and without a token it gives "a=x&r=123".
            List<string> keys = vals.Keys.ToList();
            keys.Sort();

            StringBuilder stringBuilder = new StringBuilder();
            foreach (var key in keys)
            {
                string val = vals[key];
                if (!string.IsNullOrEmpty(val))
                {
                    string p = key + "=" + val;
                    stringBuilder.Append(p);
                    stringBuilder.Append("&");
                }
            }

            string str = stringBuilder.ToString();
            if (!string.IsNullOrEmpty(str))
            {
                string token = UserInfoManager.GetInstance().GetUserToken();
                if (!string.IsNullOrEmpty(token))
                {
                    str = str + "token=" + token;
                }
                else
                {
                    str = str.Remove(str.Length - 1);
                }
            }

            return StringHelper.CreateHash(str).ToLower();
        }
    }
}
