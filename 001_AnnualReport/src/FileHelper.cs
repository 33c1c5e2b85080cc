/*
 * Whole-file UTF-8 read and write helpers. An empty or null path is a silent no-op, or returns ""
 * when reading.
 */
using System;
using System.IO;
using System.Text;

namespace AnnualReport
{
    internal class FileHelper
    {

        public static void WriteAllText(string path, string content)
        {
            if (string.IsNullOrEmpty(path))
            {
                return;
            }
            // FileMode.Create truncates or creates the file, so the content replaces what was
            // there. A null content makes GetBytes throw.
            FileStream fs = new FileStream(path, FileMode.Create, FileAccess.Write, FileShare.Write, 4096);
            Byte[] buf = Encoding.UTF8.GetBytes(content);
            fs.Write(buf, 0, buf.Length);
            fs.Flush();
            fs.Close();
        }

        public static string ReadAllText(string path)
        {
            if (string.IsNullOrEmpty(path))
            {
                return "";
            }
            // FileShare.ReadWrite lets the read succeed while another handle has the file open for
            // writing.
            FileStream fs = new FileStream(path, FileMode.Open, FileAccess.Read, FileShare.ReadWrite);
            StreamReader sr = new StreamReader(fs, Encoding.UTF8);
            string msg = sr.ReadToEnd();
            sr.Close();
            fs.Close();
            return msg;
        }
    }
}
