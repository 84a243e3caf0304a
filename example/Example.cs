/*
 * Builds an application from a comma-separated domain string and a metadata dictionary, validates
 * it, and prints what the interfaces and the stored string properties return.
 */
#:project ../src/GALREVAN.csproj
#:property PublishAot=false
using GALREVAN.ApplicationMng.Entities;
using GALREVAN.Framework.Entities.Interfaces;
using GALREVAN.Identity.Entities;
using System.ComponentModel.DataAnnotations;

var app = new SystemApplication { Code = "CRM", Name = "Customers", DomainsList = "crm.example.com,crm.example.org" };
app.MetadataObj = new Dictionary<string, string> { ["tier"] = "gold" };
// A null results list keeps only the pass or fail flag, and validateAllProperties adds the length
// limits to the Required checks.
var valid = Validator.TryValidateObject(app, new ValidationContext(app), null, validateAllProperties: true);

IDomainEntity domains = app;
INameEntity named = app;
Console.WriteLine($"{named.Name} domains: {string.Join(", ", domains.Domains)}");
Console.WriteLine($"DomainsList: {app.DomainsList}");
Console.WriteLine($"Metadata: {app.Metadata}");
Console.WriteLine($"Valid: {valid}");
