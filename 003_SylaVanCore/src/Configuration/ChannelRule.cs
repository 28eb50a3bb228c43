using System;

namespace SylaVan.Core.Configuration
{
    /// <summary>
    /// A rule of the SylaVan/Accounts section: requests whose url matches MatchUrl belong to Channel
    /// and sign up with DefaultAccountType.
    /// </summary>
    [Serializable]
    public sealed class ChannelRule
    {
        public string MatchUrl
        {
            get { return matchUrl; }
            set { matchUrl = value; }
        }
        public string Channel
        {
            get { return channel; }
            set { channel = value; }
        }
        public int DefaultAccountType
        {
            get { return defaultAccountType; }
            set { defaultAccountType = value; }
        }

        private string matchUrl = null;
        private string channel = null;
        private int defaultAccountType = -1;
    }
}
