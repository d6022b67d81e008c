/*
 * Gives the directory containing the running assembly, with a trailing backslash, computed on
 * first read and cached in a static field.
 */
using System;
using System.IO;
using System.Reflection;

namespace LocalDataLog
{
    class App
    {
        private static string _path = "";
        public static string Path
        {
            get
            {
                if (_path == "")
                {
                    string strTempDir = System.IO.Path.GetDirectoryName(Assembly.GetExecutingAssembly().GetName().CodeBase);
                // Strips the "file:\" prefix that remains from the CodeBase URI after
                // GetDirectoryName.
                strTempDir = strTempDir.Replace("file:\\", "");
                _path = strTempDir + "\\";
                }
                return _path;
            }
        }
    }
}
