using System;
using System.IO;
using System.Reflection;

namespace AnnualReport
{
    internal class FolderPathHelper
    {
        /// <summary>
        /// Builds &lt;special folder&gt;/&lt;Company&gt;/&lt;Title&gt;/ (the system's separator), skipping either part when
        /// it is empty. A missing attribute throws, because its result is dereferenced without a
        /// null check.
        /// </summary>
        public static string ConstructPath(Environment.SpecialFolder baseFolder)
        {
            var company = string.Empty;
            var product = string.Empty;

            var entryAssembly = Assembly.GetEntryAssembly();
            if (entryAssembly != null)
            {
                var companyAttribute = (AssemblyCompanyAttribute)Attribute.GetCustomAttribute(entryAssembly, typeof(AssemblyCompanyAttribute));
                if (!string.IsNullOrEmpty(companyAttribute.Company))
                {
                    company = companyAttribute.Company + Path.DirectorySeparatorChar;
                }

                var titleAttribute = (AssemblyTitleAttribute)Attribute.GetCustomAttribute(entryAssembly, typeof(AssemblyTitleAttribute));
                if (!string.IsNullOrEmpty(titleAttribute.Title)) {
                    product = titleAttribute.Title + Path.DirectorySeparatorChar;
                }
            }

            return Path.Combine(Environment.GetFolderPath(baseFolder), company + product);
        }
    }
}
