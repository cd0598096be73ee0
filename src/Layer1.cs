using System;
using System.Collections.Generic;
using System.IO;
using System.Xml;

namespace Lordenia.ManagementConsole.DbDefence
{
    class Layer1
    {
        public static Layer1 PrimaryPoolSource = new Layer1 { file = "system32/inetsrv/config/applicationHost.config" };
        public static Layer1 SecondaryPoolSource = new Layer1 { file = "sysnative/inetsrv/config/applicationHost.config" };
        public static Layer1 FallbackPoolSource = new Layer1 { file = "system32/inetsrv/MetaBase.xml" };

        string file;

        public IEnumerable<string> GetApplicationPools()
        {
            XmlDocument doc = new XmlDocument();
            doc.Load(Environment.GetEnvironmentVariable("windir") + "/" + file);
            foreach (XmlNode node in doc.SelectNodes("//applicationPools/add/@name | //*[local-name()='IIsApplicationPool']/@Location"))
            {
                yield return Path.GetFileName(node.Value);
            }
        }
    }
}
