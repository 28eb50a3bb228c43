/*
 * Holds one setting row and fills it from an open SqlDataReader positioned on that row. LoadData
 * copies the required columns with direct casts, and copies the optional ones only when they hold
 * a value. Value, GroupDescription and SettingType are never set by LoadData, so callers must
 * assign them separately.
 */
using System;
using System.Data.SqlClient;

using SylaVan.Core.Web.Settings.Types;

namespace SylaVan.Core.Packages.Modules.Views
{
	[Serializable]
	public sealed class Setting
	{
		#region Private Members

		/// <summary>
		/// Until loaded, the integer fields stay at -1 and the string fields stay null.
		/// </summary>
		private int id = -1;
		private int settingTemplateID = -1;
		private int settingGroupID = -1;
		private string name = null;
		private int typeID = -1;
		private SettingType settingType = SettingType.String;
		private int order = -1;
		private bool isRequired = false;
		private string defaultValue = null;
		private string value = null;
		private string localizationKey = null;
		private string groupDescription = null;
		private string description = null;

		#endregion //End of private members

		#region Constructors

		/// <summary>
		/// Because the constructor is internal, only code in this assembly can create instances,
		/// which it then fills through LoadData or the setters.
		/// </summary>
		internal Setting()
		{
		}

		#endregion //End of constructors

		#region Public Properties

		public int ID
		{
			get
			{
				return id;
			}
			set
			{
				id = value;
			}
		}

		public int SettingTemplateID
		{
			get
			{
				return settingTemplateID;
			}
			set
			{
				settingTemplateID = value;
			}
		}

		public int SettingGroupID
		{
			get
			{
				return settingGroupID;
			}
			set
			{
				settingGroupID = value;
			}
		}

		public string Name
		{
			get
			{
				return name;
			}
			set
			{
				name = value;
			}
		}

		public int TypeID
		{
			get
			{
				return typeID;
			}
			set
			{
				typeID = value;
			}
		}

		public SettingType SettingType
		{
			get
			{
				return settingType;
			}
			set
			{
				settingType = value;
			}
		}

		public int Order
		{
			get
			{
				return order;
			}
			set
			{
				order = value;
			}
		}

		public bool IsRequired
		{
			get
			{
				return isRequired;
			}
			set
			{
				isRequired = value;
			}
		}

		public string DefaultValue
		{
			get
			{
				return defaultValue;
			}
			set
			{
				defaultValue = value;
			}
		}

		public string Value
		{
			get
			{
				return value;
			}
			set
			{
				this.value = value;
			}
		}

		public string LocalizationKey
		{
			get
			{
				return localizationKey;
			}
			set
			{
				localizationKey = value;
			}
		}

		public string GroupDescription
		{
			get
			{
				return groupDescription;
			}
			set
			{
				groupDescription = value;
			}
		}

		public string Description
		{
			get
			{
				return description;
			}
			set
			{
				description = value;
			}
		}

		#endregion //End of public properties

		#region Public Methods

		public void LoadData(SqlDataReader reader)
		{
			object o = null;

			// Each direct cast expects a non-null value of exactly that type, so a DBNull or
			// wrongly typed column throws InvalidCastException, and an unknown column name throws
			// IndexOutOfRangeException.
			ID = (int)reader["SettingID"];
			SettingTemplateID = (int)reader["TemplateID"];
			SettingGroupID = (int)reader["GroupID"];
			Name = (string)reader["SettingName"];
			// Only the numeric type id is stored here, and SettingType keeps its current value,
			// which is String on a new object.
			TypeID = (int)reader["SettingTypeID"];
			Order = (int)reader["SettingOrder"];
			IsRequired = (bool)reader["Required"];
			// When the column is DBNull, the property keeps its previous value, which is null on a
			// fresh object but a stale value if the instance is reloaded.
			o = reader["DefaultValue"];
			if (o != null && o != DBNull.Value)
			{
				DefaultValue = (string)o;
			}
			o = reader["LocalizationKey"];
			if (o != null && o != DBNull.Value)
			{
				LocalizationKey = (string)o;
			}
			o = reader["Description"];
			if (o != null && o != DBNull.Value)
			{
				Description = (string)o;
			}
		}

		#endregion //End of public methods
	}
}
