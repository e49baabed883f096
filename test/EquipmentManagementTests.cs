/*
 * Integration tests that run the whole app in memory through WebApplicationFactory and act like a
 * browser: they load modal pages, post forms with the antiforgery token scraped from the page, and
 * check results through the JSON list endpoints. Each test makes its numbers unique with a fresh
 * Guid, so tests share one database without colliding. Menu tests start separate hosts with their
 * own permission settings.
 */
using System.Net;
using System.Net.Http.Json;
using System.Text.Json;
using System.Text.RegularExpressions;
using Microsoft.AspNetCore.Mvc.Testing;
using MiniExcelLibs;
using Xunit;

namespace Zalvotia.Ics.EquipmentManagement.Web.Tests;

public class EquipmentManagementTests(WebApplicationFactory<Program> factory) : IClassFixture<WebApplicationFactory<Program>>
{
    private const string Pages = "/EquipmentManagement/BaseInfo/";
    private const string Categories = "EquipmentCategorys/EquipmentCategory/";
    private const string Names = "EquipmentNames/EquipmentName/";
    private const string Sources = "EquipmentSources/EquipmentSource/";
    /// <summary>
    /// One client for the shared host; it keeps cookies, so the antiforgery cookie from a modal's
    /// GET goes back with its POST.
    /// </summary>
    private readonly HttpClient _client = factory.CreateClient();

    /// <summary>
    /// Starts a host with the given permissions in configuration and returns the decoded home page,
    /// where the menu is rendered.
    /// </summary>
    private async Task<string> MenuAsync(params string[] permissions)
    {
        var client = factory.WithWebHostBuilder(builder =>
        {
            // All six slots are always set, blank when unused, so any value the base configuration
            // has at those indexes is replaced; two permissions fill slots 0 and 1 and leave four
            // blanks.
            for (var i = 0; i < 6; i++)
            {
                builder.UseSetting($"Permissions:{i}", i < permissions.Length ? permissions[i] : "");
            }
        }).CreateClient();
        return WebUtility.HtmlDecode(await client.GetStringAsync("/"));
    }

    /// <summary>
    /// Arguments alternate field name then value, so the count must be even; Form() gives an empty
    /// form.
    /// </summary>
    private static MultipartFormDataContent Form(params string[] namesAndValues)
    {
        var form = new MultipartFormDataContent();
        for (var i = 0; i < namesAndValues.Length; i += 2)
        {
            form.Add(new StringContent(namesAndValues[i + 1]), namesAndValues[i]);
        }
        return form;
    }

    /// <summary>Opens the modal page, then posts the form with the page's antiforgery token.</summary>
    private async Task<HttpResponseMessage> PostModalAsync(string url, MultipartFormDataContent form)
    {
        var html = await _client.GetStringAsync(Pages + url);
        // Takes the value of the first hidden input whose name ends in Token and sends it as
        // __RequestVerificationToken; with no match an empty string is sent.
        form.Add(new StringContent(Regex.Match(html, "Token\" type=\"hidden\" value=\"([^\"]+)").Groups[1].Value), "__RequestVerificationToken");
        return await _client.PostAsync(Pages + url, form);
    }

    /// <summary>
    /// Returns untyped JSON elements, so tests read properties such as id and name by their
    /// camel-case names.
    /// </summary>
    private async Task<JsonElement[]> ListAsync(string api, string query)
    {
        return (await _client.GetFromJsonAsync<JsonElement[]>($"/api/equipment-management/{api}?{query}"))!;
    }

    private async Task<string> CreateAsync(string page, string api, string name, string no, params string[] fields)
    {
        // Extra fields go first, then the view model's Name and No; a successful modal post
        // answers 204 No Content.
        var response = await PostModalAsync(page + "CreateModal", Form([.. fields, "ViewModel.Name", name, "ViewModel.No", no]));
        Assert.Equal(HttpStatusCode.NoContent, response.StatusCode);
        // Reads the row back by its number, which must match exactly one row, and returns its id
        // as text.
        return Assert.Single(await ListAsync(api, "no=" + no)).GetProperty("id").GetString()!;
    }

    [Fact]
    public async Task Menu_shows_the_granted_entries_and_no_group_when_none_is_granted()
    {
        var all = WebUtility.HtmlDecode(await _client.GetStringAsync("/"));
        // The default host shows the group heading and all six entry links.
        Assert.Contains("<b>设备管理</b>", all);
        Assert.Equal(6, Regex.Matches(all, "<li><a href=\"/EquipmentManagement/").Count);
        Assert.Contains(">设备类别</a>", all);

        // Granting only the source page and the default page leaves two links and no category
        // entry.
        var withoutCategory = await MenuAsync("EquipmentManagement.EquipmentSource", "EquipmentManagement.EquipmentDefault");
        Assert.Equal(2, Regex.Matches(withoutCategory, "<li><a href=").Count);
        Assert.DoesNotContain("EquipmentCategorys", withoutCategory);
        Assert.Contains("EquipmentInfo/Default\">设备默认页", withoutCategory);

        // With every slot blank nothing is granted and the whole group disappears.
        Assert.DoesNotContain("设备管理", await MenuAsync());
    }

    [Theory]
    [InlineData("EquipmentInfo", "设备信息")]
    [InlineData("EquipmentInfo/Default", "设备默认页")]
    public async Task Equipment_info_pages_open(string page, string heading)
    {
        var html = await _client.GetStringAsync("/EquipmentManagement/EquipmentManage/EquipmentInfos/" + page);
        Assert.Contains($"<h1>{heading}</h1>", html);
    }

    [Theory]
    [InlineData(Categories, "equipment-categories")]
    [InlineData(Sources, "equipment-sources")]
    [InlineData("EquipmentUseParts/EquipmentUsePart/", "equipment-use-parts")]
    public async Task Create_modal_requires_both_fields_and_adds_a_row(string page, string api)
    {
        var modal = await _client.GetStringAsync(Pages + page + "CreateModal");
        Assert.Equal(2, Regex.Matches(modal, "data-val-required").Count);

        // A fresh Guid as number keeps the row apart from rows other tests leave in the shared
        // database.
        var no = Guid.NewGuid().ToString("N");
        await CreateAsync(page, api, "新建", no);
        Assert.Equal("新建", Assert.Single(await ListAsync(api, "no=" + no)).GetProperty("name").GetString());
    }

    [Theory]
    [InlineData(Categories, "equipment-categories")]
    [InlineData(Sources, "equipment-sources")]
    [InlineData("EquipmentUseParts/EquipmentUsePart/", "equipment-use-parts")]
    public async Task Edit_modal_opens_filled_and_changes_the_row(string page, string api)
    {
        var no = Guid.NewGuid().ToString("N");
        var id = await CreateAsync(page, api, "旧名", no);
        Assert.Contains($"value=\"{no}\"", await _client.GetStringAsync($"{Pages}{page}EditModal?id={id}"));

        var response = await PostModalAsync($"{page}EditModal?id={id}", Form("Id", id, "ViewModel.Name", "新名", "ViewModel.No", no + "X"));
        Assert.Equal(HttpStatusCode.NoContent, response.StatusCode);
        // The old number still finds the row, because the filter is a substring match and the new
        // number only appends X.
        var row = Assert.Single(await ListAsync(api, "no=" + no));
        Assert.Equal(("新名", no + "X"), (row.GetProperty("name").GetString(), row.GetProperty("no").GetString()));
    }

    [Theory]
    [InlineData(Categories, "equipment-categories")]
    [InlineData(Sources, "equipment-sources")]
    [InlineData("EquipmentUseParts/EquipmentUsePart/", "equipment-use-parts")]
    public async Task List_is_filtered_by_name_and_no_and_an_empty_filter_keeps_all(string page, string api)
    {
        Assert.Contains($"/api/equipment-management/{api}?", await _client.GetStringAsync(Pages + page.TrimEnd('/')));
        var no = Guid.NewGuid().ToString("N");
        var first = await CreateAsync(page, api, "甲" + no, no + "1");
        var second = await CreateAsync(page, api, "乙" + no, no + "2");

        // An empty no means no number filter, so the name alone picks out the first row.
        Assert.Equal(first, Assert.Single(await ListAsync(api, $"name=甲{no}&no=")).GetProperty("id").GetString());
        // Both filters are substrings: the Guid occurs in both names, and Guid plus 2 matches only
        // the second number.
        Assert.Equal(second, Assert.Single(await ListAsync(api, $"name={no}&no={no}2")).GetProperty("id").GetString());
        Assert.Equal(2, (await ListAsync(api, $"name=&no={no}")).Length);
        // With both filters empty every row comes back, this test's first row among rows from
        // other tests.
        Assert.Contains(await ListAsync(api, "name=&no="), x => x.GetProperty("id").GetString() == first);
    }

    [Fact]
    public async Task Names_are_created_listed_and_edited_under_their_category()
    {
        var pumps = await CreateAsync(Categories, "equipment-categories", "泵", Guid.NewGuid().ToString("N"));
        var valves = await CreateAsync(Categories, "equipment-categories", "阀", Guid.NewGuid().ToString("N"));
        Assert.Contains("/api/equipment-management/equipment-categories", await _client.GetStringAsync(Pages + Names.TrimEnd('/')));
        // The name modal has a third required field, the category.
        Assert.Equal(3, Regex.Matches(await _client.GetStringAsync(Pages + Names + "CreateModal"), "data-val-required").Count);

        var no = Guid.NewGuid().ToString("N");
        var id = await CreateAsync(Names, "equipment-names", "水泵", no, "ViewModel.EquipmentCategoryId", pumps);
        Assert.Equal(id, Assert.Single(await ListAsync("equipment-names", $"equipmentCategoryId={pumps}&name=&no=")).GetProperty("id").GetString());
        // An empty category Id is read as no category filter.
        Assert.Single(await ListAsync("equipment-names", $"equipmentCategoryId=&name=水泵&no={no}"));

        // The edit page embeds the current category Id inside a script element.
        Assert.Contains($"\"{pumps}\")</script>", await _client.GetStringAsync($"{Pages}{Names}EditModal?id={id}"));
        var response = await PostModalAsync($"{Names}EditModal?id={id}",
            Form("Id", id, "ViewModel.EquipmentCategoryId", valves, "ViewModel.Name", "闸阀", "ViewModel.No", no));
        Assert.Equal(HttpStatusCode.NoContent, response.StatusCode);
        Assert.Empty(await ListAsync("equipment-names", $"equipmentCategoryId={pumps}"));
        Assert.Equal("闸阀", Assert.Single(await ListAsync("equipment-names", $"equipmentCategoryId={valves}")).GetProperty("name").GetString());
    }

    [Fact]
    public async Task Import_updates_sources_by_no_and_creates_the_others()
    {
        var no = Guid.NewGuid().ToString("N");
        var existing = await CreateAsync(Sources, "equipment-sources", "旧来源", no + "1");
        var file = new MemoryStream();
        // Writes a spreadsheet with header row Name and No: one number already exists and one does
        // not.
        file.SaveAs(new[] { new { Name = "国产", No = no + "1" }, new { Name = "进口", No = no + "2" } });
        var form = Form();
        form.Add(new ByteArrayContent(file.ToArray()), "UploadFile", "sources.xlsx");

        Assert.Equal(HttpStatusCode.NoContent, (await PostModalAsync(Sources + "ImportModal", form)).StatusCode);
        var updated = Assert.Single(await ListAsync("equipment-sources", $"no={no}1"));
        // The existing row keeps its Id and only takes the new name.
        Assert.Equal((existing, "国产"), (updated.GetProperty("id").GetString(), updated.GetProperty("name").GetString()));
        Assert.Equal("进口", Assert.Single(await ListAsync("equipment-sources", $"no={no}2")).GetProperty("name").GetString());
    }

    [Fact]
    public async Task Import_without_a_file_tells_the_user_the_upload_is_empty()
    {
        var response = await PostModalAsync(Sources + "ImportModal", Form());
        // An import post without a file is answered 403 Forbidden with the message in the body.
        Assert.Equal(HttpStatusCode.Forbidden, response.StatusCode);
        Assert.Equal("上传文件为空！", await response.Content.ReadAsStringAsync());
    }
}
