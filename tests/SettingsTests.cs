/*
 * Checks that setting each property raises PropertyChanged with that property's name, in
 * assignment order. Also checks that proxy and ignored-link lists keep their values through an
 * XmlSerializer round trip. The round trip goes through an in-memory string, so these tests never
 * touch the disk.
 */
using CommonLib.Settings;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml.Serialization;
using Xunit;

namespace CommonLib.Tests
{
    public class SettingsTests
    {
        [Fact]
        public void EditingProxyRaisesEachPropertyName()
        {
            var proxy = new ProxySetting();
            var names = new List<string>();
            // Collecting the names in a list lets one assertion check both which events fired and
            // their order. A missing or repeated event changes the sequence.
            proxy.PropertyChanged += (s, e) => names.Add(e.PropertyName);

            proxy.Ip = "127.0.0.1";
            proxy.Port = 8080;
            proxy.Login = "user";
            proxy.Password = "secret";
            proxy.StatusCode = "200";
            proxy.ResponseTimeMs = 150;

            Assert.Equal(new[] { "Ip", "Port", "Login", "Password", "StatusCode", "ResponseTimeMs" }, names);
        }

        [Fact]
        public void EditingLinkRaisesEachPropertyName()
        {
            var link = new IgnoredExternalLink("example.com", false);
            var names = new List<string>();
            link.PropertyChanged += (s, e) => names.Add(e.PropertyName);

            link.Domain = "example.org";
            link.Description = "docs";
            link.IgnoreSubDomains = true;

            Assert.Equal(new[] { "Domain", "Description", "IgnoreSubDomains" }, names);
        }

        [Fact]
        public void ProxyListSurvivesSaveAndLoad()
        {
            var list = new ProxySettingList();
            // The first entry sets every field, so any field the serializer drops fails the tuple
            // check below. The second sets only Ip and Port.
            list.ProxySettings.Add(new ProxySetting { Ip = "127.0.0.1", Port = 3128, Login = "user", Password = "secret", StatusCode = "407", ResponseTimeMs = 42 });
            list.ProxySettings.Add(new ProxySetting { Ip = "::1", Port = 8080 });

            var loaded = RoundTrip(list).ProxySettings;

            Assert.Equal(new[] { "127.0.0.1", "::1" }, loaded.Select(p => p.Ip));
            var first = loaded[0];
            Assert.Equal((3128, "user", "secret", "407", 42), (first.Port, first.Login, first.Password, first.StatusCode, first.ResponseTimeMs));
            Assert.Equal(8080, loaded[1].Port);
        }

        [Fact]
        public void IgnoredLinksSurviveSaveAndLoad()
        {
            // Only the first link gets a Description, so both constructor arguments and the later
            // initializer value are checked.
            var list = new IgnoredExternalLinksList
            {
                Links = new List<IgnoredExternalLink>
                {
                    new IgnoredExternalLink("example.com", true) { Description = "docs" },
                    new IgnoredExternalLink("example.org", false)
                }
            };

            var loaded = RoundTrip(list).Links;

            Assert.Equal(new[] { "example.com", "example.org" }, loaded.Select(l => l.Domain));
            Assert.Equal(new[] { true, false }, loaded.Select(l => l.IgnoreSubDomains));
            Assert.Equal("docs", loaded[0].Description);
        }

        /// <summary>
        /// Serializes into a StringWriter, then deserializes that text into a new object for the
        /// tests to compare.
        /// </summary>
        private static T RoundTrip<T>(T value)
        {
            var serializer = new XmlSerializer(typeof(T));
            var writer = new StringWriter();
            serializer.Serialize(writer, value);
            return (T)serializer.Deserialize(new StringReader(writer.ToString()));
        }
    }
}
