using System;
using System.Configuration;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;
using SylaVan.Helpers;

namespace SylaVan.Core.Web.Views.CIntel
{
    /// <summary>
    /// The model of a CIntel search: the data gathered from the search engines and the keys the
    /// engines are called with (appSettings SylaVan.Mashups.Default.ServiceKey1 for Yahoo,
    /// ServiceKey2 for Google and LiveKey for Bing, as the Master service reads them). Items from
    /// several engines that point at the same host (CIntelDataItem.ID) are merged into one whose
    /// score adds up, so hosts that every engine ranks high come first.
    /// </summary>
    public class CIntelModel
    {
        #region Fields

        private CIntelData data = new CIntelData();
        private string yahooKeyID = ConfigurationManager.AppSettings["SylaVan.Mashups.Default.ServiceKey1"];
        private string googleKeyID = ConfigurationManager.AppSettings["SylaVan.Mashups.Default.ServiceKey2"];
        private string liveKeyID = ConfigurationManager.AppSettings["SylaVan.Mashups.Default.LiveKey"];
        private object lockData = new object();

        #endregion

        #region Public Properties

        public CIntelData Data
        {
            get { return data; }
            set { data = value; }
        }

        public string YahooKeyID
        {
            get { return yahooKeyID; }
            set { yahooKeyID = value; }
        }

        public string GoogleKeyID
        {
            get { return googleKeyID; }
            set { googleKeyID = value; }
        }

        public string LiveKeyID
        {
            get { return liveKeyID; }
            set { liveKeyID = value; }
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// Scores an engine's hit by its position (the first of a hundred scores 100) and adds it,
        /// or, when an item of the same host is held already, adds the score to that item. The
        /// engines run on their own threads, so the items are changed under a lock.
        /// </summary>
        /// <returns>true when the hit was merged into an item held already; false when it was
        /// added as a new item.</returns>
        public bool AddAndScoreDataItem(CIntelDataItem dataItem)
        {
            int score = Math.Max(1, 101 - dataItem.Pos1);
            lock (lockData)
            {
                foreach (CIntelDataItem item in this.Data.Items)
                {
                    if (item.ID == dataItem.ID)
                    {
                        item.Score1 += score;
                        return true;
                    }
                }
                dataItem.Score1 = score;
                this.Data.Items.Add(dataItem);
                return false;
            }
        }

        #endregion

        #region Static Methods

        /// <summary>
        /// Reads the data kept in the file path (see SaveData). isFirst tells that there was no
        /// file yet: data is then a new, empty one.
        /// </summary>
        /// <returns>false when the file could not be read.</returns>
        public static bool GetData(string path, ref CIntelData data, ref bool isFirst)
        {
            try
            {
                isFirst = !File.Exists(path);
                if (isFirst)
                {
                    data = new CIntelData();
                    return true;
                }
                using (FileStream stream = File.OpenRead(path))
                {
                    data = (CIntelData)new BinaryFormatter().Deserialize(stream);
                }
                return true;
            }
            catch (Exception ex)
            {
                LogHelper.SaveException("CIntelModel.GetData " + path, ex);
                return false;
            }
        }

        /// <summary>
        /// Keeps the data in the file path (binary serialization keeps every field of the items).
        /// </summary>
        public static void SaveData(string path, CIntelData data)
        {
            try
            {
                Directory.CreateDirectory(Path.GetDirectoryName(path));
                using (FileStream stream = File.Create(path))
                {
                    new BinaryFormatter().Serialize(stream, data);
                }
            }
            catch (Exception ex)
            {
                LogHelper.SaveException("CIntelModel.SaveData " + path, ex);
            }
        }

        #endregion
    }
}
