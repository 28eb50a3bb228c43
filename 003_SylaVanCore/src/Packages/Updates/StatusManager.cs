/*
 * Collects numbered progress and error messages for an Updater and, after each one is added,
 * rewrites all of them to a status file in the Installs\Updater folder, newest first. When the
 * updater's GUID is not Guid.Empty the file is an HTML table whose rows get an icon picked by
 * leading marker characters; otherwise it is plain text with one message per line.
 * GetCachedMessages reads a status file back by GUID. Messages and messageCount are shared state:
 * each Add increments the count and uses it as the new key, and Clear resets both so numbering
 * restarts at 1.
 */
#region | Imports |
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.IO;
using System.Text;
using System.Web; 
using System.Web.UI; 
using SylaVan.Data;
using SylaVan.Helpers;
using SylaVan.Core;
using SylaVan.Core.Applications;
#endregion
namespace SylaVan.Core.Packages.Updates
{
    [Serializable]
    public sealed class StatusManager
    {
        private Updater updater=null;
        /// <summary>
        /// Keys run 1..messageCount with no gaps; SaveMessages looks entries up by key from Count
        /// down to 1, so this list and messageCount must only change together.
        /// </summary>
        private SortedList<int, string> messages = new SortedList<int, string>();
        private int   messageCount = 0;
        internal StatusManager(Updater updater)
        {
            this.updater = updater;
        }
        public Updater Updater
        {
            get
            {
                return updater;
            }
        }
        public SortedList<int, string> Messages
        {
            get
            {
                return messages;
            }
        }
        public string StatusPath
        {
            get
            {
                // Inside a web request the folder sits under the web application's physical path;
                // outside one it sits under the process base directory.
                if (HttpContext.Current != null)
                {
                    return SystemManager.RawPhysicalWebPath + @"Installs\Updater";
                }
                else
                {
                    return Utils.BaseDirectory + @"Installs\Updater";
                }
            }
        }
        /// <summary>
        /// Returns the whole file text, or an empty string when no status file exists for that
        /// GUID.
        /// </summary>
        public string GetCachedMessages(string updaterGuid)
        {
            string path = GetStatusFilePath(updaterGuid);
            string status = string.Empty;
            if (File.Exists(path))
            {
                FileInfo fileInfo = new FileInfo(path);
                StreamReader sr = fileInfo.OpenText();
                status = sr.ReadToEnd().ToString();
                sr.Close();
            }
            return status;
        }

        public int MessageCount
        {
            get
            {
                return this.messageCount;
            }
        }
        /// <summary>
        /// Deletes every file in the folder, including status files written under other GUIDs, and
        /// creates the folder when missing so later saves can write into it.
        /// </summary>
        public void Clear()
        { 
            if (!Directory.Exists(StatusPath))
            {
                Directory.CreateDirectory(StatusPath);
            }
            else
            {
                string[] files = Directory.GetFiles(StatusPath);
                foreach (string file in files)
                {
                    File.Delete(file);
                }
            }
            messageCount = 0;
            messages.Clear();
        }
        public void AddException(string message, Exception exc)
        {
            // Increments before adding, so the first message gets key 1.
            messageCount++;
            // The "%" prefix makes GetRowMessage show the not-OK icon; exc.ToString() adds the
            // exception type, message and stack trace, and a null exc throws here.
            Messages.Add(messageCount, "%" + message + " - " + exc.ToString());
            // Logging is skipped when no PackageManager is set, but the message is still stored
            // and saved.
            if (this.Updater.PackageManager != null)
            {
                this.Updater.PackageManager.Application.Log(MessageCount + " - " + message, exc);
            }
            SaveMessages();
        }
        /// <summary>
        /// Leading marker characters in message pick the row icon; see GetRowMessage and
        /// GetRowSectionMessage.
        /// </summary>
        public void AddMessage(string message)
        {
            messageCount++;
            Messages.Add(messageCount, message);
            SaveMessages();
        }
        #region | Private Members |
        private string GetStatusFilePath(string updaterGuid)
        {
            return StatusPath + @"\status_" + updaterGuid + @".htm";
        }
        /// <summary>
        /// Rebuilds the full output from every stored message on each call, so one save costs time
        /// in proportion to the message count.
        /// </summary>
        private void SaveMessages()
        {
            StringBuilder strBuffer = new StringBuilder();
            if (this.Updater.UpdaterGuid != Guid.Empty)
            {
                strBuffer.Append("<TABLE class='CSS_T'>");
                // Walks keys from highest to lowest so the latest message is the top row.
                for (int i = Messages.Count; i > 0; i--)
                {
                    string message = (string)Messages[i];
                    // A leading ":" marks a section header row with no number; all other messages
                    // become numbered rows.
                    if (message.ToLower().StartsWith(":"))
                    {
                        strBuffer.Append(GetRowSectionMessage(message));
                    }
                    else
                    {
                        strBuffer.Append(GetRowMessage(i, message));
                    }
                }
                strBuffer.Append("</TABLE>");
            }
            else
            {
                for (int i = Messages.Count; i > 0; i--)
                {
                    string message = (string)Messages[i];
                    strBuffer.AppendLine(message);
                }
            }
            string path = GetStatusFilePath(this.Updater.UpdaterGuid.ToString());
            FileInfo fileInfo = new FileInfo(path);
            // CreateText overwrites any earlier file for this GUID, so the file always holds the
            // current full list.
            StreamWriter sw = fileInfo.CreateText();
            sw.Write(strBuffer.ToString());
            sw.Close();
        }
        private string GetRowSectionMessage(string message)
        {
            StringBuilder strBuffer = new StringBuilder();
            strBuffer.Append("<TR>");
            strBuffer.Append("<TD style='width:24px'>");
            strBuffer.Append("<IMG Src='");
            // ":#" and ":%" are tested before the plain ":" case because both also start with ":";
            // e.g. ":%Failed" gets the not-OK image and shows "Failed", while ":Step" strips one
            // char and shows "Step".
            if (message.ToLower().StartsWith(":#"))
            {
                strBuffer.Append(SystemManager.RawWebPath + "/Shared/Images/executeProcessResults.gif");
                message = message.Remove(0, 2);
            }
            else if (message.ToLower().StartsWith(":%"))
            {
                strBuffer.Append(SystemManager.RawWebPath + "/Shared/Images/executeProcessNotOK.gif");
                message = message.Remove(0, 2);
            }
            else
            {
                strBuffer.Append(SystemManager.RawWebPath + "/Shared/Images/up2.gif");
                message = message.Remove(0, 1);
            }
            strBuffer.Append("'></TD>");
            strBuffer.Append("</TD>");
            strBuffer.Append("<TD style='width:10px' align=left>");
            strBuffer.Append("</TD>");
            strBuffer.Append("</TD><TD class='CSS_T_HEADER3' nowrap align=left style='height:24px;border-bottom: #e1ebff 1px solid;'>");
            strBuffer.Append(message);
            strBuffer.Append("</TD></TR>");
            return strBuffer.ToString();
        }
        /// <summary>
        /// count is the message key, shown as "(n)"; e.g. key 3 with "#Copied files" gives the OK
        /// icon, "(3)" and the text "Copied files".
        /// </summary>
        private string GetRowMessage(int count, string message)
        {
            StringBuilder strBuffer = new StringBuilder();
            strBuffer.Append("<TR>");
            strBuffer.Append("<TD>");
            strBuffer.Append("<IMG Src='");
            if (message.ToLower().StartsWith("."))
            {
                message = message.Remove(0, 1);
                strBuffer.Append(SystemManager.RawWebPath + "/Shared/Images/selected2.gif");
            }
            else if (message.ToLower().StartsWith("%"))
            {
                message = message.Remove(0, 1);
                strBuffer.Append(SystemManager.RawWebPath + "/Shared/Images/checknotok.gif");
            }
            else if (message.ToLower().StartsWith("$"))
            {
                message = message.Remove(0, 1);
                strBuffer.Append(SystemManager.RawWebPath + "/Shared/Images/selected.gif");
            }
            else if (message.ToLower().StartsWith("#"))
            {
                message = message.Remove(0, 1);
                strBuffer.Append(SystemManager.RawWebPath + "/Shared/Images/checkok.gif");
            }
            else
            {
                strBuffer.Append(SystemManager.RawWebPath + "/Shared/Images/newversion.gif");
            }
            strBuffer.Append("'></TD>");
            strBuffer.Append("<TD style='width:10px' align=left>(");
            strBuffer.Append(count);
            strBuffer.Append(")</TD>");
            strBuffer.Append("</TD><TD nowrap align=left style='height:24px;border-bottom: #e1ebff 1px solid;'>");
            strBuffer.Append(message);
            strBuffer.Append("</TD></TR>");
            return strBuffer.ToString();
        }
        #endregion
    }
}
