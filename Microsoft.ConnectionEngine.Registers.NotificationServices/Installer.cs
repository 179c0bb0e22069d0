/*
 * Installs and removes a notification service instance by running the nscontrol command-line tool
 * and SQL scripts from the installed folder. Install runs create, register and enable in that
 * order and records each finished step in the saved state. It then runs the create script and
 * saves the database connection values, with the password encrypted. Rollback reads those step
 * markers and undoes only the finished steps, in reverse order. Uninstall runs the destroy script
 * with the saved values, then unregisters and deletes the instance. Each tool run waits for its
 * process to exit before the next one starts.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Configuration.Install;
using System.Diagnostics;
using System.IO;
using System.Security.Cryptography;
using System.Text;
using Microsoft.ConnectionEngine.Common.Install;

namespace Microsoft.ConnectionEngine.Registers.Core.ServiceProvider.NotificationServices
{
    /// <summary>
    /// RunInstaller(true) lets installer tools such as InstallUtil find this class and call
    /// Install, Rollback and Uninstall on it.
    /// </summary>
    [RunInstaller(true)]
    public class Installer : Microsoft.ConnectionEngine.Common.Install.Installer
    {
        #region constants

        /// <summary>
        /// Joined to the installed folder in Install and passed to the create command with -in.
        /// </summary>
        private const string ICF_FILENAME = "HCENotificationServiceICF.xml";
        /// <summary>
        /// The same instance name is used by the register, enable, disable, unregister and delete
        /// commands.
        /// </summary>
        private const string ICF_INSTANCENAME = "HCENotificationService";
        /// <summary>
        /// The tool's folder is fixed here and is not read from any installer parameter, so the
        /// tool is looked up only in this folder.
        /// </summary>
        private const string NOTIFICATION_SERVICE_BIN_FOLDER = @"C:\Program Files\Microsoft SQL Server\90\NotificationServices\9.0.242\bin\";
        private const string NSCONTROL_FILE_NAME = "nscontrol.exe";
        /// <summary>
        /// Starts with a backslash because it is appended by plain concatenation, not Path.Combine,
        /// to a folder that has no trailing separator.
        /// </summary>
        private const string DB_OBJECT_CREATE_FILE_NAME = @"\Database Scripts\DB-CreateObjects.sql";
        private const string DB_OBJECT_DESTROY_FILE_NAME = @"\Database Scripts\DB-DestroyObjects.sql";

        #endregion constants

        #region properties

        /// <summary>
        /// Used as WorkingDirectory. With UseShellExecute set to true, the working directory is
        /// where the executable is looked for, so the bare name nscontrol.exe resolves to this
        /// folder.
        /// </summary>
        public string NSControlLocation
        {
            get
            {
                return NOTIFICATION_SERVICE_BIN_FOLDER;
            }
        }

        #endregion properties

        public override void Install(IDictionary stateSaver)
        {
            string localFolder = Context.Parameters["assemblypath"];
            // Cuts at the last backslash to keep the assembly's folder with no trailing separator,
            // so "C:\App\Svc.dll" gives "C:\App". If the path has no backslash, LastIndexOf
            // returns -1 and Substring throws.
            localFolder = localFolder.Substring(0, localFolder.LastIndexOf(@"\"));

            string dbCreateFilePath = localFolder + DB_OBJECT_CREATE_FILE_NAME;
            string configFilePath = Path.Combine(localFolder, ICF_FILENAME);

            // Creates the service instance
            Process process = new Process();
            process.StartInfo.UseShellExecute = true;
            process.StartInfo.FileName = NSCONTROL_FILE_NAME;
            process.StartInfo.WorkingDirectory = NSControlLocation;
            // Each value is quoted and handed to create as a name=value parameter. The system
            // name, web service URL and adapter credentials come straight from the installer
            // parameters.
            process.StartInfo.Arguments = string.Format("create -in \"{0}\" SystemName=\"{1}\" BaseDirectory=\"{2}\" SystemAdapterWebServiceURL=\"{3}\" SystemAdapterUserName=\"{4}\" SystemAdapterPassword=\"{5}\"",
                configFilePath,
                Context.Parameters["systemname"],
                localFolder,
                Context.Parameters["systemadapterwebserviceurl"],
                Context.Parameters["systemadapterusername"],
                Context.Parameters["systemadapterpassword"]);

            process.Start();
            process.WaitForExit();

            // The throw comes before the step is marked, so step1 stays unset and Rollback does
            // not try to delete an instance whose creation failed.
            if (process.ExitCode != 0)
                throw new InvalidOperationException("An error ocurred while trying to create the Change Notification Service Instance. The install cannot continue.");
            process.Dispose();

            // Rollback reads the step1 to step3 markers, so a later failure undoes only the steps
            // that finished.
            stateSaver.Add("step1", "complete");

           

            // Registers the ICF Instance against the service instance
            process = new Process();
            process.StartInfo.UseShellExecute = true;
            process.StartInfo.FileName = NSCONTROL_FILE_NAME;
            process.StartInfo.WorkingDirectory = NSControlLocation;

            // Registers the instance as a service that runs under the given service account on the
            // server named by systemname.
            process.StartInfo.Arguments = string.Format("register -name {0} -server {1} -service -serviceusername {2} -servicepassword {3}",
                ICF_INSTANCENAME, Context.Parameters["systemname"], Context.Parameters["serviceusername"], Context.Parameters["servicepassword"]);

            process.Start();
            process.WaitForExit();

            if (process.ExitCode != 0)
                throw new InvalidOperationException("An error ocurred while trying to register the Change Notification Service. The install cannot continue.");
            process.Dispose();

            stateSaver.Add("step2", "complete");

            // Enables the ICF Instance against the service instance
            process = new Process();
            process.StartInfo.UseShellExecute = true;
            process.StartInfo.FileName = NSCONTROL_FILE_NAME;
            process.StartInfo.WorkingDirectory = NSControlLocation;
            // Enables subscriptions and subscribers. Rollback's disable command mirrors these same
            // switches.
            process.StartInfo.Arguments = string.Format("enable -name {0} -server {1} -subscriptions -subscribers",
                ICF_INSTANCENAME, Context.Parameters["systemname"]);

            process.Start();
            process.WaitForExit();

            if (process.ExitCode != 0)
                throw new InvalidOperationException("An error ocurred while trying to enable the Change Notification Service. The install cannot continue.");
            process.Dispose();

            stateSaver.Add("step3", "complete");

            // Creates the CNF Instance DB Objects
            ExecuteSQLScript(Context.Parameters["systemname"], Context.Parameters["sprdbname"], Context.Parameters["sprdbuser"], Context.Parameters["sprdbpwd"], dbCreateFilePath);

            // These values are saved so that Uninstall can run the destroy script against the same
            // server and database. Uninstall reads all four keys and calls ToString on them, so it
            // needs every one of them present. The password is saved encrypted for this machine
            // with DPAPI, so the saved state holds no plain text of it.
            stateSaver.Add("systemname", Context.Parameters["systemname"]);
            stateSaver.Add("sprdbname", Context.Parameters["sprdbname"]);
            stateSaver.Add("sprdbuser", Context.Parameters["sprdbuser"]);
            // For example, "abc" becomes UTF-8 bytes, then a DPAPI blob tied to this machine, then
            // a Base64 string. LocalMachine scope means any account on the same machine can
            // decrypt it, but another machine cannot, so Uninstall has to run here.
            stateSaver.Add("sprdbpwd", Convert.ToBase64String(ProtectedData.Protect(Encoding.UTF8.GetBytes(Context.Parameters["sprdbpwd"]), null, DataProtectionScope.LocalMachine)));           
        }

        public override void Uninstall(IDictionary savedState)
        {
            // Finds the folder the same way Install does, so the destroy script is read from the
            // installed folder.
            string localFolder = Context.Parameters["assemblypath"];
            localFolder = localFolder.Substring(0, localFolder.LastIndexOf(@"\"));

            string dbDestroyFilePath = localFolder + DB_OBJECT_DESTROY_FILE_NAME;

            // Reverses the password encoding from Install: Base64 decode, unprotect, then UTF-8
            // decode. It throws if any of the four saved keys is missing. The script runs before
            // the instance is unregistered and deleted.
            ExecuteSQLScript(savedState["systemname"].ToString(), savedState["sprdbname"].ToString(), savedState["sprdbuser"].ToString(), Encoding.UTF8.GetString(ProtectedData.Unprotect(Convert.FromBase64String(savedState["sprdbpwd"].ToString()), null, DataProtectionScope.LocalMachine)), dbDestroyFilePath);

            //Unregisters the ICF Instance from the service instance
            Process process = new Process();
            process.StartInfo.UseShellExecute = true;
            process.StartInfo.FileName = NSCONTROL_FILE_NAME;
            process.StartInfo.WorkingDirectory = NSControlLocation;
            // Unlike Install, exit codes are not checked here, so a failed unregister does not
            // stop the delete that follows.
            process.StartInfo.Arguments = string.Format("unregister -name {0}", ICF_INSTANCENAME);
            process.Start();
            process.WaitForExit();
            process.Dispose();

            // Deletes the ICF Instance (which also stops the service instance)
            process = new Process();
            process.StartInfo.UseShellExecute = true;
            process.StartInfo.FileName = NSCONTROL_FILE_NAME;
            process.StartInfo.WorkingDirectory = NSControlLocation;
            process.StartInfo.Arguments = string.Format("delete -name {0} -force", ICF_INSTANCENAME);           
            process.Start();
            process.WaitForExit();
            process.Dispose();
        }


        public override void Rollback(IDictionary savedState)
        {
            // The checks run from step3 down to step1, the reverse of Install, so the instance is
            // disabled before it is unregistered and unregistered before it is deleted. Contains
            // guards against keys never written when Install stopped early.
            if (savedState.Contains("step3") && savedState["step3"].ToString() == "complete")
            {
                //Disables the ICF Instance
                Process process = new Process();
                process.StartInfo.UseShellExecute = true;
                process.StartInfo.FileName = NSCONTROL_FILE_NAME;
                process.StartInfo.WorkingDirectory = NSControlLocation;
                // The server name comes from the current Context.Parameters rather than the saved
                // state, so it relies on the same install context that Install used.
                process.StartInfo.Arguments = string.Format("disable -name {0} -server {1} -subscriptions -subscribers",
                    ICF_INSTANCENAME, 
                    Context.Parameters["systemname"]);
                process.Start();
                process.WaitForExit();
                process.Dispose();
            } 

            if (savedState.Contains("step2") && savedState["step2"].ToString() == "complete")
            {
                //Unregisters the ICF Instance from the service instance
                Process process = new Process();
                process.StartInfo.UseShellExecute = true;
                process.StartInfo.FileName = NSCONTROL_FILE_NAME;
                process.StartInfo.WorkingDirectory = NSControlLocation;
                process.StartInfo.Arguments = string.Format("unregister -name {0}", ICF_INSTANCENAME);
                process.Start();
                process.WaitForExit();
                process.Dispose();
            }

            if (savedState.Contains("step1") && savedState["step1"].ToString() == "complete")
            {
                // Deletes the ICF Instance (which also stops the service instance)
                Process process = new Process();
                process.StartInfo.UseShellExecute = true;
                process.StartInfo.FileName = NSCONTROL_FILE_NAME;
                process.StartInfo.WorkingDirectory = NSControlLocation;
                process.StartInfo.Arguments = string.Format("delete -name {0} -force", ICF_INSTANCENAME);
                process.Start();
                process.WaitForExit();
                process.Dispose();
            }

            // The base rollback is called only after all the tool commands have run.
            base.Rollback(savedState);
        }
    }
}
