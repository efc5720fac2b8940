// Stand-in for the business server's database: records per object id as field-id/value maps (with id, archived
// flag and read state per user), users, sessions and object permissions, kept in one JSON data file that a fresh
// start copies from seed.json. Filters, sorting, paging and linked (dotted) field ids are applied here.
using System.Globalization;
using System.Text.Json;
using System.Text.RegularExpressions;

/// <summary>
/// Store loads its Data once, from the data file if it exists and otherwise from the seed, and
/// writes it back at once, so the data file exists from the first start; later changes persist only
/// when a caller calls Save, which rewrites the whole file. Of adds an empty list for an object id
/// it has not seen, so even lookups grow Records. Get follows a dotted field id link by link
/// through Find, which searches every object's records for the id, and yields "" as soon as a link
/// is missing; a ';' list of ids gives their values joined by ','. Query keeps records by archive
/// flag, the user's read state and every filter, whose operator Match checks against local
/// DateTime.Now and throws SoapFault for an unknown one. NextNumber keeps the highest number's
/// prefix and zero padding, so "A-09" becomes "A-10".
/// </summary>
public class Rec { public string Id; public bool Archived; public Dictionary<string, string> Values = new(); public List<string> ReadBy = new(); }
public class UserEntry { public string Id, Name, Password, FirstName, LastName, EmployeeId, MessageInboxFolderId, CustomerId, CustomerContactId, GroupId, GroupName; public bool IsCustomer; }
public class ObjPerm { public string BusinessObjectOid; public bool CreatePermission, DeletePermission, EditPermission, ViewPermission; }
public class SessionEntry { public string UserId, ClientId, LocationId; public DateTime LoginTime, LastActionTime; }
public class Filter { public string Field, Op, Value; }

public class Data
{
    public string ApiVersion, Version, VersionDate, SolutionName, SolutionVersion;
    public string ClientObject, LocationObject;
    public List<UserEntry> Users = new();
    public List<ObjPerm> ObjectPermissions = new();
    public Dictionary<string, string> IdFields = new();
    public Dictionary<string, string> NumberFields = new(); // object id -> the field the server numbers ("A-2" -> "A-3")
    public Dictionary<string, Dictionary<string, string>> Defaults = new();
    public Dictionary<string, List<Rec>> Records = new();
    public Dictionary<string, SessionEntry> Sessions = new();
}

public class Store
{
    static readonly JsonSerializerOptions Json = new() { IncludeFields = true, WriteIndented = true };
    readonly string file;
    public Data D;

    public Store(string dataFile, string seedFile)
    {
        file = dataFile;
        D = JsonSerializer.Deserialize<Data>(File.ReadAllText(File.Exists(file) ? file : seedFile), Json);
        Save();
    }

    public void Save() => File.WriteAllText(file, JsonSerializer.Serialize(D, Json));

    public List<Rec> Of(string objectId) => D.Records.TryGetValue(objectId, out var l) ? l : D.Records[objectId] = new();

    /// <summary>The number after the highest one of the object's records in that field, with its prefix and digit count.</summary>
    public string NextNumber(string objectId, string field)
    {
        var last = Of(objectId).Select(r => Regex.Match(r.Values.GetValueOrDefault(field, ""), @"^(.*?)(\d+)$")).Where(m => m.Success).MaxBy(m => long.Parse(m.Groups[2].Value));
        return last == null ? "1" : last.Groups[1].Value + (long.Parse(last.Groups[2].Value) + 1).ToString(new string('0', last.Groups[2].Length));
    }

    public (string, Rec) Find(string id) => D.Records.SelectMany(p => p.Value.Select(r => (p.Key, r))).FirstOrDefault(x => id != "" && x.r.Id == id);

    public Rec Find(string objectId, string id) => Of(objectId).FirstOrDefault(r => r.Id == id)
        ?? throw new SoapFault($"Der Datensatz '{id}' wurde nicht gefunden.");

    /// <summary>A field's value; "a.b" reads field a (the id of a linked record, or several joined by ";") and then field b of that record.</summary>
    public string Get(string objectId, Rec r, string field)
    {
        var parts = field.Split('.');
        for (var i = 0; ; i++)
        {
            var v = D.IdFields.GetValueOrDefault(objectId) == parts[i] ? r.Id : r.Values.GetValueOrDefault(parts[i], "");
            if (i == parts.Length - 1) return v ?? "";
            if (v?.Contains(';') == true) return string.Join(",", v.Split(';').Select(id => Find(id) is (var o, Rec x) && x != null ? Get(o, x, string.Join('.', parts[(i + 1)..])) : ""));
            (objectId, r) = Find(v ?? "");
            if (r == null) return "";
        }
    }

    public IEnumerable<Rec> Query(string objectId, List<Filter> filters, string archive, string readState, UserEntry user)
    {
        return Of(objectId).Where(r =>
            (archive == "CurrentAndArchived" || r.Archived == (archive == "OnlyArchived")) &&
            (readState is null or "All" || r.ReadBy.Contains(user.Id) == (readState == "OnlyRead")) &&
            filters.All(f => Match(Get(objectId, r, f.Field), f.Op, f.Value ?? "", user)));
    }

    public static int Compare(string a, string b)
    {
        var ci = CultureInfo.InvariantCulture;
        if (double.TryParse(a, NumberStyles.Float, ci, out var x) && double.TryParse(b, NumberStyles.Float, ci, out var y)) return x.CompareTo(y);
        if (DateTime.TryParse(a, ci, DateTimeStyles.None, out var d) && DateTime.TryParse(b, ci, DateTimeStyles.None, out var e)) return d.CompareTo(e);
        return string.Compare(a, b, StringComparison.OrdinalIgnoreCase);
    }

    static DateTime Monday(DateTime d) => d.Date.AddDays(-((7 + (d.DayOfWeek - DayOfWeek.Monday)) % 7));

    static bool Match(string v, string op, string c, UserEntry user)
    {
        var ci = CultureInfo.InvariantCulture;
        var now = DateTime.Now;
        var t = now.Date;
        var hasDate = DateTime.TryParse(v, ci, DateTimeStyles.None, out var d);
        DateTime.TryParse(c, ci, DateTimeStyles.None, out var cd);
        double.TryParse(c, NumberStyles.Float, ci, out var n);
        bool In(DateTime from, DateTime to) => hasDate && d >= from && d < to;
        switch (op)
        {
            case "Nothing": return true;
            case "Equals": return Compare(v, c) == 0;
            case "EqualsNot": return Compare(v, c) != 0;
            case "Contains": return v.Contains(c, StringComparison.OrdinalIgnoreCase);
            case "ContainsNot": return !v.Contains(c, StringComparison.OrdinalIgnoreCase);
            case "BeginsWith": return v.StartsWith(c, StringComparison.OrdinalIgnoreCase);
            case "EndsWith": return v.EndsWith(c, StringComparison.OrdinalIgnoreCase);
            case "IsGreaterThan": return v != "" && Compare(v, c) > 0;
            case "IsGreaterThanOrEqualTo": return v != "" && Compare(v, c) >= 0;
            case "IsLessThan": return v != "" && Compare(v, c) < 0;
            case "IsLessThanOrEqualTo": return v != "" && Compare(v, c) <= 0;
            case "IsBlank": return v == "";
            case "IsNotBlank": return v != "";
            case "IsAnyOf": return c.Split(';').Any(x => Compare(v, x) == 0);
            case "IsNoneOf": return !c.Split(';').Any(x => Compare(v, x) == 0);
            case "IsChecked": return bool.TryParse(v, out var b1) && b1;
            case "IsUnChecked": return !(bool.TryParse(v, out var b2) && b2);
            case "DateEquals": return hasDate && d.Date == cd.Date;
            case "DateEqualsNot": return !hasDate || d.Date != cd.Date;
            case "IsToday": return In(t, t.AddDays(1));
            case "IsAfterOrOnToday": return In(t, DateTime.MaxValue);
            case "IsBeforeOrOnToday": return In(DateTime.MinValue, t.AddDays(1));
            case "IsTomorrow": return In(t.AddDays(1), t.AddDays(2));
            case "IsAfterToday": return In(t.AddDays(1), DateTime.MaxValue);
            case "IsYesterday": return In(t.AddDays(-1), t);
            case "IsBeforeToday": return In(DateTime.MinValue, t);
            case "IsThisWeek": return In(Monday(t), Monday(t).AddDays(7));
            case "IsNextWeek": return In(Monday(t).AddDays(7), Monday(t).AddDays(14));
            case "IsLastWeek": return In(Monday(t).AddDays(-7), Monday(t));
            case "IsInWeek": return In(Monday(cd), Monday(cd).AddDays(7));
            case "IsThisMonth": return hasDate && d.Year == t.Year && d.Month == t.Month;
            case "IsNextMonth": return hasDate && d.Year == t.AddMonths(1).Year && d.Month == t.AddMonths(1).Month;
            case "IsLastMonth": return hasDate && d.Year == t.AddMonths(-1).Year && d.Month == t.AddMonths(-1).Month;
            case "IsInMonth": return hasDate && d.Year == cd.Year && d.Month == cd.Month;
            case "IsThisYear": return hasDate && d.Year == t.Year;
            case "IsNextYear": return hasDate && d.Year == t.Year + 1;
            case "IsLastYear": return hasDate && d.Year == t.Year - 1;
            case "IsInYear": return hasDate && d.Year == (int.TryParse(c, out var y) ? y : cd.Year);
            case "IsWithinTheNextDays": return In(t, t.AddDays(n + 1));
            case "IsWithinTheLastDays": return In(t.AddDays(-n), t.AddDays(1));
            case "IsToDaysAhead": return In(DateTime.MinValue, t.AddDays(n + 1));
            case "IsFromDaysAhead": return In(t.AddDays(n), DateTime.MaxValue);
            case "IsFromDaysAgo": return In(t.AddDays(-n), DateTime.MaxValue);
            case "IsToDaysAgo": return In(DateTime.MinValue, t.AddDays(1 - n));
            case "MonthAndDayEquals":
                var md = c.Length == 5 ? DateTime.TryParseExact(c, "MM-dd", ci, DateTimeStyles.None, out var m) ? m : cd : cd;
                return hasDate && d.Month == md.Month && d.Day == md.Day;
            case "IsWithinTheNextHours": return In(now, now.AddHours(n));
            case "IsWithinTheLastHours": return In(now.AddHours(-n), now);
            case "IsToHoursAhead": return In(DateTime.MinValue, now.AddHours(n));
            case "IsFromHoursAgo": return In(now.AddHours(-n), DateTime.MaxValue);
            case "IsFromHoursAhead": return In(now.AddHours(n), DateTime.MaxValue);
            case "IsToHoursAgo": return In(DateTime.MinValue, now.AddHours(-n));
            case "IsCurrentEmployee": return v != "" && v == user.EmployeeId;
            default: throw new SoapFault($"Unbekannter Vergleichsoperator '{op}'.");
        }
    }
}

public class SoapFault(string message) : Exception(message);
