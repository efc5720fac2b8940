using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading.Tasks;

namespace fenriRen.Tests
{
    /// <summary>
    /// Runs the app as a user does: the server stand-in on a free port with a fresh data file, then the
    /// phone stand-in (its own process and folder) with a script of commands; returns what the phone printed.
    /// </summary>
    public sealed class Phone : IAsyncDisposable
    {
        public const string Login = "type 2 127.0.0.1\ntype 3 {port}\nwait\npick 4 Muster GmbH\npick 5 Berlin\ntype 6 mmuster\ntype 7 geheim\ntap 10\nwait\n";

        readonly Microsoft.AspNetCore.Builder.WebApplication server;
        readonly string root = Path.Combine(Path.GetTempPath(), "fenriRenTest" + Guid.NewGuid().ToString("N"));
        public int Port { get; }
        public string Folder => Path.Combine(root, "phone");
        public string DataDir => Path.Combine(root, "server");

        public Phone()
        {
            Directory.CreateDirectory(Folder);
            // The server takes a free port and the next one (its proxy); another test may take either first: try again.
            for (var attempt = 1; ; attempt++)
            {
                var listener = new TcpListener(IPAddress.Loopback, 0);
                listener.Start();
                Port = ((IPEndPoint)listener.LocalEndpoint).Port;
                listener.Stop();
                server = StubServer.Build(Port, DataDir);
                try { server.StartAsync().GetAwaiter().GetResult(); break; }
                catch (IOException) when (attempt < 5) { server.DisposeAsync().AsTask().GetAwaiter().GetResult(); }
            }
        }

        /// <summary>Points the app's own WebServiceClient in this process at the server and trusts its certificate.</summary>
        public void ConnectClient()
        {
            var cert = System.Security.Cryptography.X509Certificates.X509CertificateLoader.LoadCertificateFromFile(Path.Combine(DataDir, "server.cer"));
            ServicePointManager.ServerCertificateValidationCallback = (s, c, chain, errors) => c != null && c.GetRawCertData().SequenceEqual(cert.RawData);
            Xamarin.Essentials.Preferences.Set("ipaddress", "127.0.0.1");
            Xamarin.Essentials.Preferences.Set("port", Port.ToString());
        }

        /// <summary>Starts the phone, runs the commands ({port} is the server's) and returns the screens it printed.</summary>
        public async Task<string> Run(string commands)
        {
            var script = Path.Combine(root, "script.txt");
            await File.WriteAllTextAsync(script, commands.Replace("{port}", Port.ToString()) + "quit\n");
            var repo = AppContext.BaseDirectory;
            while (!File.Exists(Path.Combine(repo, "fenriRen.sln"))) repo = Path.GetDirectoryName(repo.TrimEnd('/'));
            var configuration = new DirectoryInfo(AppContext.BaseDirectory).Parent.Name;
            var start = new ProcessStartInfo("dotnet") { RedirectStandardOutput = true, RedirectStandardError = true, WorkingDirectory = root };
            start.ArgumentList.Add(Path.Combine(repo, "stubs/Device/Device/bin", configuration, "net10.0/Device.dll"));
            start.ArgumentList.Add("--script");
            start.ArgumentList.Add(script);
            start.Environment["FENRIREN_DEVICE"] = Folder;
            start.Environment["FENRIREN_SERVER_CERT"] = Path.Combine(DataDir, "server.cer");
            start.Environment["FENRIREN_PROXY"] = "http://127.0.0.1:" + (Port + 1);
            using var process = Process.Start(start);
            var output = process.StandardOutput.ReadToEndAsync();
            var errors = process.StandardError.ReadToEndAsync();
            if (!process.WaitForExit(180_000)) process.Kill(true);
            return await output + await errors;
        }

        /// <summary>The last screen printed after the given command (the first one it matches, counted from the end).</summary>
        public static string After(string output, string command)
        {
            var index = output.LastIndexOf("> " + command + "\n", StringComparison.Ordinal);
            var rest = output.Substring(index + command.Length + 3);
            var next = rest.IndexOf("\n> ", StringComparison.Ordinal);
            return next < 0 ? rest : rest.Substring(0, next);
        }

        public async ValueTask DisposeAsync()
        {
            await server.StopAsync();
            try { Directory.Delete(root, true); } catch (IOException) { }
        }
    }
}
