/*
 * Asserts how SystemApplication converts domain strings to lists and back, stores metadata as JSON
 * and reports validation failures. Sized builds an instance with strings of given lengths, and
 * Errors gathers the member names of failed rules so the tests compare names, not messages.
 */
using GALREVAN.ApplicationMng.Entities;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using Xunit;

namespace GALREVAN.Tests
{
    /// <summary>
    /// One test a job of <see cref="SystemApplication"/>: domains, metadata, validation.
    /// </summary>
    public class SystemApplicationTests
    {
        [Fact]
        public void DomainsListSplitsOnBothSeparatorsAndWritesSemicolons()
        {
            // Both commas and semicolons separate; the empty parts from ';;' and the trailing
            // comma are dropped, and the list is rejoined with semicolons.
            var app = new SystemApplication { DomainsList = "a.com,b.com;;c.com," };
            Assert.Equal(new[] { "a.com", "b.com", "c.com" }, app.Domains);
            Assert.Equal("a.com;b.com;c.com", app.DomainsList);
            app.DomainsList = "  ";
            Assert.Null(app.Domains);
            Assert.Null(app.DomainsList);
            // Empty entries are dropped on write, so the result is an empty string rather than
            // null.
            app.Domains = new List<string> { "", "" };
            Assert.Equal("", app.DomainsList);
        }

        [Fact]
        public void MetadataObjIsStoredAsJsonAndReadAfresh()
        {
            var app = new SystemApplication { MetadataObj = new Dictionary<string, string> { ["tier"] = "gold" } };
            Assert.Equal("{\"tier\":\"gold\"}", app.Metadata);
            // The dictionary is rebuilt from JSON on each read, so editing a returned copy leaves
            // the stored value at gold.
            app.MetadataObj["tier"] = "lost";
            Assert.Equal("gold", app.MetadataObj["tier"]);
            app.MetadataObj = null;
            Assert.Null(app.Metadata);
        }

        [Fact]
        public void ValidationChecksRequiredAndLengthLimits()
        {
            var app = Sized(64, 128, 1024, 256);
            Assert.Empty(Errors(app));
            // One character past each limit fails exactly those four members; ordering removes
            // dependence on report order.
            Assert.Equal(new[] { "Code", "Description", "ImageUrl", "Name" }, Errors(Sized(65, 129, 1025, 257)).OrderBy(x => x));
            app.Code = "";
            Assert.Equal(new[] { "Code" }, Errors(app));
        }

        private static SystemApplication Sized(int code, int name, int description, int image)
        {
            return new SystemApplication { Code = new string('c', code), Name = new string('n', name), Description = new string('d', description), ImageUrl = new string('i', image) };
        }

        private static IEnumerable<string> Errors(SystemApplication app)
        {
            var results = new List<ValidationResult>();
            Validator.TryValidateObject(app, new ValidationContext(app), results, validateAllProperties: true);
            return results.SelectMany(x => x.MemberNames);
        }
    }
}
