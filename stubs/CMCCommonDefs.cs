// Small working replacement for CMCCommonDefs of the maker's common library CMCCommon, which is
// not part of this source: only the two members that Brand calls.
using System;
using System.IO;

namespace CMCCommon
{
    public static class CMCCommonDefs
    {
        /// <summary>
        /// The student application's data folder on this machine.
        /// </summary>
        public static string GetStudentAppRoot()
        {
            return Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), "CMC", "Student");
        }

        /// <summary>
        /// The student application's registry key, with no trailing backslash so that Brand's
        /// PostFix is appended to its last name.
        /// </summary>
        public static string GetStudentRegistryRoot()
        {
            return @"SOFTWARE\CMC\Student";
        }
    }
}
