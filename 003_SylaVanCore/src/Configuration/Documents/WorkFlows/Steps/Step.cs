/*
 * Wraps one workflow step's XML element and exposes its attributes and child content as read-only
 * properties. The constructor only stores the owning activity and the node. Each getter reads from
 * the node on first access and keeps the result in its field, so later reads return that value
 * even if the node is edited afterwards.
 */
using System;
using System.Xml;
using SylaVan.Helpers;

namespace SylaVan.Core.Configuration.Documents.WorkFlows.Steps{
		[Serializable]
		public sealed class Step{
			public Activity Activity{get{return activity;}set{activity = value;}}
			private Activity activity = null;
			private XmlNode node = null;
		
			private string id = null;
			private string type = null;
			private string text = null;
			private string localID = null;
			private string position = null;
			private string style = null;
			private string operationID = null;
			private XmlNodeList dataCopy = null;
			private string evaluate = null;
			
			/// <summary>
			/// The node is not checked here, but DataCopy and Evaluate dereference it directly, so
			/// it must be non-null before those are read.
			/// </summary>
			internal Step(Activity activity, XmlNode node){
				this.activity = activity;
				this.node = node;
			}
		
			public string ID{
				get{
					if(id == null){
						// A null field means "not read yet". This pattern repeats in every string
						// getter, so if the helper ever returned null the attribute would be
						// looked up again on each access.
						id = SylaVan.Helpers.XMLHelper.GetAttributeTypeStringEmpty(node, "ID");
					}
					return id;
				}
			}
			
				public string Type{
				get{
					if(type == null){
						type = SylaVan.Helpers.XMLHelper.GetAttributeTypeStringEmpty(node, "Type");
					}
					return type;
				}
			}
					public string Text{
				get{
					if(text == null){
						text = SylaVan.Helpers.XMLHelper.GetAttributeTypeStringEmpty(node, "Text");
					}
					return text;
				}
			}
			
					public string LocalID{
				get{
					if(localID == null){
						localID = SylaVan.Helpers.XMLHelper.GetAttributeTypeStringEmpty(node, "LocalID");
					}
					return localID;
				}
			}
					public string Position{
				get{
					if(position == null){
						position = SylaVan.Helpers.XMLHelper.GetAttributeTypeStringEmpty(node, "Position");
					}
					return position;
				}
			}
			
					public string Style{
				get{
					if(style == null){
						style = SylaVan.Helpers.XMLHelper.GetAttributeTypeStringEmpty(node, "Style");
					}
					return style;
				}
			}
			
					public string OperationID{
				get{
					if(operationID == null){
						operationID = SylaVan.Helpers.XMLHelper.GetAttributeTypeStringEmpty(node, "OperationID");
					}
					return operationID;
				}
			}
			
					public XmlNodeList DataCopy{
				get{
					if(dataCopy == null){
						// The relative path selects every Copy element inside each Data child of
						// this step, not deeper descendants.
						dataCopy = node.SelectNodes("Data/Copy");
					}
					return dataCopy;
				}
			}
			
					public string Evaluate{
				get{
					if(evaluate == null){
						// Only the first Evaluate child is used, and its InnerText joins all
						// nested text. A missing element caches an empty string, so the lookup is
						// not retried.
						evaluate = node.SelectSingleNode("Evaluate") != null ? node.SelectSingleNode("Evaluate").InnerText : string.Empty;
					}
					return evaluate;
				}
			}
		}
	}
