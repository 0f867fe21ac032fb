using System;
using System.IO;

namespace Elvarel.Framework.Factory.Utils
{
    public static class FileSystem
    {
        /// <summary>
        /// Adresar, ze ktereho aplikace bezi.
        /// </summary>
        public static string GetExeAbsPath()
        {
            return AppDomain.CurrentDomain.BaseDirectory.TrimEnd(Path.DirectorySeparatorChar);
        }
    }
}
