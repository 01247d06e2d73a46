/*
 * Tests how SaveLoadManagerBase frames XML, through a subclass that sets the protected header
 * values. A writer saves a small XML document to a temp file. A reader built with type 0 and
 * version 0 loads it back, and the bytes are compared with the in-memory framing. Damaged,
 * foreign, too-new and payload-less files must be refused. A registered XSLT step upgrades an
 * older file version while it loads.
 */
using System.IO;
using System.Text;
using LORVINOR.CoDIA.Base.BO.Common.Data.Processors;
using Xunit;

namespace Tests
{
    /// <summary>007 save/load file format: 64-byte header with CRC16, then the XML.</summary>
    public class SaveLoadManagerBaseTests
    {
        private class Manager : SaveLoadManagerBase
        {
            /// <summary>
            /// The type and version go into the header a writer produces; highest is the largest
            /// file version a reader accepts, so a version 3 file fails against 2.
            /// </summary>
            public Manager(byte type, byte version, byte highest)
            {
                FileType = type;
                FileVersion = version;
                HighestLoadableVersion = highest;
            }

            /// <summary>
            /// Registers a transformation from version from to version to on the base class's
            /// protected list, which loading applies to older files.
            /// </summary>
            public void AddStep(string xslt, byte from, byte to)
            {
                savedFileTransformation.AddTransformation(new TransformationAttributes(xslt, from, to));
            }
        }

        private const string Xml = "<Data><Value>42</Value></Data>";

        private static MemoryStream Stream(string text)
        {
            return new MemoryStream(Encoding.UTF8.GetBytes(text));
        }

        /// <summary>
        /// Asserts the save succeeded, showing LastErrorMessage on failure, and returns the temp
        /// path for the caller to read or overwrite.
        /// </summary>
        private static string Save(Manager manager)
        {
            string path = Path.GetTempFileName();
            Assert.True(manager.SaveXmlToFile(path, Stream(Xml)), manager.LastErrorMessage);
            return path;
        }

        [Fact]
        public void SavedFileHasHeaderAndLoadsBack()
        {
            Manager writer = new Manager(3, 2, 2);
            Assert.True(writer.SetFirmwareVersion("7.4"));
            Assert.True(writer.SetDeviceID(new byte[20]));
            string path = Save(writer);

            byte[] file = File.ReadAllBytes(path);
            Assert.Equal(64 + Encoding.UTF8.GetByteCount(Xml), file.Length);
            // The first five header bytes are the type, the version, the two parts of the firmware
            // text "7.4", and 255.
            Assert.Equal(new byte[] { 3, 2, 7, 4, 255 }, new[] { file[0], file[1], file[2], file[3], file[4] });

            // The type read from the file replaces the reader's 0, as the FileType check shows;
            // the last argument 3 must match the file's type, as the foreign-type case shows.
            Manager reader = new Manager(0, 0, 2);
            MemoryStream data = new MemoryStream();
            Assert.True(reader.LoadXmlFromFile(path, data, 3));
            Assert.Equal(Xml, Encoding.UTF8.GetString(data.ToArray()));
            Assert.Equal("7.4", reader.GetFirmwareVersion());
            Assert.Equal(3, reader.FileType);

            byte[] frame;
            Assert.True(writer.SaveXmlToByteArray(out frame, Stream(Xml)));
            // The byte-array framing must equal the file byte for byte, so a frame loads back the
            // same way.
            Assert.Equal(file, frame);
            Assert.True(new Manager(0, 0, 2).LoadXmlFromFramePersistence(frame, new MemoryStream(), 3));
        }

        [Fact]
        public void DamagedOrForeignFileIsRefused()
        {
            string path = Save(new Manager(3, 2, 2));
            byte[] file = File.ReadAllBytes(path);

            // a header byte changed: the CRC no longer fits
            file[10] ^= 0x01;
            File.WriteAllBytes(path, file);
            MemoryStream data = new MemoryStream();
            Assert.False(new Manager(0, 0, 2).LoadXmlFromFile(path, data, 3));
            // A refused load writes nothing to the output stream.
            Assert.Equal(0, data.Length);

            // intact file of another type
            path = Save(new Manager(1, 2, 2));
            Assert.False(new Manager(0, 0, 2).LoadXmlFromFile(path, new MemoryStream(), 3));

            // version above the highest loadable one
            path = Save(new Manager(3, 3, 3));
            Manager reader = new Manager(0, 0, 2);
            Assert.False(reader.LoadXmlFromFile(path, new MemoryStream(), 3));
            Assert.Contains("fileversion", reader.LastErrorMessage);

            // header only, no payload
            File.WriteAllBytes(path, new byte[64]);
            Assert.False(new Manager(0, 0, 2).LoadXmlFromFile(path, new MemoryStream(), 3));
        }

        [Fact]
        public void OlderFileIsUpgradedByXslt()
        {
            string path = Save(new Manager(3, 1, 2));
            Manager reader = new Manager(0, 0, 2);
            reader.AddStep(
                "<xsl:stylesheet version=\"1.0\" xmlns:xsl=\"http://www.w3.org/1999/XSL/Transform\">" +
                "<xsl:template match=\"/Data\"><Data2><xsl:copy-of select=\"Value\"/></Data2></xsl:template>" +
                "</xsl:stylesheet>", 1, 2);
            MemoryStream data = new MemoryStream();
            // The version 1 file is run through the 1-to-2 step, so its root Data becomes Data2
            // with Value copied.
            Assert.True(reader.LoadXmlFromFile(path, data, 3));
            Assert.Contains("<Data2><Value>42</Value></Data2>", Encoding.UTF8.GetString(data.ToArray()));
        }
    }
}
