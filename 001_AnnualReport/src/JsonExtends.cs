/*
 * Extension helpers over Newtonsoft.Json for converting between strings, entities and
 * dictionaries. ToEntity swallows deserialization errors, logs them at debug level and returns
 * default(T). The dictionary helpers map an empty dictionary to an empty string and an empty or
 * null string back to an empty dictionary.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;

namespace AnnualReport
{
    static class JsonExtends
    {
        /// <summary>
        /// 反序列化
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="val"></param>
        /// <returns></returns>
        public static T ToEntity<T>(this string val)
        {
            // Any parse error yields default(T), which is null for reference types, so callers
            // must check the result.
            try
            {
                return JsonConvert.DeserializeObject<T>(val);
            }
            catch (Exception ex)
            {
                LogInstance.GetLogger().Debug(ex.Message);
            }
            return default(T);
        }

        /// <summary>
        /// 将对象扩展为Json字符串
        /// </summary>
        public static string ToJson<T>(this T entity, Formatting formatting = Formatting.None)
        {
            return JsonConvert.SerializeObject(entity, formatting);
        }

        public static string SerializeDictionaryToJsonString<TKey, TValue>(Dictionary<TKey, TValue> dict)
        {
            // An empty dictionary becomes "" instead of "{}", which DeserializeStringToDictionary
            // turns back into an empty dictionary.
            if(dict.Count == 0)
            {
                return "";
            }
            return JsonConvert.SerializeObject(dict);
        }

        public static Dictionary<TKey, TValue> DeserializeStringToDictionary<TKey, TValue>(string jsonStr)
        {
            if (string.IsNullOrEmpty(jsonStr))
            {
                return new Dictionary<TKey, TValue>();
            }
            // No catch here: a parse error propagates to the caller, unlike ToEntity.
            return JsonConvert.DeserializeObject<Dictionary<TKey, TValue>>(jsonStr);
        }
    }
}
