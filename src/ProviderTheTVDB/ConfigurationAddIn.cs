using System.Xml.Serialization;

namespace ProviderTheTVDB
{
    public class ConfigurationAddIn
    {
        /// <summary>
        /// get the language for the api search
        /// </summary>
        public string Language { get; set; }
    }
}
