/*
 * Saves and loads the add-in's language setting as XML in one fixed file under the machine-wide
 * application data folder. The static constructor sets the path once; Serialize overwrites that
 * file, and Deserialize returns null when the file is absent, which the options window treats as
 * no saved setting.
 */
using System;
using System.IO;
using System.Xml.Serialization;

namespace ProviderTheTVDB
{
    public static class ConfigurationManager
    {
        private static string configurationPath;

        static ConfigurationManager()
        {
            configurationPath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData));
            // Appends the add-in's relative file path; its folders must already exist, since
            // Serialize's StreamWriter creates only the file itself.
            configurationPath = Path.Combine(configurationPath, @"MetaVideoEditorEvolved\AddIn\TheTVDBProvider.config");
        }

        /// <summary>
        /// serialize ConfigurationAddIn to xml
        /// </summary>
        /// <param name="configurationAddIn"></param>
        public static void Serialize(ConfigurationAddIn configurationAddIn)
        {
            System.Xml.Serialization.XmlSerializer x = new System.Xml.Serialization.XmlSerializer(typeof(ConfigurationAddIn));
            using (StreamWriter wr = new StreamWriter(configurationPath))
            {
                x.Serialize(wr, configurationAddIn);
            }
        }

        /// <summary>
        /// deserialize the xml to ConfigurationAddIn
        /// </summary>
        /// <returns></returns>
        public static ConfigurationAddIn Deserialize()
        {
            ConfigurationAddIn configurationAddIn = null;
            System.Xml.Serialization.XmlSerializer x = new System.Xml.Serialization.XmlSerializer(typeof(ConfigurationAddIn));
            // A missing file leaves the result null instead of throwing.
            if (File.Exists(configurationPath))
            {
                using (StreamReader rd = new StreamReader(configurationPath))
                {
                    configurationAddIn = x.Deserialize(rd) as ConfigurationAddIn;
                }
            }

            return configurationAddIn;
        }
    }
}
