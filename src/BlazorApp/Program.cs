/*
 * Configures the web app: controllers with views, the two data layers created per request from the
 * configured connection string, static files, and the controller/action/optional-id route.
 */
using NwndAdHcAPI.DataLayer.Base;

[assembly: Microsoft.AspNetCore.Razor.Hosting.RazorCompiledItem(typeof(AspNetCore.Views_Products_Unbound), "mvc.1.0.view", "/Views/Products/Unbound.cshtml")]

var builder = WebApplication.CreateBuilder(args);

builder.Services.AddControllersWithViews();
// Scoped registration creates one data layer per request, so a connection string that tests
// override in configuration is picked up.
builder.Services.AddScoped(services => new ProductsDataLayerBase(Northwind(services)));
builder.Services.AddScoped(services => new SuppliersDataLayerBase(Northwind(services)));

var app = builder.Build();

app.UseStaticFiles();
app.UseRouting();
app.MapControllerRoute(
    name: "default",
    pattern: "{controller}/{action}/{id?}");

app.Run();

static string Northwind(IServiceProvider services) =>
    services.GetRequiredService<IConfiguration>().GetConnectionString("Northwind");
