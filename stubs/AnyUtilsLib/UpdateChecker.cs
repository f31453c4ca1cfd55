// Stand-in for the maker's AnyUtilsLib library: reads the update file, an XML
// <product><version>1.2.0.0</version><date>2026-12-01</date></product>, from the update server.
using System;
using System.Net;
using System.Xml;

namespace AnyUtilsLib
{
    public class ProductInfo
    {
        public string Version { get; set; }
        public DateTime Date { get; set; }
    }

    public static class UpdateChecker
    {
        /// <summary>
        /// The product on the server when it is newer than currentVersion, else null; a failed
        /// download throws WebException.
        /// </summary>
        public static ProductInfo Check(string currentVersion, string url)
        {
            XmlDocument doc = new XmlDocument();
            using (WebClient client = new WebClient())
                doc.LoadXml(client.DownloadString(url));

            ProductInfo info = new ProductInfo();
            info.Version = doc.SelectSingleNode("/product/version").InnerText.Trim();
            info.Date = XmlConvert.ToDateTime(doc.SelectSingleNode("/product/date").InnerText.Trim(),
                XmlDateTimeSerializationMode.Local);
            return new Version(info.Version) > new Version(currentVersion) ? info : null;
        }
    }
}
