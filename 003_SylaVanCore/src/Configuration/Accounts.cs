/*
 * Loads account settings from an XML configuration node into two dictionaries: channel rules keyed
 * by their MatchUrl attribute, and account types keyed by their integer ID. The public constructor
 * first runs the private one, which creates both empty dictionaries, and then hands the node to
 * AddSettings, which fills them from the ChannelRules and AccountTypes children. Settings reads
 * the 'SylaVan/Accounts' section through ConfigurationManager and falls back to an empty instance
 * when the section is absent.
 */
#region Using Statements

using System;
using System.Collections.Generic;
using System.Configuration;
using System.Xml;

#endregion

namespace SylaVan.Core.Configuration
{
    /// <summary>
    /// Configuration section handler for 'SylaVan/Accounts'
    /// </summary>
    public sealed class Accounts
    {
        #region Private properties

        private Dictionary<string, ChannelRule> channelRules = null;
        private Dictionary<int, AccountType> accountTypes = null;

        #endregion
        #region Public properties
        public Dictionary<string, ChannelRule> ChannelRules
        {
            get
            {
                return channelRules;
            }
            // Replacing the dictionary here bypasses parsing, so the new value may be null and
            // must then be checked by callers.
            set
            {
                channelRules = value;
            }
        }

        public Dictionary<int, AccountType> AccountTypes
        {
            get
            {
                return accountTypes;
            }
            set
            {
                accountTypes = value;
            }
        }

        #endregion
        #region Constructor

        /// <summary>
        /// Builds the section from the 'SylaVan/Accounts' node; a null node leaves both
        /// dictionaries empty.
        /// </summary>
        public Accounts(XmlNode node)
            : this()
        {
            AddSettings(node);
        }

        /// <summary>
        /// Creating both dictionaries before any parsing is what allows AddSettings to call Add
        /// without null checks.
        /// </summary>
        private Accounts()
        {
            channelRules = new Dictionary<string, ChannelRule>();
            accountTypes = new Dictionary<int, AccountType>();
        }
        #endregion
        #region Internal methods

        /// <summary>
        /// Adds the settings.
        /// </summary>
        /// <param name="node">The node.</param>
        internal void AddSettings(XmlNode node)
        {
            //---------------------------------------------------
            // Process each child
            //---------------------------------------------------
            if (node == null)
            {
                return;
            }
            // Each section is looked up as a direct child of the given node, and a missing child
            // makes its parser return early.
            ParseChannelRules(node.SelectSingleNode("ChannelRules"));
            ParseAccountTypes(node.SelectSingleNode("AccountTypes"));
        }

        #endregion
        #region Static properties

        public static Accounts Settings
        {
            get
            {
                Accounts settings =
                    (Accounts)ConfigurationManager.GetSection(@"SylaVan/Accounts");
                if (settings == null)
                {
                    // Default builds a fresh, empty instance on every call, so changes made to it
                    // are not seen by later reads of Settings.
                    return Default;
                }
                return settings;
            }
        }

        internal static Accounts Default
        {
            get
            {
                return new Accounts();
            }
        }

        #endregion	
        #region Private methods

        private void ParseChannelRules(XmlNode node)
        {
            if (node == null) return;
            //------------------------------------------------
            // Each child of ChannelRules is a ChannelRule
            //------------------------------------------------
            for (int index = 0; index < node.ChildNodes.Count; index++)
            {
                ChannelRule rule = new ChannelRule();
                if (node.ChildNodes[index].NodeType == XmlNodeType.Element)
                {
                    if (node.ChildNodes[index].Attributes["MatchUrl"] != null)
                    {
                        rule.MatchUrl = node.ChildNodes[index].Attributes["MatchUrl"].Value;
                    }
                    if (node.ChildNodes[index].Attributes["Channel"] != null)
                    {
                        rule.Channel = node.ChildNodes[index].Attributes["Channel"].Value;
                    }
                    if (node.ChildNodes[index].Attributes["DefaultAccountType"] != null)
                    {
                        // Int32.Parse throws a FormatException for a non-numeric value, and that
                        // stops the whole section from loading.
                        rule.DefaultAccountType = Int32.Parse(node.ChildNodes[index].Attributes["DefaultAccountType"].Value);
                    }
                    // A rule without MatchUrl is dropped, and on a duplicate MatchUrl the first
                    // rule wins: for two rules with MatchUrl "a", only the earlier one is stored.
                    if (rule.MatchUrl != null && !this.channelRules.ContainsKey(rule.MatchUrl))
                    {
                        this.channelRules.Add(rule.MatchUrl, rule);
                    }
                }
            }
        }

        private void ParseAccountTypes(XmlNode node)
        {
            if (node == null) return;
            //------------------------------------------------
            // Each child of AccountTypes is an AccountType
            //------------------------------------------------
            for (int index = 0; index < node.ChildNodes.Count; index++)
            {
                if (node.ChildNodes[index].NodeType != XmlNodeType.Element)
                {
                    continue;
                }
                // The constructor receives the whole element, and the attribute values below are
                // assigned after it has run.
                AccountType type = new AccountType(node.ChildNodes[index]);
                if (node.ChildNodes[index].Attributes["ID"] != null)
                {
                    type.ID = Int32.Parse(node.ChildNodes[index].Attributes["ID"].Value);
                }
                if (node.ChildNodes[index].Attributes["IsDefault"] != null)
                {
                    // Boolean.Parse accepts only "true" or "false", ignoring case, and throws on
                    // anything else.
                    type.IsDefault = Boolean.Parse(node.ChildNodes[index].Attributes["IsDefault"].Value);
                }
                if (node.ChildNodes[index].Attributes["EnableDefaultNavigator"] != null)
                {
                    type.EnableDefaultNavigator = Boolean.Parse(node.ChildNodes[index].Attributes["EnableDefaultNavigator"].Value);
                }
                if (node.ChildNodes[index].Attributes["Desc"] != null)
                {
                    type.Desc = node.ChildNodes[index].Attributes["Desc"].Value;
                }
                // A type whose ID ends up as -1 is skipped, and a repeated ID keeps the first
                // type, so ID="3" given twice stores only the first element.
                if (type.ID != -1 && !accountTypes.ContainsKey(type.ID))
                {
                    this.accountTypes.Add(type.ID, type);
                }
            }
        }
        #endregion
    }
}
