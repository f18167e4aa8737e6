/*
 * End-to-end tests for the grid site. The Site fixture runs start.sh as a host process, waits
 * until WebForm1.aspx answers, and sends form posts back the way a browser does. SiteTests presses
 * Fill and Clear and reads the rendered header and data cells. All tests share one host through
 * IClassFixture, so each grid test begins with a fresh GET. Grid rows persist only through the
 * hidden fields, so every Post must be given the previous page.
 */
using System.Diagnostics;
using System.Net;
using System.Text.RegularExpressions;
using Xunit;

namespace WebApplication1.Tests;

// Starts the site by the README's start command, and stops its whole process tree after.
public sealed class Site : IDisposable
{
    /// <summary>
    /// The working directory is four levels above the test binaries' folder. Dispose kills the
    /// whole tree because bash starts the server as a child.
    /// </summary>
    readonly Process host = Process.Start(new ProcessStartInfo("bash", "start.sh")
        { WorkingDirectory = Path.Combine(AppContext.BaseDirectory, "../../../..") })!;
    readonly HttpClient http = new() { BaseAddress = new Uri("http://127.0.0.1:8080/") };

    public Site()
    {
        // Polls once a second for up to three minutes. It disposes before throwing because the
        // fixture can never dispose an object whose constructor failed.
        for (var until = DateTime.Now.AddMinutes(3); !Answers(); Thread.Sleep(1000))
            if (DateTime.Now > until) { Dispose(); throw new TimeoutException("the grid page did not answer"); }
    }

    bool Answers()
    {
        // Refused connections during startup arrive as AggregateException from Result and count as
        // not answering yet.
        try { return http.GetAsync("WebForm1.aspx").Result.IsSuccessStatusCode; }
        catch (AggregateException) { return false; }
    }

    public string Get(string path) => http.GetStringAsync(path).Result;

    // Posts the page's own hidden fields back as a browser does, with the pressed button's name and text.
    public string Post(string page, params string[] button)
    {
        // Only hidden inputs with attributes in name, id, value order are matched. Values are
        // decoded because FormUrlEncodedContent encodes them again.
        var form = Regex.Matches(page, "<input type=\"hidden\" name=\"([^\"]*)\" id=\"[^\"]*\" value=\"([^\"]*)\"")
            .Select(m => KeyValuePair.Create(m.Groups[1].Value, WebUtility.HtmlDecode(m.Groups[2].Value))).ToList();
        // Without a button, the post carries only the hidden fields.
        if (button.Length == 2) form.Add(KeyValuePair.Create(button[0], button[1]));
        return http.PostAsync("WebForm1.aspx", new FormUrlEncodedContent(form)).Result.Content.ReadAsStringAsync().Result;
    }

    public void Dispose() => host.Kill(true);
}

public class SiteTests(Site site) : IClassFixture<Site>
{
    static readonly string[] Fill = ["Button1", "Fill"], Clear = ["Button2", "Clear"];
    /// <summary>
    /// Thirty values make six rows of five columns. Splitting on spaces works because no cell
    /// contains one.
    /// </summary>
    static readonly string[] SixRows = ("1 ok value text Delivery 2 error value text retain 3 warning value text Delivery "
        + "4 test value text Delivery 5 no value text error 6 testing value text Delivery").Split(' ');

    /// <summary>
    /// Empty text or nested tags in a cell stop it from matching.
    /// </summary>
    static string[] Cells(string page, string tag) =>
        Regex.Matches(page, $"<{tag}[^>]*>([^<]*)</{tag}>").Select(m => m.Groups[1].Value).ToArray();

    [Fact]
    public void FirstLoadShowsTheButtonsAndNoRows()
    {
        var page = site.Get("/");
        Assert.Contains("id=\"form1\"", page);
        Assert.Contains("_initialize('ScriptManager1'", page);
        Assert.Contains("name=\"Button1\" value=\"Fill\"", page);
        Assert.Contains("name=\"Button2\" value=\"Clear\"", page);
        Assert.Empty(Cells(page, "td"));
    }

    [Fact]
    public void FillShowsSixRowsAndKeepsThem()
    {
        var page = site.Post(site.Get("WebForm1.aspx"), Fill);
        Assert.Equal(["Code", "Fix", "Relative", "Description", "Status"], Cells(page, "th"));
        Assert.Equal(SixRows, Cells(page, "td"));
        // Pressing Fill again must not duplicate the rows, and a buttonless postback must keep
        // them.
        page = site.Post(page, Fill);
        Assert.Equal(SixRows, Cells(page, "td"));
        Assert.Equal(SixRows, Cells(site.Post(page), "td"));
    }

    [Fact]
    public void ClearEmptiesTheGridAndFillWorksAfter()
    {
        var page = site.Post(site.Post(site.Get("WebForm1.aspx"), Fill), Clear);
        Assert.Empty(Cells(page, "td"));
        // Clear on an already empty grid stays empty.
        page = site.Post(page, Clear);
        Assert.Empty(Cells(page, "td"));
        Assert.Equal(SixRows, Cells(site.Post(page, Fill), "td"));
    }

    [Fact]
    public void AboutShowsTheMasterAroundItsContent()
    {
        var page = site.Get("About.aspx");
        Assert.Contains("href=\"WebForm1.aspx\">Home</a>", page);
        Assert.Contains("href=\"About.aspx\">About</a>", page);
        Assert.Contains("Welcome, guest.", page);
        Assert.Contains("<h2>About</h2>", page);
    }
}
