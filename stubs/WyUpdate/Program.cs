/*
 * Stand-in for WyUpdate.exe, the updater that RenroVik starts from its own folder. It compares the
 * program's file version (RenroVik.exe beside it) with the version named in WyUpdate.version beside
 * it (absent: no newer version is published).
 *   /quickcheck /justcheck /noerr   exit code 2 when a newer version is published, 0 when not
 *   /skipinfo                       the upgrade: there is nothing to install here, so it says which
 *                                   version is published and exits 0
 */
using System;
using System.Diagnostics;
using System.IO;

namespace WyUpdate
{
    internal static class Program
    {
        private static int Main(string[] args)
        {
            // The program starts it as "<folder>\WyUpdate.exe"; Mono on Linux runs that path but takes the
            // backslash as part of the file name, so the folder is read off the path with both separators.
            string folder = Path.GetDirectoryName(typeof(Program).Assembly.Location.Replace('\\', '/'));
            string versionfile = Path.Combine(folder, "WyUpdate.version");
            Version installed = new Version(FileVersionInfo.GetVersionInfo(Path.Combine(folder, "RenroVik.exe")).FileVersion ?? "0.0");
            Version published = File.Exists(versionfile) ? new Version(File.ReadAllText(versionfile).Trim()) : installed;
            bool newer = published > installed;
            if (Array.IndexOf(args, "/justcheck") >= 0)
                return newer ? 2 : 0;
            Console.WriteLine(newer ? "version " + published + " is published; this stand-in installs nothing" : "RenroVik " + installed + " is up to date");
            return 0;
        }
    }
}
