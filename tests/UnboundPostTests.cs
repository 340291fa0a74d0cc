/*
 * Posts the Unbound form and checks three things: that entries are echoed back, that choosing a
 * category reveals the tax line choices, and that a post lacking the antiforgery token is refused
 * with 400. PostWithToken, which SuppliersTests also uses, performs the GET-then-POST a browser
 * would.
 */
using System.Net;
using System.Text.RegularExpressions;
using Microsoft.AspNetCore.Mvc.Testing;

namespace Tests
{
    public class UnboundPostTests : IClassFixture<WebApplicationFactory<Program>>
    {
        private readonly WebApplicationFactory<Program> factory;

        public UnboundPostTests(WebApplicationFactory<Program> factory)
        {
            this.factory = factory;
        }

        /// <summary>
        /// Posts the form as a browser would: the antiforgery token read from a GET of the same page,
        /// whose cookie the client keeps.
        /// </summary>
        internal static async Task<HttpResponseMessage> PostWithToken(HttpClient client, string url, Dictionary<string, string> form)
        {
            // The GET sets the antiforgery cookie on the client and returns the page holding the
            // matching hidden token; the POST needs both.
            string page = await client.GetStringAsync(url);
            // The pattern expects the attributes in the order name, type, value, as the form
            // renders them.
            form["__RequestVerificationToken"] = Regex.Match(page, "name=\"__RequestVerificationToken\" type=\"hidden\" value=\"([^\"]+)\"").Groups[1].Value;
            // FormUrlEncodedContent sends the fields as a urlencoded form, the format model
            // binding reads.
            return await client.PostAsync(url, new FormUrlEncodedContent(form));
        }

        [Fact]
        public async Task PostKeepsTheEntriesAndShowsTheChosenCategorysTaxLines()
        {
            // A new client per test keeps cookies and tokens from being shared between tests.
            var response = await PostWithToken(factory.CreateClient(), "/Products/Unbound", new()
            {
                ["Comments"] = "Call the client first",
                ["Stocks.StockId"] = "13",
                ["DisRegEntity"] = "True",
                ["SelDdlCategory"] = "15~Institutional",
                ["ExpDate"] = "01/31/2028",
            });
            string page = await response.Content.ReadAsStringAsync();

            Assert.Equal(HttpStatusCode.OK, response.StatusCode);
            Assert.Contains("value=\"Call the client first\"", page);
            Assert.Matches("<input checked=\"checked\"[^>]*name=\"Stocks.StockId\"[^>]*value=\"13\"", page);
            Assert.Matches("<input checked=\"checked\"[^>]*name=\"DisRegEntity\" type=\"radio\" value=\"True\"", page);
            Assert.Contains("id=\"UbTaxLineChoices\"", page);
            Assert.Contains("name=\"CatChosen\" value=\"15~Institutional\"", page);
            Assert.Contains("value=\"01/31/2028\"", page);
        }

        [Fact]
        public async Task PostWithoutACategoryKeepsTheTaxLinesHidden()
        {
            // Without SelDdlCategory the tax lines stay hidden even after a post.
            var response = await PostWithToken(factory.CreateClient(), "/Products/Unbound", new() { ["Comments"] = "none" });

            Assert.Equal(HttpStatusCode.OK, response.StatusCode);
            Assert.DoesNotContain("id=\"UbTaxLineChoices\"", await response.Content.ReadAsStringAsync());
        }

        [Fact]
        public async Task PostWithoutTheTokenIsRefused()
        {
            // With neither the token nor its cookie, antiforgery validation answers 400 Bad
            // Request.
            var response = await factory.CreateClient().PostAsync("/Products/Unbound",
                new FormUrlEncodedContent(new Dictionary<string, string> { ["Comments"] = "x" }));

            Assert.Equal(HttpStatusCode.BadRequest, response.StatusCode);
        }
    }
}
