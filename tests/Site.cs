using System.Diagnostics;
using System.Net;
using System.Text.RegularExpressions;

// Starts the site with ./start.sh on its own port from a fresh database, and logs in as admin.
public class Site : IDisposable
{
    public static readonly string Root = Path.GetFullPath(Path.Combine(AppContext.BaseDirectory, "../../../.."));
    readonly Process server;
    public readonly HttpClient Admin;

    public Site()
    {
        File.Delete(Root + "/src/App_Data/site.db");
        var start = new ProcessStartInfo(Root + "/start.sh");
        start.Environment["PORT"] = "8091";
        server = Process.Start(start)!;
        Admin = Client();
        for (int i = 0; !Ready(); i++)
        {
            if (i == 180) throw new Exception("the site did not start");
            Thread.Sleep(1000);
        }
        Post(Admin, "manager.aspx", null, null, "login=x", "username=admin", "password=admin");
    }

    bool Ready()
    {
        try { return Admin.GetAsync("manager.aspx").Result.IsSuccessStatusCode; }
        catch (AggregateException) { return false; }
    }

    public HttpClient Client() =>
        new(new HttpClientHandler { CookieContainer = new CookieContainer() }) { BaseAddress = new Uri("http://127.0.0.1:8091/") };

    // Posts the form of page (its html, or a fresh GET) back with its hidden fields, the fields given as
    // name=value (the button among them), and a file for imgUpload when upload names one.
    public static string Post(HttpClient client, string page, string? form, string? upload, params string[] fields)
    {
        form ??= client.GetStringAsync(page).Result;
        var values = new Dictionary<string, string>();
        foreach (Match m in Regex.Matches(form, "type=\"hidden\" name=\"(\\w+)\" id=\"\\w+\" value=\"([^\"]*)\""))
            values[m.Groups[1].Value] = m.Groups[2].Value;
        foreach (string field in fields)
            values[field.Split('=')[0]] = field.Substring(field.IndexOf('=') + 1);
        var content = new MultipartFormDataContent();
        foreach (var pair in values) content.Add(new StringContent(pair.Value), pair.Key);
        if (upload != null) content.Add(new ByteArrayContent("GIF89a"u8.ToArray()), "imgUpload", upload);
        return client.PostAsync(page, content).Result.Content.ReadAsStringAsync().Result;
    }

    public static string Sql(string sql)
    {
        var run = new ProcessStartInfo("sqlite3", new[] { Root + "/src/App_Data/site.db", sql }) { RedirectStandardOutput = true };
        using var p = Process.Start(run)!;
        string output = p.StandardOutput.ReadToEnd().Trim();
        p.WaitForExit();
        return output;
    }

    public void Dispose()
    {
        Process.Start("kill", server.Id.ToString()).WaitForExit();
        server.WaitForExit();
    }
}
