using System;
using System.Data;
using System.Globalization;

using SylaVan.Core.Applications.Services.Tasks;

namespace SylaVan.Services.Campaigns
{
    /// <summary>
    /// The base of the campaign tasks: typed reads of the task's input values and the campaign
    /// table that a listing task fills and hands back as its output table.
    /// </summary>
    public class CampaignTask : Task
    {
        #region Members

        private DataTable campaignTable = null;

        #endregion Members

        #region Properties

        /// <summary>
        /// The output table of the task, named after the task (set up by InitializeCampaignTask);
        /// the task adds its columns and rows.
        /// </summary>
        public DataTable CampaignTable
        {
            get
            {
                return this.campaignTable;
            }
        }

        #endregion Properties

        #region Task methods

        /// <summary>
        /// Starts a run: with hasOutputTable a new, empty campaign table.
        /// </summary>
        public void InitializeCampaignTask(bool hasOutputTable)
        {
            if (hasOutputTable)
            {
                this.campaignTable = new DataTable(this.TaskDoc.ID);
            }
        }

        /// <summary>
        /// Ends a run: with hasOutputTable the campaign table becomes an output table of the service.
        /// </summary>
        public void FinalizeCampaignTask(bool hasOutputTable)
        {
            if (hasOutputTable && this.campaignTable != null)
            {
                this.AddOutputTable(this.campaignTable);
                this.Service.HasOutputTables = true;
            }
        }

        #endregion Task methods

        #region Values

        /// <summary>
        /// The input value as a number; 0 when it is empty.
        /// </summary>
        public long GetValueLong(string fieldID)
        {
            string value = this.GetValue(fieldID);
            return string.IsNullOrEmpty(value) ? 0 : long.Parse(value, CultureInfo.CurrentCulture);
        }

        /// <summary>
        /// The input value as a number; 0 when it is empty.
        /// </summary>
        public int GetValueInt(string fieldID)
        {
            string value = this.GetValue(fieldID);
            return string.IsNullOrEmpty(value) ? 0 : int.Parse(value, CultureInfo.CurrentCulture);
        }

        /// <summary>
        /// The input value as a date in the current culture; DateTime.MinValue (which formats as
        /// "00010101") when it is empty.
        /// </summary>
        public DateTime GetValueDate(string fieldID)
        {
            string value = this.GetValue(fieldID);
            return string.IsNullOrEmpty(value) ? default(DateTime) : DateTime.Parse(value, CultureInfo.CurrentCulture);
        }

        #endregion Values
    }
}
