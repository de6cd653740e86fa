/*
 * Reads and writes string values in one INI file through the Windows profile-string API calls,
 * with path choosing the file for every call.
 */
using System.Text;
using System.Runtime.InteropServices;

namespace Switch_Pruefsoftware
{
    public class IniFile
    {
        /// <summary>
        /// Public, so changing it redirects all later reads and writes.
        /// </summary>
        public string path;

        [DllImport("kernel32", EntryPoint = "WritePrivateProfileString")]
        private static extern long WritePrivateProfileString(string section, string key, string val, string filePath);


        [DllImport("kernel32", EntryPoint = "GetPrivateProfileString")]
        private static extern int GetPrivateProfileString(string section, string key, string @def, StringBuilder retVal, int size, string filePath);
        

        public IniFile(string INIPath)
        {
            path = INIPath;
        }



        //IniWriteValue -> Führt das Schreiben in die INI-Datei durch
        public void IniWriteValue(string Section, string Key, string Value)
        {
            WritePrivateProfileString(Section, Key, Value, this.path);
        }


        //IniReadValue -> Führt das Lesen der INI-Datei durch
        public string IniReadValue(string Section, string Key)
        {
            // Reads into a 255-character buffer, so longer values come back truncated. A missing
            // key or section yields the empty default.
            StringBuilder temp = new StringBuilder(255);
            int i = GetPrivateProfileString(Section, Key, "", temp, 255, this.path);
            return temp.ToString();
        }
    }
}
