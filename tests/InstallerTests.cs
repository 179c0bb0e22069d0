using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using Example;
using Xunit;

// The installer tests change the process's current folder, where the stand-ins keep their state.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Tests
{
    // Install, Uninstall and Rollback against the nscontrol.exe and sqlcmd stand-ins.
    public class InstallerTests : IDisposable
    {
        /// <summary>
        /// On a host whose PATH uses ':' as separator this path has no root, so Path.Combine nests
        /// it under the temporary folder rather than pointing at a real drive.
        /// </summary>
        private const string NotificationServicesBin = @"C:/Program Files/Microsoft SQL Server/90/NotificationServices/9.0.242/bin\";
        /// <summary>
        /// The key=value arguments that the tests pass to Install. The state file is checked not to
        /// contain the password value, and the rollback test drops serviceusername from this list.
        /// </summary>
        private static readonly string[] Parameters = { "systemname=S", "sprdbname=D", "sprdbuser=U", "sprdbpwd=Database-Password", "systemadapterwebserviceurl=http://127.0.0.1/adapter", "serviceusername=N", "servicepassword=W" };
        private readonly string _previousFolder = Environment.CurrentDirectory;
        /// <summary>
        /// A unique folder for each test instance; Dispose deletes it with everything in it.
        /// </summary>
        private readonly string _folder = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());

        public InstallerTests()
        {
            // Walks up from the test binaries' folder until one holds a stubs folder. If none
            // does, Path.GetDirectoryName gives null at the root and the next Path.Combine throws,
            // so setup fails.
            string stubs = AppDomain.CurrentDomain.BaseDirectory;
            while (!Directory.Exists(Path.Combine(stubs, "stubs")))
            {
                stubs = Path.GetDirectoryName(stubs);
            }
            stubs = Path.Combine(stubs, "stubs");
            // Prepends the stubs folder only when it is not already first, so each new test
            // instance does not lengthen PATH again.
            if (!Environment.GetEnvironmentVariable("PATH").StartsWith(stubs))
            {
                Environment.SetEnvironmentVariable("PATH", stubs + ":" + Environment.GetEnvironmentVariable("PATH"));
            }
            // Both folders exist before Install runs. Sqlite later opens sqlserver/S/D.db, whose
            // names match systemname=S and sprdbname=D in Parameters.
            Directory.CreateDirectory(Path.Combine(_folder, NotificationServicesBin));
            Directory.CreateDirectory(Path.Combine(_folder, "sqlserver", "S"));
            // Set only after the folders exist, so that relative paths, such as the one Sqlite
            // uses, resolve inside this test's folder.
            Environment.CurrentDirectory = _folder;
        }

        public void Dispose()
        {
            Environment.CurrentDirectory = _previousFolder;
            Directory.Delete(_folder, true);
            // File.Delete does nothing when the file is absent, as after Uninstall or a
            // rolled-back Install.
            File.Delete(InstallHost.StatePath);
        }

        private string Instance
        {
            get { return Path.Combine(_folder, NotificationServicesBin, "instances", "HCENotificationService"); }
        }

        private static string Sqlite(string sql)
        {
            // Runs sqlite3 on a database path relative to the current folder, with the SQL wrapped
            // in double quotes, so the statement must not contain a double quote. The output is
            // read to its end before WaitForExit and then trimmed.
            ProcessStartInfo start = new ProcessStartInfo("sqlite3", "sqlserver/S/D.db \"" + sql + "\"");
            start.UseShellExecute = false;
            start.RedirectStandardOutput = true;
            using (Process process = Process.Start(start))
            {
                string output = process.StandardOutput.ReadToEnd().Trim();
                process.WaitForExit();
                return output;
            }
        }

        /// <summary>
        /// Names of all tables, one per line; an empty string when there are none, which is what
        /// the uninstall test expects.
        /// </summary>
        private static string Tables()
        {
            return Sqlite("select name from sqlite_master where type = 'table'");
        }

        [Fact]
        public void InstallCreatesRegistersAndEnablesTheInstanceAndMakesTheTable()
        {
            // Because Tables() must equal the single name, this also shows that Install made no
            // other table.
            InstallHost.Install(Parameters);

            Assert.Contains("<SqlServerSystem>S</SqlServerSystem>", File.ReadAllText(Path.Combine(Instance, "config.xml")));
            Assert.Contains("<Value>http://127.0.0.1/adapter</Value>", File.ReadAllText(Path.Combine(Instance, "config.xml")));
            Assert.Equal("server=S", File.ReadAllText(Path.Combine(Instance, "registered")).Trim());
            Assert.True(File.Exists(Path.Combine(Instance, "enabled")));
            Assert.Equal("ServiceProviderChangeNotification", Tables());
            Assert.True(File.Exists(InstallHost.StatePath));
            Assert.DoesNotContain("Database-Password", File.ReadAllText(InstallHost.StatePath));
        }

        [Fact]
        public void UninstallDropsTheTableAndRemovesTheInstance()
        {
            InstallHost.Install(Parameters);

            // Uninstall gets no arguments, yet it has to find system S and database D; the test
            // also requires that it removes the state file.
            InstallHost.Uninstall(new string[0]);

            Assert.Equal("", Tables());
            Assert.False(Directory.Exists(Instance));
            Assert.False(File.Exists(InstallHost.StatePath));
        }

        [Fact]
        public void RollbackUndoesTheStepsThatInstallCompleted()
        {
            // Without the service account the register step fails: the instance is deleted again.
            Assert.Throws<InvalidOperationException>(() => InstallHost.Install(Parameters.Where(p => !p.StartsWith("serviceusername=")).ToArray()));
            Assert.False(Directory.Exists(Instance));

            // With the table already there the create script fails: enable, register and create
            // are undone, and the table that Install did not make stays.
            Sqlite("create table ServiceProviderChangeNotification (NotificationID int)");
            Assert.Throws<InvalidOperationException>(() => InstallHost.Install(Parameters));
            Assert.False(Directory.Exists(Instance));
            Assert.Equal("ServiceProviderChangeNotification", Tables());
            Assert.False(File.Exists(InstallHost.StatePath));
        }

        [Fact]
        public void RollbackLeavesAnInstanceThatInstallDidNotCreate()
        {
            // The instance folder exists before Install, so Install fails, and its rollback must
            // not delete a folder that it did not make.
            Directory.CreateDirectory(Instance);

            Assert.Throws<InvalidOperationException>(() => InstallHost.Install(Parameters));

            Assert.True(Directory.Exists(Instance));
        }
    }
}
