/*
 * Represents the Orders node under an account in the explorer tree. On selection it shows itself
 * in the property grid, then opens two documents for the owning account: a data grid of that
 * account's orders, newest first, and a web page for the same account's order search. Its context
 * menu offers Refresh, which repeats the selection, and Help. It adds no child nodes.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using System.ComponentModel.Design;

using SylaVan.Explorer.Conf;
using SylaVan.Data;
using SylaVan.Explorer.Exceptions;
using SylaVan.Explorer.Manager.Handlers;

namespace SylaVan.Explorer.Manager.Handlers.Accounts
{
	/// <summary>
	/// Summary description for OrderHandler.
	/// </summary>
	public class OrderHandler : BaseHandler
	{
		/// <summary>
		/// Owning account handler; the menu actions and OnSelect read the account ID and the
		/// manager through it, so it and its InnerInstance must be set before they run.
		/// </summary>
		private AccountHandler accountHandler=null;

		[Browsable(false)]
		public AccountHandler AccountHandler
		{
			set {accountHandler=value;}
			get {return accountHandler;}
		}

		public OrderHandler(AccountHandler accountHandler) : base()
		{
			this.accountHandler=accountHandler;
		} 

		[Browsable (false)]
		public override string TypeDisplayName
		{
			get {return "Orders";}
		}		     

		[ReadOnly(false)]
		public override string Name
		{
			get {return "Orders";}
			// Assignments are ignored so the node keeps its fixed label even if the property grid
			// edits it.
			set
			{
				//Do nothing ...
			}
		}

		[Browsable (false)]
		public override bool IsSorted
		{
			get {return false;}
		}

		public override void PopulateMenu(ContextMenuStrip menu)
		{
			menu.Items.Add("Refresh",SylaVan.Explorer.Properties.Resources.Refresh,new System.EventHandler(Refresh));
			menu.Items.Add("Help",SylaVan.Explorer.Properties.Resources.Help,new System.EventHandler(Help));
		}     
		
		private void Refresh(object sender, System.EventArgs e)
		{
          // Uses the manager reached through the provider handler, so both documents are reloaded
          // there.
          OnSelect(this.AccountHandler.ProviderHandler.Manager);		     
		}

		private void Help(object sender, System.EventArgs e)
		{
			this.AccountHandler.ProviderHandler.Manager.Explorer.ExplorerManager.NewWindow().SupportManager.Ask(this.Name);		     		     
		}

		public override void OnSelect(Manager manager)
		{
      		manager.WindowProperties.PropertyGrid.SelectedObject=this;
			
            string sql="SELECT [OrderID],[CreationDate],[ServiceDescription],[OrderStatus],[OrderType],[GrossValue],[DiscountValue],[NetValue],[TaxPerc],[TaxValue],[TotalValue],[CurrencyCode],[Comments] FROM vwSys_ASP_OM_Orders WHERE AccountID="+this.AccountHandler.InnerInstance.ID+" ORDER BY CreationDate DESC ";            
            // The thirteen semicolon-separated headers follow the SELECT's column order one to
            // one.
            string headers="Order ID;Date;Description;Status;Type;Gross;Discount;Net;% Tax;Tax;Total;Currency;Comments";
            
            manager.LoadDataDoc("Orders [Acc. nº"+this.AccountHandler.InnerInstance.ID+"]",sql,headers,SylaVan.Explorer.Properties.Resources.OrderIcon);

            // WebPath is joined straight to the page name, so it needs its own trailing separator.
            string url=this.AccountHandler.ProviderHandler.Manager.Explorer.Settings.WebPath+"saas.aspx?aid=0&exp=true&ModuleName=SYS_ACC&WorkAreaName=SEARCH_ORDERS&_CTX_ACCOUNTID="+this.AccountHandler.InnerInstance.ID;
            manager.LoadWebDoc("Orders [Acc. nº"+this.AccountHandler.InnerInstance.ID+"] [W]",url,SylaVan.Explorer.Properties.Resources.OrderIcon);
		}                


     	public override  TreeNode CreateChild ()
		{
			return base.CreateChild();
		}
		public override void PopulateChilds (TreeNode parentNode)
		{
		}        
	}
}
