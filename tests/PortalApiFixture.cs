using System.Diagnostics;
using System.Net;
using System.Net.Sockets;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Norbezo.SDK.Tests;

/// <summary>
/// Starts the stand-in portal API (stubs/PortalApi, copied into the test output by the project
/// reference) on a free loopback port, and stops it when the tests end.
/// </summary>
public sealed class PortalApiFixture : IDisposable
{
    public string Url { get; }
    private readonly Process servidor;

    public PortalApiFixture()
    {
        var porta = PortaLivre();
        Url = $"http://127.0.0.1:{porta}/api/api/";
        servidor = Process.Start(new ProcessStartInfo("dotnet", $"PortalApi.dll --urls http://127.0.0.1:{porta} --Logging:LogLevel:Default=Warning")
        {
            WorkingDirectory = AppContext.BaseDirectory
        })!;
        for (var tentativa = 0; ; tentativa++)
        {
            try
            {
                using var tcp = new TcpClient();
                tcp.Connect(IPAddress.Loopback, porta);
                return;
            }
            catch (SocketException) when (tentativa < 150 && !servidor.HasExited)
            {
                Thread.Sleep(200);
            }
        }
    }

    public static int PortaLivre()
    {
        var escuta = new TcpListener(IPAddress.Loopback, 0);
        escuta.Start();
        var porta = ((IPEndPoint)escuta.LocalEndpoint).Port;
        escuta.Stop();
        return porta;
    }

    public void Dispose()
    {
        servidor.Kill();
        servidor.Dispose();
    }
}
