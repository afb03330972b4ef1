/*
 * Builds sample proxy and ignored-link lists, writes each to an XML file, reads it back and prints
 * what was loaded. The proxy's PropertyChanged handler is attached before any field is set, so the
 * console shows each change as it happens. SaveAndLoad uses one XmlSerializer for both directions
 * and closes the file it wrote before opening it again to read.
 */
using CommonLib.Settings;
using System;
using System.Collections.Generic;
using System.IO;
using System.Xml.Serialization;

namespace Example
{
    public static class Program
    {
        public static void Main(string[] args)
        {
            var proxy = new ProxySetting();
            proxy.PropertyChanged += (s, e) => Console.WriteLine($"changed: {e.PropertyName}");
            proxy.Ip = "127.0.0.1";
            proxy.Port = 3128;

            var proxies = new ProxySettingList();
            proxies.ProxySettings.Add(proxy);
            proxies.ProxySettings.Add(new ProxySetting { Ip = "::1", Port = 8080 });
            var links = new IgnoredExternalLinksList
            {
                Links = new List<IgnoredExternalLink> { new IgnoredExternalLink("example.com", true), new IgnoredExternalLink("example.org", false) }
            };

            // args[0] must name an existing directory. With no arguments, indexing args throws
            // before any file is written.
            var loadedProxies = SaveAndLoad(Path.Combine(args[0], "proxies.xml"), proxies);
            var loadedLinks = SaveAndLoad(Path.Combine(args[0], "links.xml"), links);

            foreach (var p in loadedProxies.ProxySettings)
            {
                Console.WriteLine($"proxy: {p.Ip}:{p.Port}");
            }
            foreach (var l in loadedLinks.Links)
            {
                Console.WriteLine($"link: {l.Domain}, subdomains too: {l.IgnoreSubDomains}");
            }
        }

        private static T SaveAndLoad<T>(string path, T value)
        {
            var serializer = new XmlSerializer(typeof(T));
            // Disposing the writer flushes and closes the file, so the reader that follows sees
            // the complete XML.
            using (var writer = File.CreateText(path))
            {
                serializer.Serialize(writer, value);
            }
            using (var reader = File.OpenText(path))
            {
                return (T)serializer.Deserialize(reader);
            }
        }
    }
}
