using System;
using System.Xml;

namespace SylaVan.Core.Configuration.Documents.Views.Regions.Styles
{
	/// <summary>
	/// The look of a view, region, field or operation, read from its "Style" element. Each part
	/// (Header, Body, Footer, Pager, Image, Table) is built on first use from the child element of
	/// the same name; what a part does not set is taken from the same part of the parent style.
	/// </summary>
	[Serializable]
	public sealed class Style
	{
		private Document document = null;
		private Style parentStyle = null;
		/// <summary>
		/// The "Style" element; null when the owner has none, and then every part gives the
		/// parent's values or the defaults.
		/// </summary>
		private XmlNode node = null;

		private Header header = null;
		private Body body = null;
		private Footer footer = null;
		private Pager pager = null;
		private Image image = null;
		private Table table = null;

		/// <summary>
		/// parentStyle may be null (a view's own style has none).
		/// </summary>
		public Style(Document document, Style parentStyle, XmlNode node)
		{
			this.document = document;
			this.parentStyle = parentStyle;
			this.node = node;
		}

		public Style ParentStyle
		{
			get
			{
				return parentStyle;
			}
		}

		public Header Header
		{
			get
			{
				if (header == null)
					header = new Header(this, parentStyle, GetPartNode("Header"));
				return header;
			}
		}

		public Body Body
		{
			get
			{
				if (body == null)
					body = new Body(this, parentStyle, GetPartNode("Body"));
				return body;
			}
		}

		public Footer Footer
		{
			get
			{
				if (footer == null)
					footer = new Footer(this, parentStyle, GetPartNode("Footer"));
				return footer;
			}
		}

		public Pager Pager
		{
			get
			{
				if (pager == null)
					pager = new Pager(this, parentStyle, GetPartNode("Pager"));
				return pager;
			}
		}

		public Image Image
		{
			get
			{
				if (image == null)
					image = new Image(this, parentStyle, GetPartNode("Image"));
				return image;
			}
		}

		public Table Table
		{
			get
			{
				if (table == null)
					table = new Table(this, parentStyle, GetPartNode("Table"));
				return table;
			}
		}

		private XmlNode GetPartNode(string name)
		{
			if (node == null)
				return null;
			return node.SelectSingleNode(name);
		}
	}
}
