/*
 * Drives the supplier panel over HTTP through WebApplicationFactory. Each test instance points the
 * app's connection string at a database named by a new GUID, so every test starts from the sample
 * suppliers and products. Changes made by one test therefore never reach another. Posts go through
 * Save, which first GETs the same URL to obtain an antiforgery token.
 */
using System.Net;
using Microsoft.AspNetCore.Hosting;
using Microsoft.AspNetCore.Mvc.Testing;
using Microsoft.Extensions.Configuration;

namespace Tests
{
    /// <summary>The add/edit supplier panel, each test on a fresh database of its own.</summary>
    public class SuppliersTests : IClassFixture<WebApplicationFactory<Program>>
    {
        private readonly HttpClient client;

        public SuppliersTests(WebApplicationFactory<Program> factory)
        {
            string connectionString = "Server=localhost;Database=SuppliersTests-" + Guid.NewGuid();
            // The in-memory source is added after the app's own configuration, so its connection
            // string takes precedence when Program reads it.
            client = factory.WithWebHostBuilder(builder => builder.ConfigureAppConfiguration(configuration =>
                configuration.AddInMemoryCollection(new Dictionary<string, string> { ["ConnectionStrings:Northwind"] = connectionString })))
                .CreateClient();
        }

        private Task<HttpResponseMessage> Save(string url, Dictionary<string, string> form) => UnboundPostTests.PostWithToken(client, url, form);

        [Fact]
        public async Task ShowsASupplierWithItsProducts()
        {
            string panel = await client.GetStringAsync("/Suppliers/AddEdit/2");

            Assert.Contains("value=\"New Orleans Cajun Delights\"", panel);
            // The apostrophe appears as &#x27; because the view HTML-encodes product names.
            Assert.Contains("Chef Anton&#x27;s Gumbo Mix", panel);
            // Supplier 2's panel lists only that supplier's products; product 1 belongs to another
            // supplier.
            Assert.DoesNotContain("Chai", panel);
            Assert.DoesNotContain("Changes to this Supplier", panel);
        }

        [Fact]
        public async Task SavingANewNameShowsTheChangeAndKeepsIt()
        {
            // The angle brackets check that both the change message and the re-rendered input
            // encode the name; the later GET shows the new name was stored.
            var response = await Save("/Suppliers/AddEdit/1", new() { ["SupplierID"] = "1", ["CompanyName"] = "Exotic <Liquids> Ltd" });
            string panel = await response.Content.ReadAsStringAsync();

            Assert.Contains("Changes to this Supplier", panel);
            Assert.Contains("from Exotic Liquids to Exotic &lt;Liquids&gt; Ltd", panel);
            Assert.Contains("Chang", panel);
            Assert.Contains("value=\"Exotic &lt;Liquids&gt; Ltd\"", await client.GetStringAsync("/Suppliers/AddEdit/1"));
        }

        [Fact]
        public async Task SavingWithoutAnIdAddsASupplier()
        {
            var response = await Save("/Suppliers/AddEdit", new() { ["CompanyName"] = "Tokyo Traders" });
            string panel = await response.Content.ReadAsStringAsync();

            // A fresh database hands the new supplier id 3, which the message repeats.
            Assert.Contains("Added the supplier Tokyo Traders with SupplierID 3.", panel);
            // A supplier just added has no products, so the panel says so.
            Assert.Contains("has no products", panel);
            Assert.Contains("value=\"Tokyo Traders\"", await client.GetStringAsync("/Suppliers/AddEdit/3"));
        }

        [Fact]
        public async Task AnEmptyNameShowsTheErrorsAndSavesNothing()
        {
            // The empty name fails validation; the GET afterwards shows the stored name unchanged.
            var response = await Save("/Suppliers/AddEdit/2", new() { ["SupplierID"] = "2", ["CompanyName"] = "" });
            string panel = await response.Content.ReadAsStringAsync();

            Assert.Contains("<li>The CompanyName field is required.</li>", panel);
            Assert.DoesNotContain("Changes to this Supplier", panel);
            Assert.Contains("value=\"New Orleans Cajun Delights\"", await client.GetStringAsync("/Suppliers/AddEdit/2"));
        }

        [Fact]
        public async Task AnUnknownIdIsNotFound()
        {
            // Id 42 has no row, so the GET answers 404 rather than a blank form.
            Assert.Equal(HttpStatusCode.NotFound, (await client.GetAsync("/Suppliers/AddEdit/42")).StatusCode);
        }
    }
}
