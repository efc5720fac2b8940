// Stand-in for the maker's web site www.vendor.example: its version tickets (GET /wp-json/talrara/v2/tickets?vo=&vn=, the
// tickets of the versions from vo to vn out of tickets.json), reached through this server's proxy endpoint, which tunnels
// CONNECT requests for that host only and ends their TLS itself, so no request leaves the machine.
using System.Buffers;
using System.Text;
using System.Text.Json.Nodes;
using Microsoft.AspNetCore.Server.Kestrel.Core;

public static class VendorSite
{
    const string Host = "www.vendor.example";

    /// <summary>The proxy endpoint: "CONNECT www.vendor.example:443" gets 200 and the tunnel is served as HTTPS here; anything else 403.</summary>
    public static void Proxy(ListenOptions l, System.Security.Cryptography.X509Certificates.X509Certificate2 cert)
    {
        l.Use(next => async ctx =>
        {
            var input = ctx.Transport.Input;
            string head;
            while (true)
            {
                var read = await input.ReadAsync();
                var text = Encoding.ASCII.GetString(read.Buffer.ToArray());
                var end = text.IndexOf("\r\n\r\n", StringComparison.Ordinal);
                if (end >= 0)
                {
                    input.AdvanceTo(read.Buffer.GetPosition(end + 4));
                    head = text[..end];
                    break;
                }
                if (read.IsCompleted) return;
                input.AdvanceTo(read.Buffer.Start, read.Buffer.End);
            }
            var ok = head.StartsWith($"CONNECT {Host}:443 ", StringComparison.OrdinalIgnoreCase);
            await ctx.Transport.Output.WriteAsync(Encoding.ASCII.GetBytes(ok ? "HTTP/1.1 200 Connection established\r\n\r\n" : "HTTP/1.1 403 Forbidden\r\nContent-Length: 0\r\n\r\n"));
            if (ok) await next(ctx);
        });
        l.UseHttps(cert);
    }

    public static void Map(WebApplication app) => app.MapGet("/wp-json/talrara/v2/tickets", (string vo, string vn) =>
    {
        var tickets = JsonNode.Parse(File.ReadAllText(Path.Combine(StubServer.ProjectDir, "tickets.json"))).AsArray();
        return Results.Content(new JsonArray(tickets.Where(t => Version.Parse((string)t["version"]) is var v && v >= Version.Parse(vo) && v <= Version.Parse(vn))
            .Select(t => t.DeepClone()).ToArray())
            .ToJsonString(new() { Encoder = System.Text.Encodings.Web.JavaScriptEncoder.UnsafeRelaxedJsonEscaping }), "application/json");
    }).RequireHost(Host);
}
