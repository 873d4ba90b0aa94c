// Stand-in for the host editor: downloads the XML documents that providers read, through WebRequest
// so that the standard proxy setting applies.
using System.Collections.Generic;
using System.IO.Compression;
using System.Net;
using System.Xml.Linq;

namespace MetaVideoEditorEvolved.Helper
{
    public static class DownloadManager
    {
        /// <summary>
        /// the XML document at the url
        /// </summary>
        public static XDocument RetrieveXmlWebRequest(string url)
        {
            using (var response = WebRequest.Create(url).GetResponse())
            using (var stream = response.GetResponseStream())
            {
                return XDocument.Load(stream);
            }
        }

        /// <summary>
        /// the XML files of the zip archive at the url, keyed by entry name; empty when the archive
        /// can't be downloaded. The key names the download; the stand-in keeps no cache of it.
        /// </summary>
        public static Dictionary<string, XDocument> UnzipXmlDocument(string url, string key)
        {
            var documents = new Dictionary<string, XDocument>();
            try
            {
                using (var response = WebRequest.Create(url).GetResponse())
                using (var archive = new ZipArchive(response.GetResponseStream(), ZipArchiveMode.Read))
                {
                    foreach (var entry in archive.Entries)
                    {
                        if (entry.Name.EndsWith(".xml"))
                        {
                            using (var entryStream = entry.Open())
                            {
                                documents[entry.FullName] = XDocument.Load(entryStream);
                            }
                        }
                    }
                }
            }
            catch (WebException e)
            {
                Tracer.TracerInstance.TraceInformation(string.Format("Download failed Url:{0} ({1})", url, e.Message));
            }

            return documents;
        }
    }
}
