using System.Text.RegularExpressions;
using Xunit;
using static Site;

/// <summary>
/// Tests send admin where a login is expected, and a fresh site.Client() where none should exist.
/// </summary>
public class Jobs : IClassFixture<Site>
{
    readonly Site site;
    readonly HttpClient admin;

    public Jobs(Site site)
    {
        this.site = site;
        admin = site.Admin;
    }

    [Fact]
    public void Login_as_admin_reaches_the_admin_shell()
    {
        var client = site.Client();
        Assert.Equal("utf-8", client.GetAsync("manager.aspx").Result.Content.Headers.ContentType!.CharSet);
        Assert.Contains("<frame src=\"main.aspx\"", Post(client, "manager.aspx", null, null, "login=x", "username=admin", "password=admin"));
        Assert.DoesNotContain("manager.aspx", client.GetStringAsync("admin/main.aspx").Result);
    }

    [Fact]
    public void Wrong_password_gets_the_error_and_no_session()
    {
        var client = site.Client();
        Assert.Contains("alert('用户名或密码错误！')", Post(client, "manager.aspx", null, null, "login=x", "username=admin", "password=wrong"));
        // No session was created, so an admin page still answers with the login redirect.
        Assert.Contains("location.href='../manager.aspx'", client.GetStringAsync("admin/hotwebsite.aspx").Result);
    }

    [Fact]
    public void Clear_add_adds_a_notice_that_clear_lists()
    {
        string added = Post(admin, "admin/clear_add.aspx", null, null, "tj=x", "title=停电通知", "date=2026-12-13", "tbContent=周日停电");
        Assert.Contains("alert('添加成功！');location.href='clear.aspx'", added);
        Assert.Contains("停电通知 2026-12-13 周日停电", admin.GetStringAsync("admin/clear.aspx").Result);
        // Counted after the add; the blank title and the anonymous post must both leave it
        // unchanged.
        string count = Sql("select count(*) from [clear]");
        // The single space is trimmed away, so the title counts as empty.
        Assert.Contains("alert('标题不能为空')", Post(admin, "admin/clear_add.aspx", null, null, "tj=x", "title= ", "tbContent=x"));
        Post(site.Client(), "admin/clear_add.aspx", null, null, "tj=x", "title=anon");
        Assert.Equal(count, Sql("select count(*) from [clear]"));
    }

    [Fact]
    public void Honor_add_previews_the_upload_and_adds_the_honour()
    {
        Assert.Contains("alert('请选择.gif,.png,.jpeg,.jpg,.bmp 格式的图片!')", Post(admin, "admin/honor_add.aspx", null, "a.txt", "preview=x"));
        Assert.DoesNotContain("Upload/", Post(site.Client(), "admin/honor_add.aspx", null, "a.gif", "preview=x"));
        string form = Post(admin, "admin/honor_add.aspx", null, "a.gif", "preview=x");
        // The saved name is the timestamp digits followed by a.gif; the file lands under
        // src/Upload.
        string img = Regex.Match(form, "src=\"\\.\\./(Upload/\\w+a\\.gif)\"").Groups[1].Value;
        Assert.True(File.Exists(Root + "/src/" + img));
        // Posting the preview form back carries the image URL in view state to tj_Click.
        Assert.Contains("location.href='honor.aspx'", Post(admin, "admin/honor_add.aspx", form, null, "tj=x", "title=优秀奖"));
        Assert.Contains("../" + img + "' /> 优秀奖", admin.GetStringAsync("admin/honor.aspx").Result);
    }

    [Theory]
    [InlineData("honor_undate", "honor", "title", "item", "奖项不能为空")]
    [InlineData("hotwebsite_update", "hotwebsite", "url", "url", "URL不能为空")]
    public void Update_page_opens_filled_and_saves_a_change(string page, string table, string field, string column, string alert)
    {
        // One batch: the insert, then last_insert_rowid() returns the new id.
        string id = Sql($"insert into [{table}] (img, {column}) values ('../Upload/old.gif', 'old'); select last_insert_rowid();");
        string url = $"admin/{page}.aspx?id={id}";
        string form = admin.GetStringAsync(url).Result;
        Assert.Contains("value=\"old\"", form);
        Assert.Contains("src=\"../Upload/old.gif\"", form);
        Assert.Contains($"alert('{alert}')", Post(admin, url, form, null, "tj=x", field + "="));
        form = Post(admin, url, form, "b.gif", "preview=x");
        Assert.Contains("修改成功！", Post(admin, url, form, null, "tj=x", field + "=new"));
        // Without a session this save must not overwrite; the check below still expects new and
        // b.gif.
        Post(site.Client(), url, null, null, "tj=x", field + "=anon");
        Assert.Matches("^new\\|\\.\\./Upload/\\w+b\\.gif$", Sql($"select {column}, img from [{table}] where id = {id}"));
    }

    [Theory]
    [InlineData("hotwebsite_add", "hotwebsite", "url")]
    [InlineData("webtopic_add", "webtopic", "title")]
    public void Add_page_adds_a_row_with_its_picture(string page, string list, string field)
    {
        Assert.DoesNotContain("添加成功", Post(site.Client(), $"admin/{page}.aspx", null, null, "tj=x", $"{field}=anon"));
        string form = Post(admin, $"admin/{page}.aspx", null, "c.gif", "preview=x");
        Assert.Contains($"location.href='{list}.aspx'", Post(admin, $"admin/{page}.aspx", form, null, "tj=x", $"{field}=added"));
        Assert.Matches("Upload/\\w+c\\.gif' /> added", admin.GetStringAsync($"admin/{list}.aspx").Result);
    }

    [Fact]
    public void Pager_turns_to_the_rows_that_page_one_does_not_show()
    {
        // Twelve rows at page size 10 leave 2 for page 2.
        for (int i = 0; i < 12; i++) Sql("insert into [slideshow] (img) values ('s.gif')");
        string page1 = admin.GetStringAsync("admin/slideshow.aspx").Result;
        // This pair is what the pager's numbered link posts; the argument is the page number.
        string page2 = Post(admin, "admin/slideshow.aspx", page1, null, "__EVENTTARGET=AspNetPager1", "__EVENTARGUMENT=2");
        string anonymous = Post(site.Client(), "admin/slideshow.aspx", page1, null, "__EVENTTARGET=AspNetPager1", "__EVENTARGUMENT=2");
        // Rows are removed before the asserts, so a failing assert leaves none behind.
        Sql("delete from [slideshow]");
        var ids = (string html) => Regex.Matches(html, "slideshow_del.aspx\\?id=(\\d+)").Select(m => m.Groups[1].Value).ToList();
        Assert.Equal(10, ids(page1).Count);
        Assert.Equal(2, ids(page2).Count);
        Assert.Empty(ids(page1).Intersect(ids(page2)));
        Assert.Empty(ids(anonymous));
    }

    [Theory]
    [InlineData("message")]
    [InlineData("slideshow")]
    [InlineData("webtopic")]
    public void Del_page_deletes_the_row_and_goes_back_to_its_list(string table)
    {
        // A null id lets the database assign the key.
        string id = Sql($"insert into [{table}] (id) values (null); select last_insert_rowid();");
        Assert.Contains($"{table}_del.aspx?id={id}'", admin.GetStringAsync($"admin/{table}.aspx").Result);
        Assert.Contains($"alert('删除成功！');location.href='{table}.aspx'", admin.GetStringAsync($"admin/{table}_del.aspx?id={id}").Result);
        Assert.Equal("0", Sql($"select count(*) from [{table}] where id = {id}"));
    }
}
