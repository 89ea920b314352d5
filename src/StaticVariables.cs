namespace BillingRegister
{
    /// <summary>
    /// Values shared by the start and the screens.
    /// </summary>
    public static class StaticVariables
    {
        /// <summary>
        /// File name of the running program. "Billing Register.exe" and
        /// "Billing Register Installation Assistant.exe" are the same build.
        /// </summary>
        public static string strCurrentExecutableName = string.Empty;
        /// <summary>
        /// Set when the prerequisites pass or are skipped.
        /// </summary>
        public static bool boolFrmCheckPrerequisites = false;
        /// <summary>
        /// Set when the program files are found or the database is skipped.
        /// </summary>
        public static bool boolFrmCheckAppFilesExistance = false;
    }
}
