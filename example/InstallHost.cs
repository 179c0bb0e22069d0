namespace Example
{
    using System;
    using System.Collections;
    using System.Configuration.Install;
    using System.IO;
    using System.Runtime.Serialization.Formatters.Binary;
    using NotificationServicesInstaller = Microsoft.ConnectionEngine.Registers.Core.ServiceProvider.NotificationServices.Installer;

    /// <summary>
    /// InstallUtil's part: it gives the installer its Context, runs Install (and Rollback when
    /// Install throws) or Uninstall, and keeps the installed state beside the assembly.
    /// </summary>
    public static class InstallHost
    {
        /// <summary>
        /// The state file sits beside this assembly: for C:\Svc\Lib.dll, StatePath is
        /// C:\Svc\Lib.InstallState.
        /// </summary>
        private static readonly string AssemblyFile = typeof(NotificationServicesInstaller).Assembly.Location;

        public static string StatePath
        {
            get { return Path.ChangeExtension(AssemblyFile, ".InstallState"); }
        }

        // The parameters are NAME=VALUE arguments; assemblypath is given as on Windows.
        public static NotificationServicesInstaller CreateInstaller(string[] parameters)
        {
            NotificationServicesInstaller installer = new NotificationServicesInstaller();
            installer.Context = new InstallContext();
            foreach (string parameter in parameters)
            {
                int equals = parameter.IndexOf('=');
                // IndexOf gives -1 when there is no '=' and 0 when the name is empty, and both are
                // refused. Only the first '=' splits, so A=b=c sets A to b=c.
                if (equals < 1)
                {
                    throw new ArgumentException("A parameter is NAME=VALUE: " + parameter);
                }
                installer.Context.Parameters[parameter.Substring(0, equals)] = parameter.Substring(equals + 1);
            }
            // This is set after the loop, so it overrides any assemblypath given as a parameter.
            installer.Context.Parameters["assemblypath"] = Path.GetDirectoryName(AssemblyFile) + @"\" + Path.GetFileName(AssemblyFile);
            return installer;
        }

        public static void Install(string[] parameters)
        {
            NotificationServicesInstaller installer = CreateInstaller(parameters);
            Hashtable state = new Hashtable();
            try
            {
                installer.Install(state);
            }
            catch (Exception)
            {
                // Rollback gets the state that Install filled so far, and no state file is written
                // unless Install returns.
                installer.Rollback(state);
                throw;
            }
            using (FileStream file = File.Create(StatePath))
            {
                new BinaryFormatter().Serialize(file, state);
            }
        }

        public static void Uninstall(string[] parameters)
        {
            Hashtable state;
            // Without an earlier install there is no state file and OpenRead throws. The file is
            // deleted only after Uninstall returns.
            using (FileStream file = File.OpenRead(StatePath))
            {
                state = (Hashtable)new BinaryFormatter().Deserialize(file);
            }
            CreateInstaller(parameters).Uninstall(state);
            File.Delete(StatePath);
        }
    }
}
