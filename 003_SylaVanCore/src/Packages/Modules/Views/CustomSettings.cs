/*
 * Loads the custom settings of a work-area view from two stored procedures and exposes them as
 * typed Setting objects keyed by name. One procedure supplies the definitions: type, order,
 * required flag, default, localization key and description. The other supplies saved values, and a
 * non-empty saved value replaces the default. DataBind picks the source. If LoadSettingsCache has
 * filled SettingsData, it builds the settings from that serializable cache without touching the
 * database; otherwise it queries both procedures directly. The binded flag records a finished
 * bind, Settings and Get bind on demand, and Clear forces the next access to rebuild.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using SylaVan.Data;
using System.Xml.Serialization;
using SylaVan.Helpers;

using SylaVan.Core.Web.Settings;
using SylaVan.Core.Web.Settings.Types;

namespace SylaVan.Core.Packages.Modules.Views
{
    [Serializable]
    public class CustomSettings
    {
        /// <summary>
        /// Set true only at the end of either load path; while it is false, Settings and Get call
        /// DataBind on every access.
        /// </summary>
        bool binded = false;

        /// <summary>
        /// Not serialized; on a deserialized instance this is null until assigned through the View
        /// setter, and the database paths need it.
        /// </summary>
        [NonSerializedAttribute]
        private View view = null;

        /// <summary>
        /// Typed settings built by DataBind; not serialized, so a deserialized instance rebuilds
        /// them on first access, from SettingsData when that is set.
        /// </summary>
        [NonSerializedAttribute]
        private Dictionary<string, SylaVan.Core.Web.Settings.Setting> settings = null;

        /// <summary>
        /// Serializable cache of definitions plus saved values, filled by LoadSettingsCache; when
        /// non-null it makes DataBind skip the database.
        /// </summary>
        private Dictionary<string, Setting> settingsData = null;
        /// <summary>
        /// Serializes DataBind so two threads binding the same instance do not rebuild settings at
        /// the same time.
        /// </summary>
        private object lockData = new object();

        public CustomSettings()
            : base()
        {
            
        }

        internal CustomSettings(View view)
            : base()
        {
            this.view = view;
        }

        [XmlIgnore]
        public View View
        {
            set { view = value; }
            get { return view; }
        }

        [XmlIgnore]
        public Dictionary<string, SylaVan.Core.Web.Settings.Setting> Settings
        {
            get 
            {
                // Rebinds when the dictionary is missing or the last bind did not finish, for
                // example after Clear or when no definitions were found.
                if (this.settings == null || !binded)
                {
                    this.DataBind();
                }

                return this.settings; 
            }
        }

        public Dictionary<string, Setting> SettingsData
        {
            get { return settingsData; }
            set { settingsData = value; }
        }

        public string Get(string key)
        {
            string retVal = string.Empty;
            // Only binded is checked here, so once bound the same dictionary is reused until
            // Clear.
            if (!binded)
            {
                this.DataBind();
            }

            // An unknown key yields String.Empty rather than an exception; a known key returns the
            // Setting object's ToString().
            if (settings.ContainsKey(key))
            {
                object oVal = settings[key];
                if (oVal != null)
                {
                    retVal = oVal.ToString();
                }
            }

            return retVal;
        }

        public void Clear()
        {
            // SettingsData is left untouched, so the next bind rebuilds from the cache when one
            // has been loaded.
            this.binded = false;
            if (this.settings != null) this.settings.Clear();
            this.settings = null;
        }

        public void LoadSettingsCache()
        {
            // Without a view there is no ID to query, and SettingsData keeps its previous
            // contents.
            if (this.View == null)
                return;

            // A fresh dictionary replaces any earlier cache before querying; if the query then
            // throws, SettingsData stays empty but non-null, and DataBind takes the cached path
            // and yields no settings.
            this.SettingsData = new Dictionary<string, Setting>();
            System.Data.SqlClient.SqlCommand cmd = new System.Data.SqlClient.SqlCommand("spSys_GetWorkAreaViewBaseSettings", this.View.WorkArea.Module.Application.PackageManager.System.DBManager.SqlConnection);
            cmd.CommandType = System.Data.CommandType.StoredProcedure;
            System.Data.SqlClient.SqlParameter param = new System.Data.SqlClient.SqlParameter("@WorkAreaViewID", System.Data.SqlDbType.Int, 4);
            param.Value = this.View.ID;
            cmd.Parameters.Add(param);
            cmd.Connection.Open();
            // CloseConnection makes closing this reader also close the connection, which lets the
            // second query below call Open on it again.
            System.Data.SqlClient.SqlDataReader dr = cmd.ExecuteReader(System.Data.CommandBehavior.CloseConnection);

            if (dr != null)
            {
                try
                {
                    Setting csSetting;
                    object oVal;
                    while (dr.Read())
                    {
                        csSetting = new Setting();

                        oVal = null;
                        oVal = dr["SettingName"];
                        // A row without a name ends the whole load: the reader is closed and the
                        // method returns, keeping the rows already added and skipping the
                        // saved-value pass.
                        if (oVal != null && oVal != DBNull.Value)
                        {
                            csSetting.Name = oVal.ToString();
                        }
                        else
                        {
                            dr.Close();
                            return;
                        }

                        oVal = dr["SettingTypeID"];
                        if (oVal != null && oVal != DBNull.Value)
                        {
                            // These are unboxing casts, so a column of another type throws; the
                            // catch below logs it and the remaining rows are not read.
                            csSetting.SettingType = (SylaVan.Core.Web.Settings.Types.SettingType)oVal;
                        }

                        oVal = dr["SettingGroupDescription"];
                        if (oVal != null && oVal != DBNull.Value)
                        {
                            csSetting.GroupDescription = oVal.ToString();
                        }

                        oVal = dr["SettingOrder"];
                        if (oVal != null && oVal != DBNull.Value)
                        {
                            csSetting.Order = (Int32)oVal;
                        }

                        oVal = dr["Required"];
                        if (oVal != null && oVal != DBNull.Value)
                        {
                            csSetting.IsRequired = (Boolean)oVal;
                        }

                        oVal = dr["DefaultValue"];
                        if (oVal != null && oVal != DBNull.Value)
                        {
                            csSetting.DefaultValue = oVal.ToString();
                        }

                        oVal = dr["LocalizationKey"];
                        if (oVal != null && oVal != DBNull.Value)
                        {
                            csSetting.LocalizationKey = oVal.ToString();
                        }

                        oVal = dr["Description"];
                        if (oVal != null && oVal != DBNull.Value)
                        {
                            csSetting.Description = oVal.ToString();
                        }

                        // When a name repeats, the first row keeps its place and later rows are
                        // ignored.
                        if (!this.SettingsData.ContainsKey(csSetting.Name))
                        {
                            this.SettingsData.Add(csSetting.Name, csSetting);
                        }
                    }
                }
                catch (Exception x)
                {
                    LogHelper.SaveException("LoadSettingsCache 1", x);
                }
                finally
                {
                    dr.Close();
                }
            }

            // Saved values are fetched only when at least one definition was loaded.
            if (this.SettingsData != null && this.SettingsData.Count > 0)
            {
                Dictionary<String, String> hshVals = new Dictionary<String, String>();

                cmd = new System.Data.SqlClient.SqlCommand("spSys_GetWorkAreaViewSettings", this.View.WorkArea.Module.Application.PackageManager.System.DBManager.SqlConnection);
                cmd.CommandType = System.Data.CommandType.StoredProcedure;
                param = new System.Data.SqlClient.SqlParameter("@WorkAreaViewID", System.Data.SqlDbType.Int, 4);
                param.Value = this.View.ID;
                cmd.Parameters.Add(param);
                cmd.Connection.Open();
                dr = cmd.ExecuteReader(System.Data.CommandBehavior.CloseConnection);

                if (dr != null)
                {
                    try
                    {
                        while (dr.Read())
                        {
                            // A DBNull value becomes an empty string through ToString and is
                            // ignored below; when a name repeats, the last row wins.
                            hshVals[dr["SettingName"].ToString()] = dr["SettingValue"].ToString();
                        }
                    }
                    catch (Exception x)
                    {
                        LogHelper.SaveException("LoadSettingsCache 2", x);
                    }
                    finally
                    {
                        dr.Close();
                    }
                }

                // Only defined settings take values, so saved values with no definition are
                // dropped; an empty saved value leaves Value unset, and binding then keeps the
                // default.
                foreach (string key in this.SettingsData.Keys)
                {
                    if (hshVals.ContainsKey(key))
                    {
                        if (hshVals[key] != null)
                        {
                            if (hshVals[key].ToString() != String.Empty)
                            {
                                this.SettingsData[key].Value = hshVals[key].ToString();
                            }
                        }
                    }
                }
            }
        }

        public void DataBind()
        {
            // The lock covers the whole rebuild; any failure in it is logged through the view's
            // application instead of reaching the caller, and binded keeps its previous state.
            lock (this.lockData)
            {
                try
                {
                    // A non-null SettingsData, even an empty one, selects the cached path.
                    if (this.SettingsData != null)
                    {
                        LoadCachedWebSettingsBase();
                    }
                    else
                    {
                        LoadWebSettings();
                    }
                }
                catch (Exception x)
                {
                    this.View.WorkArea.Module.Application.Log("Error in data binding custom setting", x);
                }
            }
        }

        private void LoadWebSettings()
        {
            // Without a view nothing is loaded and binded stays false.
            if (this.View == null)
                return;

            LoadWebSettingsBase();

            // No definitions means no values to apply; binded stays false, so the next Settings or
            // Get call queries the database again.
            if (settings == null || settings.Count == 0)
            {
                return;
            }

            Dictionary<String, String> hshVals = new Dictionary<string, string>();

            SqlCommand cmd = new SqlCommand("spSys_GetWorkAreaViewSettings", this.View.WorkArea.Module.Application.PackageManager.System.DBManager.SqlConnection);
            cmd.CommandType = CommandType.StoredProcedure;
            SqlParameter param = new SqlParameter("@WorkAreaViewID", SqlDbType.Int, 4);
            param.Value = this.View.ID;
            cmd.Parameters.Add(param);
            SqlDataReader dr = SqlHelper.ExecuteReader(cmd);

            try
            {
                while (dr.Read())
                {
                    hshVals[dr["SettingName"].ToString()] = dr["SettingValue"].ToString();
                }
            }
            catch (Exception ex)
            {
                this.View.WorkArea.Module.Application.Log("Error in load web custom settings data", ex);
            }
            dr.Close();

            // Saved values override the defaults set by LoadWebSettingsBase only when non-empty;
            // names with no saved row keep their default.
            foreach (string key in settings.Keys)
            {
                if (hshVals.ContainsKey(key))
                {
                    if (hshVals[key].ToString() != String.Empty)
                    {
                        settings[key].Value = hshVals[key].ToString();
                    }
                }
            }

            // Reached even when reading values failed and was logged, so a partial load still
            // counts as bound.
            binded = true;
        }

        private void LoadWebSettingsBase()
        {
            // The dictionary is replaced before querying, so a failed query leaves an empty or
            // partial set rather than the previous one.
            settings = new Dictionary<string, SylaVan.Core.Web.Settings.Setting>();

            SqlCommand cmd = new SqlCommand("spSys_GetWorkAreaViewBaseSettings", this.View.WorkArea.Module.Application.PackageManager.System.DBManager.SqlConnection);
            cmd.CommandType = CommandType.StoredProcedure;
            SqlParameter param = new SqlParameter("@WorkAreaViewID", SqlDbType.Int, 4);
            param.Value = this.View.ID;
            cmd.Parameters.Add(param);
            SqlDataReader dr = SqlHelper.ExecuteReader(cmd);

            try
            {
                while (dr.Read())
                {
                    object oVal = null;

                    string name = String.Empty;
                    // Fallbacks for null columns: Boolean type, order -1, not required and empty
                    // texts.
                    SettingType type = SettingType.Boolean;
                    string localizationKey = string.Empty;
                    int order = -1;
                    bool required = false;
                    string defaultValue = string.Empty;
                    string localizeKey = string.Empty;
                    string desc = string.Empty;

                    oVal = dr["SettingName"];
                    if (oVal != null && oVal != DBNull.Value)
                    {
                        name = oVal.ToString();
                    }
                    else
                    {
                        // A null name stops reading here; settings keeps the rows added so far,
                        // and LoadWebSettings still applies saved values to them.
                        dr.Close();
                        return;
                    }

                    oVal = dr["SettingTypeID"];
                    if (oVal != null && oVal != DBNull.Value)
                    {
                        type = (SettingType)oVal;
                    }

                    oVal = dr["SettingGroupDescription"];
                    if (oVal != null && oVal != DBNull.Value)
                    {
                        localizationKey = oVal.ToString();
                    }

                    oVal = dr["SettingOrder"];
                    if (oVal != null && oVal != DBNull.Value)
                    {
                        order = (Int32)oVal;
                    }

                    oVal = dr["Required"];
                    if (oVal != null && oVal != DBNull.Value)
                    {
                        required = (Boolean)oVal;
                    }

                    oVal = dr["DefaultValue"];
                    if (oVal != null && oVal != DBNull.Value)
                    {
                        defaultValue = oVal.ToString();
                    }

                    oVal = dr["LocalizationKey"];
                    if (oVal != null && oVal != DBNull.Value)
                    {
                        localizeKey = oVal.ToString();
                    }

                    oVal = dr["Description"];
                    if (oVal != null && oVal != DBNull.Value)
                    {
                        desc = oVal.ToString();
                    }

                    SylaVan.Core.Web.Settings.Setting setting = null;
                    // Double maps to NumericType, and an unrecognized type value falls back to
                    // StringType.
                    switch (type)
                    {
                        case SylaVan.Core.Web.Settings.Types.SettingType.Boolean:
                                setting = new SylaVan.Core.Web.Settings.Setting(this.View.WorkArea.Module.Application, new BooleanType(this.View.WorkArea.Module.Application), true);
                                break;
                        case SylaVan.Core.Web.Settings.Types.SettingType.Integer:
                                setting = new SylaVan.Core.Web.Settings.Setting(this.View.WorkArea.Module.Application, new IntegerType(this.View.WorkArea.Module.Application), true);
                                break;
                        case SylaVan.Core.Web.Settings.Types.SettingType.String:
                                setting = new SylaVan.Core.Web.Settings.Setting(this.View.WorkArea.Module.Application, new StringType(this.View.WorkArea.Module.Application), true);
                                break;
                        case SylaVan.Core.Web.Settings.Types.SettingType.Date:
                                setting = new SylaVan.Core.Web.Settings.Setting(this.View.WorkArea.Module.Application, new DateType(this.View.WorkArea.Module.Application), true);
                                break;
                        case SylaVan.Core.Web.Settings.Types.SettingType.Double:
                                setting = new SylaVan.Core.Web.Settings.Setting(this.View.WorkArea.Module.Application, new NumericType(this.View.WorkArea.Module.Application), true);
                                break;
                        default:
                                setting = new SylaVan.Core.Web.Settings.Setting(this.View.WorkArea.Module.Application, new StringType(this.View.WorkArea.Module.Application), true);
                                break;
                    }

                    setting.Order = order;
                    setting.Required = required;
                    // The default is stored as the initial value; LoadWebSettings later overwrites
                    // it with a non-empty saved value.
                    setting.Value = defaultValue;
                    setting.EnglishName = localizeKey;
                    setting.Description = desc;
                    // Add throws on a repeated name; the catch logs it and no rows after it are
                    // read.
                    settings.Add(name, setting);
                }
            }
            catch (Exception ex)
            {
                this.View.WorkArea.Module.Application.Log("Error in load web custom settings", ex);
            }
            dr.Close();
        }
        
        private void LoadCachedWebSettingsBase()
        {
            // New Setting objects are built on every bind, so changes made to an earlier Settings
            // dictionary are not carried over; no database access happens here.
            settings = new Dictionary<string, SylaVan.Core.Web.Settings.Setting>();

            SylaVan.Core.Web.Settings.Setting setting = null;
            foreach (Setting cSetting in this.SettingsData.Values)
            {
                setting = null;
                // Same type mapping as LoadWebSettingsBase: Double gives NumericType, and any
                // unknown type gives StringType.
                switch (cSetting.SettingType)
                {
                    case SylaVan.Core.Web.Settings.Types.SettingType.Boolean:
                        setting = new SylaVan.Core.Web.Settings.Setting(this.View.WorkArea.Module.Application, new BooleanType(this.View.WorkArea.Module.Application), true);
                        break;
                    case SylaVan.Core.Web.Settings.Types.SettingType.Integer:
                        setting = new SylaVan.Core.Web.Settings.Setting(this.View.WorkArea.Module.Application, new IntegerType(this.View.WorkArea.Module.Application), true);
                        break;
                    case SylaVan.Core.Web.Settings.Types.SettingType.String:
                        setting = new SylaVan.Core.Web.Settings.Setting(this.View.WorkArea.Module.Application, new StringType(this.View.WorkArea.Module.Application), true);
                        break;
                    case SylaVan.Core.Web.Settings.Types.SettingType.Date:
                        setting = new SylaVan.Core.Web.Settings.Setting(this.View.WorkArea.Module.Application, new DateType(this.View.WorkArea.Module.Application), true);
                        break;
                    case SylaVan.Core.Web.Settings.Types.SettingType.Double:
                        setting = new SylaVan.Core.Web.Settings.Setting(this.View.WorkArea.Module.Application, new NumericType(this.View.WorkArea.Module.Application), true);
                        break;
                    default:
                        setting = new SylaVan.Core.Web.Settings.Setting(this.View.WorkArea.Module.Application, new StringType(this.View.WorkArea.Module.Application), true);
                        break;
                }

                setting.Order = cSetting.Order;
                setting.Required = cSetting.IsRequired;
                // Default first, then replaced by the cached Value; if no saved value was found,
                // the default is kept.
                setting.Value = cSetting.DefaultValue;
                setting.EnglishName = cSetting.LocalizationKey;
                setting.Description = cSetting.Description;

                if (cSetting.Value != null && cSetting.Value.ToString() != String.Empty)
                    setting.Value = cSetting.Value;
                settings.Add(cSetting.Name, setting);
            }

            // Set only after every cached entry has been converted; an exception earlier leaves
            // binded unchanged.
            binded = true;
        }

        
    }
}
