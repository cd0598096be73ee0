/*
 * Lists IIS application pool names by reading one XML configuration file under the Windows
 * directory; each static instance names one such file by its path relative to %windir%.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Xml;

namespace Lordenia.ManagementConsole.DbDefence
{
    class PoolSource
    {
        public static PoolSource PrimaryPoolSource = new PoolSource { file = "system32/inetsrv/config/applicationHost.config" };
        /// <summary>
        /// The sysnative path lets a 32-bit process on 64-bit Windows reach the real system32
        /// folder.
        /// </summary>
        public static PoolSource SecondaryPoolSource = new PoolSource { file = "sysnative/inetsrv/config/applicationHost.config" };
        public static PoolSource FallbackPoolSource = new PoolSource { file = "system32/inetsrv/MetaBase.xml" };

        string file;

        public IEnumerable<string> GetApplicationPools()
        {
            XmlDocument doc = new XmlDocument();
            // Enumeration is lazy, so the file is read, and a missing file throws, only once the
            // caller starts iterating.
            doc.Load(Environment.GetEnvironmentVariable("windir") + "/" + file);
            // The union matches pool names in applicationHost.config and the Location attribute of
            // IIsApplicationPool elements in any namespace, in document order.
            foreach (XmlNode node in doc.SelectNodes("//applicationPools/add/@name | //*[local-name()='IIsApplicationPool']/@Location"))
            {
                // GetFileName keeps the last path segment, e.g. /LM/W3SVC/AppPools/DefaultAppPool
                // gives DefaultAppPool; a plain name passes through unchanged.
                yield return Path.GetFileName(node.Value);
            }
        }
    }
}
