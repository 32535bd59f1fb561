/*
 * Test fixture that starts a database server process from the built SqlServer.dll and waits until
 * it prints that it is listening. It then gives out clsMain objects whose connection string points
 * at that server's port. Dispose stops the process and deletes its data file.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using RenroBex.Controller;
using Xunit;

namespace RenroBex.Tests
{
    /// <summary>
    /// Starts the SQL Server stand-in (stubs/SqlServer) on a free port of 127.0.0.1 with a new
    /// database holding the system schema, and hands out clsMain instances pointed at it.
    /// </summary>
    public class VeritabaniFixture : IDisposable
    {
        private readonly Process prcSunucu;
        /// <summary>
        /// A GUID in the file name gives each fixture its own database file.
        /// </summary>
        private readonly string strDosya = Path.Combine(Path.GetTempPath(), "renrobex_test_" + Guid.NewGuid().ToString("N") + ".db");
        private readonly int dPort;

        public VeritabaniFixture()
        {
            string strKok = AppDomain.CurrentDomain.BaseDirectory;
            // Walks up from the test output folder until the solution file is found, so the stub
            // and schema paths resolve from any build configuration.
            while (!File.Exists(Path.Combine(strKok, "RenroBex.sln")))
                strKok = Path.GetDirectoryName(strKok);
            // Takes the most recently written SqlServer.dll among all build outputs. First throws
            // if none was built.
            string strSunucu = Directory.GetFiles(Path.Combine(strKok, "stubs", "SqlServer", "bin"), "SqlServer.dll", SearchOption.AllDirectories)
                .OrderByDescending(File.GetLastWriteTimeUtc).First();
            // Binding to port 0 makes the OS choose a free port. The listener is stopped so the
            // server can bind that port.
            TcpListener tcpBos = new TcpListener(IPAddress.Loopback, 0);
            tcpBos.Start();
            dPort = ((IPEndPoint)tcpBos.LocalEndpoint).Port;
            tcpBos.Stop();
            prcSunucu = Process.Start(new ProcessStartInfo("dotnet",
                $"\"{strSunucu}\" {dPort} \"{strDosya}\" \"{Path.Combine(strKok, "src", "Database", "SistemTablolari.sql")}\"")
            { UseShellExecute = false, RedirectStandardOutput = true });
            string strSatir;
            // Reads stdout until a line starts with "listening". Null means the stream closed, so
            // the process ended without getting ready.
            while ((strSatir = prcSunucu.StandardOutput.ReadLine()) != null && !strSatir.StartsWith("listening")) { }
            if (strSatir == null)
                throw new InvalidOperationException("SQL Server stand-in did not start");
        }

        public clsMain YeniMain()
        {
            clsMain cMain = new clsMain();
            cMain.cDatabase.cnnMain.ConnectionString = $"Data Source=127.0.0.1,{dPort};Initial Catalog=RenroBex;User ID=sa;Password=RenroBex;";
            return cMain;
        }

        public void Dispose()
        {
            if (!prcSunucu.HasExited)
                prcSunucu.Kill();
            // Waits for the exit so the process has let go of the file before it is deleted.
            prcSunucu.WaitForExit();
            File.Delete(strDosya);
        }
    }

    /// <summary>
    /// xUnit creates one VeritabaniFixture and shares it across all test classes in the
    /// "Veritabani" collection.
    /// </summary>
    [CollectionDefinition("Veritabani")]
    public class VeritabaniKoleksiyonu : ICollectionFixture<VeritabaniFixture> { }
}
