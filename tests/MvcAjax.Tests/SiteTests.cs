/*
 * Tests a running site over HTTP by fetching pages through one shared client and asserting on
 * their raw HTML. They check that the country options and city-request script are on the home
 * page, that UpdateCities lists exactly a country's cities (or none), and that About sits inside
 * the shared layout.
 */
using System;
using System.Linq;
using System.Net.Http;
using System.Text.RegularExpressions;
using Xunit;

namespace MvcAjax.Tests
{
    // Asks the running site, started by "bash run test", at MVCAJAX_URL or http://127.0.0.1:8080/.
    public class SiteTests
    {
        /// <summary>
        /// The base address makes every path below relative to the site root.
        /// </summary>
        static readonly HttpClient client = new HttpClient
        {
            BaseAddress = new Uri(Environment.GetEnvironmentVariable("MVCAJAX_URL") ?? "http://127.0.0.1:8080/")
        };

        static string Get(string path)
        {
            // Blocking on Result keeps the tests synchronous, and a non-success status fails the
            // test with an exception.
            return client.GetStringAsync(path).Result;
        }

        static string[] Cities(string path)
        {
            string list = Get(path);
            Assert.Contains("<ul>", list);
            // Sorting makes the check ignore the order the site sends. Each match stays on one
            // line, so "<li>Paris</li>" gives "Paris".
            return Regex.Matches(list, "<li>(.*)</li>").Select(m => m.Groups[1].Value).OrderBy(c => c).ToArray();
        }

        [Theory]
        [InlineData("Home/Index")]
        [InlineData("Default.aspx")]
        [InlineData("")]
        public void HomePageListsTheCountriesAndAsksForTheirCities(string path)
        {
            string page = Get(path);
            Assert.Contains("<option value=\"DE\">Germany</option>", page);
            Assert.Contains("<option value=\"FR\">France</option>", page);
            // The page script must build the cities request from the selected country code.
            Assert.Contains("\"/Home/UpdateCities/\" + encodeURIComponent(code)", page);
        }

        [Fact]
        public void UpdateCitiesListsExactlyTheCitiesOfThatCountry()
        {
            Assert.Equal(new[] { "Lyon", "Paris" }, Cities("Home/UpdateCities/FR"));
        }

        [Theory]
        [InlineData("Home/UpdateCities/XX")]
        [InlineData("Home/UpdateCities/")]
        public void UpdateCitiesWithoutCitiesGivesAnEmptyList(string path)
        {
            // The site must still answer these paths with a ul, because Cities asserts one, but
            // the list has no items.
            Assert.Empty(Cities(path));
        }

        [Fact]
        public void AboutPageIsInsideTheMasterPage()
        {
            string page = Get("Home/About");
            Assert.Contains("<h2>About</h2>", page);
            Assert.Contains("<a href=\"/Default.aspx\">Home</a>", page);
            Assert.Contains("<a href=\"/Home/About\">About</a>", page);
        }
    }
}
