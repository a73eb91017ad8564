using System;
using System.IO;

namespace ThreeSystem
{
    public static class CommFunc
    {
        /// <summary>
        /// The exam page stylesheet, shipped beside the exe.
        /// </summary>
        public static string cssFileName = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "css", "examstyle", "default.css");
    }
}
