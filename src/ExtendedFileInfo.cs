/*
 * Wraps a FileInfo to expose its name, path and length, and builds a display title from the name
 * and a size in binary units.
 */
using System;
using System.IO;

namespace IISLogViewer
{
    public class ExtendedFileInfo
    {
        private FileInfo _fi;

        public string Name { get { return _fi.Name; } }
        public string FullName { get { return _fi.FullName; } }
        public long Length { get { return _fi.Length; } }
        /// <summary>
        /// Unlike the string extension Title, this puts a space before the bracket and shows the
        /// formatted size, e.g. "a.log (1.5 KB)".
        /// </summary>
        public string Title { get { return _fi.Name + " (" + this.FormattedSize + ")"; } }

        public ExtendedFileInfo(FileInfo fi)
        {
            _fi = fi;
        }

        public string FormattedSize
        {
            get
            {
                double iSize = _fi.Length;
                // Picks the largest unit the length strictly exceeds and shows one decimal, so
                // 1536 gives "1.5 KB" while exactly 1024 stays "1024 Bytes".
                if (iSize > Math.Pow(1024, 3))
                {
                    iSize = iSize / Math.Pow(1024, 3);
                    return string.Format("{0:0.0}", iSize) + " GB";
                }
                if (iSize > Math.Pow(1024, 2))
                {
                    iSize = iSize / Math.Pow(1024, 2);
                    return string.Format("{0:0.0}", iSize) + " MB";
                }
                if (iSize > 1024)
                {
                    iSize = iSize / 1024;
                    return string.Format("{0:0.0}", iSize) + " KB";
                }
                return iSize.ToString() + " Bytes";
            }
        }
    }
}
