using System;
using System.Data;
using System.Data.SqlClient;
using System.Globalization;
using System.IO;
using System.Xml;
using ICSharpCode.SharpZipLib.Zip;
using SylaVan.Helpers;
using Xunit;

namespace SylaVan.Tests
{
    public class HelpersTests
    {
        [Serializable]
        public class CacheItem
        {
            public string Name;
        }

        private static XmlNode Node(string xml)
        {
            XmlDocument document = new XmlDocument();
            document.LoadXml(xml);
            return document.DocumentElement;
        }

        [Fact]
        public void TaskResultValuesTableUsesTheHelperColumnNames()
        {
            SqlParameter output = new SqlParameter("@Total", SqlDbType.Int);
            output.Direction = ParameterDirection.Output;
            output.Value = 42;
            DataSet container = new DataSet();

            SylaVan.Data.Task.PopulateTableWithResultValues(container, new[] { new SqlParameter("@In", 1), output },
                new[] { "", "TotalField" }, new[] { "", "R1" }, true);

            DataRow row = container.Tables[Constants.ReturnResultValuesTableName].Rows[0];
            Assert.Equal("Total", row[Constants.ReturnResultValuesTableParameterName]);
            Assert.Equal("42", row[Constants.ReturnResultValuesTableParameterValue]);
            Assert.Equal("TotalField", row[Constants.ReturnResultValuesTableParameterOutputField]);
            Assert.Equal("R1", row[Constants.ReturnResultValuesTableParameterRegion]);
        }

        [Fact]
        public void XmlAttributesGiveTheirEmptyValuesWhenMissing()
        {
            XmlNode node = Node("<P ID='a' Size=' 12 ' Flag='True' Zero='0' Blank=' ' />");

            Assert.Equal(string.Empty, XMLHelper.GetAttributeTypeStringEmpty(node, "Type"));
            Assert.Null(XMLHelper.GetAttributeTypeStringNull(node, "Type"));
            Assert.Null(XMLHelper.GetAttributeTypeBool(null, "Flag"));
            Assert.Null(XMLHelper.GetAttributeTypeInt(node, "Blank"));
            Assert.Equal(12, XMLHelper.GetAttributeTypeInt(node, "Size"));
            Assert.True(XMLHelper.GetAttributeTypeBool(node, "Flag").Value);
            Assert.False(XMLHelper.GetAttributeTypeBool(node, "Zero").Value);
            Assert.Throws<FormatException>(() => XMLHelper.GetAttributeTypeInt(node, "ID"));
        }

        [Fact]
        public void PrettyPrintEncodesForHtmlAndKeepsTextThatIsNotXml()
        {
            string html = XMLHelper.PrettyPrint("<a><b>x</b></a>", 2, ' ', true);
            Assert.Contains("&lt;b&gt;x&lt;/b&gt;", html);
            Assert.Contains("<BR>", html);
            Assert.Equal("not <xml", XMLHelper.PrettyPrint("not <xml", 2, ' ', false));
        }

        [Fact]
        public void MessageManagerKeepsMessagesWhenExceptionsAreCleaned()
        {
            MessageManager manager = new MessageManager(null, 1, "3.0.25");
            manager.Add("Denied", false);
            manager.AddException(null, "Configuration file is invalid", false);

            Assert.True(manager.HasExceptions);
            Assert.IsType<ApplicationException>(manager.FirstException);
            Assert.Contains("Configuration file is invalid", manager.Text);

            manager.CleanExceptions();
            Assert.False(manager.HasExceptions);
            Assert.True(manager.HasMessages);
            Assert.Contains("Denied", manager.Html);
        }

        [Fact]
        public void FieldUniqueIDWithoutHeaderIsTheFieldID()
        {
            Assert.Equal(XView.GetFieldUniqueID("v", "r", "f"), XView.GetFieldUniqueID("v", "r", "f", false));
            Assert.NotEqual(XView.GetFieldUniqueID("v", "r", "f"), XView.GetFieldUniqueID("v", "r", "f", true));
        }

        [Fact]
        public void CurrencyFormatUsesSymbolOrUpperCaseCode()
        {
            CultureInfo culture = new CultureInfo("en-US");
            Assert.Equal("$", Utils.GetCurrencyFormatInfo(true, "usd", culture).CurrencySymbol);
            Assert.Equal("EUR", Utils.GetCurrencyFormatInfo(false, "eur", culture).CurrencySymbol);
            Assert.Equal("$", culture.NumberFormat.CurrencySymbol);
        }

        [Fact]
        public void SqlLiteralsAreQuotedByType()
        {
            Assert.Equal("N'O''Hara'", SQLMetaDataHelper.ConvertSQLValues("O'Hara", "nvarchar"));
            Assert.Equal("1", SQLMetaDataHelper.ConvertSQLValues(true, "bit"));
            Assert.Equal("2.5", SQLMetaDataHelper.ConvertSQLValues(2.5m, "decimal"));
            Assert.Equal("0x0AFF", SQLMetaDataHelper.ConvertSQLValues(new byte[] { 10, 255 }, "varbinary"));
        }

        [Fact]
        public void SerializationRoundTripsAndMissingFileGivesNull()
        {
            string folder = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));
            string file = Path.Combine(folder, "item.bin");
            Serialization<CacheItem> serialization = new Serialization<CacheItem>();

            Assert.Null(serialization.Deserialize(file));
            Assert.True(serialization.Serialize(new CacheItem { Name = "menu" }, file));
            Assert.Equal("menu", serialization.Deserialize(file).Name);

            Directory.Delete(folder, true);
        }

        [Fact]
        public void UnzipKeepsExistingFilesAndSkipsEntriesOutsideTheFolder()
        {
            string folder = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));
            string target = Path.Combine(folder, "out");
            string zip = Path.Combine(folder, "p.zip");
            Directory.CreateDirectory(target);
            File.WriteAllText(Path.Combine(target, "kept.txt"), "old");

            using (ZipOutputStream stream = new ZipOutputStream(File.Create(zip)))
            {
                foreach (string name in new[] { "kept.txt", "bin/new.txt", "../evil.txt" })
                {
                    stream.PutNextEntry(new ZipEntry(name));
                    byte[] data = System.Text.Encoding.UTF8.GetBytes("new");
                    stream.Write(data, 0, data.Length);
                }
            }

            Assert.False(FileHelper.UnzipFile(zip, target, false, null));
            Assert.Equal("old", File.ReadAllText(Path.Combine(target, "kept.txt")));
            Assert.Equal("new", File.ReadAllText(Path.Combine(target, "bin", "new.txt")));
            Assert.False(File.Exists(Path.Combine(folder, "evil.txt")));

            Directory.Delete(folder, true);
        }
    }
}
