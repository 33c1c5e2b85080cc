/*
 * Holds a process-wide set of URL keywords in a singleton; ContainsKeyword reports whether a URL
 * contains any of them as an ordinal substring.
 */
using System.Collections.Generic;

namespace AnnualReport.utils
{
    class ResponseFilterUrlManager
    {
        private ResponseFilterUrlManager()
        {
        }

        public static ResponseFilterUrlManager GetInstance()
        {
            return Nested.instance;
        }

        private class Nested
        {
            internal static readonly ResponseFilterUrlManager instance = new ResponseFilterUrlManager();
        }



        private HashSet<string> UrlKeywordList = new HashSet<string>();


        public void Add(string keyword)
        {
            // HashSet ignores a keyword already present, so repeated Add calls keep one entry.
            UrlKeywordList.Add(keyword);
        }

        public bool Remove(string keyword)
        {
            return UrlKeywordList.Remove(keyword);
        }


        public bool ContainsKeyword(string url)
        {
            if (string.IsNullOrEmpty(url))
            {
                // Null or empty URLs never match, even when the set holds an empty keyword.
                return false;
            }

            foreach (var keyword in UrlKeywordList)
            {
                if (url.Contains(keyword))
                { 
                    return true;
                }   
            }
            return false;
        }

    }
}
