using System.Collections.Generic;
using System.Configuration;

namespace Converter
{
    /// <summary>
    /// 全局参数: OCR 路径、本机 MAC 与登录状态。
    /// </summary>
    public static class myHelper
    {
        /// <summary>Tesseract's folder with a closing backslash; empty while OCR is not installed.</summary>
        public static string OCRPath;
        /// <summary>MAC addresses of the IP-enabled adapters, filled by myAPI.GetMac.</summary>
        public static List<string> LMac = new List<string>();
        /// <summary>Bytes a block when a file is sent.</summary>
        public static int BufferSize = 4096;
        /// <summary>True until a login succeeds; a guest converts at most 3 files of under 10 MB at a time.</summary>
        public static bool LoginGuest = true;
        public static string LoginUser = "";
        public static string LoginPwd = "";
        public static string LoginMac = "";
        public static string AppCode = "Converter";
        /// <summary>The sign-in server, from App.config.</summary>
        public static string LoginPath = ConfigurationManager.AppSettings["LoginPath"];
    }
}
