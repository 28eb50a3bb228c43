/*
 * Describes a row menu item as four string properties (text, command name, tooltip and
 * client-click code), each annotated for the designer. Also supplies a collection editor that
 * creates RowMenuItem entries.
 */
using System;
using System.ComponentModel;
using System.Security.Permissions;
using Microsoft.Win32;
using System.ComponentModel.Design;

namespace SylaVan.Core.Web.XGrids.RowMenu
{
	/// <summary>
	/// ExpandableObjectConverter lets a property grid expand an item into its individual
	/// properties.
	/// </summary>
	[TypeConverter(typeof(ExpandableObjectConverter))]
	public sealed class RowMenuItem
	{
		private string _text;
		private string _commandName;
		private string _tooltip;
        private string _onClientClick;
        
		public RowMenuItem()
		{
		}

        /// <summary>
        /// Tooltip is not set here and stays null until assigned.
        /// </summary>
        public RowMenuItem(string text, string commandName, string onClientClick)
		{
			_text = text;
			_commandName = commandName;
            _onClientClick = onClientClick;
		}

		/// <summary>
		/// NotifyParentProperty makes a change here mark the owning property as changed in the
		/// designer.
		/// </summary>
		[NotifyParentProperty(true),Category("Behavior"),Description("Text of the menu item"),DefaultValue("")]  
		public string Text
		{
			get { return _text; }
			set { _text = value; }			
		}	


		[NotifyParentProperty(true),DefaultValue(""),Description("Command name associated with the menu item"),Category("Behavior")]
		public string CommandName
		{
			get { return _commandName; }
			set { _commandName = value; }
		}

        [Category("Behavior"), DefaultValue(""), NotifyParentProperty(true), Description("Client-Side code to execute")]
        public string OnClientClick
        {
            get { return _onClientClick; }
            set { _onClientClick = value; }
        }
        
		[NotifyParentProperty(true),Category("Behavior"),DefaultValue(""),Description("The tooltip for the menu item")]
		public string Tooltip
		{
			get { return _tooltip; }
			set { _tooltip = value; }
		}


	}

	public sealed class ContextMenuItemCollectionEditor : CollectionEditor
	{
		public ContextMenuItemCollectionEditor(Type type) : base(type){}
		
		/// <summary>
		/// Returning false stops the editor from selecting several items at once.
		/// </summary>
		protected override bool CanSelectMultipleInstances()
		{
			return false;
		}
		
		protected override Type CreateCollectionItemType()
		{
			return typeof(RowMenuItem);
		}
	
	}
}
