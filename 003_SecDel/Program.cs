/*
 * Command-line tool that takes exactly one argument: install, uninstall, or a file path to erase.
 * Any exception ends the run with its message on stderr and exit code 1.
 */
using System;
using System.IO;
using System.Reflection;
using Microsoft.Win32;

namespace SecDel
{
    /// <summary>
    /// secdel install | uninstall | &lt;file&gt;: adds or removes the Explorer "Erase files" entry,
    /// or overwrites a file with zeros and deletes it. Exit code 0 on success, 1 on failure.
    /// </summary>
    internal static class Program
    {
        /// <summary>
        /// This key lives under the current user's classes, and the * key applies the verb to every
        /// file type.
        /// </summary>
        private const string KeyPath = @"Software\Classes\*\shell\SecureErase";

        private static int Main(string[] args)
        {
            if (args.Length != 1)
            {
                Console.Error.WriteLine("usage: secdel install | uninstall | <file>");
                return 1;
            }
            try
            {
                if (args[0] == "install")
                    Install();
                else if (args[0] == "uninstall")
                    Registry.CurrentUser.DeleteSubKeyTree(KeyPath, false);
                else
                    Erase(args[0]);
                return 0;
            }
            catch (Exception e)
            {
                Console.Error.WriteLine(e.Message);
                return 1;
            }
        }

        private static void Install()
        {
            string exe = Path.GetFullPath(Assembly.GetExecutingAssembly().Location);
            using (var key = Registry.CurrentUser.CreateSubKey(KeyPath))
            {
                // The key's default value is the menu text.
                key.SetValue("", "Erase files");
                using (var cmd = key.CreateSubKey("command"))
                    cmd.SetValue("", "\"" + exe + "\" \"%1\"");
            }
        }

        private static void Erase(string path)
        {
            var info = new FileInfo(path);
            if (!info.Exists)
                throw new FileNotFoundException("File not found", path);
            // Clearing attributes such as read-only lets the write open and the delete succeed.
            info.Attributes = FileAttributes.Normal;
            using (var fs = new FileStream(path, FileMode.Open, FileAccess.Write, FileShare.None))
            {
                var zeros = new byte[64 * 1024];
                // A 150,000-byte file is written as 65,536, then 65,536, then 18,928 bytes of
                // zeros.
                for (long left = fs.Length; left > 0; left -= zeros.Length)
                    fs.Write(zeros, 0, (int)Math.Min(left, zeros.Length));
                // Flush(true) asks the OS to write the zeros to disk before the file is deleted.
                fs.Flush(true);
            }
            info.Delete();
        }
    }
}
