/*
 * Keeps the chosen network type and whether the boost is on, stored in config.xml next to the
 * executable. The constructor loads the file if it exists. Otherwise it takes ADSL and not boosted
 * and writes them out at once, so later runs find a file. Save rebuilds the whole document each
 * time, and the constructor reads values by child position, so both must keep nettype first and
 * boosted second.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.Xml;

namespace BrabeNia
{
    public class BrabeNiaSetting
    {
        public BrabeNiaSetting()
        {
            // A malformed file is not caught here: a missing child node, Int32.Parse or
            // Boolean.Parse throws out of the constructor.
            if (File.Exists(configFile))
            {
                XmlDocument doc = new XmlDocument();
                doc.XmlResolver = null;
                doc.Load(configFile);
                // The stored integer is cast without a range check, so an unknown number becomes
                // an undefined NetworkType, which FasterSetting.Create maps to the ADSL profile.
                this.NetType = (NetworkType)Int32.Parse(doc.DocumentElement.ChildNodes[0].InnerText);
                this.Boosted = Boolean.Parse(doc.DocumentElement.ChildNodes[1].InnerText);
            }

            else
            {
                this.NetType = NetworkType.Adsl;
                this.Boosted = false;
                // Saving the defaults right away means the next run takes the load branch instead
                // of rebuilding defaults.
                this.Save();
            }
        }

        private static string configFile
        {
            get
            {
                FileInfo info = new FileInfo(Application.ExecutablePath);
                // Recomputed on each access from the running executable's folder: a program
                // started from folder X reads and writes X\config.xml.
                return info.DirectoryName + "\\config.xml";
            }
        }

        private NetworkType _nettype;
        public NetworkType NetType
        {
            get { return _nettype;}
            set { _nettype = value; }
        }

        private bool _boosted;
        public bool Boosted
        {
            get { return _boosted; }
            set { _boosted = value; }
        }


        public void Save()
        {
            XmlDocument doc = new XmlDocument();
            XmlNode root = doc.CreateElement("config");
            doc.AppendChild(root);

            XmlNode node = doc.CreateElement("nettype");
            root.AppendChild(node);
            // The enum is stored as its integer value, which the constructor's Int32.Parse and
            // cast turn back into a NetworkType.
            node.InnerText = ((int)(this.NetType)).ToString();

            node = doc.CreateElement("boosted");
            root.AppendChild(node);
            // Boolean.ToString gives True or False, both of which Boolean.Parse accepts when the
            // file is read back.
            node.InnerText = this.Boosted.ToString();

            doc.Save(configFile);
        }
    }
}
