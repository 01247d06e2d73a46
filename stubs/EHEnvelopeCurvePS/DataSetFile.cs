// Stand-in for the persistence server EHEnvelopeCurve.PS.exe, written from this project's callers: the data set and its file.
// File: XML root "EnvelopeCurveDataSet" with GlobalInfo, EcDescriptionSchema, EcDescription, ResourceFiles (base64),
// SeqRecords and SpecialRecords (each record: its info XML and curve data XML as the client wrote them).
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Xml;
using EHEnvelopeCurve.DataExchange.Interfaces;

namespace EHEnvelopeCurve.PS
{
    internal sealed class StoredRecord
    {
        public string Info;
        public string CurveData;

        public StoredRecord(string info, string curveData)
        {
            Info = info ?? "";
            CurveData = curveData ?? "";
        }
    }

    internal sealed class ResourceFile
    {
        public string Domain;
        public string Path;
        public byte[] Content;
    }

    /// <summary>The content of one data set.</summary>
    internal sealed class DataSetContent
    {
        public string GlobalInfo = "";
        public string EcDescriptionSchema = "";
        public string EcDescription = "";
        public List<ResourceFile> ResourceFiles = new List<ResourceFile>();
        public List<StoredRecord> SeqRecords = new List<StoredRecord>();
        public List<string> SpecialIds = new List<string>();
        public Dictionary<string, StoredRecord> SpecialRecords = new Dictionary<string, StoredRecord>();

        public bool HasDomain(string domain)
        {
            foreach (ResourceFile f in ResourceFiles) if (f.Domain == domain) return true;
            return false;
        }

        public void SetSpecial(string id, StoredRecord record)
        {
            if (!SpecialRecords.ContainsKey(id)) SpecialIds.Add(id);
            SpecialRecords[id] = record;
        }

        public DataSetContent Copy()
        {
            DataSetContent c = (DataSetContent)MemberwiseClone();
            c.ResourceFiles = new List<ResourceFile>(ResourceFiles);
            c.SeqRecords = new List<StoredRecord>(SeqRecords);
            c.SpecialIds = new List<string>(SpecialIds);
            c.SpecialRecords = new Dictionary<string, StoredRecord>(SpecialRecords);
            return c;
        }
    }

    internal static class DataSetFile
    {
        public const string RootName = "EnvelopeCurveDataSet";
        public const string FormatVersion = "1";

        public delegate void ProgressHandler(uint current, uint total);

        public static DataSetContent Load(string path, ProgressHandler progress)
        {
            if (string.IsNullOrEmpty(path)) throw new PersistenceException("No data set file given.");
            if (!File.Exists(path)) throw new PersistenceException("Data set file '" + path + "' not found.");
            XmlDocument doc = new XmlDocument();
            try
            {
                doc.Load(path);
            }
            catch (XmlException e)
            {
                throw new PersistenceException("'" + path + "' is no envelope curve data set file: " + e.Message);
            }
            XmlElement root = doc.DocumentElement;
            if (root == null || root.Name != RootName)
            {
                throw new PersistenceException("'" + path + "' is no envelope curve data set file.");
            }
            DataSetContent c = new DataSetContent();
            c.GlobalInfo = Text(root, "GlobalInfo");
            c.EcDescriptionSchema = Text(root, "EcDescriptionSchema");
            c.EcDescription = Text(root, "EcDescription");
            foreach (XmlElement f in root.SelectNodes("ResourceFiles/File"))
            {
                ResourceFile rf = new ResourceFile();
                rf.Domain = f.GetAttribute("Domain");
                rf.Path = f.GetAttribute("Path");
                rf.Content = Convert.FromBase64String(f.InnerText);
                c.ResourceFiles.Add(rf);
            }
            XmlNodeList seq = root.SelectNodes("SeqRecords/Record");
            uint total = (uint)seq.Count;
            uint n = 0;
            foreach (XmlElement r in seq)
            {
                c.SeqRecords.Add(new StoredRecord(Text(r, "Info"), Text(r, "CurveData")));
                n++;
                if (progress != null && (n % 50 == 0 || n == total)) progress(n, total);
            }
            foreach (XmlElement r in root.SelectNodes("SpecialRecords/Record"))
            {
                c.SetSpecial(r.GetAttribute("Id"), new StoredRecord(Text(r, "Info"), Text(r, "CurveData")));
            }
            return c;
        }

        private static string Text(XmlElement parent, string name)
        {
            XmlElement e = parent[name];
            return e == null ? "" : e.InnerText;
        }

        public static void Save(DataSetContent c, string path, ProgressHandler progress)
        {
            if (string.IsNullOrEmpty(path)) throw new PersistenceException("The data set has no file yet; save it under a name.");
            string full = Path.GetFullPath(path);
            string dir = Path.GetDirectoryName(full);
            if (!Directory.Exists(dir)) throw new PersistenceException("Folder '" + dir + "' not found.");
            string temp = full + ".saving";
            XmlWriterSettings settings = new XmlWriterSettings();
            settings.Indent = true;
            settings.Encoding = new UTF8Encoding(false);
            uint total = (uint)c.SeqRecords.Count;
            using (XmlWriter w = XmlWriter.Create(temp, settings))
            {
                w.WriteStartElement(RootName);
                w.WriteAttributeString("Version", FormatVersion);
                w.WriteElementString("GlobalInfo", c.GlobalInfo);
                w.WriteElementString("EcDescriptionSchema", c.EcDescriptionSchema);
                w.WriteElementString("EcDescription", c.EcDescription);
                w.WriteStartElement("ResourceFiles");
                foreach (ResourceFile f in c.ResourceFiles)
                {
                    w.WriteStartElement("File");
                    w.WriteAttributeString("Domain", f.Domain);
                    w.WriteAttributeString("Path", f.Path);
                    w.WriteString(Convert.ToBase64String(f.Content));
                    w.WriteEndElement();
                }
                w.WriteEndElement();
                w.WriteStartElement("SeqRecords");
                w.WriteAttributeString("Count", total.ToString());
                uint n = 0;
                foreach (StoredRecord r in c.SeqRecords)
                {
                    w.WriteStartElement("Record");
                    w.WriteElementString("Info", r.Info);
                    w.WriteElementString("CurveData", r.CurveData);
                    w.WriteEndElement();
                    n++;
                    if (progress != null && (n % 50 == 0 || n == total)) progress(n, total);
                }
                w.WriteEndElement();
                w.WriteStartElement("SpecialRecords");
                foreach (string id in c.SpecialIds)
                {
                    StoredRecord r = c.SpecialRecords[id];
                    w.WriteStartElement("Record");
                    w.WriteAttributeString("Id", id);
                    w.WriteElementString("Info", r.Info);
                    w.WriteElementString("CurveData", r.CurveData);
                    w.WriteEndElement();
                }
                w.WriteEndElement();
                w.WriteEndElement();
            }
            if (File.Exists(full)) File.Delete(full);
            File.Move(temp, full);
        }
    }
}
