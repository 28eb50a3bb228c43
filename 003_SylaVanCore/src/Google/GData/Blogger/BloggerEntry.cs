using Google.GData.Client;

namespace Google.GData.Blogger
{
    /// <summary>
    /// specialized AbstractEntry class for Atom entries.
    /// It aids you to work entries flowing between server and client.
    /// For being able to send an entry over the wire, it has to be wrapped in a AtomFeed
    /// </summary>
    public class BloggerEntry : AbstractEntry
    {
        /// <summary>
        /// default constructor
        /// </summary>
        public BloggerEntry()
        {
        }

        /// <summary>
        /// accessor to the POST link for this blog
        /// </summary>
        public AtomUri PostUri
        {
            get
            {
                // Returns null when the entry has no post service link of type
                // application/atom+xml.
                AtomLink link = Links.FindService("http://schemas.google.com/g/2005#post", "application/atom+xml");
                return link == null ? null : link.HRef;
            }
            set
            {
                AtomLink link = Links.FindService("http://schemas.google.com/g/2005#post", "application/atom+xml");
                // The setter creates the link when it is missing, so assigning null still leaves a
                // link with a null HRef.
                if (link == null)
                {
                    link = new AtomLink("application/atom+xml", "http://schemas.google.com/g/2005#post");
                    Links.Add(link);
                }
                link.HRef = value;
            }
        }

    }

}
