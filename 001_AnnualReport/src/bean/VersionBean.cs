/*
 * Models a version-check reply: code and msg wrap a DataBean. The DataBean holds the version
 * string, a message, a URL, the ritle field and a force flag.
 */
namespace AnnualReport.bean
{
    internal class VersionBean
    {
        public DataBean data
        {
            get;
            set;
        }

        public string msg
        {
            get;
            set;
        }

        public int code
        {
            get;
            set;
        }
    }

    public class DataBean
    {
        public string msg
        {
            get;
            set;
        }

        public string ver
        {
            get;
            set;
        }

        /// <summary>
        /// force is an int rather than a bool, so what each value means is up to the caller.
        /// </summary>
        public int force
        {
            get;
            set;
        }

        public string url
        {
            get;
            set;
        }

        public string ritle
        {
            get;
            set;
        }
    }
}
