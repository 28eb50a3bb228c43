/*
 * Builds the items for a report footer: a line plus two small text boxes. Each box's left position
 * and text come from the report style reached through the region's report manager. Empty style
 * values fall back to defaults. The constructor stores the generator and region, and GetItems
 * relies on both being set, since it reads Region and calls RdlGenerator.
 */
using SylaVan.Core.Web.XViews;
using Rdl;

namespace SylaVan.Core.Web.Reports
{
    class Footer
    {
        private Region region = null;
        private Generator rdlGenerator = null;
        public Region Region
        {
            get { return region; }
            set { region = value; }
        }

        public Generator RdlGenerator
        {
            get { return rdlGenerator; }
            set { rdlGenerator = value; }
        }

        public Footer(Generator rdlGenerator, Region region)
        {
            this.region = region;
            this.rdlGenerator = rdlGenerator;
        }

        public ReportItemsType GetItems()
        {
            ReportItemsType rit = new ReportItemsType();

            string footerTextLeftPos1 = "1in";

            // Only an empty string keeps the default. For example, an empty FooterTextLeftPos1
            // leaves the first box at "1in", while "2in" moves it there.
            if (Region.ReportManager.ReportSetting.ReportStyle.FooterTextLeftPos1 != string.Empty)
            {
                footerTextLeftPos1 = Region.ReportManager.ReportSetting.ReportStyle.FooterTextLeftPos1;
            }

            string footerTextValue1 = string.Empty;

            if (Region.ReportManager.ReportSetting.ReportStyle.FooterText1 != string.Empty)
            {
                footerTextValue1 = Region.ReportManager.ReportSetting.ReportStyle.FooterText1;
            }

            string footerTextLeftPos2 = "5in";

            if (Region.ReportManager.ReportSetting.ReportStyle.FooterTextLeftPos2 != string.Empty)
            {
                footerTextLeftPos2 = Region.ReportManager.ReportSetting.ReportStyle.FooterTextLeftPos2;
            }

            string footerTextValue2 = string.Empty;

            if (Region.ReportManager.ReportSetting.ReportStyle.FooterText2 != string.Empty)
            {
                footerTextValue2 = Region.ReportManager.ReportSetting.ReportStyle.FooterText2;
            }

            // The items are in the order line, left box, right box. Both boxes share a "4pt"
            // offset and 8pt Normal text, so by default the boxes sit at 1in and 5in.
            rit.Items = new object[]
            {
                RdlGenerator.CreateLine("fl1", "2pt")
                , RdlGenerator.CreateTextBox("ftb1", footerTextLeftPos1, "4pt", footerTextValue1, "Normal", "8pt")
                , RdlGenerator.CreateTextBox("ftb2", footerTextLeftPos2, "4pt", footerTextValue2, "Normal", "8pt")
            };

            return rit;
        }
    }
}
