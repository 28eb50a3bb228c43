/*
 * Turns SQL Server tables and views, read through SMO, into XML configuration for a form, grid and
 * report UI layer, plus task files holding the T-SQL behind each service. GenerateConfigurations
 * drives it: for each object, GenerateFormConfiguration, GenerateGridConfiguration and
 * GenerateReportConfiguration each build an Application document from View and Service fragments.
 * Along the way they write separate Tasks documents for the SQL. Every document goes through
 * SaveFile, which writes it below ExportManager's configuration path or, with no ExportManager,
 * appends it to Scripts. The paths SaveFile returns are joined with <BR> into one message, passed
 * by ref through every generator.
 */
namespace SylaVan.Core.Exports
{    
	using System;
	using System.Collections.Generic;
	using System.Data.SqlClient;
	using System.Text;
	
	using System.IO;
	using Microsoft.SqlServer.Management.Smo;
	
	public class ConfigurationExporter
	{
		/// <summary>
		/// Receives each generated XML document instead of a file when ExportManager is null;
		/// SaveFile appends in generation order and nothing in this class clears it.
		/// </summary>
		private List<string> scripts = new List<string>();
		
		/// <summary>
		/// Lookup source for GetTable when ExportManager is null; with a manager, tables come from
		/// the manager's Database instead.
		/// </summary>
		private TableCollection tables = null;
		
		/// <summary>
		/// Supplies the package name, database, output path and schema location. When null,
		/// GetTable reads from Tables and SaveFile keeps output in Scripts; it is set only through
		/// the constructor.
		/// </summary>
		private ExportManager exportManager = null;
		
		/// <summary>
		/// Read by every method that emits an Operation: true writes ButtonStyle link with a white
		/// body, false writes standard with a fixed 100px by 24px bold button style.
		/// </summary>
		private bool setButtonStyleToLink = false;
		
		#region Properties
		
		/// <summary>
		/// Documents captured in memory mode; assigning a new list discards what was collected so
		/// far.
		/// </summary>
		public List<string> Scripts
		{
			get
			{ return scripts;}
			set
			{ scripts = value;}
		}
		
		public TableCollection Tables
		{
			get { return tables; }
			set { tables = value; }
		}
		
		/// <summary>
		/// Read-only, so the output mode chosen at construction stays fixed for the life of the
		/// instance.
		/// </summary>
		public ExportManager ExportManager
		{
			get { return exportManager; }
		}
		
		/// <summary>
		/// Takes effect for operations generated after it is set; documents already written keep
		/// the earlier style.
		/// </summary>
		public bool SetButtonStyleToLink
		{
			get { return setButtonStyleToLink; }
			set { setButtonStyleToLink = value; }
		}
		
		#endregion Properties
		
		/// <summary>
		/// A null manager is accepted; GetTable and SaveFile check for it and fall back to Tables
		/// and Scripts.
		/// </summary>
		public ConfigurationExporter(ExportManager exportManager)
		{
			this.exportManager = exportManager;
		}
		
		#region GenerateConfigurations
		
		/// <summary>
		/// Runs the three generators for each selected object in the order form, grid, report, and
		/// returns the accumulated message of written paths. Example: table app_Customer yields
		/// Views\Form1\Manage.xml, Views\Grid1\Search.xml and Views\Report1\Report.xml below
		/// &lt;ConfigurationPath&gt;\Customer. In the message, each of these paths is preceded by
		/// the paths of the task files written for it.
		/// </summary>
		public string GenerateConfigurations(List<DataObject> selectedObjects, string targetLinkName)
		{
			string message = string.Empty;
			
			Table table;
			View view;
			
			foreach (DataObject dataObject in selectedObjects)
			{
				// ToLower makes the type check case-insensitive, so Table and TABLE both match; an
				// unrecognised type falls through the switch and adds nothing to the message.
				switch (dataObject.Type.ToLower())
				{
					case "table":
						table = GetTable(dataObject.Name);
						// All three generators share the same column collection and package name,
						// so a table produces one consistent set of service and task names across
						// form, grid and report.
						GenerateFormConfiguration(this.ExportManager.Package.Name, table.Name, table.Columns, ref message);
						GenerateGridConfiguration(this.ExportManager.Package.Name, table.Name, table.Columns, targetLinkName, ref message);
						GenerateReportConfiguration(this.ExportManager.Package.Name, table.Name, table.Columns, ref message);
						break;
					case "view":
						// Views take the same path as tables; only the lookup differs, going
						// through GetView against the manager's database views.
						view = GetView(dataObject.Name);
						GenerateFormConfiguration(this.ExportManager.Package.Name, view.Name, view.Columns, ref message);
						GenerateGridConfiguration(this.ExportManager.Package.Name, view.Name, view.Columns, targetLinkName, ref message);
						GenerateReportConfiguration(this.ExportManager.Package.Name, view.Name, view.Columns, ref message);
						break;
				}
			}

			return message;
		}
		
		/// <summary>
		/// Builds the search-grid document and saves it as Search.xml in Views\Grid1.
		/// GetGridConfiguration has already written the list and grid-select task files, so their
		/// paths enter the message before this one.
		/// </summary>
		public void GenerateGridConfiguration(string packageName, string tableName, ColumnCollection columns, string targetLinkName, ref string message)
		{
			StringBuilder configBuilder = GetGridConfiguration(packageName, tableName, columns, targetLinkName, ref message, false);
			message += SaveFile(tableName, null, "Grid1", "Search", configBuilder.ToString(), false, true);
			message += "<BR>";
		}
		
		/// <summary>
		/// Uses the same builder as the grid, with isReport set and no link target, and saves the
		/// result as Report.xml in Views\Report1. It also writes the same SelectByCustomFields and
		/// list task files the grid writes, with identical content, so running both leaves one copy
		/// of each.
		/// </summary>
		public void GenerateReportConfiguration(string packageName, string tableName, ColumnCollection columns, ref string message)
		{
			StringBuilder configBuilder = GetGridConfiguration(packageName, tableName, columns, string.Empty, ref message, true);
			message += SaveFile(tableName, null, "Report1", "Report", configBuilder.ToString(), false, true);
			message += "<BR>";
		}
		
		/// <summary>
		/// Assembles the whole Application document for a grid or report: root element, one View
		/// from GenerateGridView, a Services block and a Model naming the table. GenerateGridView
		/// must run before the Services loop because it fills foreignKeyLists by ref. While
		/// building, it also writes one list task per foreign key and the SelectByCustomFields
		/// task, adding their paths to message. The returned builder holds only the application
		/// XML.
		/// </summary>
		private StringBuilder GetGridConfiguration(string packageName, string tableName, ColumnCollection columns, string targetLinkName, ref string message, bool isReport)
		{
			#region Declarations
			
			string serviceName = string.Empty;
			string taskName = string.Empty;
			string foreignKey = string.Empty;
			
			List<string> foreignKeyLists = new List<string>();
			
			StringBuilder result = new StringBuilder();
			
			// With a manager, the root points xsi:noNamespaceSchemaLocation at
			// ApplicationSchema.xsd under the system's FullWebPath; without one, the schema hint
			// is left out.
			if (this.ExportManager != null)
			{
				result.AppendLine(@"<Application xmlns:msdata=""urn:schemas-microsoft-com:xml-msdata"" xmlns:xsi=""http://www.w3.org/2001/XMLSchema-instance"" xsi:noNamespaceSchemaLocation=""" + this.ExportManager.Application.PackageManager.System.FullWebPath + @"/Schemas/ApplicationSchema.xsd"">");
			}
			else
			{
				result.AppendLine(@"<Application xmlns:msdata=""urn:schemas-microsoft-com:xml-msdata"" xmlns:xsi=""http://www.w3.org/2001/XMLSchema-instance"" >");
			}
			result.AppendLine("	<Views>");
			
			// Text after the first underscore, or the whole name when there is none, because
			// IndexOf gives -1 and the start becomes 0. Example: app_Customer gives Customer;
			// dbo_app_Order gives app_Order.
			string shortName = tableName.Substring(tableName.IndexOf("_") + 1);
			string viewID = string.Empty;
			
			// The view ID ends in _Report1 or _Search1, e.g. Customer_Search1; GenerateGridView
			// reuses it in the grid's Copy From elements.
			if (isReport)
			{
				viewID = shortName + "_Report1";
			}
			else
			{
				viewID = shortName + "_Search1";
			}
			
			result.Append(GenerateGridView(packageName, tableName, viewID, columns, targetLinkName, ref foreignKeyLists, isReport));
			
			result.AppendLine("	</Views>");
			result.AppendLine("	<Services>");
			
			// One Service per foreign-key column, matching the List elements GenerateGridView
			// emitted. Dropping a trailing ID gives the names: CountryID becomes service
			// SCountrySelect and task CountrySelect. A column without the suffix, such as Country,
			// gives the same names, and the suffix check is case-sensitive.
			foreach (string foreignKeyList in foreignKeyLists)
			{
				foreignKey = foreignKeyList;
				
				if (foreignKey.EndsWith("ID"))
					foreignKey = foreignKey.Substring(0, foreignKey.Length - 2);
				
				serviceName = "S" + foreignKey + "Select";
				
				taskName = foreignKey + "Select";
				
				result.AppendLine("		<Service ID=\"" + serviceName + "\">");
				result.AppendLine("			<Tasks>");
				// The task Path is built from the package, this table's short name and the task
				// name; the line break inside the literal puts Path on its own line in the output.
				result.AppendLine("				<Task Package=\"" + packageName + "\" PUnit=\"online\" PType=\"synchronous\" ID=\"" + taskName + "\" Order=\"1\" Enable=\"true\" \n					Path=\"\\" + packageName + "\\Services\\Tasks\\" + shortName + "\\" + taskName + ".xml\" Type=\"SylaVan.Services.Procedures.ExecuteProc\" Assembly=\"SylaVan.Services\">");
				result.AppendLine("					<Mappings>");
				
				// Packages other than sys, compared case-insensitively, pass the caller's context
				// as @ContextID from the $CONTEXT$ region. Sys packages get no mapping, matching
				// task SQL that then leaves out the ContextID filter.
				if (packageName.ToLower() != "sys")
				{
					result.AppendLine("						<Map FieldIn=\"\" FieldOut=\"\" Parameter=\"@ContextID\" RegionID=\"$CONTEXT$\" />");
				}

				result.AppendLine("					</Mappings>");
				result.AppendLine("				</Task>");
				result.AppendLine("			</Tasks>");
				result.AppendLine("		</Service>");
				
				// Writes the SQL behind this list service. SaveFile files it under the referenced
				// table's folder, so the Search1 region passed here does not affect the path.
				GenerateSqlTaskList(tableName, packageName, "Search1", taskName, foreignKeyList, ref message);
			}
			
			// The search service and its SQL task come after the list services. Both take their
			// names from GetObjectName, so they match the AutoExecuteServiceID and the search
			// operation written by GenerateGridView.
			result.Append(GenerateViewTaskGridSelect(packageName, tableName, viewID, columns));
			
			GenerateSqlTaskGridSelect(tableName, packageName, columns, ref message);
			
			result.AppendLine("	</Services>");
			result.AppendLine("	<Models>");
			// The model's default and only table is the full table name, prefix included.
			result.AppendLine("		<Model ID=\"model1\" DefaultTableID=\"" + tableName + "\">");
			result.AppendLine("			<Tables>");
			result.AppendLine("				<Table ID=\"" + tableName + "\" />");
			result.AppendLine("			</Tables>");
			result.AppendLine("		</Model>");
			result.AppendLine("	</Models>");
			result.AppendLine("</Application>");

			#endregion Declarations
			
			return result;
		}

		#endregion GenerateConfigurations
		
		#region Methods
		
		/// <summary>
		/// Builds one View with two regions: a Search1 form with one filter field per included
		/// column plus the search operation, and a Grid1 or Report1 region listing the results.
		/// Foreign-key columns become dropdowns in the search form and are appended to
		/// foreignKeyLists for the caller. isReport switches widths to 840px and adds a report-file
		/// picker and report page settings. Otherwise the grid gets a primary-key popup link and a
		/// row double-click link to the manage view.
		/// </summary>
		private string GenerateGridView(
										string packageName
									  , string tableName
									  , string viewID
									  , ColumnCollection columns
									  , string targetLinkName
									  , ref List<string> foreignKeyLists
									  , bool isReport
									    )
		{
			#region Declarations
			
			string foreignKey = string.Empty;
			string serviceName = string.Empty;
			
			StringBuilder result = new StringBuilder();
			
			// WorkMode and ModelID tie the view to model1, the only model the caller declares.
			result.AppendLine("		<View ID=\"" + viewID + "\" WorkMode=\"transactional\" ModelID=\"model1\">");
			result.AppendLine("			<Regions>");
			result.AppendLine("				<Region RegionID=\"Search1\" Type=\"form\">");
			result.AppendLine("					<FieldSets>");
			result.AppendLine("						<FieldSet ID=\"Main\" Order=\"1\" ParentID=\"\" Type=\"tab\" IsActive=\"true\" LocalID=\"LCL_FIELDSET_MAIN\" Text=\"Main\"");
			
			// Both tabs are 840px wide for reports and 940px for grids, matching the width of the
			// result region chosen further down.
			if (isReport)
			{
				result.AppendLine("								Style=\"border-bottom:solid 1px #919b9c;border-left:solid 1px #919b9c;border-right:solid 1px #919b9c;width:840px;\" />");
			}
			else
			{
				result.AppendLine("								Style=\"border-bottom:solid 1px #919b9c;border-left:solid 1px #919b9c;border-right:solid 1px #919b9c;width:940px;\" />");
			}

			result.AppendLine("						<FieldSet ID=\"Others\" Order=\"2\" ParentID=\"\" Type=\"tab\" IsActive=\"false\" LocalID=\"LCL_FIELDSET_OTHERS\" Text=\"Others\"");
			
			if (isReport)
			{
				result.AppendLine("								Style=\"border-bottom:solid 1px #919b9c;border-left:solid 1px #919b9c;border-right:solid 1px #919b9c;width:840px;\" />");
			}
			else
			{
				result.AppendLine("								Style=\"border-bottom:solid 1px #919b9c;border-left:solid 1px #919b9c;border-right:solid 1px #919b9c;width:940px;\" />");
			}

			result.AppendLine("					</FieldSets>");
			result.AppendLine("					<Fields>");
			
			// Report-only dropdown named Reports with a single Default item; the report settings
			// read the chosen report file from this field through FilePathSourceFieldID.
			if (isReport)
			{
				result.AppendLine("						<Field ID=\"Reports\" FieldSetID=\"Main\" Source=\"none\" Order=\"1\" Type=\"list\" IsVisible=\"true\" IsRequired=\"true\" LocalID=\"LCL_FIELDS_SELECTREPORT\" HeaderTextDefault=\"\">");
				result.AppendLine("							<List Type=\"dropdown\" EnableCache=\"false\">");
				result.AppendLine("								<Data HasExtendedItems=\"true\">");
				result.AppendLine("								<Items>");
				result.AppendLine("									<Item Selected=\"true\" Value=\"\" Text=\"Default\" LocalID=\"\" Enabled=\"true\" />");
				result.AppendLine("								</Items>");
				result.AppendLine("								</Data>");
				result.AppendLine("							</List>");
				result.AppendLine("							<Style>");
				result.AppendLine("								<Header Bold=\"true\"/>");
				result.AppendLine("								<Body Width=\"200px\"/>");
				result.AppendLine("							</Style>");
				result.AppendLine("						</Field>");
			}
			
			// Display order for the filter fields runs 10, 20, 30 and advances only for included
			// columns. The primary key is fixed at 999 but still consumes a step, so columns
			// CustomerID, Name and CountryID get orders 999, 20 and 30.
			int xpos = 10;
			
			foreach (Column column in columns)
			{
				// System columns, and ContextID outside sys packages, are left out of the form;
				// see ExcludeField.
				if (!ExcludeField(packageName, column.Name))
				{
					string columnName = column.Name;
					bool isRequired = column.InPrimaryKey || !column.Nullable || column.IsForeignKey;
					string fieldType = string.Empty;
					
					// Foreign keys become list fields whatever their SQL type; other columns take
					// ConvertToConfigType's mapping.
					if (column.IsForeignKey)
					{
						fieldType = "list";
					}
					else
					{
						fieldType = ConvertToConfigType(column.DataType);
					}
					
					// Per-column localisation key, e.g. Name gives LCL_FIELDS_NAME; the primary
					// key uses the shared LCL_FIELDS_SYSTEMID instead.
					string localID = "LCL_FIELDS_" + column.Name.ToUpper();
					
					// Tab placement: the primary key and foreign keys go on Main, the key last at
					// order 999; every other column goes on Others.
					if (column.InPrimaryKey)
					{
						result.AppendLine("						<Field ID=\"" + columnName + "\" FieldSetID=\"Main\" Source=\"table\" Order=\"999\" Type=\"" + fieldType + "\" IsVisible=\"true\" LocalID=\"LCL_FIELDS_SYSTEMID\" >");
					}
					else if (column.IsForeignKey)
					{
						result.AppendLine("						<Field ID=\"" + columnName + "\" FieldSetID=\"Main\" Source=\"table\" Order=\"" + xpos + "\" Type=\"" + fieldType + "\" IsVisible=\"true\" LocalID=\"" + localID + "\" >");
					}
					else
					{
						result.AppendLine("						<Field ID=\"" + columnName + "\" FieldSetID=\"Others\" Source=\"table\" Order=\"" + xpos + "\" Type=\"" + fieldType + "\" IsVisible=\"true\" LocalID=\"" + localID + "\" >");
					}
					
					// The dropdown's ServiceID is derived exactly as in GetGridConfiguration, so
					// the two stay in step. The value comes from the column itself and the text
					// field is named Description.
					if (column.IsForeignKey)
					{
						foreignKey = column.Name;
						if (foreignKey.EndsWith("ID"))
							foreignKey = foreignKey.Substring(0, foreignKey.Length - 2);
						
						serviceName = "S" + foreignKey + "Select";
						string valueField = column.Name;
						string textField = "Description";
						
						// Collected in column order; the caller emits one Service and one list
						// task per entry.
						foreignKeyLists.Add(column.Name);
						
						result.AppendLine("							<List ServiceID=\"" + serviceName + "\" Type=\"dropdown\">");
						result.AppendLine("								<Data ValueField=\"" + valueField + "\" TextField=\"" + textField + "\"/>");
						result.AppendLine("							</List>");
					}
					
					// Booleans get a borderless body, the primary key a yellow body, and anything
					// else a plain 100px body.
					if (fieldType == "boolean")
					{
						result.AppendLine("							<Style>");
						result.AppendLine("								<Header Width=\"100px\" CustomStyle=\"Border-Bottom: solid 1px gainsboro;\" />");
						result.AppendLine("								<Body Width=\"100px\" BorderWidth=\"0px\" />");
						result.AppendLine("							</Style>");
					}
					else
					{
						if (column.InPrimaryKey)
						{
							result.AppendLine("							<Style>");
							result.AppendLine("								<Header Width=\"100px\" CustomStyle=\"Border-Bottom: solid 1px gainsboro;\" />");
							result.AppendLine("								<Body Width=\"100px\" BackColor=\"#ffffcc\" />");
							result.AppendLine("							</Style>");
						}
						else
						{
							result.AppendLine("							<Style>");
							result.AppendLine("								<Header Width=\"100px\" CustomStyle=\"Border-Bottom: solid 1px gainsboro;\" />");
							result.AppendLine("								<Body Width=\"100px\" />");
							result.AppendLine("							</Style>");
						}
					}
					
					result.AppendLine("						</Field>");
					
					xpos += 10;
				}
			}
			
			result.AppendLine("					</Fields>");
			result.AppendLine("					<Operations>");
			
			result.Append(GenerateOperationGridSelect(tableName, packageName, columns, isReport));

			result.AppendLine("					</Operations>");
			result.AppendLine("				<Style>");
			result.AppendLine("					<Header Css=\"CSS_T\" Top=\"true\" />");
			result.AppendLine("					<Body Css=\"CSS_T\" BorderWidth=\"2px\"/>");
			// The search form's table layout uses five columns.
			result.AppendLine("					<Table Columns=\"5\" />");
			result.AppendLine("				</Style>");
			result.AppendLine("				</Region>");
			
			// Same name that GetGridConfiguration gives the search service, e.g.
			// SCustomerSelectByCustomFields, so the result region runs that service automatically.
			string serviceID = "S" + GetObjectName(tableName) + "SelectByCustomFields";
			
			if (isReport)
			{
				result.AppendLine("				<Region RegionID=\"Report1\" Type=\"report\" AutoExecuteServiceID=\"" + serviceID + "\" Width=\"840px\" >");
			}
			else
			{
				// The grid is 940px wide, like the search tabs, and fills the available height;
				// the report region is 840px wide.
				result.AppendLine("				<Region RegionID=\"Grid1\" Type=\"grid\" AutoExecuteServiceID=\"" + serviceID + "\" Width=\"940px\" Height=\"100%\">");
			}
			
			result.AppendLine("					<Fields>");
			// Order restarts at 10 for the result columns; here the primary key is numbered like
			// any other column.
			xpos = 10;

			// Same short name that GetObjectName gives. It names the manage view Customer_Form1
			// and the SCustomerSelect service built by GenerateFormConfiguration.
			string viewName = tableName.Substring(tableName.IndexOf("_") + 1);
			string searchLink = "XXXXXXXXXXXXXXXXXXXX";
			
			foreach (Column column in columns)
			{
				if (!ExcludeField(packageName, column.Name))
				{
					string columnName = column.Name;
					bool isRequired = column.InPrimaryKey || !column.Nullable || column.IsForeignKey;
					string fieldType = string.Empty;
					// In the result region, foreign keys keep their data-type field type rather
					// than list; isRequired here is true for a primary key, a non-null column or a
					// foreign key.
					fieldType = ConvertToConfigType(column.DataType);
					string localID = "LCL_FIELDS_" + column.Name.ToUpper();
					
					// On grids but not reports, the primary key becomes a popup link that opens
					// the manage view and copies the key into its Form1 region.
					if (column.InPrimaryKey && !isReport)
					{
						result.AppendLine("						<Field ID=\"" + columnName + "\" Source=\"table\" IsLink=\"true\" Order=\"" + xpos + "\" IsRequired=\"" + isRequired.ToString().ToLower() + "\" Type=\"" + fieldType + "\" IsVisible=\"true\" LocalID=\"LCL_FIELDS_SYSTEMID\" >");
						result.AppendLine("							<Link Type=\"popup\" ImagePath=\"\">");
						
						// Target view is targetLinkName upper-cased, or MANAGE_ plus the
						// upper-cased short name, e.g. MANAGE_CUSTOMER. The ServiceID
						// SCustomerSelect is the select service of the form configuration.
						if (targetLinkName != string.Empty)
						{
							result.AppendLine("								<Target ModuleName=\"" + packageName.ToUpper() + "\" WorkAreaName=\"\" ViewName=\"" + targetLinkName.ToUpper() + "\" RegionID=\"Form1\" ServiceID=\"S" + viewName + "Select\" WindowFeatures=\"dialogHeight: 500; dialogWidth: 770; center: Yes; help: No; resizable: Yes; status: No; scrollbars: Yes;\" />");
						}
						else
						{
							result.AppendLine("								<Target ModuleName=\"" + packageName.ToUpper() + "\" WorkAreaName=\"\" ViewName=\"MANAGE_" + viewName.ToUpper() + "\" RegionID=\"Form1\" ServiceID=\"S" + viewName + "Select\" WindowFeatures=\"dialogHeight: 500; dialogWidth: 770; center: Yes; help: No; resizable: Yes; status: No; scrollbars: Yes;\" />");
						}

						// Copies the clicked key from this grid into the same field of
						// Customer_Form1, the view ID GenerateFormConfiguration builds from the
						// short name and Form1.
						result.AppendLine("								<Copy>");
						result.AppendLine("									<From ViewID=\"" + viewID + "\" RegionID=\"Grid1\" FieldID=\"" + column.Name + "\"/>");
						result.AppendLine("									<To ViewID=\"" + viewName + "_Form1\" RegionID=\"Form1\" FieldID=\"" + column.Name + "\"/>");
						result.AppendLine("								</Copy>");
						result.AppendLine("							</Link>");
						
						// Records the key column for the row double-click Copy written after the
						// loop.
						searchLink = column.Name;
						
						result.AppendLine("							<Style>");
						result.AppendLine("								<Header Align=\"right\" />");
						result.AppendLine("								<Body Align=\"right\" Width=\"70px\" />");
						result.AppendLine("							</Style>");
					}
					else
					{
						result.AppendLine("						<Field ID=\"" + columnName + "\" Source=\"table\" Order=\"" + xpos + "\" IsRequired=\"" + isRequired.ToString().ToLower() + "\" Type=\"" + fieldType + "\" IsVisible=\"true\" LocalID=\"" + localID + "\" >");
						 						
						result.AppendLine("							<Style>");
						// Width by SQL type: nvarchar(max) gets 300px. nvarchar is clamped to 70
						// to 200px and otherwise uses its length in pixels: nvarchar(50) gives
						// 70px, nvarchar(120) 120px and nvarchar(255) 200px. bit gets 50px
						// centred. Every other type, varchar and char included, gets 80px
						// right-aligned.
						if (column.DataType.SqlDataType.ToString().ToLower() == "nvarcharmax")
						{
							result.AppendLine("								<Header Align=\"left\" Width=\"300px\" />");
							result.AppendLine("								<Body Align=\"left\" Width=\"300px\" />");
						}
						else if (column.DataType.SqlDataType.ToString().ToLower() == "nvarchar")
						{
							if (column.DataType.MaximumLength > 200)
							{
								result.AppendLine("								<Header Align=\"left\" Width=\"200px\" />");
								result.AppendLine("								<Body Align=\"left\" Width=\"200px\" />");
							}
							else if (column.DataType.MaximumLength < 70)
							{
								result.AppendLine("								<Header Align=\"left\" Width=\"70px\" />");
								result.AppendLine("								<Body Align=\"left\" Width=\"70px\" />");
							}
							else
							{
								result.AppendLine("								<Header Align=\"left\" Width=\"" + column.DataType.MaximumLength.ToString() + "px\" />");
								result.AppendLine("								<Body Align=\"left\" Width=\"" + column.DataType.MaximumLength.ToString() + "px\" />");
							}
						}
						else if (column.DataType.SqlDataType.ToString().ToLower() == "bit")
						{
							result.AppendLine("								<Header Width=\"50px\" Align=\"center\" />");
							result.AppendLine("								<Body Align=\"center\" Width=\"50px\" />");
						}
						else
						{
							result.AppendLine("								<Header Align=\"right\" Width=\"80px\" />");
							result.AppendLine("								<Body Align=\"right\" Width=\"80px\" />");
						}
						result.AppendLine("							</Style>");
					}
					
					result.AppendLine("						</Field>");
					// Advances only for included columns, as in the search form.
					xpos += 10;
				}
			}
			
			result.AppendLine("					</Fields>");

			// Reports get fixed header and body styling plus page settings for the renderer; grids
			// get a row double-click link instead.
			if (isReport)
			{
				result.AppendLine("					<Style>");
				result.AppendLine("						<Header Align=\"center\"");
                result.AppendLine("							BorderBottomWidth=\"1pt\" BorderBottomColor=\"Gainsboro\" BorderBottomStyle=\"Solid\"");
                result.AppendLine("							BorderLeftWidth=\"1pt\" BorderLeftColor=\"Gainsboro\" BorderLeftStyle=\"Solid\"");
                result.AppendLine("							FontFamily=\"Arial\" FontSize=\"7pt\"");
                result.AppendLine("							Bold=\"true\" ForeColor=\"white\" BackColor=\"#83a6d3\"/>");
                result.AppendLine("						<Body Align=\"right\"");
                result.AppendLine("							BorderBottomWidth=\"1pt\" BorderBottomColor=\"Gainsboro\" BorderBottomStyle=\"Dashed\"");
                result.AppendLine("							BorderLeftWidth=\"1pt\" BorderLeftColor=\"Gainsboro\" BorderLeftStyle=\"Dashed\"");
                result.AppendLine("							BackColor=\"#f2f3f1\" FontFamily=\"Arial\" FontSize=\"7pt\"  />");
				result.AppendLine("					</Style>");
				result.AppendLine("					<Settings>");
				result.AppendLine("						<Setting>");
				// FileLoad with an empty FilePath takes the report file from the Reports dropdown
				// in Search1. The header texts are $-delimited tokens, and the footer expressions
				// are written out verbatim.
				result.AppendLine("							<Report Export=\"false\" FileLoad=\"true\" FilePath=\"\" ");
				result.AppendLine("								FilePathSourceRegionID=\"Search1\" FilePathSourceFieldID=\"Reports\" ");
				result.AppendLine("								EnableHeader=\"true\" EnableFooter=\"true\" >");
				result.AppendLine("								<Style Type=\"table\" HeaderLineHeight=\"10pt\" BodyLineHeight=\"8pt\"");
				result.AppendLine("									BorderBottomWidth=\"1pt\" BorderBottomColor=\"black\" BorderBottomStyle=\"Solid\"");
				result.AppendLine("									BorderLeftWidth=\"1pt\" BorderLeftColor=\"black\" BorderLeftStyle=\"Solid\"");
				result.AppendLine("									BorderRightWidth=\"1pt\" BorderRightColor=\"black\" BorderRightStyle=\"Solid\"");
				result.AppendLine("									BorderTopWidth=\"1pt\" BorderTopColor=\"black\" BorderTopStyle=\"Solid\"");
				result.AppendLine("									Width=\"6.5in\" PageWidth=\"11in\" PageHeight=\"8.5in\" InteractiveWidth=\"11in\" InteractiveHeight=\"8.5in\"");
				result.AppendLine("									BottomMargin=\"1cm\" TopMargin=\"1cm\" LeftMargin=\"1cm\" RightMargin=\"1cm\"");
				result.AppendLine("									PageHeaderHeight=\"20pt\" HeaderImageUrl=\"Sys/UI/Images/reportlogo.gif\" HeaderImageLeftPos=\"9in\"");
				result.AppendLine("									HeaderText1=\"$APPLICATIONNAME$\" HeaderTextLeftPos1=\"15pt\"");
				result.AppendLine("									HeaderText2=\"$VIEWTITLE$\" HeaderTextLeftPos2=\"300pt\"");
				result.AppendLine("									PageFooterHeight=\"20pt\"");
				result.AppendLine("									FooterText1=\"=Now\" FooterTextLeftPos1=\"5pt\"");
				result.AppendLine("									FooterText2=\"=Str(Globals!PageNumber) + ' - ' + Str(Globals!TotalPages)\" FooterTextLeftPos2=\"9in\" />");
				result.AppendLine("							</Report>");
				result.AppendLine("						</Setting>");
				result.AppendLine("					</Settings>");
			}
			else
			{
				result.AppendLine("					<Settings> ");
				result.AppendLine("						<Setting> ");
				result.AppendLine("							<Grid> ");
				result.AppendLine("								<RowDoubleClick> ");
				result.AppendLine("								<Link Type=\"self\"> ");
				
				// Opens the manage view in place on row double-click. Here targetLinkName is used
				// as given for both WorkAreaName and ViewName, while the popup link above
				// upper-cases it.
				if (targetLinkName != string.Empty)
				{
					result.AppendLine("									<Target ModuleName=\"" + packageName.ToUpper() + "\" WorkAreaName=\"" + targetLinkName + "\" ViewName=\"" + targetLinkName + "\" RegionID=\"Form1\"  ServiceID=\"S" + viewName + "Select\" /> ");
				}
				else
				{
					result.AppendLine("									<Target ModuleName=\"" + packageName.ToUpper() + "\" WorkAreaName=\"MANAGE_" + viewName.ToUpper() + "\" ViewName=\"MANAGE_" + viewName.ToUpper() + "\" RegionID=\"Form1\"  ServiceID=\"S" + viewName + "Select\" /> ");
				}

				result.AppendLine("										<Copy> ");
				// Copies the key column recorded in searchLink from the grid into the manage
				// view's Form1.
				result.AppendLine("											<From ViewID=\"" + viewID + "\" RegionID=\"Grid1\" FieldID=\"" + searchLink + "\"/> ");
				result.AppendLine("											<To ViewID=\"" + viewName + "_Form1\" RegionID=\"Form1\" FieldID=\"" + searchLink + "\"/> ");
				result.AppendLine("										</Copy> ");
				result.AppendLine("									</Link> ");
				result.AppendLine("								</RowDoubleClick> ");
				result.AppendLine("							</Grid> ");
				result.AppendLine("						</Setting> ");
				result.AppendLine("					</Settings> ");
			}
			
			result.AppendLine("				</Region>");
			result.AppendLine("			</Regions>");
			result.AppendLine("		</View>");

			#endregion Declarations
			
			return result.ToString();
		}
		
		/// <summary>
		/// Builds the manage document for one table or view: a Form1 view from GenerateFormView, a
		/// Services block and a Model. The Services block holds one list service per foreign key
		/// plus the Select, Insert, Update and Delete services. Each view-side service is paired
		/// with a GenerateSqlTask call that writes its SQL file. Task paths therefore enter the
		/// message before Manage.xml, which is saved last under Views\Form1.
		/// </summary>
		public void GenerateFormConfiguration(string packageName, string tableName, ColumnCollection columns, ref string message)
		{
			string regionID = "Form1";
			string regionType = "form";
			string serviceName = string.Empty;
			string taskName = string.Empty;
			string foreignKey = string.Empty;
			List<string> foreignKeyLists = new List<string>();
			StringBuilder result = new StringBuilder();

			if (this.ExportManager != null)
			{
				result.AppendLine("<Application xmlns:msdata=\"urn:schemas-microsoft-com:xml-msdata\" xmlns:xsi=\"http://www.w3.org/2001/XMLSchema-instance\" xsi:noNamespaceSchemaLocation=\"" + this.ExportManager.Application.PackageManager.System.FullWebPath + @"/Schemas/ApplicationSchema.xsd"">");
			}
			else
			{
				result.AppendLine("<Application xmlns:msdata=\"urn:schemas-microsoft-com:xml-msdata\" xmlns:xsi=\"http://www.w3.org/2001/XMLSchema-instance\">");
			}

			result.AppendLine("	<Views>");
			
			string shortName = tableName.Substring(tableName.IndexOf("_") + 1);
			// Customer_Form1 for app_Customer; the grid's popup and double-click links target this
			// ID.
			string viewID = shortName + "_" + regionID;
			result.Append(GenerateFormView(regionID, regionType, packageName, tableName, viewID, columns, ref foreignKeyLists));
			
			result.AppendLine("	</Views>");
			result.AppendLine("	<Services>");
			
			// Same foreign-key service emission as GetGridConfiguration. The list task files
			// written here have identical content to the grid's, so whichever generator runs later
			// leaves its copy.
			foreach (string foreignKeyList in foreignKeyLists)
			{
				foreignKey = foreignKeyList;
				
				if (foreignKey.EndsWith("ID"))
					foreignKey = foreignKey.Substring(0, foreignKey.Length - 2);

				serviceName = "S" + foreignKey + "Select";
				
				taskName = foreignKey + "Select";
				
				result.AppendLine("		<Service ID=\"" + serviceName + "\">");
				result.AppendLine("			<Tasks>");
				result.AppendLine("				<Task Package=\"" + packageName + "\" PUnit=\"online\" PType=\"synchronous\" ID=\"" + taskName + "\" Order=\"1\" Enable=\"true\" \n					Path=\"\\" + packageName + "\\Services\\Tasks\\" + shortName + "\\" + taskName + ".xml\" Type=\"SylaVan.Services.Procedures.ExecuteProc\" Assembly=\"SylaVan.Services\">");
				result.AppendLine("					<Mappings>");
				
				if (packageName.ToLower() != "sys")
				{
					result.AppendLine("						<Map FieldIn=\"\" FieldOut=\"\" Parameter=\"@ContextID\" RegionID=\"$CONTEXT$\" />");
				}
				
				result.AppendLine("					</Mappings>");
				result.AppendLine("				</Task>");
				result.AppendLine("			</Tasks>");
				result.AppendLine("		</Service>");
				
				// Form1 does not reach the file path because SaveFile receives the referenced
				// table name as the subfolder, so this writes the same file as the grid's list
				// task.
				GenerateSqlTaskList(tableName, packageName, regionID, taskName, foreignKeyList, ref message);
			}
			
			// Select
			result.Append(GenerateViewTaskSelect(regionID, regionType, packageName, tableName, viewID, columns));
			// Each service fragment in the view document is followed at once by its task file.
			// Names on both sides come from GetObjectName, e.g. service SCustomerSelect and file
			// CustomerSelect.xml under Tasks\Form1.
			GenerateSqlTaskSelect(tableName, packageName, regionID, columns, ref message);
			
			// Insert
			result.Append(GenerateViewTaskInsert(regionID, regionType, packageName, tableName, viewID, columns));
			// The insert task returns the new key through its inputoutput primary-key parameter,
			// which the insert service maps back to the form.
			GenerateSqlTaskInsert(tableName, packageName, regionID, columns, ref message);
			
			// Update
			result.Append(GenerateViewTaskUpdate(regionID, regionType, packageName, tableName, viewID, columns));
			// Update writes every included non-key column, filtered by the key.
			GenerateSqlTaskUpdate(tableName, packageName, regionID, columns, ref message);
			
			// Delete
			result.Append(GenerateViewTaskDelete(regionID, regionType, packageName, tableName, viewID, columns));
			// Delete filters on the key alone, plus ContextID outside sys packages.
			GenerateSqlTaskDelete(tableName, packageName, regionID, columns, ref message);

			result.AppendLine("	</Services>");
			result.AppendLine("	<Models>");
			result.AppendLine("		<Model ID=\"model1\" DefaultTableID=\"" + tableName + "\">");
			result.AppendLine("			<Tables>");
			result.AppendLine("				<Table ID=\"" + tableName + "\" />");
			result.AppendLine("			</Tables>");
			result.AppendLine("		</Model>");
			result.AppendLine("	</Models>");
			result.AppendLine("</Application>");

			// Saved as Manage.xml in Views\Form1, after all of its task files.
			message += SaveFile(tableName, null, regionID, "Manage", result.ToString(), false, true);
			message += "<BR>";
		}

		/// <summary>
		/// Emits the Form1 view: three box fieldsets, one field per included column, and the
		/// Select, Insert, Update, Delete and ClearFields operations in that order. The fieldsets
		/// are Main for the key, Details for the other columns and Messages for SYSMESSAGE.
		/// Foreign-key columns become dropdowns and are appended to foreignKeyLists for the
		/// caller's services.
		/// </summary>
		private string GenerateFormView(string regionID, string regionType, string packageName, string tableName, string viewID, ColumnCollection columns, ref List<string> foreignKeyLists)
		{
			string foreignKey = string.Empty;
			string serviceName = string.Empty;
			StringBuilder result = new StringBuilder();
			result.AppendLine("		<View ID=\"" + viewID + "\" WorkMode=\"transactional\" ModelID=\"model1\">");
			result.AppendLine("			<Regions>");
			result.AppendLine("				<Region RegionID=\"" + regionID + "\" Type=\"" + regionType + "\">");
			result.AppendLine("				<FieldSets>");
			result.AppendLine("					<FieldSet ID=\"Main\" Type=\"box\" ParentID=\"\" Order=\"1\" Text=\"Main\" LocalID=\"LCL_FIELDSET_MAIN\" IsActive=\"true\"");
			result.AppendLine("							Style=\"border-bottom:solid 1px #919b9c;border-left:solid 1px #919b9c;border-right:solid 1px #919b9c;width:940px;\"/>");
			result.AppendLine("					<FieldSet ID=\"Details\" Type=\"box\" ParentID=\"\" Order=\"2\" Text=\"Details\" LocalID=\"LCL_FIELDSET_DETAILS\" IsActive=\"true\"");
			result.AppendLine("							Style=\"border-bottom:solid 1px #919b9c;border-left:solid 1px #919b9c;border-right:solid 1px #919b9c;width:940px;\" />");
			result.AppendLine("					<FieldSet ID=\"Messages\" Type=\"box\" ParentID=\"\" Order=\"3\" Text=\"Messages\" LocalID=\"LCL_FIELDSET_MESSAGES\" IsActive=\"true\"");
			result.AppendLine("							HeaderStyle=\"color:black;font-weight:normal;\" Style=\"width:940px;\" ImageCode=\"box4\" ActiveImageCode=\"box4-active\"/>");
			result.AppendLine("				</FieldSets>");
			result.AppendLine("					<Fields>");
			int ypos = 10;
			foreach (Column column in columns)
			{
				if (!ExcludeField(packageName, column.Name))
				{
					string columnName = column.Name;
					// A field is required when the column is a foreign key or non-null, but never
					// when it is the primary key, whose value the insert task sets from
					// @@IDENTITY.
					bool isRequired = column.IsForeignKey || !column.Nullable;
					string fieldType = string.Empty;
					
					if (column.InPrimaryKey)
					{
						isRequired = false;
					}
					if (column.IsForeignKey)
					{
						fieldType = "list";
					}
					else
					{
						fieldType = ConvertToConfigType(column.DataType);
					}
					string localID = "LCL_FIELDS_" + column.Name.ToUpper();
					
					// The key sits on Main at order 999 with the shared SYSTEMID label. Other
					// fields go to Details in ypos order 10, 20, 30, and ypos also advances past
					// the key.
					if (column.InPrimaryKey)
					{
						result.AppendLine("						<Field ID=\"" + columnName + "\" FieldSetID=\"Main\" Source=\"table\" Order=\"999\" IsRequired=\"false\" Type=\"" + fieldType + "\" IsVisible=\"true\" LocalID=\"LCL_FIELDS_SYSTEMID\" >");
					}
					else
					{
						result.AppendLine("						<Field ID=\"" + columnName + "\" FieldSetID=\"Details\" Source=\"table\" Order=\"" + ypos + "\" IsRequired=\"" + isRequired.ToString().ToLower() + "\" Type=\"" + fieldType + "\" IsVisible=\"true\" LocalID=\"" + localID + "\" >");
					}
					
					// Same dropdown and ServiceID derivation as the grid search form, so the
					// services emitted by GenerateFormConfiguration line up with these fields.
					if (column.IsForeignKey)
					{
						foreignKey = column.Name;
						if (foreignKey.EndsWith("ID"))
							foreignKey = foreignKey.Substring(0, foreignKey.Length - 2);
						
						serviceName = "S" + foreignKey + "Select";
						string valueField = column.Name;
						string textField = "Description";
						foreignKeyLists.Add(column.Name);
						
						result.AppendLine("							<List ServiceID=\"" + serviceName + "\" Type=\"" + "dropdown" + "\">");
						result.AppendLine("								<Data ValueField=\"" + valueField + "\" TextField=\"" + textField + "\"/>");
						result.AppendLine("							</List>");
					}
					
					if (fieldType == "boolean")
					{
						result.AppendLine("							<Style>");
						result.AppendLine("								<Header Width=\"150px\" />");
						result.AppendLine("								<Body Width=\"150px\" BorderWidth=\"0px\" />");
						result.AppendLine("							</Style>");
					}
					else
					{
                        result.AppendLine("							<Style>");
                        if (column.InPrimaryKey)
                        {
                            result.AppendLine("								<Header Width=\"70px\" />");
                            result.AppendLine("								<Body Width=\"70px\" BackColor=\"#ffffcc\" />"); 
                        }
                        else
                        {
                            // Text widths follow MaximumLength. Above 600 gives a 680px three-row
                            // multi-line box on its own line, below 70 gives a 70px box, and
                            // otherwise the length is used in pixels. Example: nvarchar(1000)
                            // gives the multi-line box, nvarchar(40) 70px and nvarchar(150) 150px.
                            // Text means any type ConvertToConfigType maps to text.
                            if (fieldType == "text")
                            {
                                if (column.DataType.MaximumLength > 600)
                                {
                                    result.AppendLine("								<Header Width=\"680px\" />");
                                    result.AppendLine("								<Body Width=\"680px\" MultiLine=\"true\" MultiLineRows=\"3\" />");
                                    result.AppendLine("								<Table NewLine=\"true\" />");
                                }
                                else if (column.DataType.MaximumLength < 70)
                                {
                                    result.AppendLine("								<Header Width=\"70px\" />");
                                    result.AppendLine("								<Body Width=\"70px\" />");
                                }
                                else
                                {
                                    result.AppendLine("								<Header Width=\"" + column.DataType.MaximumLength.ToString() + "px\" />");
                                    result.AppendLine("								<Body Width=\"" + column.DataType.MaximumLength.ToString() + "px\" />");
                                }
                            }
                            else
                            {
                                // Non-text fields: foreign-key dropdowns are 200px wide, numbers
                                // and dates 100px.
                                if (column.IsForeignKey)
                                {
                                    result.AppendLine("								<Header Width=\"200px\" />");
                                    result.AppendLine("								<Body Width=\"200px\" />");
                                }
                                else
                                {
                                    result.AppendLine("								<Header Width=\"100px\" />");
                                    result.AppendLine("								<Body Width=\"100px\" />");
                                }

                            }
                        }                        
                        result.AppendLine("							</Style>");
					}
					
					result.AppendLine("						</Field>");
					
					ypos += 10;
				}
			}

            // Target of every form service's @SYSMESSAGE output mapping; it shows, in bold red,
            // the error text the task SQL sets in its CATCH block.
            result.AppendLine("						<Field ID=\"SYSMESSAGE\" FieldSetID=\"Messages\" Source=\"none\" Order=\"999\" IsRequired=\"false\" Type=\"html\" IsReadOnly=\"true\" IsVisible=\"true\" HeaderTextDefault=\"Message\" LocalID=\"\" >");
            result.AppendLine("							<Style>");
            result.AppendLine("								<Header Hide=\"true\"/>");
            result.AppendLine("								<Body ForeColor=\"red\" Bold=\"true\" BorderWidth=\"0px\" Width=\"500px\" />");
            result.AppendLine("							</Style>");
            result.AppendLine("						</Field>");
            		
			// Operations
			result.AppendLine("					</Fields>");
			result.AppendLine("					<Operations>");
			// Operations are written as Select, Insert, Update, Delete, then ClearFields; their
			// IDs and ServiceIDs match the services GenerateFormConfiguration emits.
			result.Append(GenerateOperationSelect(tableName, packageName, regionID, regionType, columns));
			result.Append(GenerateOperationInsert(tableName, packageName, regionID, regionType, columns));
			result.Append(GenerateOperationUpdate(tableName, packageName, regionID, regionType, columns));
			result.Append(GenerateOperationDelete(tableName, packageName, regionID, regionType, columns));
			result.Append(GenerateOperationCleanFields(tableName, packageName, regionID, regionType, columns));
			result.AppendLine("					</Operations>");
			result.AppendLine("				</Region>");
			result.AppendLine("			</Regions>");
			result.AppendLine("			<Style>");
			result.AppendLine("				<Header Css=\"CSS_T\" Width=\"100px\" CustomStyle=\"Border-Bottom: solid 1px gainsboro;\" Top=\"true\" />");
			result.AppendLine("				<Body Css=\"CSS_T\" Width=\"100px\" BorderWidth=\"2px\"/>");
			result.AppendLine("			</Style>");
			result.AppendLine("		</View>");
			return result.ToString();
		}
		
		/// <summary>
		/// Writes the task behind one foreign-key dropdown. It scans the table's foreign keys for
		/// one containing fieldID and takes that key's referenced table. break leaves only the
		/// inner column loop, so if several keys contain the column, the last one scanned wins. The
		/// SQL selects the active rows of that table, filtered by context outside sys packages.
		/// </summary>
		private void GenerateSqlTaskList(string tableName, string packageName, string regionID, string taskID, string fieldID, ref string message)
		{
			string foreignKey = "?????????????????";
			// Looks the table up again by name, through the manager's database or Tables.
			Table table = GetTable(tableName);
			
			if (table != null)
			{
				foreach (ForeignKey key in table.ForeignKeys)
				{
					foreach (ForeignKeyColumn column in key.Columns)
					{
						if (column.Name == fieldID)
						{
							foreignKey = key.ReferencedTable;
							break;
						}
					}
				}
			}
			
			StringBuilder result = new StringBuilder();

			if (this.ExportManager != null)
			{
				result.AppendLine("<Tasks xmlns:msdata=\"urn:schemas-microsoft-com:xml-msdata\" xmlns:xsi=\"http://www.w3.org/2001/XMLSchema-instance\" xsi:noNamespaceSchemaLocation=\"" + this.ExportManager.Application.PackageManager.System.FullWebPath + @"/Schemas/TaskSchema.xsd"">");
			}
			else
			{
				result.AppendLine("<Tasks xmlns:msdata=\"urn:schemas-microsoft-com:xml-msdata\" xmlns:xsi=\"http://www.w3.org/2001/XMLSchema-instance\">");
			}

			result.AppendLine("	<Task Package=\"" + packageName + "\" ID=\"" + taskID + "\">");
			result.AppendLine("		<Source><![CDATA[");
			// The referenced table name is used as SMO reports it, without a schema prefix.
			result.AppendLine("			SELECT * FROM " + foreignKey);
			result.AppendLine("			WHERE IsActive = 1 ");
			
			if (packageName.ToLower() != "sys")
			{
				// Append rather than AppendLine: the clause follows the previous line break, and
				// the closing AppendLine ends it.
				result.Append("AND ContextID = @ContextID");
			}

			result.AppendLine("		]]></Source>");
			result.AppendLine("		<Parameters>");
			
			if (packageName.ToLower() != "sys")
			{
				result.AppendLine("			<Parameter ID=\"@ContextID\" Type=\"int\" Direction=\"input\" Value=\"\"/>");
			}

			result.AppendLine("		</Parameters>");
			result.AppendLine("		<Authorizations>");
			// Every task file carries the same fixed authorisations for the Admins and
			// AuthenticatedUsers roles; the third entry is emitted inside an XML comment.
			result.AppendLine("			<Authorization Type=\"S*\" RoleID=\"0\" RoleName=\"Admins\" />");
			result.AppendLine("			<Authorization Type=\"SX\" RoleID=\"10\" RoleName=\"AuthenticatedUsers\" />");
			result.AppendLine("			<!--<Authorization Type=\"SX\" RoleID=\"20\" RoleName=\"UnAuthenticatedUsers\" />-->");
			result.AppendLine("		</Authorizations>");
			result.AppendLine("	</Task>");
			result.AppendLine("</Tasks>");
			// subTableName is the referenced table, so SaveFile files this as Tasks\<referenced
			// short name>\<taskID>.xml and the region ID plays no part in the path.
			message += SaveFile(tableName, foreignKey, regionID, taskID, result.ToString(), true, true);
			message += "<BR>";
		}
		
		/// <summary>
		/// Writes one document and returns its full path. In memory mode it appends the document to
		/// Scripts and returns empty, so the message reads empty&lt;BR&gt;. The path is the base
		/// path, the table short name, Tasks or Views, the sub-table short name if given or else
		/// the region ID, then fileName.xml. Example: app_Customer, null, Form1, CustomerInsert
		/// with isTask true gives
		/// &lt;ConfigurationPath&gt;\Customer\Tasks\Form1\CustomerInsert.xml.
		/// </summary>
		private string SaveFile(string tableName, string subTableName, string regionID, string fileName, string xml, bool isTask, bool isConfiguration)
		{
			if (this.ExportManager == null)
			{
				Scripts.Add(xml);
				return "empty";
			}
			
			DateTime now = DateTime.Now;
			
			// Strips everything up to the first underscore, as GetObjectName does.
			tableName = tableName.Substring(tableName.IndexOf("_") + 1);
			
			string path = string.Empty;

			// isConfiguration picks ConfigurationPath, otherwise ExportPath.
			if (isConfiguration)
			{
				path += this.ExportManager.ConfigurationPath;
			}
			else
			{
				path += this.ExportManager.ExportPath;
			}

			path += @"\" + tableName;
			
			// Each level is created if absent before the next is added, so the first export for a
			// table builds the whole folder tree.
			if (!Directory.Exists(path))
			{
				Directory.CreateDirectory(path);
			}
			
			if (isTask)
			{
				path += @"\Tasks";
			}
			else
			{
				path += @"\Views";
			}
			
			if (!Directory.Exists(path))
			{
				Directory.CreateDirectory(path);
			}
			
			if (subTableName != null)
			{
				subTableName = subTableName.Substring(subTableName.IndexOf("_") + 1);
				path += @"\" + subTableName;

				if (!Directory.Exists(path))
				{
					Directory.CreateDirectory(path);
				}
			}
			else
			{
				path += @"\" + regionID;

				if (!Directory.Exists(path))
				{
					Directory.CreateDirectory(path);
				}
			}

			string fullPath = path + @"\" + fileName + ".xml";
			
			// Any existing file is deleted first, so the new text replaces it completely.
			if (File.Exists(fullPath))
			{
				File.Delete(fullPath);
			}

			// CreateText opens a UTF-8 writer on a new file; Close flushes the text to disk.
			FileInfo file = new FileInfo(fullPath);
			StreamWriter writer = file.CreateText();
			writer.Write(xml);
			writer.Close();

			return fullPath;
		}
		
		/// <summary>
		/// Emits the single search operation for the grid or report region, bound to the
		/// SelectByCustomFields service named as in GetGridConfiguration. Validate is false here,
		/// unlike the form operations; the matching SQL task skips any filter left empty or NULL.
		/// </summary>
		private string GenerateOperationGridSelect(string tableName, string packageName, ColumnCollection columns, bool isReport)
		{
			StringBuilder result = new StringBuilder();
			string objectName = GetObjectName(tableName);
			string primaryKey = GetPrimaryKey(columns);
			string operationID = GetObjectName(tableName) + "SelectByCustomFields";
			string serviceID = "S" + GetObjectName(tableName) + "SelectByCustomFields";
			string serviceName = "$SELF$";
			string localID = "LCL_OPERATIONS_SEARCH";

			string buttonStyle = string.Empty;
			if (SetButtonStyleToLink)
			{
				buttonStyle = "link";
			}
			else
			{
				buttonStyle = "standard";
			}
			
			// Only the RegionID differs between the report and grid variants.
			if (isReport)
			{
				result.AppendLine("						<Operation ID=\"" + operationID + "\" RegionID=\"Report1\" ServiceID=\"" + serviceID + "\" ServicePath=\"" + serviceName + "\"  IsVisible=\"true\" LocalID=\"" + localID + "\" ConfirmMessage=\"false\" Validate=\"false\" VerifyAuthRead=\"true\" IsGeneric=\"false\" ButtonStyle=\"" + buttonStyle + "\" >");
			}
			else
			{
				result.AppendLine("						<Operation ID=\"" + operationID + "\" RegionID=\"Grid1\" ServiceID=\"" + serviceID + "\" ServicePath=\"" + serviceName + "\"  IsVisible=\"true\" LocalID=\"" + localID + "\" ConfirmMessage=\"false\" Validate=\"false\" VerifyAuthRead=\"true\" IsGeneric=\"false\" ButtonStyle=\"" + buttonStyle + "\" >");				
			}
			
			result.AppendLine("							<Style>");

			if (SetButtonStyleToLink)
			{
				result.AppendLine("								<Body BackColor=\"white\"/>");
			}
			else
			{
				result.AppendLine("								<Body CustomStyle=\"width:100px;height:24px;font-weight:bold;font-size:11px;color:#0065ce;\"/>");
			}
			result.AppendLine("							</Style>");
			result.AppendLine("						</Operation>");
			
			return result.ToString();
		}
		
		private string GenerateViewTaskGridSelect(string packageName, string tableName, string viewID, ColumnCollection columns)
		{
			StringBuilder result = new StringBuilder();
			string objectName = GetObjectName(tableName);
			string serviceName = "S" + objectName + "SelectByCustomFields";
			string taskName = objectName + "SelectByCustomFields";
			result.AppendLine("		<Service ID=\"" + serviceName + "\">");
			result.AppendLine("			<Tasks>");
			result.AppendLine("				<Task Package=\"" + packageName + "\" PUnit=\"online\" PType=\"synchronous\" ID=\"" + taskName + "\" Order=\"1\" Enable=\"true\" \n					Path=\"\\" + packageName + "\\Services\\Tasks\\" + objectName + "\\" + taskName + ".xml\" Type=\"SylaVan.Services.Procedures.ExecuteProc\" Assembly=\"SylaVan.Services\">");
			result.AppendLine("					<Mappings>");
			string searchLink = string.Empty;
			
			foreach (Column column in columns)
			{
				if (!ExcludeField(packageName, column.Name))
				{
					string columnName = column.Name;
					result.AppendLine("						<Map FieldIn=\"" + columnName + "\" FieldOut=\"" + searchLink + "\" Parameter=\"@" + columnName + "\" RegionID=\"Search1\" />");
				}
			}
			
			if (packageName.ToLower() != "sys")
			{
				result.AppendLine("						<Map FieldIn=\"\" FieldOut=\"\" Parameter=\"@ContextID\" RegionID=\"$CONTEXT$\" />");
			}
			result.AppendLine("						<Map FieldIn=\"\" FieldOut=\"SYSMESSAGE\" Parameter=\"@SYSMESSAGE\" RegionID=\"Search1\" />");
			result.AppendLine("					</Mappings>");
			result.AppendLine("				</Task>");
			result.AppendLine("			</Tasks>");
			result.AppendLine("		</Service>");
			
			return result.ToString();
		}
		
		private string GetMultiTenantViewName(string tableName)
		{
			string sqlView = tableName;
			
			if (sqlView.StartsWith("t"))
			{
				sqlView = "z" + sqlView.Substring(1, sqlView.Length - 1);
			}
			else if (sqlView.StartsWith("vw"))
			{
				sqlView = "zv" + sqlView.Substring(1, sqlView.Length - 1);
			}
			
			return sqlView;
		}
		
		private void GenerateSqlTaskGridSelect(string tableName, string packageName, ColumnCollection columns, ref string message)
		{
			string objectName = GetObjectName(tableName);
			string serviceName = "S" + objectName + "SelectByCustomFields";
			string taskName = objectName + "SelectByCustomFields";
			StringBuilder result = new StringBuilder();
			string primaryKey = GetPrimaryKey(columns);
			if (this.ExportManager != null)
			{
				result.AppendLine("<Tasks xmlns:msdata=\"urn:schemas-microsoft-com:xml-msdata\" xmlns:xsi=\"http://www.w3.org/2001/XMLSchema-instance\" xsi:noNamespaceSchemaLocation=\"" + this.ExportManager.Application.PackageManager.System.FullWebPath + @"/Schemas/TaskSchema.xsd"">");
			}
			else
			{
				result.AppendLine("<Tasks xmlns:msdata=\"urn:schemas-microsoft-com:xml-msdata\" xmlns:xsi=\"http://www.w3.org/2001/XMLSchema-instance\" >");
			}
			result.AppendLine("	<Task Package=\"" + packageName + "\" ID=\"" + taskName + "\">");
			result.AppendLine("		<Source><![CDATA[");
			result.AppendLine("			 DECLARE @SQL NVARCHAR(MAX)");
			result.AppendLine("			 DECLARE @SQLBody NVARCHAR(MAX)");
			result.AppendLine("			 DECLARE @SQLWhere NVARCHAR(MAX)");
			result.AppendLine("			 DECLARE @ParmDefinition NVARCHAR(MAX) \n");
			// The table name is placed inside the SQL literal; only filter values travel as
			// parameters.
			result.AppendLine("			 SET @SQLBody = N'SELECT * FROM " + tableName + " ' \n");
			
			if (packageName.ToLower() != "sys")
			{
				// The opening (1=1) lets every filter begin with AND; the bracket it opens is
				// closed after the loop.
				result.AppendLine("			 SET @SQLWhere = N'WHERE (ContextID = @ContextID) AND ((1=1) ' \n");
			}
			else
			{
				result.AppendLine("			 SET @SQLWhere = N'WHERE ((1=1) ' \n");
			}

			foreach (Column column in columns)
			{
				if (!ExcludeField(packageName, column.Name))
				{
					if (column.DataType.SqlDataType.ToString().ToLower() == "nvarchar" || column.DataType.SqlDataType.ToString().ToLower() == "nvarcharmax")
					{
						// For nvarchar and nvarchar(max), an empty string means no filter and a
						// value matches as a substring; other types filter by equality only when
						// not NULL.
						result.AppendLine("			 IF @" + column.Name + " <> '' ");
						result.AppendLine("			 BEGIN ");
						result.AppendLine("				 SET @SQLWhere = @SQLWhere + ' AND (" + column.Name + " LIKE (''%'' + @" + column.Name + " + ''%''))' ");
						result.AppendLine("			 END \n");
					}
					else
					{
						result.AppendLine("			 IF @" + column.Name + " IS NOT NULL ");
						result.AppendLine("			 BEGIN ");
						result.AppendLine("				 SET @SQLWhere = @SQLWhere + ' AND (" + column.Name + " = @" + column.Name + ")' ");
						result.AppendLine("			 END \n");
					}
				}
			}

			// Closes the bracket opened before (1=1).
			result.AppendLine("			 SET @SQLWhere = @SQLWhere + ')' \n");
			result.Append("			 SET @ParmDefinition = N'");
			
			foreach (Column column in columns)
			{
				// This loop and the EXECUTE argument list use the one-argument ExcludeField, which
				// keeps ContextID. @ContextID is therefore declared and passed to sp_executesql
				// for the WHERE clause whenever the table has that column. Example: ContextID int,
				// CustomerID int and Name nvarchar(50) give @ContextID int, @CustomerID int, @Name
				// nvarchar(50).
				if (!ExcludeField(column.Name))
				{
					if (column.DataType.SqlDataType.ToString().ToLower() == "nvarcharmax")
					{
						result.Append("@" + column.Name + " nvarchar(max)");
					}
					else if (column.DataType.SqlDataType.ToString().ToLower() == "nvarchar" || column.DataType.SqlDataType.ToString().ToLower() == "varchar" || column.DataType.SqlDataType.ToString().ToLower() == "char" || column.DataType.SqlDataType.ToString().ToLower() == "nchar")
					{
						// Character types carry their length, e.g. varchar(20); numeric and
						// decimal carry precision and scale, e.g. decimal(18, 2); all other types
						// use the bare type name.
						result.Append("@" + column.Name + " " + column.DataType.SqlDataType.ToString().ToLower() + "(" + column.DataType.MaximumLength + ")");
					}
					else if (column.DataType.SqlDataType.ToString().ToLower() == "numeric" || column.DataType.SqlDataType.ToString().ToLower() == "decimal")
					{
						result.Append("@" + column.Name + " " + column.DataType.SqlDataType.ToString().ToLower() + "(" + column.DataType.NumericPrecision + ", " + column.DataType.NumericScale + ")");
					}
					else
					{
						result.Append("@" + column.Name + " " + column.DataType.SqlDataType.ToString().ToLower());
					}
					result.Append(", ");
				}
			}
			
			// Drops the separator after the last declaration.
			result.Remove(result.ToString().LastIndexOf(", "), 2);
			result.AppendLine("'\n");
			result.AppendLine("			 SET @SQL = @SQLBody + @SQLWhere ");
			// Each outer task parameter is passed to the inner parameter of the same name, one per
			// line, in column order.
			result.Append("\n			 EXECUTE sp_executesql @SQL, @ParmDefinition,");
			
			foreach (Column column in columns)
			{
				if (!ExcludeField(column.Name))
				{
					result.Append("\n						@" + column.Name + " = @" + column.Name);
					result.Append(",");
				}
			}
			
			// Removes the comma after the last argument.
			result.Remove(result.ToString().LastIndexOf(","), 1);
			result.Append("\n");
			result.Append("\n");
			result.AppendLine("		]]></Source>");
			result.AppendLine("		<Parameters>");
			
			// Outer task parameters use the two-argument ExcludeField, so outside sys packages
			// ContextID is declared once, after the loop, as int.
			foreach (Column column in columns)
			{
				if (!ExcludeField(packageName, column.Name))
				{
					if (column.DataType.SqlDataType.ToString().ToLower() == "nvarcharmax")
					{
						result.AppendLine("			<Parameter ID=\"@" + column.Name + "\" Type=\"nvarchar(max)\" Direction=\"input\" Value=\"\"/>");
					}
					else if (column.DataType.SqlDataType.ToString().ToLower() == "nvarchar")
					{
						result.AppendLine("			<Parameter ID=\"@" + column.Name + "\" Type=\"" + column.DataType.SqlDataType.ToString().ToLower() + "\" Size=\"" + column.DataType.MaximumLength + @""" Direction=""input"" Value=""""/>");
					}
					else if (column.DataType.SqlDataType.ToString().ToLower() == "numeric")
					{
						// numeric columns are declared with type decimal plus their precision and
						// scale.
						result.AppendLine("			<Parameter ID=\"@" + column.Name + "\" Type=\"decimal\" Precision=\"" + column.DataType.NumericPrecision.ToString() + "\" Scale=\"" + column.DataType.NumericScale.ToString() + @""" Direction=""input"" Value=""""/>");
					}
					else
					{
						result.AppendLine("			<Parameter ID=\"@" + column.Name + "\" Type=\"" + column.DataType.SqlDataType.ToString().ToLower() + "\" Direction=\"input\" Value=\"\"/>");
					}
				}
			}
			
			if (packageName.ToLower() != "sys")
			{
				result.AppendLine("			<Parameter ID=\"@ContextID\" Type=\"int\" Direction=\"input\" Value=\"\"/>");
			}
			
			// inputoutput lets the task return a message into the SYSMESSAGE mapping.
			result.AppendLine("			<Parameter ID=\"@SYSMESSAGE\" Type=\"nvarchar(max)\" Direction=\"inputoutput\" Value=\"\"/>");
			result.AppendLine("		</Parameters>");
			result.AppendLine("		<Authorizations>");
			result.AppendLine("			<Authorization Type=\"S*\" RoleID=\"0\" RoleName=\"Admins\" />");
			result.AppendLine("			<Authorization Type=\"SX\" RoleID=\"10\" RoleName=\"AuthenticatedUsers\" />");
			result.AppendLine("			<!--<Authorization Type=\"SX\" RoleID=\"20\" RoleName=\"UnAuthenticatedUsers\" />-->");
			result.AppendLine("		</Authorizations>");
			result.AppendLine("	</Task>");
			result.AppendLine("</Tasks>");
			// Saved as Tasks\Grid1\<object>SelectByCustomFields.xml, the path both grid and report
			// generation write.
			message += SaveFile(tableName, null, "Grid1", taskName, result.ToString(), true, true);
			message += "<BR>";
		}
		
		/// <summary>
		/// Load operation for the form: no confirmation, a read-permission check, and a validation
		/// that marks the key field required.
		/// </summary>
		private string GenerateOperationSelect(string tableName, string packageName, string regionID, string regionType, ColumnCollection columns)
		{
			StringBuilder result = new StringBuilder();
			
			string objectName = GetObjectName(tableName);
			string primaryKey = GetPrimaryKey(columns);
			string operationID = GetObjectName(tableName) + "Select";
			string serviceID = "S" + GetObjectName(tableName) + "Select";
			string serviceName = "$SELF$";
			string localID = "LCL_OPERATIONS_SELECT";

			string buttonStyle = string.Empty;
			if (SetButtonStyleToLink)
			{
				buttonStyle = "link";
			}
			else
			{
				buttonStyle = "standard";
			}

			result.AppendLine("						<Operation ID=\"" + operationID + "\" RegionID=\"" + regionID + "\" IsGeneric=\"false\" ServiceID=\"" + serviceID + "\" ServicePath=\"" + serviceName + "\"  IsVisible=\"true\" LocalID=\"" + localID + "\" ConfirmMessage=\"false\" Validate=\"true\" VerifyAuthRead=\"true\" ButtonStyle=\"" + buttonStyle + "\" >");
			result.AppendLine("							<Style>");
			
			if (SetButtonStyleToLink)
			{
				result.AppendLine("								<Body BackColor=\"white\"/>");
			}
			else
			{
				result.AppendLine("								<Body CustomStyle=\"width:100px;height:24px;font-weight:bold;font-size:11px;color:#0065ce;\"/>");
			}

			result.AppendLine("							</Style>");
			result.AppendLine("							<Validations>");			
			// primaryKey is the last key column GetPrimaryKey found; with no key column, the
			// FieldID is empty.
			result.AppendLine("								<Validation FieldID=\"" + primaryKey + "\" RegionID=\"" + regionID + "\" IsRequired=\"true\" ValidateType=\"true\"/>");
			result.AppendLine("							</Validations>");
			result.AppendLine("						</Operation>");
			
			return result.ToString();
		}
		
		private string GenerateViewTaskSelect(string regionID, string regionType, string packageName, string tableName, string viewID, ColumnCollection columns)
		{
			StringBuilder result = new StringBuilder();
			string objectName = GetObjectName(tableName);
			string serviceName = "S" + objectName + "Select";
			string taskName = objectName + "Select";
			result.AppendLine("		<Service ID=\"" + serviceName + "\">");
			result.AppendLine("			<Tasks>");
			result.AppendLine("				<Task Package=\"" + packageName + "\" PUnit=\"online\" PType=\"synchronous\" ID=\"" + taskName + "\" Order=\"1\" Enable=\"true\" \n					Path=\"\\" + packageName + "\\Services\\Tasks\\" + objectName + "\\" + taskName + ".xml\" Type=\"SylaVan.Services.Procedures.ExecuteProc\" Assembly=\"SylaVan.Services\">");
			result.AppendLine("					<Mappings>");
			
			foreach (Column column in columns)
			{
				if (!ExcludeField(packageName, column.Name))
				{
					if (column.InPrimaryKey)
					{
						string columnName = column.Name;
						result.AppendLine("						<Map FieldIn=\"" + columnName + "\" FieldOut=\"\" Parameter=\"@" + columnName + "\" RegionID=\"" + regionID + "\" />");
					}
				}
			}

			if (packageName.ToLower() != "sys")
			{
				result.AppendLine("						<Map FieldIn=\"\" FieldOut=\"\" Parameter=\"@ContextID\" RegionID=\"$CONTEXT$\" />");
			}

			result.AppendLine("						<Map FieldIn=\"\" FieldOut=\"SYSMESSAGE\" Parameter=\"@SYSMESSAGE\" RegionID=\"" + regionID + "\" />");
			result.AppendLine("					</Mappings>");
			result.AppendLine("				</Task>");
			result.AppendLine("			</Tasks>");
			result.AppendLine("		</Service>");
			
			return result.ToString();
		}
		
		private void GenerateSqlTaskSelect(string tableName, string packageName, string regionID, ColumnCollection columns, ref string message)
		{
			string objectName = GetObjectName(tableName);
			string serviceName = "S" + objectName + "Select";
			string taskName = objectName + "Select";
			StringBuilder result = new StringBuilder();
			string primaryKey = GetPrimaryKey(columns);

			if (this.ExportManager != null)
			{
				result.AppendLine("<Tasks xmlns:msdata=\"urn:schemas-microsoft-com:xml-msdata\" xmlns:xsi=\"http://www.w3.org/2001/XMLSchema-instance\" xsi:noNamespaceSchemaLocation=\"" + this.ExportManager.Application.PackageManager.System.FullWebPath + @"/Schemas/TaskSchema.xsd"">");
			}
			else
			{
				result.AppendLine("<Tasks xmlns:msdata=\"urn:schemas-microsoft-com:xml-msdata\" xmlns:xsi=\"http://www.w3.org/2001/XMLSchema-instance\">");
			}
			result.AppendLine("	<Task Package=\"" + packageName + "\" ID=\"" + taskName + "\">");
			result.AppendLine("		<Source><![CDATA[");
			result.AppendLine("\n			SELECT * FROM " + tableName);
			
			if (primaryKey != string.Empty)
			{
				// Append keeps the ContextID clause on the same line as the WHERE.
				result.Append("			 WHERE ([" + primaryKey + "] = @" + primaryKey + ")");
			}
			else
			{
				result.Append("			 WHERE (1=1)");
			}
			
			if (packageName.ToLower() != "sys")
			{
				result.Append(" AND (ContextID = @ContextID)");
			}
			result.AppendLine("\n		]]></Source>");
			result.AppendLine("		<Parameters>");
			
			foreach (Column column in columns)
			{
				if (!ExcludeField(packageName, column.Name))
				{
					if (column.InPrimaryKey)
					{
						if (column.DataType.SqlDataType.ToString().ToLower() == "nvarcharmax")
						{
							result.AppendLine("			<Parameter ID=\"@" + column.Name + "\" Type=\"nvarchar(max)\" Direction=\"input\" Value=\"\"/>");
						}
						else if (column.DataType.SqlDataType.ToString().ToLower() == "nvarchar")
						{
							result.AppendLine("			<Parameter ID=\"@" + column.Name + "\" Type=\"" + column.DataType.SqlDataType.ToString().ToLower() + "\" Size=\"" + column.DataType.MaximumLength + @""" Direction=""input"" Value=""""/>");
						}
						else
						{
							result.AppendLine("			<Parameter ID=\"@" + column.Name + "\" Type=\"" + column.DataType.SqlDataType.ToString().ToLower() + "\" Direction=\"input\" Value=\"\"/>");
						}
					}
				}
			}
			
			if (packageName.ToLower() != "sys")
			{
				result.AppendLine("			<Parameter ID=\"@ContextID\" Type=\"int\" Direction=\"input\" Value=\"\"/>");
			}
			
			result.AppendLine("			<Parameter ID=\"@SYSMESSAGE\" Type=\"nvarchar(max)\" Direction=\"inputoutput\" Value=\"\"/>");
			result.AppendLine("		</Parameters>");
			result.AppendLine("		<Authorizations>");
			result.AppendLine("			<Authorization Type=\"S*\" RoleID=\"0\" RoleName=\"Admins\" />");
			result.AppendLine("			<Authorization Type=\"SX\" RoleID=\"10\" RoleName=\"AuthenticatedUsers\" />");
			result.AppendLine("			<!--<Authorization Type=\"SX\" RoleID=\"20\" RoleName=\"UnAuthenticatedUsers\" />-->");
			result.AppendLine("		</Authorizations>");
			result.AppendLine("	</Task>");
			result.AppendLine("</Tasks>");
			// Saved under Tasks\Form1, e.g. CustomerSelect.xml.
			message += SaveFile(tableName, null, regionID, taskName, result.ToString(), true, true);
			message += "<BR>";
		}
		
		/// <summary>
		/// Insert operation: asks for confirmation, checks add permission, and validates every
		/// included non-key column, required exactly when the column is non-null. The key is not
		/// validated because the insert task produces it.
		/// </summary>
		private string GenerateOperationInsert(string tableName, string packageName, string regionID, string regionType, ColumnCollection columns)
		{
			StringBuilder result = new StringBuilder();
			
			string objectName = GetObjectName(tableName);
			string primaryKey = GetPrimaryKey(columns);
			string operationID = GetObjectName(tableName) + "Insert";
			string serviceID = "S" + GetObjectName(tableName) + "Insert";
			string serviceName = "$SELF$";
			string localID = "LCL_OPERATIONS_INSERT";

			string buttonStyle = string.Empty;
			if (SetButtonStyleToLink)
			{
				buttonStyle = "link";
			}
			else
			{
				buttonStyle = "standard";
			}

			result.AppendLine("						<Operation ID=\"" + operationID + "\" RegionID=\"" + regionID + "\" IsGeneric=\"false\" ServiceID=\"" + serviceID + "\" ServicePath=\"" + serviceName + "\"  IsVisible=\"true\" LocalID=\"" + localID + "\" ConfirmMessage=\"true\" Validate=\"true\" VerifyAuthAdd=\"true\" ButtonStyle=\"" + buttonStyle + "\" >");
			result.AppendLine("							<Style>");
			
			if (SetButtonStyleToLink)
			{
				result.AppendLine("								<Body BackColor=\"white\"/>");
			}
			else
			{
				result.AppendLine("								<Body CustomStyle=\"width:100px;height:24px;font-weight:bold;font-size:11px;color:#0065ce;\"/>");
			}

			result.AppendLine("							</Style>");
			result.AppendLine("							<Validations>");
			foreach (Column column in columns)
			{
				if (!ExcludeField(packageName, column.Name))
				{
					if (!column.InPrimaryKey)
					{
						result.AppendLine("								<Validation FieldID=\"" + column.Name + "\" RegionID=\"" + regionID + "\" IsRequired=\"" + (!column.Nullable).ToString().ToLower() + "\" ValidateType=\"true\"/>");
					}
				}
			}
			result.AppendLine("							</Validations>");
			result.AppendLine("						</Operation>");
			
			return result.ToString();
		}
		
		/// <summary>
		/// Maps every included column into the insert task. Only key columns also set FieldOut to
		/// themselves, so the identity returned in the inputoutput parameter lands back in the
		/// form. primaryKey is reset for each column, so every other row has an empty FieldOut.
		/// </summary>
		private string GenerateViewTaskInsert(string regionID, string regionType, string packageName, string tableName, string viewID, ColumnCollection columns)
		{
			StringBuilder result = new StringBuilder();
			string objectName = GetObjectName(tableName);
			string serviceName = "S" + objectName + "Insert";
			string taskName = objectName + "Insert";
			result.AppendLine("		<Service ID=\"" + serviceName + "\">");
			result.AppendLine("			<Tasks>");
			result.AppendLine("				<Task Package=\"" + packageName + "\" PUnit=\"online\" PType=\"synchronous\" ID=\"" + taskName + "\" Order=\"1\" Enable=\"true\" \n					Path=\"\\" + packageName + "\\Services\\Tasks\\" + objectName + "\\" + taskName + ".xml\" Type=\"SylaVan.Services.Procedures.ExecuteProc\" Assembly=\"SylaVan.Services\">");
			result.AppendLine("					<Mappings>");
			string primaryKey = string.Empty;
			
			foreach (Column column in columns)
			{
				if (!ExcludeField(packageName, column.Name))
				{
					string columnName = column.Name;
					
					if (column.InPrimaryKey)
					{
						primaryKey = columnName;
					}
					else
					{
						primaryKey = string.Empty;
					}

					result.AppendLine("						<Map FieldIn=\"" + columnName + "\" FieldOut=\"" + primaryKey + "\" Parameter=\"@" + columnName + "\" RegionID=\"" + regionID + "\" />");
				}
			}
			
			if (packageName.ToLower() != "sys")
			{
				result.AppendLine("						<Map FieldIn=\"\" FieldOut=\"\" Parameter=\"@ContextID\" RegionID=\"$CONTEXT$\" />");
			}
			
			result.AppendLine("						<Map FieldIn=\"\" FieldOut=\"SYSMESSAGE\" Parameter=\"@SYSMESSAGE\" RegionID=\"" + regionID + "\" />");
			result.AppendLine("					</Mappings>");
			result.AppendLine("				</Task>");
			result.AppendLine("			</Tasks>");
			result.AppendLine("		</Service>");

			return result.ToString();
		}
		
		private void GenerateSqlTaskInsert(string tableName, string packageName, string regionID, ColumnCollection columns, ref string message)
		{
			string objectName = GetObjectName(tableName);
			string serviceName = "S" + objectName + "Insert";
			string taskName = objectName + "Insert";
			StringBuilder result = new StringBuilder();
			string primaryKey = GetPrimaryKey(columns);
			
			if (this.ExportManager != null)
			{
				result.AppendLine("<Tasks xmlns:msdata=\"urn:schemas-microsoft-com:xml-msdata\" xmlns:xsi=\"http://www.w3.org/2001/XMLSchema-instance\" xsi:noNamespaceSchemaLocation=\"" + this.ExportManager.Application.PackageManager.System.FullWebPath + @"/Schemas/TaskSchema.xsd"">");
			}
			else
			{
				result.AppendLine("<Tasks xmlns:msdata=\"urn:schemas-microsoft-com:xml-msdata\" xmlns:xsi=\"http://www.w3.org/2001/XMLSchema-instance\">");
			}
			result.AppendLine("	<Task Package=\"" + packageName + "\" ID=\"" + taskName + "\">");
			result.AppendLine("		<Source><![CDATA[");
			result.AppendLine("\n\n			BEGIN TRY");
			result.AppendLine("\n			BEGIN TRANSACTION");
			result.AppendLine("\n\n				INSERT INTO " + tableName);
			result.Append("						(");
			
			foreach (Column column in columns)
			{
				if (!column.InPrimaryKey)
				{
					// ContextID is forced into the column list even where ExcludeField drops it,
					// so the row is stamped with the context passed as @ContextID. Example,
					// columns CustomerID (key), ContextID, Name, RecordDate: INSERT INTO
					// app_Customer ([ContextID], [Name]) VALUES (@ContextID, @Name).
					if (!ExcludeField(packageName, column.Name) || column.Name.ToLower() == "contextid")
					{
						result.Append("[" + column.Name + "], ");
					}
				}
			}
			
			// Trims the trailing separator; Append left no line break after it, so the last two
			// characters are the comma and space.
			result.Remove(result.Length - 2, 2);
			result.AppendLine(")");
			result.AppendLine("					VALUES");
			result.Append("						(");
			foreach (Column column in columns)
			{
				if (!column.InPrimaryKey)
				{
					if (!ExcludeField(packageName, column.Name) || column.Name.ToLower() == "contextid")
					{
						result.Append("@" + column.Name + ", ");
					}
				}
			}
			
			result.Remove(result.Length - 2, 2);
			result.AppendLine(")");
			// Copies the identity into the key parameter, which is declared inputoutput below.
			result.AppendLine("				SET @" + primaryKey + "=@@IDENTITY");
			result.AppendLine("\n\n			COMMIT TRANSACTION");
			result.AppendLine("\n\n			END TRY");
			result.AppendLine("			BEGIN CATCH");
			// ERROR_MESSAGE() is read inside CATCH and copied into the output parameter before the
			// rollback.
			result.AppendLine("				SET @SYSMESSAGE = 'Found error ' + ERROR_MESSAGE() + ' in insert. Cannot continue.'");
			result.AppendLine("				ROLLBACK TRANSACTION");
			result.AppendLine("				RETURN 0");
			result.AppendLine("			END CATCH");
			// Reached only after a successful commit, because CATCH returns; it clears the
			// message.
			result.AppendLine("			SET @SYSMESSAGE = ''");
			result.AppendLine("\n		]]></Source>");
			result.AppendLine("		<Parameters>");
			
			string direction = string.Empty;
			
			foreach (Column column in columns)
			{
				if (!ExcludeField(packageName, column.Name))
				{
					// The key parameter is inputoutput so the identity set above is returned;
					// numeric and decimal parameters are always written as input.
					if (column.InPrimaryKey)
					{
						direction = "inputoutput";
					}
					else
					{
						direction = "input";
					}
					
					if (column.DataType.SqlDataType.ToString().ToLower() == "nvarcharmax")
					{
						result.AppendLine("			<Parameter ID=\"@" + column.Name + "\" Type=\"nvarchar(max)\" Direction=\"" + direction + "\" Value=\"\"/>");
					}
					else if (column.DataType.SqlDataType.ToString().ToLower() == "nvarchar")
					{
						result.AppendLine("			<Parameter ID=\"@" + column.Name + "\" Type=\"" + column.DataType.SqlDataType.ToString().ToLower() + "\" Size=\"" + column.DataType.MaximumLength + @""" Direction=""" + direction + @""" Value=""""/>");
					}
					else if (column.DataType.SqlDataType.ToString().ToLower() == "numeric"  || column.DataType.SqlDataType.ToString().ToLower() == "decimal")
					{
						result.AppendLine("			<Parameter ID=\"@" + column.Name + "\" Type=\"decimal\" Precision=\"" + column.DataType.NumericPrecision.ToString() + "\" Scale=\"" + column.DataType.NumericScale.ToString() + @""" Direction=""input"" Value=""""/>");
					}
					else
					{
						result.AppendLine("			<Parameter ID=\"@" + column.Name + "\" Type=\"" + column.DataType.SqlDataType.ToString().ToLower() + "\" Direction=\"" + direction + "\" Value=\"\"/>");
					}
				}
			}
			
			// Declared here because, in non-sys packages, ExcludeField left ContextID out of the
			// loop above.
			if (packageName.ToLower() != "sys")
			{
				result.AppendLine("			<Parameter ID=\"@ContextID\" Type=\"int\" Direction=\"input\" Value=\"\"/>");
			}
			
			result.AppendLine("			<Parameter ID=\"@SYSMESSAGE\" Type=\"nvarchar(max)\" Direction=\"inputoutput\" Value=\"\"/>");
			result.AppendLine("		</Parameters>");
			result.AppendLine("		<Authorizations>");
			result.AppendLine("			<Authorization Type=\"S*\" RoleID=\"0\" RoleName=\"Admins\" />");
			result.AppendLine("			<Authorization Type=\"SX\" RoleID=\"10\" RoleName=\"AuthenticatedUsers\" />");
			result.AppendLine("			<!--<Authorization Type=\"SX\" RoleID=\"20\" RoleName=\"UnAuthenticatedUsers\" />-->");
			result.AppendLine("		</Authorizations>");
			result.AppendLine("	</Task>");
			result.AppendLine("</Tasks>");
			message += SaveFile(tableName, null, regionID, taskName, result.ToString(), true, true);
			message += "<BR>";
		}
		
		/// <summary>
		/// Update operation: confirmation, edit permission, and validation of every included column
		/// including the key, each required when non-null.
		/// </summary>
		private string GenerateOperationUpdate(string tableName, string packageName, string regionID, string regionType, ColumnCollection columns)
		{
			StringBuilder result = new StringBuilder();
			
			string objectName = GetObjectName(tableName);
			string primaryKey = GetPrimaryKey(columns);
			string operationID = GetObjectName(tableName) + "Update";
			string serviceID = "S" + GetObjectName(tableName) + "Update";
			string serviceName = "$SELF$";
			string localID = "LCL_OPERATIONS_UPDATE";

			string buttonStyle = string.Empty;
			if (SetButtonStyleToLink)
			{
				buttonStyle = "link";
			}
			else
			{
				buttonStyle = "standard";
			}
			
			result.AppendLine("						<Operation ID=\"" + operationID + "\" RegionID=\"" + regionID + "\" IsGeneric=\"false\" ServiceID=\"" + serviceID + "\" ServicePath=\"" + serviceName + "\"  IsVisible=\"true\" LocalID=\"" + localID + "\" ConfirmMessage=\"true\" Validate=\"true\" VerifyAuthEdit=\"true\" ButtonStyle=\"" + buttonStyle + "\" >");
			result.AppendLine("							<Style>");
			
			if (SetButtonStyleToLink)
			{
				result.AppendLine("								<Body BackColor=\"white\"/>");
			}
			else
			{
				result.AppendLine("								<Body CustomStyle=\"width:100px;height:24px;font-weight:bold;font-size:11px;color:#0065ce;\"/>");
			}

			result.AppendLine("							</Style>");
			result.AppendLine("							<Validations>");
			foreach (Column column in columns)
			{
				if (!ExcludeField(packageName, column.Name))
				{
					result.AppendLine("								<Validation FieldID=\"" + column.Name + "\" RegionID=\"" + regionID + "\" IsRequired=\"" + (!column.Nullable).ToString().ToLower() + "\" ValidateType=\"true\"/>");
				}
			}
			result.AppendLine("							</Validations>");
			result.AppendLine("						</Operation>");
			
			return result.ToString();
		}
		
		/// <summary>
		/// Case-insensitive list of six bookkeeping columns kept out of generated fields, mappings
		/// and parameters.
		/// </summary>
		private bool ExcludeField(string columnName)
		{
			return columnName.ToLower() == "tenantid"
				   || columnName.ToLower() == "recordid"
				   || columnName.ToLower() == "recordtimestamp"
				   || columnName.ToLower() == "recorddate"
				   || columnName.ToLower() == "serviceproviderid"
				   || columnName.ToLower() == "hasextensions";
		}
		
		/// <summary>
		/// Also excludes ContextID outside sys packages, where it comes from $CONTEXT$ rather than
		/// a form field. The package check ignores case, but the column name must be exactly
		/// ContextID.
		/// </summary>
		private bool ExcludeField(string packageName, string columnName)
		{
			return ((packageName.ToLower() != "sys") && (columnName == "ContextID")) || ExcludeField(columnName);
		}
		
		/// <summary>
		/// Maps every included column into the update task with an empty FieldOut, so apart from
		/// SYSMESSAGE nothing is written back to the form.
		/// </summary>
		private string GenerateViewTaskUpdate(string regionID, string regionType, string packageName, string tableName, string viewID, ColumnCollection columns)
		{
			StringBuilder result = new StringBuilder();
			string objectName = GetObjectName(tableName);
			string serviceName = "S" + objectName + "Update";
			string taskName = objectName + "Update";
			result.AppendLine("		<Service ID=\"" + serviceName + "\">");
			result.AppendLine("			<Tasks>");
			result.AppendLine("				<Task Package=\"" + packageName + "\" PUnit=\"online\" PType=\"synchronous\" ID=\"" + taskName + "\" Order=\"1\" Enable=\"true\" \n					Path=\"\\" + packageName + "\\Services\\Tasks\\" + objectName + "\\" + taskName + ".xml\" Type=\"SylaVan.Services.Procedures.ExecuteProc\" Assembly=\"SylaVan.Services\">");
			result.AppendLine("					<Mappings>");
			string primaryKey = string.Empty;
			
			foreach (Column column in columns)
			{
				if (!ExcludeField(packageName, column.Name))
				{
					string columnName = column.Name;
					result.AppendLine("						<Map FieldIn=\"" + columnName + "\" FieldOut=\"" + primaryKey + "\" Parameter=\"@" + columnName + "\" RegionID=\"" + regionID + "\" />");
				}
			}

			if (packageName.ToLower() != "sys")
			{
				result.AppendLine("						<Map FieldIn=\"\" FieldOut=\"\" Parameter=\"@ContextID\" RegionID=\"$CONTEXT$\" />");
			}
			
			result.AppendLine("						<Map FieldIn=\"\" FieldOut=\"SYSMESSAGE\" Parameter=\"@SYSMESSAGE\" RegionID=\"" + regionID + "\" />");
			result.AppendLine("					</Mappings>");
			result.AppendLine("				</Task>");
			result.AppendLine("			</Tasks>");
			result.AppendLine("		</Service>");
			
			return result.ToString();
		}
		
		/// <summary>
		/// Writes the update task: a SET of every included non-key column, filtered by key and,
		/// outside sys packages, by ContextID. It runs inside TRY/CATCH with the same error
		/// handling as the insert task. ContextID is not assigned, because ExcludeField drops it
		/// outside sys.
		/// </summary>
		private void GenerateSqlTaskUpdate(string tableName, string packageName, string regionID, ColumnCollection columns, ref string message)
		{
			string objectName = GetObjectName(tableName);
			string serviceName = "S" + objectName + "Update";
			string taskName = objectName + "Update";
			StringBuilder result = new StringBuilder();
			string primaryKey = GetPrimaryKey(columns);
			
			if (this.ExportManager != null)
			{
				result.AppendLine("<Tasks xmlns:msdata=\"urn:schemas-microsoft-com:xml-msdata\" xmlns:xsi=\"http://www.w3.org/2001/XMLSchema-instance\" xsi:noNamespaceSchemaLocation=\"" + this.ExportManager.Application.PackageManager.System.FullWebPath + @"/Schemas/TaskSchema.xsd"">");
			}
			else
			{
				result.AppendLine("<Tasks xmlns:msdata=\"urn:schemas-microsoft-com:xml-msdata\" xmlns:xsi=\"http://www.w3.org/2001/XMLSchema-instance\">");
			}
			result.AppendLine("	<Task Package=\"" + packageName + "\" ID=\"" + taskName + "\">");
			result.AppendLine("		<Source><![CDATA[");
			result.AppendLine("\n\n			BEGIN TRY");
			result.AppendLine("\n			BEGIN TRANSACTION");
			result.AppendLine("\n\n				UPDATE " + tableName);
			result.AppendLine("				SET");
			
			foreach (Column column in columns)
			{
				if (!ExcludeField(packageName, column.Name))
				{
					if (!column.InPrimaryKey)
					{
						result.AppendLine("					[" + column.Name + "] = @" + column.Name + ", ");
					}
				}
			}
			
			// Each assignment ends with a comma, a space and a line break, so the last separator
			// is found with LastIndexOf rather than by trimming the end, and the line break stays.
			// Example: the final [Name] = @Name, loses its trailing comma.
			result.Remove(result.ToString().LastIndexOf(", "), 2);
			
			if (primaryKey != string.Empty)
			{
				result.Append("				WHERE ([" + primaryKey + "] = @" + primaryKey + ")");
			}
			else
			{
				result.Append("				WHERE (1=1)");
			}

			if (packageName.ToLower() != "sys")
			{
				result.Append(" AND (ContextID = @ContextID)");
			}

			result.AppendLine("\n\n			COMMIT TRANSACTION");
			result.AppendLine("\n\n			END TRY");
			result.AppendLine("			BEGIN CATCH");
			result.AppendLine("				SET @SYSMESSAGE = 'Found error ' + ERROR_MESSAGE() + ' in update. Cannot continue.'");
			result.AppendLine("				ROLLBACK TRANSACTION");
			result.AppendLine("				RETURN 0");
			result.AppendLine("			END CATCH");
			result.AppendLine("			SET @SYSMESSAGE = ''");
			result.AppendLine("\n		]]></Source>");
			result.AppendLine("		<Parameters>");
			
			// Unlike insert, every parameter here is input, the key included.
			foreach (Column column in columns)
			{
				if (!ExcludeField(packageName, column.Name))
				{
					if (column.DataType.SqlDataType.ToString().ToLower() == "nvarcharmax")
					{
						result.AppendLine("			<Parameter ID=\"@" + column.Name + "\" Type=\"nvarchar(max)\" Direction=\"input\" Value=\"\"/>");
					}
					else if (column.DataType.SqlDataType.ToString().ToLower() == "nvarchar")
					{
						result.AppendLine("			<Parameter ID=\"@" + column.Name + "\" Type=\"" + column.DataType.SqlDataType.ToString().ToLower() + "\" Size=\"" + column.DataType.MaximumLength + @""" Direction=""input"" Value=""""/>");
					}
					else if (column.DataType.SqlDataType.ToString().ToLower() == "numeric" || column.DataType.SqlDataType.ToString().ToLower() == "decimal")
					{
						result.AppendLine("			<Parameter ID=\"@" + column.Name + "\" Type=\"decimal\" Precision=\"" + column.DataType.NumericPrecision.ToString() + "\" Scale=\"" + column.DataType.NumericScale.ToString() + @""" Direction=""input"" Value=""""/>");
					}
					else
					{
						result.AppendLine("			<Parameter ID=\"@" + column.Name + "\" Type=\"" + column.DataType.SqlDataType.ToString().ToLower() + "\" Direction=\"input\" Value=\"\"/>");
					}
				}
			}
			
			if (packageName.ToLower() != "sys")
			{
				result.AppendLine("			<Parameter ID=\"@ContextID\" Type=\"int\" Direction=\"input\" Value=\"\"/>");
			}

			result.AppendLine("			<Parameter ID=\"@SYSMESSAGE\" Type=\"nvarchar(max)\" Direction=\"inputoutput\" Value=\"\"/>");
			result.AppendLine("		</Parameters>");
			result.AppendLine("		<Authorizations>");
			result.AppendLine("			<Authorization Type=\"S*\" RoleID=\"0\" RoleName=\"Admins\" />");
			result.AppendLine("			<Authorization Type=\"SX\" RoleID=\"10\" RoleName=\"AuthenticatedUsers\" />");
			result.AppendLine("			<!--<Authorization Type=\"SX\" RoleID=\"20\" RoleName=\"UnAuthenticatedUsers\" />-->");
			result.AppendLine("		</Authorizations>");
			result.AppendLine("	</Task>");
			result.AppendLine("</Tasks>");
			message += SaveFile(tableName, null, regionID, taskName, result.ToString(), true, true);
			message += "<BR>";
		}
		
		/// <summary>
		/// Delete operation: confirmation, delete permission and a required-key validation.
		/// </summary>
		private string GenerateOperationDelete(string tableName, string packageName, string regionID, string regionType, ColumnCollection columns)
		{
			StringBuilder result = new StringBuilder();
			
			string objectName = GetObjectName(tableName);
			string primaryKey = GetPrimaryKey(columns);
			string operationID = GetObjectName(tableName) + "Delete";
			string serviceID = "S" + GetObjectName(tableName) + "Delete";
			string serviceName = "$SELF$";
			string localID = "LCL_OPERATIONS_DELETE";

			string buttonStyle = string.Empty;
			if (SetButtonStyleToLink)
			{
				buttonStyle = "link";
			}
			else
			{
				buttonStyle = "standard";
			}
			
			result.AppendLine("						<Operation ID=\"" + operationID + "\" RegionID=\"" + regionID + "\" IsGeneric=\"false\" ServiceID=\"" + serviceID + "\" ServicePath=\"" + serviceName + "\"  IsVisible=\"true\" LocalID=\"" + localID + "\" ConfirmMessage=\"true\" Validate=\"true\" VerifyAuthDelete=\"true\" ButtonStyle=\"" + buttonStyle + "\" >");
			result.AppendLine("							<Style>");
			
			if (SetButtonStyleToLink)
			{
				result.AppendLine("								<Body BackColor=\"white\"/>");
			}
			else
			{
				result.AppendLine("								<Body CustomStyle=\"width:100px;height:24px;font-weight:bold;font-size:11px;color:#0065ce;\"/>");
			}

			result.AppendLine("							</Style>");
			result.AppendLine("							<Validations>");			
			result.AppendLine("								<Validation FieldID=\"" + primaryKey + "\" RegionID=\"" + regionID + "\" IsRequired=\"true\" ValidateType=\"true\"/>");
			result.AppendLine("							</Validations>");
			result.AppendLine("						</Operation>");
			
			return result.ToString();
		}
		
		/// <summary>
		/// Maps only key columns, ContextID and SYSMESSAGE, as the select service does.
		/// </summary>
		private string GenerateViewTaskDelete(string regionID, string regionType, string packageName, string tableName, string viewID, ColumnCollection columns)
		{
			StringBuilder result = new StringBuilder();
			string objectName = GetObjectName(tableName);
			string serviceName = "S" + objectName + "Delete";
			string taskName = objectName + "Delete";
			result.AppendLine("		<Service ID=\"" + serviceName + "\">");
			result.AppendLine("			<Tasks>");
			result.AppendLine("				<Task Package=\"" + packageName + "\" PUnit=\"online\" PType=\"synchronous\" ID=\"" + taskName + "\" Order=\"1\" Enable=\"true\" \n					Path=\"\\" + packageName + "\\Services\\Tasks\\" + objectName + "\\" + taskName + ".xml\" Type=\"SylaVan.Services.Procedures.ExecuteProc\" Assembly=\"SylaVan.Services\">");
			result.AppendLine("					<Mappings>");
			
			foreach (Column column in columns)
			{
				if (!ExcludeField(packageName, column.Name))
				{
					if (column.InPrimaryKey)
					{
						string columnName = column.Name;
						result.AppendLine("						<Map FieldIn=\"" + columnName + "\" FieldOut=\"\" Parameter=\"@" + columnName + "\" RegionID=\"" + regionID + "\" />");
					}
				}
			}
			
			if (packageName.ToLower() != "sys")
			{
				result.AppendLine("						<Map FieldIn=\"\" FieldOut=\"\" Parameter=\"@ContextID\" RegionID=\"$CONTEXT$\" />");
			}

			result.AppendLine("						<Map FieldIn=\"\" FieldOut=\"SYSMESSAGE\" Parameter=\"@SYSMESSAGE\" RegionID=\"" + regionID + "\" />");
			result.AppendLine("					</Mappings>");
			result.AppendLine("				</Task>");
			result.AppendLine("			</Tasks>");
			result.AppendLine("		</Service>");
			
			return result.ToString();
		}
		
		/// <summary>
		/// Writes the delete task: a DELETE filtered by key and, outside sys packages, by
		/// ContextID, inside TRY/CATCH with the same rollback and message handling as the update
		/// task.
		/// </summary>
		private void GenerateSqlTaskDelete(string tableName, string packageName, string regionID, ColumnCollection columns, ref string message)
		{
			string objectName = GetObjectName(tableName);
			string serviceName = "S" + objectName + "Delete";
			string taskName = objectName + "Delete";
			StringBuilder result = new StringBuilder();
			string primaryKey = GetPrimaryKey(columns);

			if (this.ExportManager != null)
			{
				result.AppendLine("<Tasks xmlns:msdata=\"urn:schemas-microsoft-com:xml-msdata\" xmlns:xsi=\"http://www.w3.org/2001/XMLSchema-instance\" xsi:noNamespaceSchemaLocation=\"" + this.ExportManager.Application.PackageManager.System.FullWebPath + @"/Schemas/TaskSchema.xsd"">");
			}
			else
			{
				result.AppendLine("<Tasks xmlns:msdata=\"urn:schemas-microsoft-com:xml-msdata\" xmlns:xsi=\"http://www.w3.org/2001/XMLSchema-instance\">");
			}
			result.AppendLine("	<Task Package=\"" + packageName + "\" ID=\"" + taskName + "\">");
			result.AppendLine("		<Source><![CDATA[");
			result.AppendLine("\n\n			BEGIN TRY");
			result.AppendLine("\n			BEGIN TRANSACTION");
			result.AppendLine("\n\n				DELETE FROM " + tableName);

			if (primaryKey != string.Empty)
			{
				result.Append("				WHERE ([" + primaryKey + "] = @" + primaryKey + ")");
			}
			else
			{
				result.Append("				WHERE (1=1)");
			}

			if (packageName.ToLower() != "sys")
			{
				result.Append(" AND (ContextID = @ContextID)");
			}

			result.AppendLine("\n\n			COMMIT TRANSACTION");
			result.AppendLine("\n\n			END TRY");
			result.AppendLine("			BEGIN CATCH");
			result.AppendLine("				SET @SYSMESSAGE = 'Found error ' + ERROR_MESSAGE() + ' in delete. Cannot continue.'");
			result.AppendLine("				ROLLBACK TRANSACTION");
			result.AppendLine("				RETURN 0");
			result.AppendLine("			END CATCH");
			result.AppendLine("			SET @SYSMESSAGE = ''");
			result.AppendLine("\n		]]></Source>");
			result.AppendLine("		<Parameters>");
			
			foreach (Column column in columns)
			{
				if (!ExcludeField(packageName, column.Name))
				{
					if (column.InPrimaryKey)
					{					
						if (column.DataType.SqlDataType.ToString().ToLower() == "nvarcharmax")
						{
							result.AppendLine("			<Parameter ID=\"@" + column.Name + "\" Type=\"nvarchar(max)\" Direction=\"input\" Value=\"\"/>");
						}
						else if (column.DataType.SqlDataType.ToString().ToLower() == "nvarchar")
						{
							result.AppendLine("			<Parameter ID=\"@" + column.Name + "\" Type=\"" + column.DataType.SqlDataType.ToString().ToLower() + "\" Size=\"" + column.DataType.MaximumLength + @""" Direction=""input"" Value=""""/>");
						}
						else
						{
							result.AppendLine("			<Parameter ID=\"@" + column.Name + "\" Type=\"" + column.DataType.SqlDataType.ToString().ToLower() + "\" Direction=\"input\" Value=\"\"/>");
						}
					}
				}
			}
			
			if (packageName.ToLower() != "sys")
			{
				result.AppendLine("			<Parameter ID=\"@ContextID\" Type=\"int\" Direction=\"input\" Value=\"\"/>");
			}

			result.AppendLine("			<Parameter ID=\"@SYSMESSAGE\" Type=\"nvarchar(max)\" Direction=\"inputoutput\" Value=\"\"/>");
			result.AppendLine("		</Parameters>");
			result.AppendLine("		<Authorizations>");
			result.AppendLine("			<Authorization Type=\"S*\" RoleID=\"0\" RoleName=\"Admins\" />");
			result.AppendLine("			<Authorization Type=\"SX\" RoleID=\"10\" RoleName=\"AuthenticatedUsers\" />");
			result.AppendLine("			<!--<Authorization Type=\"SX\" RoleID=\"20\" RoleName=\"UnAuthenticatedUsers\" />-->");
			result.AppendLine("		</Authorizations>");
			result.AppendLine("	</Task>");
			result.AppendLine("</Tasks>");
			message += SaveFile(tableName, null, regionID, taskName, result.ToString(), true, true);
			message += "<BR>";
		}
		
		/// <summary>
		/// Emits the generic ClearFields operation bound to GBP.CLEARFIELDS. Its RegionID is always
		/// Form1, and it turns off both validation and confirmation.
		/// </summary>
		private string GenerateOperationCleanFields(string tableName, string packageName, string regionID, string regionType, ColumnCollection columns)
		{
			StringBuilder result = new StringBuilder();
			
			string buttonStyle = string.Empty;
			if (SetButtonStyleToLink)
			{
				buttonStyle = "link";
			}
			else
			{
				buttonStyle = "standard";
			}

			result.AppendLine("						<Operation ID=\"ClearFields1\" RegionID=\"Form1\" IsGeneric=\"true\" ServiceID=\"GBP.CLEARFIELDS\" \n						ServicePath=\"\"  IsVisible=\"true\" LocalID=\"LCL_OPERATIONS_CLEARFIELDS\" ConfirmMessage=\"false\" Validate=\"false\" ButtonStyle=\"" + buttonStyle + "\" >");
			result.AppendLine("						<Style>");
			
			if (SetButtonStyleToLink)
			{
				result.AppendLine("								<Body BackColor=\"white\"/>");
			}
			else
			{
				result.AppendLine("								<Body CustomStyle=\"width:100px;height:24px;font-weight:bold;font-size:11px;color:#0065ce;\"/>");
			}

			result.AppendLine("						</Style>");
			result.AppendLine("						</Operation>");
			
			return result.ToString();
		}
		
		/// <summary>
		/// Maps the SMO type name to a field type. int, decimal and currency keep their names,
		/// datetime becomes shortdate and bit becomes boolean. Every other name, such as nvarchar,
		/// money or bigint, becomes text, which drives the width rules in GenerateFormView.
		/// </summary>
		private string ConvertToConfigType(DataType dataType)
		{
			string result = string.Empty;
			
			switch (dataType.Name.ToLower())
			{
				case "int" :
					result = "int";
					break;
				case "decimal" :
					result = "decimal";
					break;
				case "currency" :
					result = "currency";
					break;
				case "datetime" :
					result = "shortdate";
					break;
				case "bit" :
					result = "boolean";
					break;
				default :
					result = "text";
					break;
			}

			return result;
		}
		
		/// <summary>
		/// Finds a table by case-insensitive name in the manager's database or, without a manager,
		/// in Tables. The loop does not stop early, so with several matches the last one wins; with
		/// none the result is null.
		/// </summary>
		private Table GetTable(string name)
		{
			Table result = null;
			
			if (this.ExportManager != null)
			{
				foreach (Table value in this.ExportManager.Database.Tables)
				{
					if (value.Name.ToLower() == name.ToLower())
					{
						result = value;
					}
				}
			}
			else
			{
				foreach (Table value in this.Tables)
				{
					if (value.Name.ToLower() == name.ToLower())
					{
						result = value;
					}
				}
			}

			return result;
		}
		
		/// <summary>
		/// Case-insensitive lookup in the manager's database views; the last match wins, and the
		/// result is null when there is none.
		/// </summary>
		private View GetView(string name)
		{
			View result = null;
			
			foreach (View value in this.ExportManager.Database.Views)
			{
				if (value.Name.ToLower() == name.ToLower())
				{
					result = value;
				}
			}
			
			return result;
		}
		
		/// <summary>
		/// Returns the name of the last column flagged InPrimaryKey, so a composite key contributes
		/// only its final column. The result is empty when there is no key, which the SQL writers
		/// turn into WHERE (1=1).
		/// </summary>
		private string GetPrimaryKey(ColumnCollection columns)
		{
			string result = string.Empty;
			
			foreach (Column column in columns)
			{
				if (column.InPrimaryKey)
				{
					result = column.Name;
				}
			}

			return result;
		}
		
		/// <summary>
		/// Strips everything up to the first underscore: app_Customer gives Customer, and a name
		/// without an underscore is returned whole. Every service, task and folder name is derived
		/// from this.
		/// </summary>
		private string GetObjectName(string tableName)
		{
			string result = tableName;
			result = result.Substring(result.IndexOf("_") + 1, result.Length - result.IndexOf("_") - 1);
			return result;
		}
		
		#endregion Methods
	}
}
