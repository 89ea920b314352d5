/*
 * Answers the prerequisite questions about Office from the local-machine registry: which Office or
 * Access version is installed, its bitness and install folder, and whether the Click-to-Run or
 * WinRAR keys exist. Both version getters share GetInstallRootVersion, which scans the numbered
 * Office subkeys and keeps the highest one that has an InstallRoot Path for the given application.
 * The key checks open HKLM in the view that matches the given Windows bitness. Results come back
 * through ref parameters, which keep their old values when nothing is found.
 */
using System;
using System.IO;
using System.Text.RegularExpressions;
using Microsoft.Win32;

namespace BillingRegister
{
    /// <summary>
    /// Reads the installed Office, Access, Click-to-Run and WinRAR from HKLM.
    /// </summary>
    public class VersionFinder
    {
        public bool Is64BitOperatingSystem()
        {
            return Environment.Is64BitOperatingSystem;
        }

        /// <summary>
        /// Highest Access version such as "16.0", or null. exePath gets its MSACCESS.EXE and
        /// bitVersion "64BIT" or "32BIT".
        /// </summary>
        public string GetAccessVersionNumber(ref string bitVersion, ref string exePath)
        {
            string installFolder = null;
            // When nothing is found, version is null and exePath keeps whatever the caller passed
            // in.
            string version = GetInstallRootVersion("Access", ref bitVersion, ref installFolder);
            if (version != null)
                exePath = Path.Combine(installFolder, "MSACCESS.EXE");
            return version;
        }

        /// <summary>
        /// Highest version of any Office install, or null.
        /// </summary>
        public string GetOfficeVersionNumber(ref string bitVersion)
        {
            string installFolder = null;
            return GetInstallRootVersion("Common", ref bitVersion, ref installFolder);
        }

        public static bool chkOfficeClickToRunRegKeyExists(bool is64BitWindows)
        {
            return LocalMachineKeyExists(is64BitWindows, "SOFTWARE\\Microsoft\\Office\\ClickToRun");
        }

        public static bool chkWinRarRegKeyExists(bool is64BitWindows)
        {
            return LocalMachineKeyExists(is64BitWindows, "SOFTWARE\\WinRAR");
        }

        private static bool LocalMachineKeyExists(bool is64BitWindows, string keyPath)
        {
            // The view picks which side of registry redirection is read: Registry32 on 64-bit
            // Windows reads the entries stored under Wow6432Node.
            using (RegistryKey baseKey = RegistryKey.OpenBaseKey(RegistryHive.LocalMachine, is64BitWindows ? RegistryView.Registry64 : RegistryView.Registry32))
            using (RegistryKey key = baseKey.OpenSubKey(keyPath))
            {
                return key != null;
            }
        }

        /// <summary>
        /// Looks through Office\&lt;n.0&gt;\&lt;application&gt;\InstallRoot in the native key and, on
        /// 64-bit Windows, in Wow6432Node. The native key of 64-bit Windows is 64-bit Office.
        /// </summary>
        private string GetInstallRootVersion(string application, ref string bitVersion, ref string installFolder)
        {
            bool is64BitWindows = Is64BitOperatingSystem();
            // On 64-bit Windows the native key is searched first. An equal version under
            // Wow6432Node is then skipped by the <= test below, so bitVersion stays 64BIT unless
            // Wow6432Node holds a strictly higher version.
            string[] officeKeys = is64BitWindows
                ? new[] { "SOFTWARE\\Microsoft\\Office", "SOFTWARE\\Wow6432Node\\Microsoft\\Office" }
                : new[] { "SOFTWARE\\Microsoft\\Office" };
            string foundVersion = null;

            foreach (string officeKey in officeKeys)
            {
                using (RegistryKey office = Registry.LocalMachine.OpenSubKey(officeKey))
                {
                    if (office == null)
                        continue;
                    foreach (string version in office.GetSubKeyNames())
                    {
                        // Only names such as "16.0" or "15.0" pass; "16.1" or "Common" are
                        // skipped, and this also keeps int.Parse below to plain digits.
                        if (!Regex.IsMatch(version, @"^\d+\.0$"))
                            continue;
                        // The major numbers are compared as integers, so "16.0" beats "9.0" even
                        // though it sorts lower as text. For example, with "15.0" found, "16.0" is
                        // tried because 16 > 15.
                        if (foundVersion != null && int.Parse(version.Split('.')[0]) <= int.Parse(foundVersion.Split('.')[0]))
                            continue;
                        // A version key without this application's InstallRoot or Path does not
                        // count. So an Office 16.0 without Access still leaves an Access 15.0 as
                        // the answer.
                        using (RegistryKey installRoot = office.OpenSubKey(version + "\\" + application + "\\InstallRoot"))
                        {
                            object path = installRoot == null ? null : installRoot.GetValue("Path");
                            if (path == null)
                                continue;
                            foundVersion = version;
                            installFolder = path.ToString();
                            bitVersion = is64BitWindows && officeKey == officeKeys[0] ? "64BIT" : "32BIT";
                        }
                    }
                }
            }
            return foundVersion;
        }
    }
}
