/*
 * Converts between files and base64 text; Base64ToFile writes a downloaded file and wraps decoding
 * and writing failures in ExceptionBase with a resource message.
 */
using System;
using System.IO;

namespace WDFileAgent.Gui
{
    public static class FileHelper
    {
        public static string FileToBase64(string path)
        {
            var bytes = File.ReadAllBytes(path);
            return Convert.ToBase64String(bytes);
        }

        public static void Base64ToFile(string path, string b64Str)
        {
            // An existing file is kept and the call returns normally, so FileDBHelper still
            // records and counts that file.
            if (new FileInfo(path).Exists)
            {
                return;
            }

            byte[] bytes;
            try
            {
                bytes = System.Convert.FromBase64String(b64Str);
            }
            catch (Exception ex)
            {
                throw new ExceptionBase(Properties.Resources.BadFile, ex);
            }

            try
            {
                File.WriteAllBytes(path, bytes);
            }
            catch (Exception ex)
            {
                throw new ExceptionBase(Properties.Resources.NotSaveFile, ex);
            }
        }
    }
}
