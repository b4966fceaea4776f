#:project ../src/Obsalin.csproj
// Creates a session, prints its starting values, then hands it two leads and one log.
using Obsalin;

var s = new AppSession("R1", "Demo", new AppSettings());
Console.WriteLine($"{s.Code} {s.Name}: page {s.Page}, scroll {s.ScrollKe}, limit {s.TargetLimit}, {s.Results.Count} leads, {s.Logs.Count} logs");
s.SetData(new List<Lead> { new Lead(), new Lead() }, new List<Log> { new Log() });
Console.WriteLine($"{s.Results.Count} leads, {s.Logs.Count} logs, updated {s.LastUpdate:O}");
