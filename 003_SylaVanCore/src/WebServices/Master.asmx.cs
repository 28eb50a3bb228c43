/*
 * Serves installed clients and page scripts from one ASMX service. The support, client-status and
 * update-check methods use the default application for logging. They write a request log when the
 * SylaVan.Log.To.DB.Enable.WebServices setting is true, and record the client through
 * UpdateApplicationClient with a per-method number and a prefixed note. Update runs a package
 * update, and GetUpdateStatus reads the same status cache keyed by the updater GUID, so a client
 * can poll progress. The script methods reduce a URL to search words for image searches, scrape
 * pages only after IsPublicUrl screens the host, and return HTML fragments, slides or hints; many
 * methods catch and log failures and hand back an error text or a fallback value.
 */
#region Using Directives
using System;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Web;
using System.Web.Services;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.IO;
using System.Drawing;
using System.Drawing.Imaging;
using System.Configuration;
using System.Collections.Generic;
#endregion

using System.Xml;
using System.Text;
using System.Web.Script.Services;
using System.Web.Services.Protocols;

using AjaxControlToolkit;
using SylaVan;
using SylaVan.Helpers;
using SylaVan.Helpers.WebServices;
using SylaVan.Data;
using SylaVan.Core.Applications;
using SylaVan.Core.Configuration;
using SylaVan.Core.Packages;
using SylaVan.Core.Users;
using SylaVan.Core.Packages.Modules;
using SylaVan.Core.Packages.Modules.Localizations;
using SylaVan.Core.Packages.Modules.WorkAreas;
using SylaVan.Core.Packages.Updates;
using SylaVan.Core.Web.Views;
using SylaVan.Core.Web.Views.CIntel;
using SylaVan.Core.Web.WebControls;
using SylaVan.Core.WebServices.Scraping;
using SylaVan.Core.WebServices.Yahoo.API;
using SylaVan.Core.WebServices.Yahoo.API.WebSearchResponse;

namespace SylaVan.Core.WebServices
{
  /// <summary>
  /// ScriptService lets client script call these web methods as JSON as well as over SOAP. The
  /// methods marked ScriptMethod are the ones returning HTML fragments, slides and hint arrays to
  /// pages.
  /// </summary>
  [WebService( Namespace = "" )]
  [WebServiceBinding( ConformsTo = WsiProfiles.None )]
  [System.Web.Script.Services.ScriptService]
  public class Master : System.Web.Services.WebService
  {
    /// <summary>
    /// The password SOAP header.
    /// </summary>
    public SecurityHeader PasswordHeader;

    /// <summary>
    /// Gets the yahoo application id.
    /// </summary>
    /// <value>The yahoo application id.</value>
    public string YahooApplicationId
    {
      get
      {
        // Read from appSettings on each access rather than held in the instance, and null when the
        // key is absent; GetLinks passes it to the search helper.
        return ConfigurationManager.AppSettings[ "SylaVan.Mashups.Default.ServiceKey1" ];
      }
    }

    /// <summary>
    /// Gets the google key ID.
    /// </summary>
    /// <value>The google key ID.</value>
    public string GoogleKeyID
    {
      get
      {
        return ConfigurationManager.AppSettings[ "SylaVan.Mashups.Default.ServiceKey2" ];
      }
    }

    /// <summary>
    /// Gets the live key ID.
    /// </summary>
    /// <value>The live key ID.</value>
    public string LiveKeyID
    {
      get
      {
        // Same setting that GetCII2 reads directly as the key for its second image search.
        return ConfigurationManager.AppSettings[ "SylaVan.Mashups.Default.LiveKey" ];
      }
    }

    /// <summary>
    /// Initializes a new instance of the <see cref="Master"/> class.
    /// </summary>
    public Master()
    {
    }


    /// <summary>
    /// Updates the support.
    /// </summary>
    /// <param name="setupGuid">The setup GUID.</param>
    /// <param name="applicationGuid">The application GUID.</param>
    /// <param name="productVersion">The product version.</param>
    /// <param name="userData">The user data.</param>
    /// <param name="data">The data.</param>
    /// <param name="binaryData">The binary data.</param>
    /// <returns></returns>
    [WebMethod]
    public string UpdateSupport( string setupGuid, string applicationGuid, string productVersion, string userData, string data, byte[] binaryData )
    {
      // UpdateSupport sets culture and logs through the default application, not the one named by
      // applicationGuid, which only appears in the log text.
      Guid appGUID = SylaVan.Core.Configuration.Core.DefaultAppGUID;
      Application app = SylaVan.Core.Applications.Application.GetApplication( appGUID );

      // Any exception that escapes the steps below ends here and is returned to the client as an
      // error message instead of a SOAP fault. That includes a screenshot that is not an image, a
      // null setupGuid, or a setting that does not parse.
      try
      {
        //************************** GET DEFAULT CONFIG

        app.Culture.SetCurrentCulture();

        //************************** GET RESPONSE
        string fullName = string.Empty;
        // The screenshot is optional. Without it fullName stays empty, which later selects the "No
        // file" line of the mail and an empty FilePath in the log.
        if( binaryData != null )
        {
          MemoryStream ms = new MemoryStream( binaryData );
          // FromStream decodes whatever image format it is given, and the bitmap is re-encoded as
          // PNG on save whatever was uploaded. Bytes that are not an image make it throw, which
          // aborts the whole call through the outer catch.
          Bitmap image = (Bitmap)Bitmap.FromStream( ms );

          // Screenshots go under Shared\Support\Images below the raw physical web path; the folder
          // is created on the first upload that needs it.
          string screenShotDir = SystemManager.RawPhysicalWebPath + @"Shared\Support\Images\";
          if( !Directory.Exists( screenShotDir ) )
          {
            Directory.CreateDirectory( screenShotDir );
          }

          // The name joins the client address and product version, each passed through
          // ToFileNamePart, with unpadded local time parts. Version 1.2 at 9:05:07 on day 4 of
          // month 3 gives ..._1.2_<year>_3_4_9_5_7.png. Two uploads from one address and version
          // within the same second get the same name.
          fullName =
          screenShotDir +
          @"spt_" +
          ToFileNamePart( HttpContext.Current.Request.UserHostAddress ) +
          @"_" +
          ToFileNamePart( productVersion ) +
          @"_" +
          DateTime.Now.Year +
          "_" +
          DateTime.Now.Month +
          "_" +
          DateTime.Now.Day +
          "_" +
          DateTime.Now.Hour +
          "_" +
          DateTime.Now.Minute +
          "_" +
          DateTime.Now.Second +
          @".png";

          image.Save( fullName, ImageFormat.Png );
        }


        //************************** TICKET ID
        string ticketID =
          setupGuid.Replace( ":", "" ) +
          @"." +
          DateTime.Now.Year +
          @"." +
          DateTime.Now.Month +
          @"." +
          DateTime.Now.Day +
          @"." +
          DateTime.Now.Hour +
          @"." +
          DateTime.Now.Minute +
          @"." +
          DateTime.Now.Second + @"";

        // bool.Parse accepts only "True" or "False" in any letter case; a missing key or any other
        // text throws and reaches the outer catch.
        if( bool.Parse( ConfigurationManager.AppSettings[ "SylaVan.Log.To.DB.Enable.WebServices" ] ) )
        {
          StringBuilder logBuilder = new StringBuilder();
          logBuilder.Append( "Master.UpdateSupport:[" );
          logBuilder.AppendFormat( "\nTICKETID:{0}; ", ticketID );
          logBuilder.AppendFormat( "\nIP:{0}; ", HttpContext.Current.Request.UserHostAddress );
          logBuilder.AppendFormat( "\nStpGuid:{0}; ", setupGuid );
          logBuilder.AppendFormat( "\nAppGuid:{0}; ", applicationGuid );
          logBuilder.AppendFormat( "\nPV:{0}; ", productVersion );
          logBuilder.AppendFormat( "\nUser:{0}; ", userData );
          logBuilder.AppendFormat( "\nFilePath:{0}; ", fullName );
          logBuilder.AppendFormat( "\nData:{0}; ", data );
          logBuilder.Append( "\n]" );
          app.Log( logBuilder.ToString() );
        }

        // The mail step has its own try, so a failed mail or mail log is only logged and the
        // client record below is still updated.
        if( bool.Parse( ConfigurationManager.AppSettings.Get( "SylaVan.Support.Enable.UpdateSupport.SendEmail" ) ) )
        {
          try
          {
            StringBuilder stp = new StringBuilder();
            stp.AppendLine( "Ticket       : " + ticketID );
            stp.AppendLine( "IP           : " + HttpContext.Current.Request.UserHostAddress );
            stp.AppendLine( "Version      : " + productVersion );
            stp.AppendLine( "Install Guid : " + setupGuid );
            if( fullName != string.Empty ) stp.AppendLine( "File         : " + fullName );
            else stp.AppendLine( "File         : No file" );

            stp.AppendLine( "******************** CONTEXT ********************\n" );
            try
            {
              XmlDocument userDataDoc = new XmlDocument();
              // With no resolver, the parser does not fetch external DTDs or entities named in the
              // client's XML.
              userDataDoc.XmlResolver = null;
              userDataDoc.LoadXml( userData );
              // Only the children of the document's first node become name:value lines. If the
              // text starts with an XML declaration, that declaration is the first node and no
              // fields are listed. Text that does not parse is copied whole instead.
              foreach( XmlNode item in userDataDoc.FirstChild.ChildNodes )
              {
                stp.AppendLine( item.Name + ":" + item.InnerText );
              }
            }
            catch
            {
              stp.AppendLine( userData );
            }

            string requestDesc = string.Empty;
            stp.AppendLine( "******************** DATA ********************\n" );
            // Data starting with <support> in any letter case is read as XML, and each child of
            // the root becomes a line. A child named description in any case supplies the title
            // text, and the last such child wins. A parse failure is logged and the raw data
            // becomes the description.
            if( data.ToLower().StartsWith( "<support>" ) )
            {
              try
              {
                XmlDocument xdoc = new XmlDocument();
                xdoc.XmlResolver = null;
                xdoc.LoadXml( data );
                foreach( XmlNode item in xdoc.FirstChild.ChildNodes )
                {
                  stp.AppendLine( item.Name + ":" + item.InnerText );
                  if( item.Name.ToLower() == "description" )
                    requestDesc = item.InnerText;
                }
              }
              catch( Exception exx )
              {
                LogHelper.SaveException( "update support", exx );
                requestDesc = data;
              }
            }
            else
            {
              // Otherwise the data is plain text and a fixed set of uppercase tags is stripped.
              // Replace is case-sensitive, so lowercase forms such as <br> stay. The stripped text
              // also replaces data for the client record below.
              data = data.Replace( "<BR>", string.Empty );
              data = data.Replace( "<B>", string.Empty );
              data = data.Replace( "</B>", string.Empty );
              data = data.Replace( "<FONT color=red>", string.Empty );
              data = data.Replace( "</FONT>", string.Empty );
              requestDesc = data;
              stp.AppendLine( data );
            }

            // Version 1.0 and setup ab:cd give "Support v1.0 Ticket for abcd" (28 characters). The
            // description is cut to 100 characters and appended after " - ", giving 131
            // characters, and the title is then cut to 100 and "..." added, so at most 103.
            string title = "Support v" + productVersion + " Ticket for " + setupGuid.Replace( ":", "" );
            if( requestDesc != string.Empty )
            {
              if( requestDesc.Length > 100 ) requestDesc = requestDesc.Substring( 0, 100 );
              title = title + " - " + requestDesc;
            }
            if( title.Length > 100 ) title = title.Substring( 0, 100 ) + "...";

            // The uploaded bytes themselves are attached as image.png, not the re-encoded file,
            // and binaryData is passed as null when no screenshot came.
            SystemManager.SendMail( string.Empty, string.Empty, string.Empty, title, stp.ToString(), false, binaryData, "image.png", "image/Png" );
            if( bool.Parse( ConfigurationManager.AppSettings[ "SylaVan.Log.To.DB.Enable.SendMail" ] ) )
            {
              StringBuilder logBuilder = new StringBuilder();
              logBuilder.Append( "Send Mail [MST.US] -> " );
              logBuilder.AppendFormat( "\n To:{0} ; ", string.Empty );
              logBuilder.AppendFormat( "\n From:{0} ; ", string.Empty );
              logBuilder.AppendFormat( "\n CC:{0} ; ", string.Empty );
              logBuilder.AppendFormat( "\n Subject:{0} ; ", title );
              logBuilder.AppendFormat( "\n Body1:{0} ; ", stp.ToString() );
              app.Log( logBuilder.ToString() );
            }
          }
          catch( Exception ex )
          {
            app.Log( "Send Mail UpdateSupport Exception", ex );
          }
        }
        //************************** UPDATE THE APP CLIENT 
        app.SystemManager.UpdateApplicationClient( setupGuid, setupGuid, productVersion, 10, "USPT:" + userData + " || " + data );
      }
      catch( Exception ex )
      {
        // The error text returned carries the exception message; the empty string returned at the
        // end is the success signal.
        string err = "Error in updating support. Please contact us at support@service.example . " + ex.Message;
        app.Log( err, ex );
        return err;
      }
      return string.Empty;
    }

    /// <summary>
    /// Replaces characters that are not allowed in a file name.
    /// </summary>
    /// <param name="value">The value.</param>
    /// <returns></returns>
    private static string ToFileNamePart( string value )
    {
      // A null value gives an empty part rather than throwing.
      if( value == null ) return string.Empty;
      // Each character listed by Path.GetInvalidFileNameChars for the running platform becomes an
      // underscore and the length is kept, so version "1.0/2" becomes "1.0_2".
      char[] invalid = Path.GetInvalidFileNameChars();
      StringBuilder sb = new StringBuilder( value.Length );
      foreach( char c in value )
      {
        sb.Append( Array.IndexOf( invalid, c ) >= 0 ? '_' : c );
      }
      return sb.ToString();
    }


    /// <summary>
    /// Updates the client status.
    /// </summary>
    /// <param name="setupGuid">The setup GUID.</param>
    /// <param name="applicationGuid">The application GUID.</param>
    /// <param name="productVersion">The product version.</param>
    /// <param name="domainID">The domain ID.</param>
    /// <param name="message">The message.</param>
    /// <param name="data">The data.</param>
    /// <returns></returns>
    [WebMethod]
    [SoapHeader( "PasswordHeader" )]
    public string UpdateClientStatus( string setupGuid, string applicationGuid, string productVersion, int domainID, string message, string data )
    {
      // The default application is used for the log and the client record; applicationGuid only
      // appears in the log text.
      Guid appGUID = SylaVan.Core.Configuration.Core.DefaultAppGUID;
      Application app = SylaVan.Core.Applications.Application.GetApplication( appGUID );

      try
      {
        //******************* IP and Location
        string locationInfo = string.Empty;
        string ipSource = string.Empty;
        // Address and city lookup run only when a request context exists. A failed lookup is
        // swallowed and leaves locationInfo empty, so a status update does not fail because of it.
        if( HttpContext.Current != null )
        {
          ipSource = HttpContext.Current.Request.UserHostAddress;

          try
          {
            locationInfo = SylaVan.Core.Applications.Services.Helpers.IPLookupHelper.IPLookupCity( -1, SystemManager.ProductVersion, ipSource );
          }
          catch
          {

          }
        }

        if( bool.Parse( ConfigurationManager.AppSettings[ "SylaVan.Log.To.DB.Enable.WebServices" ] ) )
        {
          StringBuilder logBuilder = new StringBuilder();
          logBuilder.Append( "Master.UpdateClientStatus:[ " );

          logBuilder.AppendFormat( "IP:{0}; ", HttpContext.Current.Request.UserHostAddress );
          logBuilder.AppendFormat( "StpGuid:{0}; ", setupGuid );
          logBuilder.AppendFormat( "AppGuid:{0}; ", applicationGuid );
          logBuilder.AppendFormat( "DomainID:{0}; ", domainID );
          logBuilder.AppendFormat( "PV:{0}; ", productVersion );
          logBuilder.AppendFormat( "Msg:{0}; ", message );
          logBuilder.AppendFormat( "Data:{0}; ", data );
          logBuilder.AppendFormat( "Loc:{0}; ", locationInfo );

          logBuilder.Append( "]" );
          app.Log( logBuilder.ToString() );
        }

        // The numeric argument is 1000 plus domainID, so domainID 5 records 1005. The note starts
        // UCLS: and joins location, message and data with separators.
        app.SystemManager.UpdateApplicationClient( setupGuid, setupGuid, productVersion, 1000 + domainID, "UCLS:" + locationInfo + "||" + message + " || " + data );
      }
      catch( Exception ex )
      {
        string err = "Error in updating client status. Please contact us at support@service.example . " + ex.Message;
        app.Log( err, ex );
        return err;
      }
      // Success returns the server's current time as text, while failures return a message
      // starting "Error in updating client status", so callers can tell them apart.
      return DateTime.Now.ToString();
    }

    /// <summary>
    /// Updates the specified application GUID.
    /// </summary>
    /// <param name="applicationGuid">The application GUID.</param>
    /// <param name="updaterGuid">The updater GUID.</param>
    [WebMethod]
    public UpdaterResponse Update( string applicationGuid, string updaterGuid )
    {
      // Culture is set here from the default application and then replaced by the target
      // application's culture when that one is found.
      Guid appGUID = SylaVan.Core.Configuration.Core.DefaultAppGUID;
      Application app = SylaVan.Core.Applications.Application.GetApplication( appGUID );
      app.Culture.SetCurrentCulture();

      // The response is filled before the work so that it is returned even on failure. When the
      // GUID is malformed, the application is unknown or the update throws, NextStep stays
      // "ACTIVATE" and Message stays unset.
      UpdaterResponse response = new UpdaterResponse();
      response.Date = DateTime.Now;
      response.NextStep = "ACTIVATE";
      try
      {
        // new Guid throws FormatException on a malformed string; that lands in the catch below and
        // is only logged.
        Application pApp = SylaVan.Core.Applications.Application.GetApplication( new Guid( applicationGuid ) );
        if( pApp != null )
        {
          pApp.Culture.SetCurrentCulture();
          // Runs the updater for this updater GUID, then reads back the messages its status
          // manager cached under the same GUID string. GetUpdateStatus reads that same cache, so a
          // client can keep polling with one GUID.
          pApp.PackageManager.Updater.Update( new Guid( updaterGuid ) );

          string messages = pApp.PackageManager.Updater.StatusManager.GetCachedMessages( updaterGuid );
          if( messages != null )
          {
            response.Message = messages;
          }
        }
      }
      catch( Exception ex )
      {
        app.Log( "Exception in Master.Update", ex );
      }
      //*********** UPDATE LOG

      if( bool.Parse( ConfigurationManager.AppSettings[ "SylaVan.Log.To.DB.Enable.WebServices" ] ) )
      {
        StringBuilder logBuilder = new StringBuilder();
        logBuilder.Append( "Master.Update:[ " );
        logBuilder.AppendFormat( "IP:{0}; ", HttpContext.Current.Request.UserHostAddress );
        logBuilder.AppendFormat( "AppGuid:{0}; ", applicationGuid );
        logBuilder.AppendFormat( "UG:{0}; ", updaterGuid );
        logBuilder.Append( "]" );
        app.Log( logBuilder.ToString() );
      }
      return response;
    }

    /// <summary>
    /// Updates the localization.
    /// </summary>
    /// <param name="applicationGuid">The application GUID.</param>
    /// <param name="moduleID">The module ID.</param>
    /// <param name="workAreaID">The work area ID.</param>
    /// <param name="key">The key.</param>
    /// <param name="culture">The culture.</param>
    /// <param name="value">The value.</param>
    [WebMethod]
    public void UpdateLocalization( string applicationGuid, int moduleID, int workAreaID, string key, string culture, string value )
    {
      // There is no try here, so a malformed applicationGuid or a failing update throws to the
      // caller. An unknown application, or a current user who is not an administrator, makes the
      // call return silently with nothing changed.
      Application app = SylaVan.Core.Applications.Application.GetApplication( new Guid( applicationGuid ) );
      if( app != null )
      {
        if( app.UserManager.CurrentUser.IsAdministrator )
        {
          app.Culture.SetCurrentCulture();
          // The write goes through the SQL connection of the target application's system package
          // database manager, with 0 passed as the third argument.
          LocalizationEngine.UpdateLocalization( app.PackageManager.System.DBManager.SqlConnection, moduleID, 0, workAreaID, key, culture, value );

          //************ UPDATE LOG
          if( bool.Parse( ConfigurationManager.AppSettings[ "SylaVan.Log.To.DB.Enable.WebServices" ] ) )
          {
            StringBuilder logBuilder = new StringBuilder();
            logBuilder.Append( "Master.UpdateLocalization:[ " );
            logBuilder.AppendFormat( "IP:{0}; ", HttpContext.Current.Request.UserHostAddress );
            logBuilder.AppendFormat( "AppGuid:{0}; ", applicationGuid );
            logBuilder.AppendFormat( "moduleID:{0}; ", moduleID );
            logBuilder.AppendFormat( "workAreaID:{0}; ", workAreaID );
            logBuilder.AppendFormat( "key:{0}; ", key );
            logBuilder.AppendFormat( "culture:{0}; ", culture );
            logBuilder.AppendFormat( "value:{0}; ", value );
            logBuilder.Append( "]" );
            app.Log( logBuilder.ToString() );
          }
        }
      }

    }

    /// <summary>
    /// Gets the update status.
    /// </summary>
    /// <param name="applicationGuid">The application GUID.</param>
    /// <param name="updaterGuid">The updater GUID.</param>
    /// <returns></returns>
    [WebMethod]
    public UpdaterResponse GetUpdateStatus( string applicationGuid, string updaterGuid )
    {
      // NextStep is "GET_STATUS". Message holds the cached text, "***" when nothing is cached yet,
      // or stays unset when the application is not found.
      UpdaterResponse response = new UpdaterResponse();
      response.Date = DateTime.Now;
      response.NextStep = "GET_STATUS";

      Guid appGUID = SylaVan.Core.Configuration.Core.DefaultAppGUID;
      Application app = SylaVan.Core.Applications.Application.GetApplication( appGUID );
      app.Culture.SetCurrentCulture();
      try
      {
        //***************** SET RESPONSE
        Application pApp = SylaVan.Core.Applications.Application.GetApplication( new Guid( applicationGuid ) );
        if( pApp != null )
        {
          pApp.Culture.SetCurrentCulture();
          // Reads the cache that Update fills for the same updater GUID, without starting any work
          // itself.
          string messages = pApp.PackageManager.Updater.StatusManager.GetCachedMessages( updaterGuid );
          if( messages != null )
          {
            response.Message = messages;
          }
          else
          {
            response.Message = "***";
          }
        }

        //******************** LOG
        if( bool.Parse( ConfigurationManager.AppSettings[ "SylaVan.Log.To.DB.Enable.WebServices" ] ) )
        {
          StringBuilder logBuilderx = new StringBuilder();
          logBuilderx.Append( "Master.GetUpdateStatus:[ " );
          logBuilderx.AppendFormat( "IP:{0}; ", HttpContext.Current.Request.UserHostAddress );
          logBuilderx.AppendFormat( "AppGuid:{0}; ", applicationGuid );
          logBuilderx.AppendFormat( "UG:{0}; ", updaterGuid );
          logBuilderx.Append( "]" );
          app.Log( logBuilderx.ToString() );
        }
      }
      catch( Exception ex )
      {
        // On failure the error text goes into Message, so the caller reads it from the same field
        // it polls.
        response.Message = "Error in get update status. Please contact us at support@service.example . " + ex.Message;
        app.Log( response.Message, ex );
      }
      return response;
    }


    /// <summary>
    /// Gets the updates.
    /// </summary>
    /// <param name="setupGuid">The setup GUID.</param>
    /// <param name="productVersion">The product version.</param>
    /// <param name="xmlData">The XML data.</param>
    /// <returns></returns>
    [WebMethod]
    [SoapHeader( "PasswordHeader" )]
    public List<Update> GetUpdates( string setupGuid, string productVersion, string xmlData )
    {
      // app starts as null so the catch can tell whether the default application was obtained
      // before logging to it.
      Application app = null;
      List<Update> updates = new List<Update>();

      Guid appGUID = SylaVan.Core.Configuration.Core.DefaultAppGUID;
      app = SylaVan.Core.Applications.Application.GetApplication( appGUID );

      string lastStat = "?";
      try
      {
        // lastStat records the raw arguments, with "?" for any null, before anything else can
        // fail, so the exception log below shows what the client sent.
        lastStat = "[" + ( setupGuid == null ? "?" : setupGuid ) + "][" + ( productVersion == null ? "?" : productVersion ) + "][" + ( xmlData == null ? "?" : xmlData ) + "]";

        app.Culture.SetCurrentCulture();
        string appGuid = string.Empty;
        string message = string.Empty;
        List<Package> packagesOld = new List<Package>();

        // The client's XML status is parsed first because it also fills appGuid and message by
        // reference, which the log records. Without a package manager or updater, packagesOld
        // stays empty.
        if( app.PackageManager != null && app.PackageManager.Updater != null )
          packagesOld = app.PackageManager.Updater.GetPackagesFromXmlStatus( xmlData, ref appGuid, ref message );

        //************************** GET LOCATION INFO
        string locationInfo = string.Empty;
        if( HttpContext.Current != null )
        {

          try
          {
            string ipSource = HttpContext.Current.Request.UserHostAddress;

            locationInfo = SylaVan.Core.Applications.Services.Helpers.IPLookupHelper.IPLookupCity( -1, SystemManager.ProductVersion, ipSource );
          }
          catch
          {

          }
        }

        if( bool.Parse( ConfigurationManager.AppSettings[ "SylaVan.Log.To.DB.Enable.WebServices" ] ) )
        {
          //*********** UPDATE LOG
          StringBuilder logBuilder = new StringBuilder();
          logBuilder.Append( "Master.GetUpdates:[ " );

          logBuilder.AppendFormat( "IP:{0}; ", HttpContext.Current.Request.UserHostAddress );
          logBuilder.AppendFormat( "StpGuid:{0}; ", setupGuid );
          logBuilder.AppendFormat( "AppGuid:{0}; ", appGuid );
          logBuilder.AppendFormat( "PV:{0}; ", productVersion );
          logBuilder.AppendFormat( "Msg:{0}; ", message );
          logBuilder.AppendFormat( "Data:{0}; ", xmlData );
          logBuilder.AppendFormat( "Loc:{0}; ", locationInfo );

          logBuilder.Append( "]" );
          app.Log( logBuilder.ToString() );
        }

        // The client record uses 2000 as its numeric argument and a note that starts GUPT:
        // followed by the raw XML.
        app.SystemManager.UpdateApplicationClient( setupGuid, setupGuid, productVersion, 2000, "GUPT:" + xmlData );

        // New updates are computed against the packages the client reported. Any exception before
        // or inside this call leaves updates as the empty list, so a failure returns no updates
        // rather than a fault.
        if( app.PackageManager != null && app.PackageManager.Updater != null )
          updates = app.PackageManager.Updater.GetNewUpdates( packagesOld );
      }
      catch( Exception ex )
      {
        // Logged through LogHelper in every case, and also through the application log when the
        // default application was obtained.
        LogHelper.SaveException( "Local.GetUpdates:" + lastStat, ex );
        if( app != null )
          app.Log( "Local.GetUpdates:" + lastStat, ex );
      }
      return updates;
    }

    #region CIntel Methods

    //*************************************** CIntel Services


    /// <summary>
    /// Gets the slides.
    /// </summary>
    /// <param name="contextKey">The context key.</param>
    /// http://api.search.yahoo.com/ImageSearchService/V1/imageSearch?appid=YahooDemo&query=Madagascar&image_type=jpeg&results=10
    /// http://api.search.yahoo.com/ImageSearchService/V1/imageSearch?appid=YahooDemo&query=Madagascar&image_type=jpeg
    /// http://api.search.yahoo.com/WebSearchService/V1/webSearch?appid=YahooDemo&query=Madagascar&results=20
    /// http://api.search.yahoo.com/ImageSearchService/V1/imageSearch?appid=id=YahooDemo&query=mushroom&type=all&results=20&adult_ok=1
    /// <returns></returns>
    [WebMethod]
    [ScriptMethod]
    public Slide[] GetSlides( string contextKey )
    {
      //decode the contextkey
      string target = HttpUtility.UrlDecode( contextKey );
      // Declared outside the try so the fallback slide can still name it after a failure.
      string cleanTarget = string.Empty;

      List<Slide> slides = new List<Slide>();

      Guid appGUID = SylaVan.Core.Configuration.Core.DefaultAppGUID;
      Application app = null;

      try
      {
        app = SylaVan.Core.Applications.Application.GetApplication( appGUID );
        app.Culture.SetCurrentCulture();
        //********************** GET MASHUP KEYS
        string mashupKey = string.Empty;
        // The key set on the system manager wins; the appSettings value is used only when that key
        // is null.
        if( app.SystemManager.MashupServiceKey1 != null ) mashupKey = app.SystemManager.MashupServiceKey1;
        else mashupKey = ConfigurationManager.AppSettings[ "SylaVan.Mashups.Default.ServiceKey1" ];

        cleanTarget = target.ToLower().Replace( "http://", string.Empty );
        cleanTarget = cleanTarget.Replace( "www.", string.Empty );
        cleanTarget = cleanTarget.Replace( ".com", string.Empty );
        cleanTarget = cleanTarget.Replace( ".net", string.Empty );
        cleanTarget = cleanTarget.Replace( ".org", string.Empty );
        cleanTarget = cleanTarget.Replace( ".aspx", string.Empty );
        cleanTarget = cleanTarget.Replace( ".htm", string.Empty );
        cleanTarget = cleanTarget.Replace( ".html", string.Empty );
        cleanTarget = cleanTarget.Replace( ".php", string.Empty );
        cleanTarget = cleanTarget.Replace( ".asp", string.Empty );
        cleanTarget = cleanTarget.Replace( ".js", string.Empty );

        cleanTarget = cleanTarget.Replace( "-", " " );
        cleanTarget = cleanTarget.Replace( ".", " " );
        cleanTarget = cleanTarget.Replace( "/", " " );
        cleanTarget = cleanTarget.Replace( "&", " " );
        cleanTarget = cleanTarget.Replace( "?", " " );
        cleanTarget = cleanTarget.Replace( "$", " " );
        cleanTarget = cleanTarget.Replace( "=", " " );
        cleanTarget = cleanTarget.Replace( "_", " " );
        cleanTarget = cleanTarget.Replace( "+", " " );
        cleanTarget = cleanTarget.Replace( "|", " " );
        cleanTarget = cleanTarget.Replace( "!", " " );
        cleanTarget = cleanTarget.Replace( "%", " " );

        //********************** READ DATA
        List<CIntelDataItem> items = CIntelHelper.GetYahooImages( mashupKey, cleanTarget.Trim(), 20 );
        if( items != null && items.Count > 0 )
        {
          foreach( CIntelDataItem item in items )
          {
            Slide slide = new Slide();
            slide.ImagePath = item.Url1;
            slide.Description = item.Desc1;
            slide.Name = item.Title1;
            slides.Add( slide );
          }
        }
      }
      catch( Exception ex )
      {
        // Errors are only logged, including a null contextKey, which UrlDecode passes through as
        // null and ToLower then rejects. The method still returns the fallback slide.
        LogHelper.SaveException( "get slides", ex );
      }

      //********************** IF ALL FAILS	
      if( slides.Count == 0 )
      {
        // When nothing came back, the caller still gets one slide: a 1x1 placeholder named after
        // the search words. Those words are empty when the failure happened before they were
        // built.
        Slide slide = new Slide();
        slide.ImagePath = "http://wwww.service.example/shared/images/1x1.gif";
        slide.Description = string.Empty;
        slide.Name = "No images found for " + cleanTarget;
        slides.Add( slide );
      }

      return slides.ToArray();
    }


    /// <summary>
    /// Gets the CII1.
    /// </summary>
    /// <param name="contextKey">The context key.</param>
    /// <returns></returns>
    [WebMethod]
    [ScriptMethod]
    public string GetCII1( string contextKey )
    {
      StringBuilder informationBuilder = new StringBuilder();

      //************* DECODE CONTEXT KEY
      string targetUrl = HttpUtility.UrlDecode( contextKey );

      //******************* GET SCRAPED INFOR	
      if( !IsPublicUrl( targetUrl ) ) return informationBuilder.ToString();
      // Only URLs accepted by IsPublicUrl are scraped, and others give an empty string. The text
      // from GetStatsReport2 is the whole result, and scraping errors are not caught here.
      ScrapedPage sp = new ScrapedPage();
      sp.Url = targetUrl;
      sp.Scrap();
      informationBuilder.Append( sp.GetStatsReport2() );
      return informationBuilder.ToString();
    }

    /// <summary>
    /// Determines whether the url names no address of this machine or of a private network. A host
    /// name that does not resolve here is left to the proxy.
    /// </summary>
    /// <param name="url">The URL.</param>
    /// <returns></returns>
    private static bool IsPublicUrl( string url )
    {
      if( string.IsNullOrEmpty( url ) ) return false;
      if( url.IndexOf( "://" ) < 0 ) url = "http://" + url;
      Uri uri;
      if( !Uri.TryCreate( url, UriKind.Absolute, out uri ) ) return false;
      // Only the http and https schemes pass; ftp, file and any other scheme return false.
      if( uri.Scheme != Uri.UriSchemeHttp && uri.Scheme != Uri.UriSchemeHttps ) return false;
      System.Net.IPAddress[] addresses;
      // A lookup that throws returns true without any address check. Otherwise every resolved
      // address is checked, and one rejected address is enough to return false.
      try { addresses = System.Net.Dns.GetHostAddresses( uri.DnsSafeHost ); }
      catch { return true; }
      foreach( System.Net.IPAddress ip in addresses )
      {
        // Loopback, IPv6 link-local and IPv6 site-local addresses fail first. For other IPv6
        // addresses, masking the first byte with 0xFE catches the fc00::/7 unique-local block:
        // fd12::1 starts with 0xFD, 0xFD & 0xFE is 0xFC, so it is rejected, as is the unspecified
        // address ::.
        if( System.Net.IPAddress.IsLoopback( ip ) || ip.IsIPv6LinkLocal || ip.IsIPv6SiteLocal ) return false;
        byte[] b = ip.GetAddressBytes();
        if( ip.AddressFamily == System.Net.Sockets.AddressFamily.InterNetwork )
        {
          if( b[ 0 ] == 0 || b[ 0 ] == 10 || b[ 0 ] == 127 || ( b[ 0 ] == 172 && b[ 1 ] >= 16 && b[ 1 ] <= 31 ) || ( b[ 0 ] == 192 && b[ 1 ] == 168 ) || ( b[ 0 ] == 169 && b[ 1 ] == 254 ) ) return false;
        }
        else if( ( b[ 0 ] & 0xFE ) == 0xFC || ip.Equals( System.Net.IPAddress.IPv6Any ) ) return false;
      }
      // True only when no resolved address fell in a rejected range.
      return true;
    }

    /// <summary>
    /// Gets the CII2.
    /// </summary>
    /// <param name="contextKey">The context key.</param>
    /// <returns></returns>
    [WebMethod]
    [ScriptMethod]
    public string GetCII2( string contextKey )
    {
      // The fragment built so far is returned even on error, with the full exception text appended
      // after any partial table.
      StringBuilder informationBuilder = new StringBuilder();
      try
      {

        string targetUrl = HttpUtility.UrlDecode( contextKey );
        string cleanTarget = string.Empty;

        Guid appGUID = SylaVan.Core.Configuration.Core.DefaultAppGUID;
        Application app = SylaVan.Core.Applications.Application.GetApplication( appGUID );
        app.Culture.SetCurrentCulture();

        //********************** GET MASHUP KEYS
        string yKey = string.Empty;
        // The first search uses the system key with the appSettings fallback, as in GetSlides; the
        // second search always uses the LiveKey setting.
        if( app.SystemManager.MashupServiceKey1 != null ) yKey = app.SystemManager.MashupServiceKey1;
        else yKey = ConfigurationManager.AppSettings[ "SylaVan.Mashups.Default.ServiceKey1" ];
        string bKey = ConfigurationManager.AppSettings[ "SylaVan.Mashups.Default.LiveKey" ];

        cleanTarget = targetUrl.ToLower().Replace( "http://", string.Empty );
        cleanTarget = cleanTarget.Replace( "www.", string.Empty );
        cleanTarget = cleanTarget.Replace( ".com", string.Empty );
        cleanTarget = cleanTarget.Replace( ".net", string.Empty );
        cleanTarget = cleanTarget.Replace( ".org", string.Empty );
        cleanTarget = cleanTarget.Replace( ".aspx", string.Empty );
        cleanTarget = cleanTarget.Replace( ".htm", string.Empty );
        cleanTarget = cleanTarget.Replace( ".html", string.Empty );
        cleanTarget = cleanTarget.Replace( ".php", string.Empty );
        cleanTarget = cleanTarget.Replace( ".asp", string.Empty );
        cleanTarget = cleanTarget.Replace( ".js", string.Empty );

        cleanTarget = cleanTarget.Replace( "-", " " );
        cleanTarget = cleanTarget.Replace( ".", " " );
        cleanTarget = cleanTarget.Replace( "/", " " );
        cleanTarget = cleanTarget.Replace( "&", " " );
        cleanTarget = cleanTarget.Replace( "?", " " );
        cleanTarget = cleanTarget.Replace( "$", " " );
        cleanTarget = cleanTarget.Replace( "=", " " );
        cleanTarget = cleanTarget.Replace( "_", " " );
        cleanTarget = cleanTarget.Replace( "+", " " );
        cleanTarget = cleanTarget.Replace( "|", " " );
        cleanTarget = cleanTarget.Replace( "!", " " );
        cleanTarget = cleanTarget.Replace( "%", " " );

        informationBuilder.Append( "<TABLE>" );

        // Each search is called with 10 as its count. A null list from either one makes its
        // foreach below throw, which the catch reports in the output.
        List<CIntelDataItem> items1 = CIntelHelper.GetYahooImages( yKey, cleanTarget.Trim(), 10 );
        List<CIntelDataItem> items2 = CIntelHelper.GetBingImages( bKey, cleanTarget.Trim(), 10 );

        //********************** DICT 
        Dictionary<string, CIntelDataItem> dict = new Dictionary<string, CIntelDataItem>();
        // Merges both lists keyed by lower-cased Url1, first search first, so on a duplicate the
        // first search's item is kept. "A/X.jpg" and "a/x.jpg" become one entry. An item with a
        // null Url1 throws.
        foreach( CIntelDataItem item in items1 )
        {
          CIntelDataItem item2 = item;
          string key = item2.Url1.ToLower();
          if( !dict.ContainsKey( key ) ) dict.Add( key, item2 );
        }
        foreach( CIntelDataItem item in items2 )
        {
          CIntelDataItem item2 = item;
          string key = item2.Url1.ToLower();
          if( !dict.ContainsKey( key ) ) dict.Add( key, item2 );
        }
        //********************** DICT 

        if( dict.Count > 0 )
        {
          // Each kept item becomes one row holding a nested table: an optional title row, the
          // linked image and an optional description row. Text is HTML-encoded and URLs are
          // attribute-encoded before they enter the markup.
          foreach( CIntelDataItem item in dict.Values )
          {
            informationBuilder.Append( "<TR>" );
            informationBuilder.Append( "<TD align=\"center\" valign=\"top\">" );
            informationBuilder.Append( "<TABLE>" );
            if( item.Title1 != string.Empty )
            {
              informationBuilder.Append( "<TR>" );
              informationBuilder.Append( "<TD align=\"center\" valign=\"top\" style=\"border-top:2px dashed #c34014;border-bottom:2px dashed #c34014;\">" );
              informationBuilder.Append( HttpUtility.HtmlEncode( item.Title1 ) );
              informationBuilder.Append( "</TD>" );
              informationBuilder.Append( "</TR>" );
            }
            informationBuilder.Append( "<TR>" );
            informationBuilder.Append( "<TD align=\"center\" valign=\"top\">" );
            informationBuilder.Append( "<A href=\"" + HttpUtility.HtmlAttributeEncode( item.Url1 ) + "\"  target=\"_blank\">" );
            // Data1 is used as the thumbnail when set; otherwise the full image at Url1 is shown,
            // forced to 128 by 128.
            if( item.Data1 != string.Empty )
              informationBuilder.Append( "<IMG src=\"" + HttpUtility.HtmlAttributeEncode( item.Data1 ) + "\" border=\"0\" align=\"absmiddle\" />" );
            else
              informationBuilder.Append( "<IMG height=\"128\" width=\"128\" src=\"" + HttpUtility.HtmlAttributeEncode( item.Url1 ) + "\" border=\"0\" align=\"absmiddle\" />" );
            informationBuilder.Append( "</A>" );
            informationBuilder.Append( "</TD>" );
            informationBuilder.Append( "</TR>" );
            if( item.Desc1 != string.Empty )
            {
              informationBuilder.Append( "<TR>" );
              informationBuilder.Append( "<TD align=\"center\" valign=\"top\">" );
              informationBuilder.Append( HttpUtility.HtmlEncode( item.Desc1 ) );
              informationBuilder.Append( "</TD>" );
              informationBuilder.Append( "</TR>" );
            }
            informationBuilder.Append( "</TABLE>" );
            informationBuilder.Append( "</TD>" );
            informationBuilder.Append( "</TR>" );
          }
        }
        else
        {
          // An empty merge yields a single "***" cell, the same placeholder GetUpdateStatus uses
          // when nothing is cached.
          informationBuilder.Append( "<TR>" );
          informationBuilder.Append( "<TD>" );
          informationBuilder.Append( "***" );
          informationBuilder.Append( "</TD>" );
          informationBuilder.Append( "</TR>" );
        }
        informationBuilder.Append( "</TABLE>" );

      }
      catch( Exception ex )
      {
        LogHelper.SaveException( "GetCIntelInfo2", ex );
        informationBuilder.Append( "Found error at " + ex.ToString() );
      }
      return informationBuilder.ToString();
    }


    /// <summary>
    /// Finds the matches.
    /// </summary>
    /// <param name="prefixText">The prefix text.</param>
    /// <param name="count">The count.</param>
    /// <param name="contextKey">The context key.</param>
    /// <returns></returns>
    [WebMethod]
    [ScriptMethod]
    public string[] GetLinks( string prefixText, int count, string contextKey )
    {
      //*************** GET VALUES
      string[] vs = contextKey.Split( ";".ToCharArray() );
      // contextKey must hold at least two parts separated by ';'; fewer makes the indexer throw to
      // the caller.
      string target = vs[ 0 ];
      string site = vs[ 1 ];

      //**************** GET Result
      List<ResultType> results = CIntelHelper.GetYahooData( YahooApplicationId, 10, site );

      //***************** COLLECT RESULTS
      List<string> hints = new List<string>();
      foreach( ResultType result in results )
      {
        // Each hint is a result title followed by ';'. The results come from the search helper
        // called with YahooApplicationId as its key.
        hints.Add( result.Title + ";" );
      }

      return hints.ToArray();
    }


    /// <summary>
    /// Gets the book marks.
    /// </summary>
    /// <param name="contextKey">The context key.</param>
    [WebMethod]
    [ScriptMethod]
    public string GetBookMarks( string contextKey )
    {
      string networkGuid = string.Empty;
      string userGuid = string.Empty;
      string siteGuid = string.Empty;
      string query = string.Empty;

      string param = HttpUtility.UrlDecode( contextKey );

      // The decoded key must split on '#' into exactly four parts (network, user, site and query);
      // any other count returns an empty string. Inside a part, "||||" stands for a literal '#'
      // and is restored after the split, so "n#u#s#a||||b" gives query "a#b".
      string[] parts = param.Split( "#".ToCharArray() );
      if( parts.Length == 4 )
      {
        networkGuid = parts[ 0 ].Replace( "||||", "#" );
        userGuid = parts[ 1 ].Replace( "||||", "#" );
        siteGuid = parts[ 2 ].Replace( "||||", "#" );
        query = parts[ 3 ].Replace( "||||", "#" );

        CIntelBookMarksBox box = new CIntelBookMarksBox();
        // The bookmark table is rendered to a string through BookmarksTextWriter, whose
        // OnAttributeRender decides which attributes reach the markup.
        System.Web.UI.WebControls.Table t = box.GetBookmarkTable( networkGuid, userGuid, siteGuid, query );
        StringWriter sw = new StringWriter();
        XhtmlTextWriter htw = new BookmarksTextWriter( sw );
        t.RenderControl( htw );
        string ss = sw.ToString();

        // Every occurrence of bookmark_add.gif followed by its closing quote gets an onclick
        // appended. Internet Explorer pages call window.external.AddFavorite and other browsers
        // window.sidebar.addPanel.
        if( Utils.IsBrowserInternetExplorer() )
        {
          ss = ss.Replace( "bookmark_add.gif\"", "bookmark_add.gif\" onclick=\"javascript:window.external.AddFavorite(location.href, document.title)\"" );
        }
        else
        {
          ss = ss.Replace( "bookmark_add.gif\"", "bookmark_add.gif\" onclick=\"javascript:window.sidebar.addPanel(document.title, location.href,'')\"" );
        }

        
        return ss;
      }
      else
      {
        return string.Empty;
      }
    }

    /// <summary>
    /// Gets the CIntel view help.
    /// </summary>
    /// <param name="contextKey">The context key.</param>
    [WebMethod]
    [ScriptMethod]
    public string GetCIntelViewHelp( string contextKey )
    {
      // An empty key answers "No help found". Otherwise the lower-cased key selects
      // cintelhelp_<key>.htm in the CIntel folder, so "Links" gives cintelhelp_links.htm. The
      // generic cintelhelp.htm is read when that file is absent, and the result is empty when
      // neither exists.
      if( contextKey != string.Empty )
      {
        string path = CIntelHelper.CIntelDir + @"cintelhelp_" + contextKey.ToLower() + ".htm";
        string html = string.Empty;
        if( File.Exists( path ) )
        {
          html = File.ReadAllText( path );
        }
        else
        {
          path = CIntelHelper.CIntelDir + @"cintelhelp.htm";
          if( File.Exists( path ) )
          {
            html = File.ReadAllText( path );
          }
        }
        return html;
      }
      else
      {
        return "No help found";
      }
    }

    /// <summary>
    /// Gets the add box.
    /// </summary>
    /// <param name="contextKey">The context key.</param>
    /// <returns></returns>
    [WebMethod]
    [ScriptMethod]
    public string GetAddBox( string contextKey )
    {
      StringBuilder informationBuilder = new StringBuilder();
      try
      {
        //********************** SIMPLE APP BOX FORM
        informationBuilder.Append( "<TABLE align=\"right\" valign=\"top\" style=\"width:250px;margin:10px;\" cellspacing=\"2\" cellpadding=\"2\" class=\"CSS_WA\">" );
        informationBuilder.Append( "<TR>" );
        informationBuilder.Append( "<TD align=\"left\" valign=\"top\">Title:</TD>" );
        informationBuilder.Append( "<TD>" );
        informationBuilder.Append( "<input name=\"linkTitle\" type=\"text\" maxlength=\"100\" id=\"linkTitle\" />" );
        informationBuilder.Append( "</TD>" );
        informationBuilder.Append( "</TR>" );
        informationBuilder.Append( "<TR>" );
        informationBuilder.Append( "<TD align=\"left\" valign=\"top\">Description:</TD>" );
        informationBuilder.Append( "<TD>" );
        informationBuilder.Append( "<input name=\"linkDesc\" type=\"text\" maxlength=\"100\" id=\"linkDesc\" />" );
        informationBuilder.Append( "</TD>" );
        informationBuilder.Append( "</TR>" );
        informationBuilder.Append( "<TR>" );
        informationBuilder.Append( "<TD align=\"left\" valign=\"top\">Url:</TD>" );
        informationBuilder.Append( "<TD>" );
        informationBuilder.Append( "<input name=\"linkUrl\" type=\"text\" maxlength=\"100\" id=\"linkUrl\" />" );
        informationBuilder.Append( "</TD>" );
        informationBuilder.Append( "</TR>" );

        informationBuilder.Append( "<TR>" );
        informationBuilder.Append( "<TD colspan=\"2\" align=\"right\" valign=\"top\" class=\"MV_Title\">" );
        // contextKey is URL-encoded before it is placed inside the quoted argument of the AddBox
        // script call.
        informationBuilder.Append( "<A href=\"javascript:AddBox('" + HttpUtility.UrlEncode( contextKey ) + "')\">Submit</A>" );
        informationBuilder.Append( "</TD>" );
        informationBuilder.Append( "</TR>" );

        informationBuilder.Append( "</TABLE>" );
      }
      catch( Exception ex )
      {
        // On error the markup built so far is returned with the exception text appended.
        LogHelper.SaveException( "Add Box", ex );
        informationBuilder.Append( "Found error at " + ex.ToString() );
      }
      return informationBuilder.ToString();
    }


    /// <summary>
    /// Saves the box.
    /// </summary>
    /// <param name="data">The data.</param>
    [WebMethod]
    [ScriptMethod]
    public void SaveBox( string data )
    {
      // Returns silently on empty input and after each rejected check below; the caller cannot
      // learn whether an item was saved.
      if( data == string.Empty ) return;

      try
      {

        // After URL-decoding, data must split on '#' into exactly five fields: numeric app ID,
        // path, URL, title and summary. A non-numeric app ID throws and is only logged.
        string[] vs = HttpUtility.UrlDecode( data ).Split( "#".ToCharArray() );
        if( vs.Length != 5 ) return;
        int appID = int.Parse( vs[ 0 ] );
        string path = vs[ 1 ];
        string url = vs[ 2 ];
        string title = vs[ 3 ];
        string summary = vs[ 4 ];

        //*************** CHECK VALUES	

        if( path.Length < 10 ) return;
        if( url == string.Empty || title == string.Empty || summary == string.Empty ) return;
        // Minimum lengths are path 10, url 7, title 4 and summary 4.
        // "7#0123456789#host/page#Name#Text" just passes: 10, 9, 4 and 4 characters.
        if( url.Length < 7 || title.Length < 4 || summary.Length < 4 ) return;

        if( !url.ToLower().StartsWith( "http://" ) )
        {
          url = "http://" + url;
        }

        //******************** GET SCRAPED INFO
        if( !IsPublicUrl( url ) ) return;
        // The page is scraped only after IsPublicUrl accepts it. A non-empty scraped title only
        // gates the save, and the stored title is the caller's.
        ScrapedPage scrapedPage = new ScrapedPage();
        scrapedPage.Url = url;
        scrapedPage.Scrap();

        if( scrapedPage.Title != string.Empty )
        {
          CIntelData appbox = null;
          bool isFirst = false;
          // GetData loads the box stored at path into appbox by reference; the item is added only
          // when it returns true.
          if( CIntelModel.GetData( path, ref appbox, ref isFirst ) )
          {
            CIntelDataItem appItem = new CIntelDataItem();
            appItem.Url1 = url;
            appItem.Data1 = url;
            appItem.Title1 = title;
            appItem.Desc1 = summary;
            appItem.Type = "0";
            appItem.Code1 = "U";

            // Each saved item gets a fresh GUID string as its ID.
            appItem.ID = Guid.NewGuid().ToString();

            // Inserting at index 0 puts the newest item first; SaveData then writes the whole box
            // back to the same path.
            appbox.Items.Insert( 0, appItem );
            CIntelModel.SaveData( path, appbox );

            //*************** SEND MAIL
            string mailTitle = "SylaVan - New Box Saved";

            StringBuilder mailBody = new StringBuilder();
            // The notification lists the request URL, the referrer when present and the submitted
            // fields. The SylaVan.Email.Default setting is passed in two of the address arguments.
            mailBody.AppendLine( "Url: " + HttpContext.Current.Request.Url.ToString() );
            if( HttpContext.Current.Request.UrlReferrer != null )
            {
              mailBody.AppendLine( "UrlReferrer: " + HttpContext.Current.Request.UrlReferrer.ToString() );
            }
            mailBody.AppendLine( "app: " + appID );
            mailBody.AppendLine( "path: " + path );
            mailBody.AppendLine( "url: " + url );
            mailBody.AppendLine( "title: " + title );
            mailBody.AppendLine( "summary: " + summary );

            SystemManager.SendMail( string.Empty, ConfigurationManager.AppSettings[ "SylaVan.Email.Default" ], string.Empty, ConfigurationManager.AppSettings[ "SylaVan.Email.Default" ], mailTitle, mailBody.ToString(), false );
          }
        }
      }
      catch( Exception ex )
      {
        // Any failure, including the mail, is only logged. Because SaveData runs before the mail,
        // the box may already be saved when the mail fails.
        LogHelper.SaveException( "SaveBox", ex );
      }
    }

    /// <summary>
    /// Gets the in links info.
    /// </summary>
    /// <param name="contextKey">The context key.</param>
    /// <returns></returns>
    [WebMethod]
    [ScriptMethod]
    public string GetInLinksInfo( string contextKey )
    {
      StringBuilder informationBuilder = new StringBuilder();

      return informationBuilder.ToString();
    }



    #endregion

    /// <summary>
    /// The XhtmlTextWriter of GetBookMarks. Mono's XhtmlTextWriter.OnAttributeRender throws ArgumentNullException for
    /// every attribute, whatever it is given; this one renders an attribute as the XHTML writer means to: a common
    /// attribute of an element that does not suppress them, or one recognized for the element.
    /// </summary>
    private class BookmarksTextWriter : XhtmlTextWriter
    {
      public BookmarksTextWriter( TextWriter writer )
        : base( writer )
      {
      }

      protected override bool OnAttributeRender( string name, string value, HtmlTextWriterAttribute key )
      {
        // ElementSpecificAttributes maps a tag name to a Hashtable of attribute names recognized
        // for that element; the lookup is null for a tag with no entry.
        System.Collections.Hashtable recognized = (System.Collections.Hashtable)this.ElementSpecificAttributes[ this.TagName ];
        // An attribute renders when its name is a common attribute and the current tag is not in
        // SuppressCommonAttributes, or when the tag's own table contains it.
        return ( this.CommonAttributes.ContainsKey( name ) && !this.SuppressCommonAttributes.ContainsKey( this.TagName ) ) || ( recognized != null && recognized.ContainsKey( name ) );
      }
    }
  }


}
