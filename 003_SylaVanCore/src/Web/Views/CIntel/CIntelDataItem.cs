/*
 * Carries one CIntel result item: identity and timestamps, code, type and culture, display text
 * and links, scores, a data string, link details, five location, three contact and three filter
 * strings. Most values sit in private fields behind public properties whose names end in 1, while
 * ID, CDate, Type, Culture and Date are public fields. Every property is marked XmlIgnore and
 * XmlSerializer skips private fields, so XML output holds only those five public fields. The
 * [Serializable] attribute lets runtime formatters such as BinaryFormatter copy every field,
 * private ones included.
 */
using System;
using System.Xml.Serialization;
using System.Web.UI;
using SylaVan.Core;
using SylaVan.Core.Web;
using SylaVan.Data;


namespace SylaVan.Core.Web.Views.CIntel
{
    [Serializable]
    public class CIntelDataItem
    {
        // Fields

        // Intecept xml serialization
        #region Intercept Serializer Fields
        [XmlIgnore]
        public Int32 Pos1
        {
            get { return Pos; }
            set { Pos = value; }
        }

        [XmlIgnore]
        public string Code1
        {
            get { return Code; }
            set { Code = value; }
        }


        [XmlIgnore]
        public string Title1
        {
            get { return Title; }
            set { Title = value; }
        }

        [XmlIgnore]
        public string Desc1
        {
            get { return Desc; }
            set { Desc = value; }
        }

        [XmlIgnore]
        public string Url1
        {
            get { return Url; }
            set { Url = value; }
        }

        [XmlIgnore]
        public string ImageUrl1
        {
            get { return ImageUrl; }
            set { ImageUrl = value; }
        }


        [XmlIgnore]
        public Int32 Score1
        {
            get { return Score; }
            set { Score = value; }
        }

        [XmlIgnore]
        public Int32 AppScore1
        {
            get { return AppScore; }
            set { AppScore = value; }
        }
        [XmlIgnore]
        public Int32 AppLevel1
        {
            get { return AppLevel; }
            set { AppLevel = value; }
        }
        [XmlIgnore]
        public string Data1
        {
            get { return Data; }
            set { Data = value; }
        }

        [XmlIgnore]
        public Int32 LinkTypeID1
        {
            get { return LinkTypeID; }
            set { LinkTypeID = value; }
        }
        [XmlIgnore]
        public Boolean IsLinkActive1
        {
            get { return IsLinkActive; }
            set { IsLinkActive = value; }
        }
        [XmlIgnore]
        public string Link1
        {
            get { return Link; }
            set { Link = value; }
        }
        [XmlIgnore]
        public string DomainName1
        {
            get { return DomainName; }
            set { DomainName = value; }
        }
        [XmlIgnore]
        public string Location11
        {
            get { return Location1; }
            set { Location1 = value; }
        }
        [XmlIgnore]
        public string Location21
        {
            get { return Location2; }
            set { Location2 = value; }
        }
        [XmlIgnore]
        public string Location31
        {
            get { return Location3; }
            set { Location3 = value; }
        }
        [XmlIgnore]
        public string Location41
        {
            get { return Location4; }
            set { Location4 = value; }
        }
        [XmlIgnore]
        public string Location51
        {
            get { return Location5; }
            set { Location5 = value; }
        }
        [XmlIgnore]
        public string Contact11
        {
            get { return Contact1; }
            set { Contact1 = value; }
        }
        [XmlIgnore]
        public string Contact21
        {
            get { return Contact2; }
            set { Contact2 = value; }
        }
        [XmlIgnore]
        public string Contact31
        {
            get { return Contact3; }
            set { Contact3 = value; }
        }

        [XmlIgnore]
        public string Filter11
        {
            get { return Filter1; }
            set { Filter1 = value; }
        }

        [XmlIgnore]
        public string Filter21
        {
            get { return Filter2; }
            set { Filter2 = value; }
        }

        [XmlIgnore]
        public string Filter31
        {
            get { return Filter3; }
            set { Filter3 = value; }
        }
        #endregion

        public String ID = string.Empty;

        /// <summary>
        /// Set when the item is constructed, so a new item carries its local creation time; an item
        /// read back by XmlSerializer from XML with no CDate element keeps the time it was built.
        /// </summary>
        public DateTime CDate = DateTime.Now;


        private Int32 Pos = Convert.ToInt32(0);
        private string Code = string.Empty;
        public string Type = string.Empty;
        public string Culture = string.Empty;
        private string Title = string.Empty;
        private string Desc = string.Empty;
        private string Url = string.Empty;
        private string ImageUrl = string.Empty;
        /// <summary>
        /// Initialised separately from CDate, also to the construction time; XmlSerializer writes
        /// both fields, and setting one leaves the other unchanged.
        /// </summary>
        public DateTime Date = DateTime.Now;

        /// <summary>
        /// Convert.ToInt32(0) is plain 0, so a new item has its position, scores and link type at
        /// zero and IsLinkActive false until they are set.
        /// </summary>
        private Int32 Score = Convert.ToInt32(0);

        private Int32 AppScore = Convert.ToInt32(0);    // score to be displayed in the app
        private Int32 AppLevel = Convert.ToInt32(0);    // level to be displayed in the app

        /// <summary>
        /// Strings start as string.Empty rather than null, so string methods can be called on a
        /// fresh item; the property setters store whatever they get, null included.
        /// </summary>
        private string Data = string.Empty;

        private Int32 LinkTypeID = Convert.ToInt32(0);
        private Boolean IsLinkActive = false;
        private string Link = string.Empty;
        private string DomainName = string.Empty;
        private string Location1 = string.Empty;
        private string Location2 = string.Empty;
        private string Location3 = string.Empty;
        private string Location4 = string.Empty;
        private string Location5 = string.Empty;
        private string Contact1 = string.Empty;
        private string Contact2 = string.Empty;
        private string Contact3 = string.Empty;

        private string Filter1 = string.Empty;
        private string Filter2 = string.Empty;
        private string Filter3 = string.Empty;

        public CIntelDataItem()
        {

        }
    }
}
