/*
 * Builds a small box of keyword links chosen by the request's host name and the current date.
 * OnLoad reads cintelconfig_links.xml from the shared CIntel folder. It picks the first enabled
 * Domain whose Keys match the host and none of whose ExcludeKeys do, or else the Domain marked
 * IsDefault. It then adds GetLinkBox's HTML as a literal control. Any exception is logged and the
 * box stays empty.
 */
using System;
using System.Xml;
using System.Text;
using System.IO;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Data.SqlClient;
using SylaVan.Helpers;
using SylaVan.Core.Web.WorkPages;
using SylaVan.Core.Packages.Modules;
using SylaVan.Core.Applications;



namespace SylaVan.Core.Web.WebControls
{
	public class CIntelLinksBox : System.Web.UI.WebControls.Panel , IWorkPageComponent, IGComponent
	{
		private string html=null;
		#region "Properties"

		/// <summary>
		/// Casts the hosting Page to WorkPage, so on any other page type this getter throws
		/// InvalidCastException.
		/// </summary>
		public Application Application
		{
			get
			{
				return ((WorkPage)this.Page).Application ;
			}
		}


		public WorkPage WorkPage  
		{
			get
			{
				return (WorkPage)this.Page ;
			}
		}


		public string Html
		{
			get
			{
				return html;
			}
			set
			{
				html=value;
			}
		}
		#endregion

		#region "Events"


		protected override void OnLoad(EventArgs e)
		{

			try
			{
                // Lowercased to compare with the lowercased Keys and ExcludeKeys values.
                string adomainName = HttpContext.Current.Request.Url.Host.ToLower();
                // SharedPhysicalDir is joined by plain concatenation, so it must end with a path
                // separator.
                string configFile = SystemManager.SharedPhysicalDir + @"CIntel\" + "cintelconfig_links.xml";
			
				
				// A missing file renders nothing and raises no error.
				if (System.IO.File.Exists(configFile))
				{
					XmlDocument xmlConfigDoc=new XmlDocument();
					xmlConfigDoc.Load(configFile);

					// search domain 
					bool bFound=false;
					string sFoundDomain=string.Empty;

					foreach (XmlNode domainNode in xmlConfigDoc.SelectNodes( @"CIntel/Domains/Domain"))
					{
						// Domain entries without a Keys attribute are never matched here, though
						// one can still serve as the IsDefault fallback.
						if(domainNode.Attributes!=null && domainNode.Attributes["Keys"]!=null)
						{
							bool domainEnable=true;
							//get enable
							if(domainNode.Attributes["Enable"]!=null)
							{
								// Enable defaults to true. A value bool.Parse cannot read throws,
								// and the outer catch logs it, leaving the box empty.
								domainEnable= bool.Parse(domainNode.Attributes["Enable"].Value);
							}

                            if (domainEnable)
                            {
                                //get values
                                string sValues = domainNode.Attributes["Keys"].Value.ToLower();

                                // Keys are semicolon-separated, and empty pieces from doubled or
                                // trailing semicolons are skipped.
                                string[] values = sValues.Split(";".ToCharArray());
                                foreach (string sValue in values)
                                {
                                    if (sValue != string.Empty)
                                    {
                                        //exists
                                        if (adomainName.Contains(sValue))
                                        {
                                            // Matching is by substring, so key "shop" matches both
                                            // "shop.test" and "myshop.test". ExcludeKeys entries,
                                            // matched the same way, veto the domain.
                                            bool bSelect = true;
                                            //get exclude keys
                                            if (domainNode.Attributes["ExcludeKeys"] != null)
                                            {
                                                string sExcludeKeys = domainNode.Attributes["ExcludeKeys"].Value.ToLower();
                                                string[] exkeys = sExcludeKeys.Split(";".ToCharArray());

                                                foreach (string sEx in exkeys)
                                                {
                                                    if (sEx != string.Empty)
                                                    {
                                                        if (adomainName.Contains(sEx))
                                                        {
                                                            bSelect = false;
                                                            break;
                                                        }


                                                    }
                                                }
                                            }

                                            if (bSelect)
                                            {
                                                bFound = true;
                                                // The first selected domain wins. The breaks leave
                                                // both the key loop and the domain loop, so document
                                                // order decides between overlapping keys.
                                                sFoundDomain = GetLinkBox(domainNode);
                                                break;
                                            }


                                        }
                                    }
                                }
                            }
                            


							if(bFound)
								break;

						}
					}

                    if (!bFound)
                    {
                        //default
                        XmlNode defNode = xmlConfigDoc.SelectSingleNode(@"CIntel/Domains/Domain[@IsDefault='true']");
                        if (defNode != null)
                        {
                            sFoundDomain = GetLinkBox(defNode);
                        }
                    }

					if(sFoundDomain!=string.Empty)
					{
						this.Controls.Add(new LiteralControl(sFoundDomain.ToString()));
					}

				
				}
				

			}
			catch(Exception ex)
			{
				// Failures end here, such as malformed XML or a required attribute missing in
				// GetLinkBox, and base.OnLoad still runs afterwards.
				LogHelper.SaveException ("onload",ex );


			}
			base.OnLoad(e);
		}


		/// <summary>
		/// Returns anchor tags joined by ", ", one for each enabled link that has a keyword for
		/// today, or an empty string when there are none.
		/// </summary>
		private string GetLinkBox(XmlNode domainNode)
		{
			StringBuilder  sbDomainHtml=new StringBuilder();

			foreach (XmlNode linkNode in domainNode.SelectNodes(@"Links/Link[@Enable='true']"))
			{
				//url
				string sURL=linkNode.Attributes["URL"].Value;

				//default
				string sType="d";

				bool bCurrentDayEnabled=true;

				int pos=0;
				string sKeyword=string.Empty;

				//selection type
				if(linkNode.Attributes["SelType"]!=null)
				{
					// Any SelType other than "m" or "w", including the default "d", selects by day
					// of month (1–31). "m" selects by month (1–12).
					sType=linkNode.Attributes["SelType"].Value.ToLower();
				}

				//get current day exists in the condition	
				if(linkNode.Attributes["ShowDays"]!=null)
				{
					string  sEnableDays=linkNode.Attributes["ShowDays"].Value.ToLower();
					if(sEnableDays!=string.Empty)
					{
						// A non-empty ShowDays list hides the link unless it names today's day of
						// month. For example, "1;15" shows the link only on the 1st and 15th.
						// Entries that fail to parse stay -1 and never match.
						bCurrentDayEnabled=false;
						//get current days
						string[] enableValues = sEnableDays.Split(";".ToCharArray());
						foreach (string sValue in enableValues)
						{
							if(sValue!=string.Empty)
							{
								int iDayEnabled=-1;
								//exists
								try
								{
									iDayEnabled=int.Parse(sValue);
								}
								catch
								{
								}
							
								if(iDayEnabled==DateTime.Now.Day)
								{
									bCurrentDayEnabled=true;
									break;
								}
							}
						}

					}
				}


				
				//get selection type
				switch(sType)
				{
					case "m":
						pos=DateTime.Now.Month;
						break;

					//week of month
					case "w":
					{
						// Buckets the day of month: days 1–5 give 1, days 6–10 give 2, days 11–15
						// give 3 and days 16 and later give 4, so the 12th gives 3.
						int iDay=DateTime.Now.Day;
						if(iDay>5)
						{
							if(iDay>10)
							{
								if(iDay>15)
								{
									if(iDay>31)
									{
										pos=0;
									}
									else
									{
										pos=4;
									}
								}
								else
								{
									pos=3;
								}
							}
							else
							{
								pos=2;
							}

						}
						else
						{
							pos=1;
						}

						break;
					}

					
					default:
						pos=DateTime.Now.Day;
						break;
				}

				if(bCurrentDayEnabled)
				{
					// Looks for an enabled keyword at the computed position. If there is none, it
					// falls back to the Position 0 keyword whether or not that keyword is enabled.
					XmlNode keyNode=linkNode.SelectSingleNode("Keywords/Keyword[@Position='" + pos + @"' and @Enable='true']" );
					if(keyNode==null)
					{
						keyNode=linkNode.SelectSingleNode("Keywords/Keyword[@Position='0']");
					}

					if(keyNode!=null)
					{
						// Data is required on the chosen keyword. URL and keyword text go into the
						// markup without encoding.
						sKeyword=keyNode.Attributes["Data"].Value;
						//add to the box
                        sbDomainHtml.Append("<A");
                        sbDomainHtml.Append(" class='CSS_NTAB' style='font-size:10px;'");
						sbDomainHtml.Append(" href='");
						sbDomainHtml.Append(sURL);
						sbDomainHtml.Append("' target='_blank'>");
						sbDomainHtml.Append(sKeyword);
						sbDomainHtml.Append("</A>");
						sbDomainHtml.Append(", ");
					}

				}

			}
			// Each written link adds far more than one character, so this trims the final ", "
			// only when at least one link was written.
			if(sbDomainHtml.Length>1)
			{
				sbDomainHtml.Remove(sbDomainHtml.Length-2,2);
			}

			return sbDomainHtml.ToString();
		}


		protected override void OnInit(EventArgs e)
		{
		
			// Nothing is kept in view state, and the links are rebuilt from the file on every
			// load.
			this.EnableViewState=false;

			base.OnInit (e);

		}




		#endregion

		
	}
}
