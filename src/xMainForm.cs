/*
 * Main window that runs the startup sequence, handles login and opens the list pages as tabs of
 * one header-less tab control. The constructor either starts a network-deployed update or runs the
 * external validator, whose output sets the data server URL and an encrypted entity cache that
 * InitializePersistenceManager restores. The Changing and Changed handlers of the tab control
 * enforce navigation rules: no leaving login without a user, and no company-bound pages without a
 * company. The static cCommonUser holds the current user and company, and timer1 polls its
 * CurrentCompanyChanged flag to retitle the window and enable the menu. The update handlers and
 * updateTimer share progress only through StartupSettings.
 */
using System;
using System.Collections.Generic;
using System.Net.NetworkInformation;
using System.Windows.Forms;
using System.ComponentModel;
using IdeaBlade.Util;
using IdeaBlade.Persistence;
using Model;
using FranchiseLens.Helper_Classes;
using FranchiseLens.Settings;
using FranchiseLens.UserControls;
using System.IO;
using System.Deployment.Application;
using System.Diagnostics;
using DevExpress.XtraEditors;

namespace FranchiseLens
{
    public partial class xMainForm : DevExpress.XtraEditors.XtraForm
    {

        #region Declaration Section

        // Persistence Manager
        private PersistenceManager mPersMgr;
        /// <summary>
        /// Filled only from the byte cache sent by the validator and read with CacheOnly queries,
        /// so it never needs its own server connection; mPersMgr is the manager handed to every
        /// list page.
        /// </summary>
        private PersistenceManager aPersMgr;

        /// <summary>
        /// Replaced in place from aPersMgr's cache on each InitializePersistenceManager call; the
        /// lists are created only once.
        /// </summary>
        private EntityList<CorporateInfo> vCorporateInfo;
        private EntityList<CorporateWkst> vCorporateWkst;

        /// <summary>
        /// Decoded entity-set bytes from the validator output, consumed by
        /// InitializePersistenceManager through a MemoryStream.
        /// </summary>
        private byte[] aMemArray;

        /// <summary>
        /// True until the first allowed move away from the login page, where the single corporate
        /// company is looked up once and made current.
        /// </summary>
        private bool firstLoginNotDone;
        /// <summary>
        /// Mirrors the return value of the last RunValidationApp call.
        /// </summary>
        private bool isValidated;

        /// <summary>
        /// Both values come from the validator's useDataSourceExtension and datasourceExtension
        /// lines and are copied here only in online mode; they choose the PersistenceManager
        /// constructor for mPersMgr.
        /// </summary>
        private bool useDataSourceExtension;
        private string datasourceExtension;

        /// <summary>
        /// Lets timer1 pull the window to the front, at most once, after a normal load; a login
        /// attempt clears it so the pull stops.
        /// </summary>
        private bool checkFormActive = false;

        #region UserControls
        
        /// <summary>
        /// Each page is created on the first menu click, added to the tab control and then reused,
        /// with LoadForm called again on every later click.
        /// </summary>
        ucCompanyList tabCompanyList;
        ucCorporateUserList tabCorporateUserList;
        ucCorpInvList tabCorpInvList;
        ucInvGroupList tabInvGroupList;
        ucInventoryList tabInventoryList;
        ucDailySalesPivot tabDailySalesPivot;
        ucVendorList tabVendorList;
        /// <summary>
        /// Read only by the Ctrl+Shift+T technician shortcut, which shows it in a message box.
        /// </summary>
        public static string modelUpdateResult;
        public static List<cCompanyInv> companyInvCounts;

        #endregion

        #endregion

        // Constructor
        public xMainForm()
        {
            // Show Loading Window
            SplashScreen.xSplashScreen2.ShowSplashScreen();

            // Finish Initialization
            InitializeComponent();

            // timer1_Tick later rebuilds the title from this same program name plus the selected
            // company.
            this.Text = cCompanyConstants.ProgramName;

            // Set variable to make sure first login part is done ( copied code )
            firstLoginNotDone = true;

            // When an update is found, the splash screen is closed and the update tab is shown;
            // otherwise validation runs, and only a valid result opens the persistence managers
            // and clears any user or company left over.
            SplashScreen.xSplashScreen2.SetStatus("Loading Main Window");

            // Check for Update
            if (CheckForUpdate())
            {
                // The three flags live in StartupSettings so the static update handlers and
                // updateTimer_Tick can share them; UpdateStarted set here makes xMainForm_Load
                // keep the update tab in place.
                TraceFns.WriteLineIf(true, "Starting Update");
                SplashScreen.xSplashScreen2.CloseForm();
                StartupSettings.Default.UpdateStarted = true;
                StartupSettings.Default.UpdateCompleted = false;
                StartupSettings.Default.UpdateRestart = false;
                xtraTabControl1.SelectedTabPage = tabUpdate;
                updateTimer.Start();
            }
            else
            {
                // Setting UpdateStarted false here matters because tab navigation to the update
                // page is cancelled unless this flag is true.
                TraceFns.WriteLineIf(true, "Skipping Update");
                StartupSettings.Default.UpdateStarted = false;
                if (RunValidationApp())
                {
                    // Update Progress Bar
                    SplashScreen.xSplashScreen2.Progress = 25;

                    // Connect / Open Persistence Manager 
                    InitializePersistenceManager();

                    // Update Progress Bar
                    SplashScreen.xSplashScreen2.Progress = 75;

                    
                    // With no current user, the later switch to the blank tab in xMainForm_Load is
                    // cancelled, which keeps the login page showing.
                    cCommonUser.ClearCurrentUser();
                    cCommonUser.ClearCurrentCompany();
                }
            }
        }

        /// <summary>
        /// Menu items start disabled because the designer selects tabLogin, and a page-changed
        /// event is not raised for that first selection.
        /// </summary>
        private void xMainForm_Load(object sender, EventArgs e)
        {
            // Disable Controls
            ChangeControlsEnabled(false);

            //If program is in update mode ( after program restarts ), then change the form to show the update messages.
            if (StartupSettings.Default.UpdateStarted)
            {
                // The constructor sets UpdateStarted on both of its branches, so at this point the
                // flag is true only when an update began in this run.
                TraceFns.WriteLineIf(true, "Bypassing Normal Startup to continue update");
                xtraTabControl1.SelectedTabPage = tabUpdate;
                xtraTabControl1.Refresh();
                Refresh();
            }
            else // Normal Startup
            {
                // Focus on username
                textUsername.Focus();

                // timer1 runs at the default Windows Forms interval because the designer sets no
                // Interval.
                timer1.Start();

                // Reset Splash Screen - 100%
                SplashScreen.xSplashScreen2.Progress = 100;

                // Close the Splash Screen
                SplashScreen.xSplashScreen2.CloseForm();

                // Switch to blank tab
                xtraTabControl1.SelectedTabPage = tabBlank;

                // The selection of tabBlank is cancelled by the changing handler while no user is
                // logged in, so the login page stays visible after the splash screen closes.
                Focus();

                checkFormActive = true;
            }
        }
        
        /// <summary>
        /// Starts Validation.exe, reads its standard output as key:value lines until a terminator,
        /// then decrypts and Base64-decodes everything after it into aMemArray. Returns the value
        /// of the last isValid line read; it stays false if no such line arrives.
        /// </summary>
        private bool RunValidationApp()
        {
            isValidated = false;
            bool valid = false;

            string appName = "Validation.exe";

            var process = new Process();
            process.StartInfo.FileName = appName;
            // UseShellExecute must be false for standard input and output to be redirected.
            process.StartInfo.UseShellExecute = false;
            process.StartInfo.RedirectStandardInput = true;
            process.StartInfo.RedirectStandardOutput = true;

            // A cached ValidationKey is added to the arguments only when it is neither null nor
            // empty.
            string arguments = "debugConnection: true";
            //Add any cached values, so they can be checked against the validation server.
            if (TerminalSettings.Default.ValidationKey != null & TerminalSettings.Default.ValidationKey != "")
                arguments += "ValidationKey:" + TerminalSettings.Default.ValidationKey + " ";

            process.StartInfo.Arguments = arguments;

            process.Start();

            try
            {
                // Output is read line by line; each known prefix is stripped with Replace, so a
                // line like "isValid:true" leaves "true" for cConvert.ToBool.
                StreamReader sOut = process.StandardOutput;

                string validationKey = "";
                bool useDSE = false;
                string datasourceExt = "";
                string remoteBaseUrl = "";
                string validationResult = "";
                string ActivateCode = "";
                bool onlineMode = true;

                do
                {
                    validationResult = sOut.ReadLine();

                    string traceLine = validationResult;
                    // Secret values are masked before tracing: "ValidationKey:xyz" is written as
                    // "ValidationKey: <hidden>", since the substring keeps everything up to and
                    // including the first colon.
                    if (traceLine != null && (traceLine.StartsWith("ValidationKey:") || traceLine.StartsWith("ActivateCode:")))
                        traceLine = traceLine.Substring(0, traceLine.IndexOf(':') + 1) + " <hidden>";
                    TraceFns.WriteLineIf(DebugSettings.Default.ValidationInternal, "testResult: " + traceLine);

                    // A null line matches no prefix and changes no value.
                    if (validationResult == null)
                    { }
                    else if (validationResult.StartsWith("ValidationKey:"))
                    {
                        string results = validationResult.Replace("ValidationKey:", "");
                        validationKey = results;
                    }
                    else if (validationResult.StartsWith("RemoteBaseUrl:"))
                    {
                        string results = validationResult.Replace("RemoteBaseUrl:", "");
                        remoteBaseUrl = results;
                    }
                    else if (validationResult.StartsWith("useDataSourceExtension:"))
                    {
                        string useDSEResult = validationResult.Replace("useDataSourceExtension:", "");
                        useDSE = cConvert.ToBool(useDSEResult);
                    }
                    else if (validationResult.StartsWith("datasourceExtension:"))
                    {
                        string datasoruceExtResult = validationResult.Replace("datasourceExtension:", "");
                        datasourceExt = datasoruceExtResult;
                    }
                    else if (validationResult.StartsWith("ActivateCode:"))
                    {
                        string codeResult = validationResult.Replace("ActivateCode:", "");
                        ActivateCode = codeResult;
                    }
                    else if (validationResult.StartsWith("isValid:"))
                    {
                        string results = validationResult.Replace("isValid:", "");
                        valid = cConvert.ToBool(results);
                    }
                    else if (validationResult.StartsWith("*OFFLINE*"))
                    {
                        onlineMode = false;
                        break;
                    }
                }
                while (validationResult != "Cache Follows" & validationResult != "*Invalid*" & validationResult != "*OFFLINE*");

                // On "*Invalid*" the form is closed and no cache is read, so the constructor skips
                // InitializePersistenceManager.
                if (validationResult == "*Invalid*")
                {
                    valid = false;

                    Close();
                }
                else
                {
                    // Offline output does not overwrite the stored URL, key or data source
                    // extension, so the values saved from the last online run stay in use.
                    if (onlineMode)
                    {
                        
                        useDataSourceExtension = useDSE;
                        datasourceExtension = datasourceExt;
                        // An empty key from the validator leaves the cached ValidationKey
                        // unchanged.
                        if (validationKey != "")
                            TerminalSettings.Default.ValidationKey = validationKey;
                        PersistenceSettings.Default.RemoteBaseUrl = remoteBaseUrl;
                        PersistenceSettings.Default.Save();
                    }
                    
                    // Everything left on the stream after the terminator line is the encrypted
                    // cache text.
                    string dataTables = sOut.ReadToEnd();

                    string key = "abcdef123456";
                    // A non-empty ActivateCode from the validator replaces the built-in decryption
                    // key.
                    if(ActivateCode != "")
                        key = ActivateCode;

                    string decryptedDataTables = CryptoFns.SimpleDESDecrypt(dataTables, key);
                    dataTables = decryptedDataTables;

                    aMemArray = Convert.FromBase64String(dataTables);
                    

                    // Remoting is configured here, before the constructor creates the persistence
                    // managers.
                    ConnectToDataServer();
                }
            }
            catch (Exception ex)
            {
                // Flattens the exception chain into one message: an error with two nested inner
                // exceptions shows three lines, each inner one prefixed "Inner Exception: ".
                // Because the message is only shown, valid keeps whatever isValid set before the
                // failure.
                string errMsg = ex.Message;

                if (ex.InnerException != null)
                {
                    Exception IEx = ex.InnerException;

                    while (IEx != null)
                    {
                        errMsg += Environment.NewLine;
                        errMsg += "Inner Exception: " + IEx.Message;
                        IEx = IEx.InnerException;
                    }
                }
                XtraMessageBox.Show(errMsg);
            }

            isValidated = valid;
            return valid;
        }

        /// <summary>
        /// Turns on remote persistence with the URL from PersistenceSettings, which
        /// RunValidationApp has just saved in online mode or kept from an earlier run when offline.
        /// </summary>
        private void ConnectToDataServer()
        {
            IdeaBladeConfig ideaBladeConfig = IdeaBladeConfig.Instance;
            ideaBladeConfig.Remoting.RemotePersistenceEnabled = true;
            ideaBladeConfig.Remoting.RemoteBaseUrl = PersistenceSettings.Default.RemoteBaseUrl;
        }

        /// <summary>
        /// Creates mPersMgr, using the data source extension when the validator requested one, then
        /// restores the cached entity set into aPersMgr and copies its CorporateInfo and
        /// CorporateWkst entities into the two lists.
        /// </summary>
        private void InitializePersistenceManager()
        {
            if (useDataSourceExtension)
                mPersMgr = new PersistenceManager(false, datasourceExtension);
            else
                mPersMgr = new PersistenceManager(false);

            // A failure while restoring the cache is shown to the user, but the connection step
            // below still runs.
            try
            {
                aPersMgr = new PersistenceManager(false);
                MemoryStream ms = new MemoryStream(aMemArray);                    
                aPersMgr.RestoreEntitySet(ms, RestoreStrategy.Normal, true);


                if (vCorporateInfo == null) vCorporateInfo = new EntityList<CorporateInfo>();
                if (vCorporateWkst == null) vCorporateWkst = new EntityList<CorporateWkst>();
                vCorporateInfo.ReplaceRange(aPersMgr.GetEntities<CorporateInfo>(QueryStrategy.CacheOnly));
                vCorporateWkst.ReplaceRange(aPersMgr.GetEntities<CorporateWkst>(QueryStrategy.CacheOnly));
            }
            catch (Exception ex)
            {
                string errMsg = ex.Message;

                if (ex.InnerException != null)
                {
                    Exception IEx = ex.InnerException;

                    while (IEx != null)
                    {
                        errMsg += Environment.NewLine;
                        errMsg += "Inner Exception: " + IEx.Message;
                        IEx = IEx.InnerException;
                    }
                }
                XtraMessageBox.Show(errMsg);
            }

            // A ping with a two-second timeout acts as a reachability check: any failure throws
            // into the empty catch, which skips both connecting mPersMgr and the change scripts
            // without telling the user.
            Ping ping = new Ping();

            try
            {
                PingReply reply = ping.Send("rt1.posvendor.example", 2000);

                if (reply.Status != IPStatus.Success)
                {
                    throw new Exception("no internet connection");
                }

                // Change scripts run only after a successful connect, and their own errors are
                // swallowed so they cannot stop the connection from being kept.
                cPersistenceHelper.PM_Connect(mPersMgr);

                try 
                {
                    cChangeScript.RunScripts(mPersMgr);
                }
                catch 
                {
                }
            }
            catch { }

            // Disposed after both try blocks so that it is released on every path.
            ping.Dispose();
        }

        #region Update

        /// <summary>
        /// Returns true only when a network deployment has an update and UpdateAsync has been
        /// started; the completed handler then restarts the program. Every check failure is traced
        /// and returns false, so normal startup goes on.
        /// </summary>
        bool CheckForUpdate()
        {
            TraceFns.WriteLineIf(true, "Starting Check For Updates");
            UpdateCheckInfo info = null;

            if (ApplicationDeployment.IsNetworkDeployed)
            {

                // CurrentDeployment is read only inside the IsNetworkDeployed check.
                ApplicationDeployment ad = ApplicationDeployment.CurrentDeployment;

                try
                {
                    info = ad.CheckForDetailedUpdate();

                    if (info.UpdateAvailable)
                    {
                        TraceFns.WriteLineIf(true, "Update Found");
                        string updateMsg = "This application has detected a mandatory update from your current " + Environment.NewLine;
                        updateMsg += "version to version " + info.AvailableVersion.ToString() + "." + Environment.NewLine;
                        updateMsg += "The application will now install the update and restart.";


                        XtraMessageBox.Show(updateMsg, "Update Required", MessageBoxButtons.OK, MessageBoxIcon.Information);

                        try
                        {
                            // Handlers are attached before UpdateAsync so that no progress or
                            // completion event is missed.
                            SplashScreen.xSplashScreen2.CloseForm();

                            ad.UpdateProgressChanged += ad_UpdateProgressChanged;
                            ad.UpdateCompleted += ad_UpdateCompleted;

                            ad.UpdateAsync();
                            return true;
                        }
                        catch (DeploymentDownloadException dde)
                        {
                            // A download error raised while starting the update cancels the async
                            // operation and falls back to a normal start.
                            ad.UpdateAsyncCancel();
                            MessageBox.Show("Cannot install the latest version of the application. \n\nPlease check your network connection, or try again later. Error: " + dde);
                            return false;
                        }
                    }
                }
                catch (DeploymentDownloadException dde)
                {
                    string updateMsg = "The new version of the application cannot be downloaded at this time. \n\nPlease check your network connection, or try again later. Error: " + dde.Message;
                    TraceFns.WriteLineIf(true, updateMsg);
                    return false;
                }
                catch (InvalidDeploymentException ide)
                {
                    string updateMsg = "Cannot check for a new version of the application. The ClickOnce deployment is corrupt. Please redeploy the application and try again. Error: " + ide.Message;
                    TraceFns.WriteLineIf(true, updateMsg);
                    return false;
                }
                catch (InvalidOperationException ioe)
                {
                    string updateMsg = "This application cannot be updated. It is likely not a ClickOnce application. Error: " + ioe.Message;
                    TraceFns.WriteLineIf(true, updateMsg);
                    return false;
                }
                catch (Exception ex)
                {
                    string updateMsg = "This application cannot be updated. Unexpected error found. Error Type: " + ex.GetType() + ". Error Message: " + ex.Message;
                    TraceFns.WriteLineIf(true, updateMsg);
                    return false;
                }
            }
            TraceFns.WriteLineIf(true, "No Update Found");
            return false;
        }

        /// <summary>
        /// Raised when the async update finishes; on success it saves a restart flag and restarts
        /// the application.
        /// </summary>
        private static void ad_UpdateCompleted(object sender, AsyncCompletedEventArgs e)
        {
            // A failed or cancelled update is not installed: the user is told and the program ends
            // instead of restarting; the next start checks for the update again.
            if (e.Error != null || e.Cancelled)
            {
                MessageBox.Show("Cannot install the latest version of the application. \n\nPlease check your network connection, or try again later. Error: " + e.Error);
                Application.Exit();
                return;
            }

            // Saved before the restart so that the values persist after the process ends.
            StartupSettings.Default.UpdateBytesProgress = "Update Complete";
            StartupSettings.Default.UpdateRestart = true;
            StartupSettings.Default.Save();
            Application.Restart();
            Application.Exit();
            StartupSettings.Default.UpdateCompleted = true;
        }

        /// <summary>
        /// Stores progress in StartupSettings, where updateTimer_Tick copies it into the label and
        /// the progress bar; for example, 512 of 2048 bytes gives "512 bytes of 2048 total bytes"
        /// and ProgressPercentage 25.
        /// </summary>
        private static void ad_UpdateProgressChanged(object sender, DeploymentProgressChangedEventArgs e)
        {
            string result = e.BytesCompleted.ToString() + " bytes of " + e.BytesTotal.ToString() + " total bytes";
            StartupSettings.Default.UpdateProgress = e.ProgressPercentage;
            StartupSettings.Default.UpdateBytesProgress = result;
        }

        /// <summary>
        /// Polls the shared StartupSettings progress values while the update page is shown.
        /// </summary>
        private void updateTimer_Tick(object sender, EventArgs e)
        {
            updateProgress.Text = StartupSettings.Default.UpdateBytesProgress;
            updateProgressBar.Position = StartupSettings.Default.UpdateProgress;

            // Restarts the program once UpdateCompleted reads true, after saving the restart flag.
            if (StartupSettings.Default.UpdateCompleted)
            {
                StartupSettings.Default.UpdateRestart = true;
                StartupSettings.Default.Save();
                Application.Restart();
                Application.Exit();
                Close();
            }
        }

        #endregion

        #region Tab Navigation

        /// <summary>
        /// Validates each tab switch in order; a later rule can add a cancel but none clears one
        /// set by an earlier rule. The update page is allowed only while UpdateStarted is true, and
        /// that case returns before any other rule is checked.
        /// </summary>
        private void xtraTabControl1_SelectedPageChanging(object sender, DevExpress.XtraTab.TabPageChangingEventArgs e)
        {
            // Update
            if(e.Page == tabUpdate)
            {
                if(StartupSettings.Default.UpdateStarted)
                {
                    e.Cancel = false;
                    return;
                }
                e.Cancel = true;
            }
                
            // Check if user is trying to leave the login page, and verify if the user has logged in correctly.
            if (e.PrevPage == tabLogin)
            {
                // If no logged in user, cancel the leaving of the login screen
                if (cCommonUser.CurrentUser==null)
                {
                    // Staying on the login page without a user is how the program is kept locked,
                    // including the switch to tabBlank made in xMainForm_Load.
                    e.Cancel = true;
                }
                else
                {
                    // If user is logging in for the first time, set company
                    if (firstLoginNotDone == true)
                    {
                        // Set variable to finish the process
                        firstLoginNotDone = false;

                        // Runs once per program run, on the first allowed exit from the login
                        // page; setting CurrentCompanyChanged makes timer1 retitle the window and
                        // re-enable the company-bound menu items.
                        CompanyInfo c = cPersistenceHelper.GetCompanyInfo_SingleCorpCompany(mPersMgr, QueryStrategy.Normal);

                        if (c != null)
                        {
                            cCommonUser.CurrentCompany = c;
                            cCommonUser.CurrentCompanyChanged = true;
                        }
                    }
                }                
            }


            // This is why logout clears the user before it selects the login page.
            if (e.Page == tabLogin)
            {
                // Cancel login screen if user has logged in
                if (cCommonUser.CurrentUser != null)
                    e.Cancel = true;
            }

            // The list fields are null until their first menu click, so a null field here never
            // equals e.Page.
            if (e.Page == tabInvGroupList || e.Page == tabDailySalesPivot || e.Page == tabInventoryList)
            {
                if (cCommonUser.CurrentCompany == null)
                    e.Cancel = true;
            }

            // The layout is saved whenever the inventory page is the one being left, even when an
            // earlier rule has cancelled the switch.
            if (e.PrevPage == tabInventoryList)
            {
                tabInventoryList.SaveCurrentLayout();
            }
        }

        /// <summary>
        /// Runs only after a switch has been allowed; the menu is disabled on the login and update
        /// pages and enabled everywhere else.
        /// </summary>
        private void xtraTabControl1_SelectedPageChanged(object sender, DevExpress.XtraTab.TabPageChangedEventArgs e)
        {
            if (e.Page == tabLogin || e.Page == tabUpdate)
            {
                ChangeControlsEnabled(false);
            }
            else
            {
                ChangeControlsEnabled(true);
            }
        }

#endregion

        /// <summary>
        /// Stores, Inventory, View Daily and Vendors also need a current company: with status true
        /// and no company they are disabled while the rest are enabled.
        /// </summary>
        private void ChangeControlsEnabled(bool status)
        {
            barCompanies.Enabled = status;
            barCorporateUserList.Enabled = status;

            barInvGroup.Enabled = CheckCompanySelected(status);
            barInventory.Enabled = CheckCompanySelected(status);
            barViewDaily.Enabled = CheckCompanySelected(status);
            barVendorList.Enabled = CheckCompanySelected(status);

            barSetup.Enabled = status;
            barLogin.Enabled = status;
            barExit.Enabled = status;
        }

        /// <summary>
        /// Returns false without a current company, whatever status is passed in.
        /// </summary>
        private bool CheckCompanySelected(bool status)
        {
            if (cCommonUser.CurrentCompany == null)
                return false;
            else
                return status;
        }

        /// <summary>
        /// User and company are cleared before switching pages; otherwise the changing handler
        /// would cancel the move back to the login page.
        /// </summary>
        private void barLogin_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            TraceFns.WriteLineIf(cDebug.General, "Logging Out User");
            cCommonUser.ClearCurrentUser();
            cCommonUser.ClearCurrentCompany();
            xtraTabControl1.SelectedTabPage = tabLogin;
        }

        /// <summary>
        /// Exit closes the program only from the blank page; from any other page it first returns
        /// to the blank page, so two clicks are needed there.
        /// </summary>
        private void barExit_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (xtraTabControl1.SelectedTabPage == tabBlank)
            {
                TraceFns.WriteLineIf(cDebug.General, "Exiting Program");

                Close();
            }
            else
            {
                xtraTabControl1.SelectedTabPage = tabBlank;
            }
        }

        // Companies Tab Page
        private void barCompanies_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Performance Logging
            DateTime loadTimeStart = DateTime.Now;

            // The progress box moves from 0 of 1 to 1 of 1 around the load, and log_General
            // records the time elapsed since loadTimeStart.
            cProgressBox.Show();
            cProgressBox.UpdateProgress(0, 1, "Loading Companies");


            // The page is built once with the shared mPersMgr and then reloaded on each click.
            if (tabCompanyList == null)
            {
                tabCompanyList = new ucCompanyList(mPersMgr);
                tabCompanyList.Text = "Company List";
                xtraTabControl1.TabPages.Add(tabCompanyList);
            }

            tabCompanyList.LoadForm();
            xtraTabControl1.SelectedTabPage = tabCompanyList;

            cProgressBox.UpdateProgress(1, 1, "Loading Companies");
            cProgressBox.Close();
            // Performance Logging
            cDebug.log_General("xMainForm.barCompanies_ItemClick", loadTimeStart);
        }

        // Corporate Uers and Roles Tab Page
        private void barCorporateUserList_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Created on the first click and reused after that; LoadForm refreshes it each time it
            // is opened.
            if (tabCorporateUserList == null)
            {
                tabCorporateUserList = new ucCorporateUserList(mPersMgr);
                tabCorporateUserList.Text = "User List";
                xtraTabControl1.TabPages.Add(tabCorporateUserList);
            }

            tabCorporateUserList.LoadForm();
            xtraTabControl1.SelectedTabPage = tabCorporateUserList;
        }

        private void barInvGroup_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The menu item is normally disabled without a company, but this check also guards the
            // handler itself.
            if (cCommonUser.CurrentCompany != null)
            {
                // Performance Logging
                DateTime loadTimeStart = DateTime.Now;


                cProgressBox.Show();
                cProgressBox.UpdateProgress(0, 1, "Loading Stores");

                if (tabInvGroupList == null)
                {
                    tabInvGroupList = new ucInvGroupList(mPersMgr);
                    tabInvGroupList.Text = "Store List";
                    xtraTabControl1.TabPages.Add(tabInvGroupList);
                }

                tabInvGroupList.LoadForm();
                xtraTabControl1.SelectedTabPage = tabInvGroupList;

                cProgressBox.UpdateProgress(1, 1, "Loading Stores");
                cProgressBox.Close();
                // Performance Logging
                cDebug.log_General("xMainForm.barInvGroup_ItemClick", loadTimeStart);
            }
            else
            {
                XtraMessageBox.Show("No Company Selected");
            }
        }

        private void barInventory_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (cCommonUser.CurrentCompany != null)
            {
                // Perforamnce Logging
                DateTime loadTimeStart = DateTime.Now;

                // Switch
                DateTime switchTime = DateTime.Now;

                cProgressBox.Show();
                cProgressBox.UpdateProgress(0, 1, "Loading Inventory");

                // Created on the first click with the shared manager; its layout is saved when the
                // user leaves it.
                if (tabInventoryList == null)
                {
                    tabInventoryList = new ucInventoryList(mPersMgr);
                    tabInventoryList.Text = "Inventory";
                    xtraTabControl1.TabPages.Add(tabInventoryList);
                }

                tabInventoryList.LoadForm();

                // Performance Logging
                switchTime = DateTime.Now;
                
                // The time taken by the page switch alone is logged, starting from the switchTime
                // taken just before it.
                xtraTabControl1.SelectedTabPage = tabInventoryList;
                // Performance Logging
                switchTime = cDebug.log_General("Switch to Inv Tab Page", switchTime);


                cProgressBox.UpdateProgress(1, 1, "Loading Inventory");
                cProgressBox.Close();
                // Performance Logging
                cDebug.log_General("xMainForm.barInventory_ItemClick", loadTimeStart);
            }
            else
            {
                XtraMessageBox.Show("No Company Selected");
            }
        }

        private void barViewDaily_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (cCommonUser.CurrentCompany != null)
            {
                // Built once and reloaded on each visit, like the other list pages.
                if (tabDailySalesPivot == null)
                {
                    tabDailySalesPivot = new ucDailySalesPivot(mPersMgr);
                    tabDailySalesPivot.Text = "Daily Sales";
                    xtraTabControl1.TabPages.Add(tabDailySalesPivot);
                }

                tabDailySalesPivot.LoadForm();
                xtraTabControl1.SelectedTabPage = tabDailySalesPivot;
            }
            else
            {
                XtraMessageBox.Show("No Company Selected");
            }
        }

        /// <summary>
        /// Opens the corporate inventory page in the same lazy way as the menu handlers.
        /// </summary>
        private void ShowCorpInvList()
        {
            if (tabCorpInvList == null)
            {
                tabCorpInvList = new ucCorpInvList(mPersMgr);
                tabCorpInvList.Text = "Corporate Inventory Items";
                xtraTabControl1.TabPages.Add(tabCorpInvList);
            }

            tabCorpInvList.LoadForm();
            xtraTabControl1.SelectedTabPage = tabCorpInvList;
        }

        /// <summary>
        /// Selecting the whole text on focus lets a new entry replace the old one.
        /// </summary>
        private void textUsername_Enter(object sender, EventArgs e)
        {
            textUsername.SelectAll();
        }

        private void textUsername_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Pressing Enter in the username box moves focus to the password box instead of
            // logging in.
            if (e.KeyChar == (char)Keys.Enter)
            {
                textPassword.Focus();
            }
        }

        private void textPassword_Enter(object sender, EventArgs e)
        {
            textPassword.SelectAll();
        }

        private void textPassword_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Enter)
            {
                // Pressing Enter in the password box runs the same code as the Login button.
                buttonLogin_Click(new object(), new EventArgs());
            }
        }

        #region Login

        // Login Function
        private void buttonLogin_Click(object sender, EventArgs e)
        {
            TraceFns.WriteLineIf(cDebug.General, "Attempting Login");

            // Stops timer1 from pulling the window to the front once the user has started logging
            // in.
            checkFormActive = false;

            // Get username and password fields
            string username = textUsername.Text;
            // Both fields are checked before any lookup; two blank fields give a two-line message.
            string password = textPassword.Text;

            string errMsg = "";

            // Check if username is blank
            if (username == "")
            {
                errMsg += "Username cannot be blank.";
            }

            // Check if password is blank
            if (password == "")
            {
                // Add for new line if username was already blank
                if (errMsg != "") errMsg += Environment.NewLine;

                errMsg += "Password cannot be blank.";
            }

            if (errMsg != "")
            {
                XtraMessageBox.Show(errMsg);
            }
            else
            {
                // Reset the textbox values
                textUsername.Text = "";
                // Both fields are cleared before the lookup, so after a failed attempt the user
                // must type both again.
                textPassword.Text = "";

                // Get Corporate User
                CorporateUser c = cPersistenceHelper.GetCorporateUser(mPersMgr, username, password, QueryStrategy.Normal);

                // If user is found, log in
                if (c != null)
                {
                    // Logged in
                    cCommonUser.CurrentUser = c;

                    // With CurrentUser set, the changing handler lets the login page be left and,
                    // on the first login, picks the company.
                    xtraTabControl1.SelectedTabPage = tabBlank;
                }
                else
                {
                    XtraMessageBox.Show("Invalid Username and/or Password");
                }
            }
        }

        /// <summary>
        /// The Cancel button on the login panel closes the program, since the menu is disabled on
        /// that page.
        /// </summary>
        private void buttonCancel_Click(object sender, EventArgs e)
        {
            TraceFns.WriteLineIf(cDebug.General, "Exiting Program");
            Close();
        }

        #endregion
        #region Vendor List

        /// <summary>
        /// Opens the vendor page only when a company is current, creating it on first use with the
        /// shared manager.
        /// </summary>
        private void VendorListLink()
        {
            if (cCommonUser.CurrentCompany != null)
            {
                if (tabVendorList == null)
                {
                    tabVendorList = new ucVendorList(mPersMgr);
                    tabVendorList.Text = "Vendors";
                    xtraTabControl1.TabPages.Add(tabVendorList);
                }

                tabVendorList.LoadForm();
                xtraTabControl1.SelectedTabPage = tabVendorList;
            }
            else
            {
                XtraMessageBox.Show("No Company Selected");
            }
        }
        #endregion

        #region timer - login check

        /// <summary>
        /// Consumes the CurrentCompanyChanged flag set elsewhere, retitles the window and
        /// re-applies the menu state; the empty catch leaves the suffix blank when no company is
        /// set.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            if (cCommonUser.CurrentCompanyChanged)
            {
                cCommonUser.CurrentCompanyChanged = false;

                string companyName = "";

                try
                {
                    companyName = " - Selected Company: " + cCommonUser.CurrentCompany.CompanyName;
                }
                catch 
                {
                }

                // The menu is enabled only when a user is logged in, and the company-bound items
                // only when a company is also set.
                ChangeControlsEnabled((cCommonUser.CurrentUser != null));

                this.Text = cCompanyConstants.ProgramName + companyName;
            }

            if (checkFormActive)
            {
                // Runs at most once: if another window is active after load, the flag is cleared
                // and this form is brought forward.
                if (Form.ActiveForm != this)
                {
                    checkFormActive = false;
                    setForground();
                    Activate();
                }
            }
        }

        #endregion

        #region Settings Link - Technician

        /// <summary>
        /// Bound in the designer to the Ctrl+Shift+T shortcut; the item is not placed on the main
        /// menu.
        /// </summary>
        private void scTechnician_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {            
            XtraMessageBox.Show(modelUpdateResult);
        }
        #endregion

        #region Vendor List Link Menu Click

        private void barVendorList_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            VendorListLink();
        }

        #endregion

        #region Settings Menu Item

        /// <summary>
        /// Opens the technician setup form from the Setup menu item.
        /// </summary>
        private void barSetup_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Technician.xSetup.ShowForm();
        }
        #endregion

        /// <summary>
        /// Setting TopMost briefly, with DoEvents in between, raises the window above others
        /// without leaving it topmost.
        /// </summary>
        public void setForground()
        {
            TopMost = true;
            Application.DoEvents();
            TopMost = false;
        }
    }
}
