// Stand-in for the talrara business server: its SOAP 1.2 web service at https://127.0.0.1:PORT/WebService, answering
// the operations that fenriRen/src/WebService/WebServiceClient.cs sends, in the XML shapes that client reads.
// Start: dotnet run --project stubs/Server -- --port 8443 [--data DIR]
using System.Net;
using System.Reflection;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using System.Xml.Linq;

public static class StubServer
{
    static readonly XNamespace S = "http://www.w3.org/2003/05/soap-envelope", A = "http://www.w3.org/2005/08/addressing",
        W = "http://webservices.cbs.talrara.de/", B = "http://schemas.webservices.cbs.talrara.de/classes",
        C = "http://schemas.microsoft.com/2003/10/Serialization/Arrays";

    // Location records: id, name, client (a link to the client record) with the client's name and number.
    const string LocName = "4ddae4a0-42d7-442d-80ec-ca2e2d0608d5", LocClient = "14429359-ade8-430d-8ad0-0527b942ee99", ClientName = "6fa2af1b-b974-45d1-9999-9c601963ff78";
    static readonly string[] LocationFields = { "03673c02-0c8e-4baa-9843-cdf94ed34b95", LocName, LocClient, LocClient + "." + ClientName, LocClient + ".c33a3fd7-99ff-4ab7-bf16-86fd7dd585bd" };

    public static void Main(string[] args) => Build(int.Parse(Arg(args, "--port") ?? "8443"), Arg(args, "--data")).Run();

    static string Arg(string[] a, string name) => Array.IndexOf(a, name) is var i && i >= 0 && i + 1 < a.Length ? a[i + 1] : null;

    public static string ProjectDir => typeof(StubServer).Assembly.GetCustomAttributes<AssemblyMetadataAttribute>().First(a => a.Key == "ProjectDir").Value;

    /// <summary>Builds the server on 127.0.0.1:port; the data file, server.pfx and server.cer live in dataDir (default stubs/Server/data).</summary>
    public static WebApplication Build(int port, string dataDir = null)
    {
        dataDir ??= Path.Combine(ProjectDir, "data");
        Directory.CreateDirectory(dataDir);
        var store = new Store(Path.Combine(dataDir, "data.json"), Path.Combine(ProjectDir, "seed.json"));
        var cert = Certificate(dataDir);
        var builder = WebApplication.CreateBuilder();
        builder.Logging.SetMinimumLevel(LogLevel.Warning);
        builder.WebHost.ConfigureKestrel(k => k.Listen(IPAddress.Loopback, port, l => l.UseHttps(cert)));
        builder.WebHost.ConfigureKestrel(k => k.Listen(IPAddress.Loopback, port + 1, l => VendorSite.Proxy(l, cert)));
        var app = builder.Build();
        VendorSite.Map(app);
        app.MapPost("/WebService", async ctx =>
        {
            XElement body;
            try
            {
                var op = (await XDocument.LoadAsync(ctx.Request.Body, LoadOptions.None, default)).Root.Element(S + "Body").Elements().First();
                lock (store)
                {
                    var result = Dispatch(store, op);
                    store.Save();
                    body = new XElement(S + "Envelope", new XAttribute(XNamespace.Xmlns + "s", S), new XAttribute(XNamespace.Xmlns + "a", A),
                        new XElement(S + "Header", new XElement(A + "Action", W.NamespaceName + "WebService/" + op.Name.LocalName + "Response")),
                        new XElement(S + "Body", new XElement(W + (op.Name.LocalName + "Response"),
                            new XElement(W + (op.Name.LocalName + "Result"), new XAttribute(XNamespace.Xmlns + "b", B), new XAttribute(XNamespace.Xmlns + "c", C), result))));
                }
            }
            catch (Exception ex)
            {
                ctx.Response.StatusCode = 500;
                body = new XElement(S + "Envelope", new XAttribute(XNamespace.Xmlns + "s", S), new XElement(S + "Body", new XElement(S + "Fault",
                    new XElement(S + "Code", new XElement(S + "Value", "s:Receiver")),
                    new XElement(S + "Reason", new XElement(S + "Text", new XAttribute(XNamespace.Xml + "lang", "de-DE"), ex.Message)))));
            }
            ctx.Response.ContentType = "application/soap+xml; charset=utf-8";
            await ctx.Response.WriteAsync(body.ToString(SaveOptions.DisableFormatting), Encoding.UTF8);
        });
        return app;
    }

    static X509Certificate2 Certificate(string dir)
    {
        var pfx = Path.Combine(dir, "server.pfx");
        if (!File.Exists(pfx))
        {
            using var rsa = RSA.Create(2048);
            var req = new CertificateRequest("CN=127.0.0.1", rsa, HashAlgorithmName.SHA256, RSASignaturePadding.Pkcs1);
            var san = new SubjectAlternativeNameBuilder();
            san.AddIpAddress(IPAddress.Loopback);
            san.AddDnsName("localhost");
            san.AddDnsName("www.vendor.example");
            req.CertificateExtensions.Add(san.Build());
            using var c = req.CreateSelfSigned(DateTimeOffset.Now.AddDays(-1), DateTimeOffset.Now.AddYears(10));
            File.WriteAllBytes(pfx, c.Export(X509ContentType.Pfx));
            File.WriteAllBytes(Path.Combine(dir, "server.cer"), c.Export(X509ContentType.Cert));
        }
        return X509CertificateLoader.LoadPkcs12FromFile(pfx, null);
    }

    static XElement E(string name, object value) => new(B + name, value);

    static object Table(IEnumerable<string> fields, IEnumerable<IEnumerable<string>> rows) => new[]
    {
        new XElement(B + "Fields", fields.Select(f => new XElement(C + "string", f))),
        new XElement(B + "Records", rows.Select(r => new XElement(B + "TableRecord", new XElement(B + "Values", r.Select(v => new XElement(C + "string", v))))))
    };

    static object Dispatch(Store st, XElement op)
    {
        string P(string n) => op.Element(W + n)?.Value ?? "";
        var d = st.D;
        var locations = st.Of(d.LocationObject);
        switch (op.Name.LocalName)
        {
            case "GetApiVersion":
                return d.ApiVersion;
            case "GetClientLocationsForLogin":
                return Table(LocationFields, locations.Where(r => !r.Archived).Select(r => LocationFields.Select(f => st.Get(d.LocationObject, r, f))));
            case "LoginUser2":
                var u = d.Users.FirstOrDefault(x => string.Equals(x.Name, P("userName"), StringComparison.OrdinalIgnoreCase) && x.Password == P("password"))
                    ?? throw new SoapFault("Der Benutzername oder das Kennwort ist falsch.");
                var loc = locations.FirstOrDefault(r => !r.Archived && (P("locationId") == "" ? P("clientId") == "" || r.Values.GetValueOrDefault(LocClient) == P("clientId") : r.Id == P("locationId")))
                    ?? throw new SoapFault("Der Mandant bzw. Standort wurde nicht gefunden.");
                var sid = Guid.NewGuid().ToString();
                d.Sessions[sid] = new SessionEntry { UserId = u.Id, ClientId = loc.Values[LocClient], LocationId = loc.Id, LoginTime = DateTime.Now, LastActionTime = DateTime.Now };
                return sid;
        }

        var s = d.Sessions.GetValueOrDefault(P("sessionId")) ?? throw new SoapFault("Die Sitzung ist ungültig oder abgelaufen. Bitte melden Sie sich erneut an.");
        s.LastActionTime = DateTime.Now;
        var user = d.Users.First(x => x.Id == s.UserId);
        var oid = P("objectId");
        var fieldIds = op.Element(W + "fieldIds")?.Elements().Select(x => x.Value).ToArray();
        var filters = op.Element(W + "filter")?.Descendants(B + "RecordFilterItem").Select(x => new Filter
            { Field = x.Element(B + "Field")?.Value, Op = x.Element(B + "ComparisonOperator")?.Value, Value = x.Element(B + "ComparisonValue")?.Value }).ToList() ?? new();
        // A default of "{Now}" is the current time (e.g. a ticket timer's start time), "{EmployeeId}" the user's employee.
        Dictionary<string, string> Defaults() => (d.Defaults.GetValueOrDefault(oid) ?? new()).ToDictionary(kv => kv.Key,
            kv => kv.Value == "{Now}" ? DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") : kv.Value == "{EmployeeId}" ? user.EmployeeId : kv.Value);
        Dictionary<string, string> Values() => op.Element(W + "record")?.Descendants(B + "FieldValue").ToDictionary(x => x.Element(B + "Field").Value, x => x.Element(B + "Value")?.Value ?? "") ?? new();
        switch (op.Name.LocalName)
        {
            case "LogoutUser":
                d.Sessions.Remove(P("sessionId"));
                return null;
            case "GetServerInfo":
                return new[] { E("SolutionIsCustomized", "false"), E("SolutionName", d.SolutionName), E("SolutionVersion", d.SolutionVersion), E("Version", d.Version), E("VersionDate", d.VersionDate) };
            case "GetSessionInfo":
                var client = st.Find(d.ClientObject, s.ClientId);
                return new[]
                {
                    new XElement(B + "Client", E("DefaultEMailFont", client.Values.GetValueOrDefault("DefaultEMailFont")), E("Id", client.Id), E("Name", client.Values.GetValueOrDefault(ClientName))),
                    new XElement(B + "General", new XElement(B + "AvailableLicences"), E("LastActionTimeField", s.LastActionTime), E("LastContactTime", s.LastActionTime), E("LoginTime", s.LoginTime)),
                    new XElement(B + "Location", E("Id", s.LocationId), E("Name", st.Find(d.LocationObject, s.LocationId).Values.GetValueOrDefault(LocName))),
                    new XElement(B + "Permission", E("GroupId", user.GroupId), E("GroupName", user.GroupName), new XElement(B + "ObjectPermissions", d.ObjectPermissions.Select(p => new XElement(B + "UserObjectPermission",
                        E("BusinessObjectOid", p.BusinessObjectOid), E("CreatePermission", p.CreatePermission), E("DeletePermission", p.DeletePermission), E("EditPermission", p.EditPermission), E("ViewPermission", p.ViewPermission))))),
                    new XElement(B + "User", E("CustomerContactId", user.CustomerContactId), E("CustomerId", user.CustomerId), E("EmployeeId", user.EmployeeId), E("FirstName", user.FirstName), E("Id", user.Id),
                        E("IsCustomer", user.IsCustomer), E("LastName", user.LastName), E("MessageInboxFolderId", user.MessageInboxFolderId), E("Name", user.Name))
                };
            case "CreateRecord":
                var rec = new Rec { Id = Guid.NewGuid().ToString(), Values = Defaults() };
                foreach (var kv in Values()) rec.Values[kv.Key] = kv.Value;
                if (d.NumberFields.TryGetValue(oid, out var numberField) && rec.Values.GetValueOrDefault(numberField, "") == "")
                    rec.Values[numberField] = st.NextNumber(oid, numberField);
                st.Of(oid).Add(rec);
                return rec.Id;
            case "UpdateRecord":
                var old = st.Find(oid, P("recordId"));
                foreach (var kv in Values()) old.Values[kv.Key] = kv.Value;
                return null;
            case "DeleteRecord":
                st.Of(oid).Remove(st.Find(oid, P("recordId")));
                return null;
            case "LoadRecord":
                var one = st.Find(oid, P("recordId"));
                // Temporary attributes ("__cvApp...": the client's service time settings) come with every record.
                return new XElement(B + "FieldValues", fieldIds.Select(f => new XElement(B + "FieldValue", E("Field", f),
                    E("Value", f.StartsWith("__cvApp") ? Defaults().GetValueOrDefault(f, "") : st.Get(oid, one, f)))));
            case "LoadRecords":
                IEnumerable<Rec> rows = st.Query(oid, filters, P("archiveFilterType"), P("readStateFilterType"), user);
                IOrderedEnumerable<Rec> sorted = null;
                foreach (var si in op.Element(W + "sorting")?.Descendants(B + "RecordSortingItem") ?? [])
                {
                    var f = si.Element(B + "Field").Value;
                    var cmp = Comparer<string>.Create(Store.Compare);
                    var desc = si.Element(B + "Direction")?.Value == "Descending";
                    sorted = sorted == null ? (desc ? rows.OrderByDescending(r => st.Get(oid, r, f), cmp) : rows.OrderBy(r => st.Get(oid, r, f), cmp))
                        : (desc ? sorted.ThenByDescending(r => st.Get(oid, r, f), cmp) : sorted.ThenBy(r => st.Get(oid, r, f), cmp));
                }
                rows = (sorted ?? rows).Skip(int.Parse(P("offset") is "" ? "0" : P("offset")));
                if (int.TryParse(P("limit"), out var limit) && limit >= 0) rows = rows.Take(limit);
                var readCol = P("addReadStateColumn") == "1";
                return Table(readCol ? fieldIds.Append("IsRead") : fieldIds,
                    rows.ToList().Select(r => fieldIds.Select(f => st.Get(oid, r, f)).Concat(readCol ? [r.ReadBy.Contains(user.Id).ToString()] : [])));
            case "CountRecords":
                return st.Query(oid, filters, P("archiveFilterType"), null, user).Count();
            case "SetRecordReadState":
                var rs = st.Find(oid, P("recordId"));
                rs.ReadBy.Remove(user.Id);
                if (P("isRead") is "1" or "true") rs.ReadBy.Add(user.Id);
                return null;
            case "SetRecordArchiveState":
                st.Find(oid, P("recordId")).Archived = P("isArchived") is "1" or "true";
                return null;
            case "GetRecordDefaultValues":
                var defaults = Defaults();
                return Table(defaults.Keys, [defaults.Values]);
            case "GetGroupedUnreadRecordCount":
                var g = P("groupingObjectFieldId");
                return Table([g, "Count"], st.Query(oid, [], "OnlyCurrent", "OnlyUnread", user).GroupBy(r => st.Get(oid, r, g))
                    .Select(x => new[] { x.Key, x.Count().ToString() }));
            default:
                throw new SoapFault($"Die Operation '{op.Name.LocalName}' wird nicht unterstützt.");
        }
    }
}
