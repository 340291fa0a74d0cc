/*
 * Renders /Products/Unbound and checks it against the data file App_Data/Unbound.json. It confirms
 * that texts from the file appear and that a GET leaves the tax line section hidden. It also
 * checks that the TIN paragraph is closed, that short rows get well-formed spans, and that each
 * row drop-down holds only its own heading's options. WithData lets a test edit a copy of the data
 * file and serve it, leaving the app's own file as it is.
 */
using System.Net;
using System.Text.Json.Nodes;
using System.Text.RegularExpressions;
using Microsoft.AspNetCore.Hosting;
using Microsoft.AspNetCore.Mvc.Testing;
using Microsoft.Extensions.DependencyInjection;

namespace Tests
{
    public class UnboundPageTests : IClassFixture<WebApplicationFactory<Program>>
    {
        private readonly WebApplicationFactory<Program> factory;

        public UnboundPageTests(WebApplicationFactory<Program> factory)
        {
            this.factory = factory;
        }

        /// <summary>
        /// The app with its data file changed by <paramref name="edit"/>, served from a content
        /// root of its own.
        /// </summary>
        internal static WebApplicationFactory<Program> WithData(WebApplicationFactory<Program> factory, Action<JsonNode> edit)
        {
            // A new temporary directory becomes the content root, so the edited copy is what the
            // app reads.
            string root = Directory.CreateTempSubdirectory().FullName;
            Directory.CreateDirectory(Path.Combine(root, "App_Data"));
            // The shared factory's content root supplies the real data file to start from.
            string appRoot = factory.Services.GetRequiredService<IWebHostEnvironment>().ContentRootPath;
            JsonNode data = JsonNode.Parse(File.ReadAllText(Path.Combine(appRoot, "App_Data", "Unbound.json")));
            edit(data);
            File.WriteAllText(Path.Combine(root, "App_Data", "Unbound.json"), data.ToJsonString());
            // WithWebHostBuilder returns a new factory; only that factory sees the temporary root,
            // and the one passed in keeps its own.
            return factory.WithWebHostBuilder(builder => builder.UseContentRoot(root));
        }

        [Fact]
        public async Task UnboundShowsTheDataFile()
        {
            var response = await factory.CreateClient().GetAsync("/Products/Unbound");
            string page = await response.Content.ReadAsStringAsync();

            Assert.Equal(HttpStatusCode.OK, response.StatusCode);
            Assert.Contains("<title>Unbound Product</title>", page);
            Assert.Contains("Premium payments", page);
            Assert.Contains("Stock sale", page);
            Assert.Contains("Institutional", page);
            Assert.Contains("<b>Dividends</b>", page);
            Assert.Contains("<b>Interest</b>", page);
            Assert.Contains("id=\"UbTypeChoice\"", page);
            Assert.Contains("name=\"DefaultTypeDdl\" value=\"Standard\"", page);
            // On a GET no category is chosen, so the tax line choices are absent.
            Assert.DoesNotContain("id=\"UbTaxLineChoices\"", page);
            Assert.Contains("Rule 6", page);
        }

        [Theory]
        [InlineData(null)]
        [InlineData("TIN 12-3456789")]
        public async Task TinStatusIsAClosedParagraph(string tin)
        {
            var app = WithData(factory, data => data["srsIndvTin"] = tin);
            string page = await app.CreateClient().GetStringAsync("/Products/Unbound");

            // Regex.Escape keeps the TIN's characters literal; null is matched as an empty
            // paragraph, and both cases require the closing tag.
            Assert.Matches("<p id=\"tinStatus\" class=\"Status-1\">\\s*" + Regex.Escape(tin ?? "") + "\\s*</p>", page);
        }

        [Fact]
        public async Task ShortRowsHaveAWellFormedSpan()
        {
            string page = await factory.CreateClient().GetStringAsync("/Products/Unbound");

            // A span whose tag name is followed directly by a quote would match here; instead each
            // of the six short rows must carry the orShim class.
            Assert.DoesNotContain("<span\"", page);
            Assert.Equal(6, Regex.Matches(page, "<span class=\"orShim").Count);
        }

        [Fact]
        public async Task RowDropDownsOfferTheirOwnHeadingsOptions()
        {
            string page = await factory.CreateClient().GetStringAsync("/Products/Unbound");
            // Singleline lets .*? run across line breaks, and the lazy match stops at the first
            // closing select, isolating one drop-down by its index.
            string dividends = Regex.Match(page, "name=\"ListAdHeadingList\\[0\\]\">.*?</select>", RegexOptions.Singleline).Value;
            string interest = Regex.Match(page, "name=\"ListAdHeadingList\\[2\\]\">.*?</select>", RegexOptions.Singleline).Value;

            Assert.Contains("Qualified dividends", dividends);
            Assert.DoesNotContain("Bank interest", dividends);
            Assert.Contains("Bank interest", interest);
        }
    }
}
