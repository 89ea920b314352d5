using System;
using System.IO;
using System.Windows.Forms;

namespace BillingRegister
{
    static class Program
    {
        /// <summary>
        /// The prerequisites screen first; the main-files screen only once it has passed or been
        /// skipped.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            StaticVariables.strCurrentExecutableName = Path.GetFileName(Application.ExecutablePath);

            Application.Run(new frmCheckPrerequisites());
            if (StaticVariables.boolFrmCheckPrerequisites)
                Application.Run(new frmCheckAppFilesExistance());
        }
    }
}
