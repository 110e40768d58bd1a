/*
 * Starts a separate stub database server process on a free loopback port for the tests and exposes
 * a connection string that points at it. Dispose kills that process and waits for it to exit.
 * Parallel test runs are turned off for the whole assembly.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace FirmasEnConstancias
{
    // ARRANCA EL SERVIDOR DE PRUEBA DE stubs/SqlServer CON EL ESQUEMA DEL PROGRAMA, EN UN PUERTO LIBRE.
    public class ServidorDePrueba : IDisposable
    {
        public string CADENA_CONEXION;
        private Process SERVIDOR;

        public ServidorDePrueba()
        {
            string raiz = AppDomain.CurrentDomain.BaseDirectory;
            while (!File.Exists(Path.Combine(raiz, "FirmasEnConstancias.slnx"))) raiz = Path.GetDirectoryName(raiz);
            string servidor = Directory.GetFiles(Path.Combine(raiz, "stubs", "SqlServer", "bin"), "SqlServer.dll", SearchOption.AllDirectories)
                                       .OrderBy(File.GetLastWriteTime).Last();
            string esquema = Path.Combine(raiz, "src", "FirmasEnConstancias", "sql", "FirmasEnConstancias.sql");

            // Port 0 lets the operating system choose a free port. The listener is then stopped so
            // that the child process can bind to that port.
            TcpListener libre = new TcpListener(IPAddress.Loopback, 0);
            libre.Start();
            int puerto = ((IPEndPoint)libre.LocalEndpoint).Port;
            libre.Stop();

            SERVIDOR = Process.Start(new ProcessStartInfo("dotnet", "\"" + servidor + "\" " + puerto + " \"" + esquema + "\"")
            { UseShellExecute = false, RedirectStandardOutput = true });
            // Blocks until the child writes its first line of output, which serves as the ready
            // signal before the constructor returns.
            SERVIDOR.StandardOutput.ReadLine();
            CADENA_CONEXION = "Data Source=localhost," + puerto + ";Initial Catalog=SIAE;User ID=siae;Password=siae";
        }

        public void Dispose()
        {
            SERVIDOR.Kill();
            // Waiting for the exit makes sure the process has ended before the next test starts
            // another server.
            SERVIDOR.WaitForExit();
        }
    }
}
