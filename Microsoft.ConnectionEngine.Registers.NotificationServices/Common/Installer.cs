using System;
using System.Diagnostics;

namespace Microsoft.ConnectionEngine.Common.Install
{
    /// <summary>
    /// Base of the installers: what they share beside System.Configuration.Install.Installer.
    /// </summary>
    public class Installer : System.Configuration.Install.Installer
    {
        #region constants

        private const string SQLCMD_FILE_NAME = "sqlcmd";

        #endregion constants

        /// <summary>
        /// Runs a script file against a database with SQL Server's command-line tool. With -b an
        /// error in the script gives a nonzero exit, which throws here.
        /// </summary>
        protected void ExecuteSQLScript(string server, string database, string user, string password, string scriptPath)
        {
            using (Process process = new Process())
            {
                process.StartInfo.UseShellExecute = true;
                process.StartInfo.FileName = SQLCMD_FILE_NAME;
                process.StartInfo.Arguments = string.Format("-S \"{0}\" -d \"{1}\" -U \"{2}\" -P \"{3}\" -i \"{4}\" -b",
                    server, database, user, password, scriptPath);

                process.Start();
                process.WaitForExit();

                if (process.ExitCode != 0)
                    throw new InvalidOperationException(string.Format("An error ocurred while trying to run the database script {0}.", scriptPath));
            }
        }
    }
}
