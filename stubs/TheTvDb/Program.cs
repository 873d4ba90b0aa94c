// Stand-in for the online TV-series database: answers the series search and serves the zip of a
// series' XML files, read from a data folder that holds one folder per series id.
using System;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Net;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using System.Xml.Linq;

namespace TheTvDb
{
    public static class Program
    {
        /// <summary>
        /// /api/{key}/series/{id}/all/{lang}.zip
        /// </summary>
        private static readonly Regex zipPath = new Regex(@"^/api/[^/]+/series/(\d+)/all/(\w+)\.zip$");

        /// <summary>
        /// usage: TheTvDb.exe PORT [DATA_FOLDER]
        /// </summary>
        public static void Main(string[] args)
        {
            var dataFolder = args.Length > 1 ? args[1] : Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "data");
            Start(int.Parse(args[0]), dataFolder);
            Console.WriteLine("TheTvDb stand-in listening on port {0}, data {1}", args[0], dataFolder);
            Thread.Sleep(Timeout.Infinite);
        }

        /// <summary>
        /// listens on every host name of the port, so that requests sent through a proxy setting reach it
        /// </summary>
        public static HttpListener Start(int port, string dataFolder)
        {
            var listener = new HttpListener();
            listener.Prefixes.Add(string.Format("http://+:{0}/", port));
            listener.Start();
            new Thread(() =>
            {
                while (listener.IsListening)
                {
                    Serve(listener.GetContext(), dataFolder);
                }
            }) { IsBackground = true }.Start();
            return listener;
        }

        private static void Serve(HttpListenerContext context, string dataFolder)
        {
            using (var response = context.Response)
            {
                byte[] body = null;
                var path = context.Request.Url.AbsolutePath;
                var zip = zipPath.Match(path);
                if (path == "/api/GetSeries.php")
                {
                    body = Encoding.UTF8.GetBytes(Search(dataFolder, context.Request.QueryString["seriesname"]).ToString());
                }
                else if (zip.Success)
                {
                    body = Zip(Path.Combine(dataFolder, zip.Groups[1].Value), zip.Groups[2].Value.ToLowerInvariant());
                }

                if (body == null)
                {
                    // Mono's listener drops the connection after an error status: the client is told so
                    response.KeepAlive = false;
                    response.StatusCode = 404;
                    return;
                }
                response.ContentLength64 = body.Length;
                response.OutputStream.Write(body, 0, body.Length);
            }
        }

        /// <summary>
        /// one Series element for each series and each of its languages whose name contains the
        /// searched name, ignoring case
        /// </summary>
        private static XElement Search(string dataFolder, string name)
        {
            var data = new XElement("Data");
            foreach (var serieFolder in Directory.GetDirectories(dataFolder).OrderBy(f => f))
            {
                var id = Path.GetFileName(serieFolder);
                foreach (var file in Directory.GetFiles(serieFolder, "*.xml").OrderBy(f => f))
                {
                    var language = Path.GetFileNameWithoutExtension(file).ToLowerInvariant();
                    if (language == "actors" || language == "banners")
                    {
                        continue;
                    }

                    var serie = XDocument.Load(file).Root.Element("Series");
                    if (((string)serie.Element("SeriesName")).IndexOf(name, StringComparison.OrdinalIgnoreCase) >= 0)
                    {
                        data.Add(new XElement("Series",
                            new XElement("id", id),
                            new XElement("seriesid", id),
                            new XElement("language", language),
                            serie.Element("SeriesName"),
                            serie.Element("banner"),
                            serie.Element("Overview"),
                            serie.Element("FirstAired")));
                    }
                }
            }

            return data;
        }

        /// <summary>
        /// the zip of {language}.xml, actors.xml and banners.xml; null when the series or the
        /// language is absent
        /// </summary>
        private static byte[] Zip(string serieFolder, string language)
        {
            var files = new[] { language + ".xml", "actors.xml", "banners.xml" };
            if (!File.Exists(Path.Combine(serieFolder, files[0])))
            {
                return null;
            }

            using (var memory = new MemoryStream())
            {
                using (var archive = new ZipArchive(memory, ZipArchiveMode.Create))
                {
                    foreach (var file in files)
                    {
                        using (var entry = archive.CreateEntry(file).Open())
                        using (var source = File.OpenRead(Path.Combine(serieFolder, file)))
                        {
                            source.CopyTo(entry);
                        }
                    }
                }

                return memory.ToArray();
            }
        }
    }
}
