/*
 * A serializable record of a string Guid, an int Order, a Name and a Url; each property reads and
 * writes its private field with no checks.
 */
using System;

namespace SylaVan.Core.P2P
{
    [Serializable]
    public class Favorite
    {
        #region Properties

        private string guid;

        public string Guid
        {
            get { return guid; }
            set { guid = value; }
        }

        /// <summary>
        /// Any int is accepted; nothing here keeps it unique.
        /// </summary>
        private int order;

        public int Order
        {
            get { return order; }
            set { order = value; }
        }

        private string name;

        public string Name
        {
            get { return name; }
            set { name = value; }
        }

        private string url;

        public string Url
        {
            get { return url; }
            set { url = value; }
        }
	
	    #endregion
    }
}
