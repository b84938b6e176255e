/*
 * Shows sales totals per store and workstation in four pivot grids, one on each of the Today, WTD,
 * MTD and YTD tabs. Data is fetched only for the tab that is selected. Each tab change calls
 * LoadData, which clears all four entity lists and queries the chosen period for the current
 * user's company through cPersistenceHelper. It then binds that list to the tab's BindingSource
 * and refreshes the tab's pivot. The constructor does not query anything itself, so the shown code
 * fills a grid only through LoadData.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using IdeaBlade.Persistence;
using Model;
using FranchiseLens;
using IdeaBlade.Util;
using DevExpress.XtraTab;
using FranchiseLens.Helper_Classes;

namespace FranchiseLens.UserControls
{
    /// <summary>
    /// A user control whose designer-built tabs each hold a pivot grid with store and workstation
    /// rows, a date column and eight read-only measures bound to one BindingSource.
    /// </summary>
    public class xcDailySalesPivot : DevExpress.XtraEditors.XtraUserControl
    {

        /// <summary>
        /// Supplied by the caller and passed to every query, so all four tabs read through the same
        /// persistence manager and its cache.
        /// </summary>
        private PersistenceManager                mPersMgr;
        /// <summary>
        /// Created on the first LoadData call and reused afterwards, so each BindingSource is
        /// always pointed at the same list instance.
        /// </summary>
        private EntityList<WkstDailyTotal>        mWkstDaily;
        private EntityList<WkstWeeklyTotal>       mWkstWeekly;
        /// <summary>
        /// Both the MTD and YTD lists hold WkstMothlyTotal rows; only the helper query that fills
        /// them differs.
        /// </summary>
        private EntityList<WkstMothlyTotal>       mWkstMonthly;
        private EntityList<WkstMothlyTotal>       mWkstYear;

        private DevExpress.XtraPivotGrid.PivotGridControl pivotYearToDate;
        private System.Windows.Forms.BindingSource mWkstDailyBS;
        private DevExpress.XtraPivotGrid.PivotGridField fieldMonthStart;
        private DevExpress.XtraPivotGrid.PivotGridField fieldStoreName;
        private DevExpress.XtraPivotGrid.PivotGridField fieldWkstName;
        private DevExpress.XtraPivotGrid.PivotGridField fieldTotal;
        private DevExpress.XtraPivotGrid.PivotGridField fieldReceiptCount;
        private DevExpress.XtraPivotGrid.PivotGridField fieldQtyCount;
        private DevExpress.XtraPivotGrid.PivotGridField fieldProfit;
        private DevExpress.XtraPivotGrid.PivotGridField fieldSoDepositTotal;
        private DevExpress.XtraPivotGrid.PivotGridField fieldSoDepositCount;
        private DevExpress.XtraPivotGrid.PivotGridField fieldServiceDepositTotal;
        private DevExpress.XtraPivotGrid.PivotGridField fieldServiceDepositCount;
        private System.Windows.Forms.BindingSource mWkstWeeklyBS;
        private System.Windows.Forms.BindingSource mWkstMonthlyBS;
        private DevExpress.XtraPivotGrid.PivotGridField fieldMonthStart1;
        private System.Windows.Forms.BindingSource mWkstYearBS;
        private XtraTabControl xtraTabControl1;
        private XtraTabPage tabToday;
        private XtraTabPage tabWeekToDate;
        private XtraTabPage tabMonthToDate;
        private XtraTabPage tabYearToDate;
        private DevExpress.XtraPivotGrid.PivotGridControl pivotToday;
        private DevExpress.XtraPivotGrid.PivotGridField pivotGridField25;
        private DevExpress.XtraPivotGrid.PivotGridField pivotGridField26;
        private DevExpress.XtraPivotGrid.PivotGridField pivotGridField27;
        private DevExpress.XtraPivotGrid.PivotGridField pivotGridField28;
        private DevExpress.XtraPivotGrid.PivotGridField pivotGridField29;
        private DevExpress.XtraPivotGrid.PivotGridField pivotGridField30;
        private DevExpress.XtraPivotGrid.PivotGridField pivotGridField31;
        private DevExpress.XtraPivotGrid.PivotGridField pivotGridField32;
        private DevExpress.XtraPivotGrid.PivotGridField pivotGridField33;
        private DevExpress.XtraPivotGrid.PivotGridField pivotGridField34;
        private DevExpress.XtraPivotGrid.PivotGridField pivotGridField35;
        private DevExpress.XtraPivotGrid.PivotGridField pivotGridField36;
        private DevExpress.XtraPivotGrid.PivotGridControl pivotWeekToDate;
        private DevExpress.XtraPivotGrid.PivotGridField pivotGridField13;
        private DevExpress.XtraPivotGrid.PivotGridField pivotGridField14;
        private DevExpress.XtraPivotGrid.PivotGridField pivotGridField15;
        private DevExpress.XtraPivotGrid.PivotGridField pivotGridField16;
        private DevExpress.XtraPivotGrid.PivotGridField pivotGridField17;
        private DevExpress.XtraPivotGrid.PivotGridField pivotGridField18;
        private DevExpress.XtraPivotGrid.PivotGridField pivotGridField19;
        private DevExpress.XtraPivotGrid.PivotGridField pivotGridField20;
        private DevExpress.XtraPivotGrid.PivotGridField pivotGridField21;
        private DevExpress.XtraPivotGrid.PivotGridField pivotGridField22;
        private DevExpress.XtraPivotGrid.PivotGridField pivotGridField23;
        private DevExpress.XtraPivotGrid.PivotGridField pivotGridField24;
        private DevExpress.XtraPivotGrid.PivotGridControl pivotMonthToDate;
        private DevExpress.XtraPivotGrid.PivotGridField pivotGridField1;
        private DevExpress.XtraPivotGrid.PivotGridField pivotGridField2;
        private DevExpress.XtraPivotGrid.PivotGridField pivotGridField3;
        private DevExpress.XtraPivotGrid.PivotGridField pivotGridField4;
        private DevExpress.XtraPivotGrid.PivotGridField pivotGridField5;
        private DevExpress.XtraPivotGrid.PivotGridField pivotGridField6;
        private DevExpress.XtraPivotGrid.PivotGridField pivotGridField7;
        private DevExpress.XtraPivotGrid.PivotGridField pivotGridField8;
        private DevExpress.XtraPivotGrid.PivotGridField pivotGridField9;
        private DevExpress.XtraPivotGrid.PivotGridField pivotGridField10;
        private DevExpress.XtraPivotGrid.PivotGridField pivotGridField11;
        private DevExpress.XtraPivotGrid.PivotGridField pivotGridField12;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// The persistence manager must be supplied here because LoadData relies on it and has no
        /// other source for it.
        /// </summary>
        public xcDailySalesPivot( PersistenceManager pPersMgr )
        {
            InitializeComponent();
            mPersMgr = pPersMgr;
            // Makes Today the active tab, so the first LoadData call fetches daily totals.
            xtraTabControl1.SelectedTabPage = tabToday;
        }


        /// <summary>
        /// Public so the host can trigger the first load and later refreshes; the tab-change
        /// handler also calls it.
        /// </summary>
        public void LoadData()
        {
            // Lazy creation lets LoadData run any number of times without replacing the lists the
            // grids are bound to.
            if (mWkstDaily == null) mWkstDaily = new EntityList<WkstDailyTotal>();
            if (mWkstWeekly == null) mWkstWeekly = new EntityList<WkstWeeklyTotal>();
            if (mWkstMonthly == null) mWkstMonthly = new EntityList<WkstMothlyTotal>();
            if (mWkstYear == null) mWkstYear = new EntityList<WkstMothlyTotal>();

            // Runs before the try block, so a failed query still leaves every list empty. The
            // lists of unselected tabs stay empty until their tab is chosen again and reloaded.
            mWkstDaily.Clear();
            mWkstWeekly.Clear();
            mWkstMonthly.Clear();
            mWkstYear.Clear();

            try
            {
                // Tab pages are compared by reference. A selected page that matches none of the
                // four branches loads nothing, and the cleared lists remain empty.
                if( xtraTabControl1.SelectedTabPage == tabToday )
                {
                    // Only the daily query is given a date, and it is the local date from
                    // DateTime.Today. The WTD, MTD and YTD calls pass no date, so their periods
                    // are fixed inside the helper. ReplaceRange swaps in the returned rows, so a
                    // second call does not append duplicates.
                    mWkstDaily.ReplaceRange( cPersistenceHelper.GetWkstDailyTotal( mPersMgr , cCommonUser.CurrentCompany.CompanyCode , DateTime.Today , QueryStrategy.DataSourceThenCache ) );
                    // Rebinding comes after the fill and RefreshData comes last, so the pivot
                    // recomputes its aggregates from the new rows. Skipping the refresh could
                    // leave the grid showing totals from the earlier load.
                    mWkstDailyBS.DataSource = mWkstDaily;
                    pivotToday.RefreshData();
                }
                else if( xtraTabControl1.SelectedTabPage == tabWeekToDate )
                {
                    mWkstWeekly.ReplaceRange( cPersistenceHelper.GetWkstWeeklyTotal_WTD( mPersMgr , cCommonUser.CurrentCompany.CompanyCode , QueryStrategy.DataSourceThenCache ) );
                    mWkstWeeklyBS.DataSource = mWkstWeekly;
                    pivotWeekToDate.RefreshData();
                }
                else if( xtraTabControl1.SelectedTabPage == tabMonthToDate )
                {
                    mWkstMonthly.ReplaceRange( cPersistenceHelper.GetWkstMonthlyTotal_MTD( mPersMgr , cCommonUser.CurrentCompany.CompanyCode , QueryStrategy.DataSourceThenCache ) );
                    mWkstMonthlyBS.DataSource = mWkstMonthly;
                    pivotMonthToDate.RefreshData();
                }
                else if( xtraTabControl1.SelectedTabPage == tabYearToDate )
                {
                    // The YTD rows use the monthly entity type, so this grid groups monthly totals
                    // for the year. Its Date and Year fields both read MonthStart, grouped by
                    // year.
                    mWkstYear.ReplaceRange( cPersistenceHelper.GetWkstMonthlyTotal_YTD( mPersMgr , cCommonUser.CurrentCompany.CompanyCode , QueryStrategy.DataSourceThenCache ) );
                    mWkstYearBS.DataSource = mWkstYear;
                    pivotYearToDate.RefreshData();
                }
                
            }
            catch( Exception ex )
            {
                // A failed load is shown, so the emptied grid is not taken for a day without sales.
                XtraMessageBox.Show( "Sales could not be loaded: " + ex.Message );
            }
        }

        private void SetupWkstDailyFields()
        {
            this.fieldMonthStart.FieldName = "DayStart";
            this.fieldMonthStart1.FieldName = "DayStart";
            this.fieldMonthStart.Visible = true;
            this.fieldMonthStart1.Visible = false;
            this.fieldMonthStart.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
        }

        private void SetupWkstWeeklyFields()
        {
            this.fieldMonthStart.FieldName = "WeekStart";
            this.fieldMonthStart1.FieldName = "WeekStart";
            this.fieldMonthStart.Visible = true;
            this.fieldMonthStart1.Visible = false;
            this.fieldMonthStart.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
        }

        private void SetupWkstMonthFields()
        {
 
        }

        private void SetupWkstYearFields()
        {
            this.fieldMonthStart.FieldName = "MonthStart";
            this.fieldMonthStart1.FieldName = "MonthStart";
            this.fieldMonthStart.Visible = false;
            this.fieldMonthStart1.Visible = true;
            this.fieldMonthStart1.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
        }

        /// <summary>
        /// Wired in InitializeComponent to SelectedPageChanged. Every switch of tab queries the
        /// data source again, so returning to a tab shows fresh figures rather than those from its
        /// last visit.
        /// </summary>
        private void xtraTabControl1_SelectedPageChanged(object sender, DevExpress.XtraTab.TabPageChangedEventArgs e)
        {
            LoadData();
        }

        /// <summary>
        /// The designer's components container owns the four BindingSources, since each is created
        /// with it. Disposing the container releases them together with the control.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            if ( disposing && ( components != null ) )
            {
                components.Dispose();
            }
            base.Dispose( disposing );
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.pivotYearToDate = new DevExpress.XtraPivotGrid.PivotGridControl();
            this.mWkstYearBS = new System.Windows.Forms.BindingSource(this.components);
            this.fieldMonthStart = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldStoreName = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldWkstName = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldTotal = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldReceiptCount = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldQtyCount = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldProfit = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldSoDepositTotal = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldSoDepositCount = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldServiceDepositTotal = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldServiceDepositCount = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldMonthStart1 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.mWkstDailyBS = new System.Windows.Forms.BindingSource(this.components);
            this.mWkstWeeklyBS = new System.Windows.Forms.BindingSource(this.components);
            this.mWkstMonthlyBS = new System.Windows.Forms.BindingSource(this.components);
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.tabToday = new DevExpress.XtraTab.XtraTabPage();
            this.pivotToday = new DevExpress.XtraPivotGrid.PivotGridControl();
            this.pivotGridField25 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.pivotGridField26 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.pivotGridField27 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.pivotGridField28 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.pivotGridField29 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.pivotGridField30 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.pivotGridField31 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.pivotGridField32 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.pivotGridField33 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.pivotGridField34 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.pivotGridField35 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.pivotGridField36 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.tabWeekToDate = new DevExpress.XtraTab.XtraTabPage();
            this.pivotWeekToDate = new DevExpress.XtraPivotGrid.PivotGridControl();
            this.pivotGridField13 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.pivotGridField14 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.pivotGridField15 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.pivotGridField16 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.pivotGridField17 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.pivotGridField18 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.pivotGridField19 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.pivotGridField20 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.pivotGridField21 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.pivotGridField22 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.pivotGridField23 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.pivotGridField24 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.tabMonthToDate = new DevExpress.XtraTab.XtraTabPage();
            this.pivotMonthToDate = new DevExpress.XtraPivotGrid.PivotGridControl();
            this.pivotGridField1 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.pivotGridField2 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.pivotGridField3 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.pivotGridField4 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.pivotGridField5 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.pivotGridField6 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.pivotGridField7 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.pivotGridField8 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.pivotGridField9 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.pivotGridField10 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.pivotGridField11 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.pivotGridField12 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.tabYearToDate = new DevExpress.XtraTab.XtraTabPage();
            ((System.ComponentModel.ISupportInitialize)(this.pivotYearToDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mWkstYearBS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mWkstDailyBS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mWkstWeeklyBS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mWkstMonthlyBS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.tabToday.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pivotToday)).BeginInit();
            this.tabWeekToDate.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pivotWeekToDate)).BeginInit();
            this.tabMonthToDate.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pivotMonthToDate)).BeginInit();
            this.tabYearToDate.SuspendLayout();
            this.SuspendLayout();
            // 
            // pivotYearToDate
            // 
            this.pivotYearToDate.DataSource = this.mWkstYearBS;
            this.pivotYearToDate.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pivotYearToDate.Fields.AddRange(new DevExpress.XtraPivotGrid.PivotGridField[] {
            this.fieldMonthStart,
            this.fieldStoreName,
            this.fieldWkstName,
            this.fieldTotal,
            this.fieldReceiptCount,
            this.fieldQtyCount,
            this.fieldProfit,
            this.fieldSoDepositTotal,
            this.fieldSoDepositCount,
            this.fieldServiceDepositTotal,
            this.fieldServiceDepositCount,
            this.fieldMonthStart1});
            this.pivotYearToDate.Location = new System.Drawing.Point(0, 0);
            this.pivotYearToDate.Name = "pivotYearToDate";
            this.pivotYearToDate.Size = new System.Drawing.Size(644, 363);
            this.pivotYearToDate.TabIndex = 1;
            // 
            // mWkstYearBS
            // 
            this.mWkstYearBS.DataSource = typeof(Model.WkstMothlyTotal);
            // 
            // fieldMonthStart
            // 
            this.fieldMonthStart.AllowedAreas = ((DevExpress.XtraPivotGrid.PivotGridAllowedAreas)((DevExpress.XtraPivotGrid.PivotGridAllowedAreas.ColumnArea | DevExpress.XtraPivotGrid.PivotGridAllowedAreas.RowArea)
                        | DevExpress.XtraPivotGrid.PivotGridAllowedAreas.FilterArea));
            this.fieldMonthStart.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.fieldMonthStart.AreaIndex = 0;
            this.fieldMonthStart.Caption = "Date";
            this.fieldMonthStart.FieldName = "MonthStart";
            this.fieldMonthStart.GroupInterval = DevExpress.XtraPivotGrid.PivotGroupInterval.DateYear;
            this.fieldMonthStart.Name = "fieldMonthStart";
            this.fieldMonthStart.Options.AllowEdit = false;
            this.fieldMonthStart.UnboundFieldName = "fieldMonthStart";
            // 
            // fieldStoreName
            // 
            this.fieldStoreName.AllowedAreas = ((DevExpress.XtraPivotGrid.PivotGridAllowedAreas)((DevExpress.XtraPivotGrid.PivotGridAllowedAreas.ColumnArea | DevExpress.XtraPivotGrid.PivotGridAllowedAreas.RowArea)
                        | DevExpress.XtraPivotGrid.PivotGridAllowedAreas.FilterArea));
            this.fieldStoreName.Area = DevExpress.XtraPivotGrid.PivotArea.RowArea;
            this.fieldStoreName.AreaIndex = 0;
            this.fieldStoreName.Caption = "Store Name";
            this.fieldStoreName.FieldName = "InvGroup.DisplayName";
            this.fieldStoreName.Name = "fieldStoreName";
            this.fieldStoreName.Options.AllowEdit = false;
            // 
            // fieldWkstName
            // 
            this.fieldWkstName.AllowedAreas = ((DevExpress.XtraPivotGrid.PivotGridAllowedAreas)((DevExpress.XtraPivotGrid.PivotGridAllowedAreas.ColumnArea | DevExpress.XtraPivotGrid.PivotGridAllowedAreas.RowArea)
                        | DevExpress.XtraPivotGrid.PivotGridAllowedAreas.FilterArea));
            this.fieldWkstName.Area = DevExpress.XtraPivotGrid.PivotArea.RowArea;
            this.fieldWkstName.AreaIndex = 1;
            this.fieldWkstName.Caption = "Wkst Name";
            this.fieldWkstName.FieldName = "CompanyLocation.StoreNum";
            this.fieldWkstName.Name = "fieldWkstName";
            this.fieldWkstName.Options.AllowEdit = false;
            // 
            // fieldTotal
            // 
            this.fieldTotal.AllowedAreas = DevExpress.XtraPivotGrid.PivotGridAllowedAreas.DataArea;
            this.fieldTotal.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
            this.fieldTotal.AreaIndex = 0;
            this.fieldTotal.FieldName = "Total";
            this.fieldTotal.Name = "fieldTotal";
            this.fieldTotal.Options.AllowEdit = false;
            // 
            // fieldReceiptCount
            // 
            this.fieldReceiptCount.AllowedAreas = DevExpress.XtraPivotGrid.PivotGridAllowedAreas.DataArea;
            this.fieldReceiptCount.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
            this.fieldReceiptCount.AreaIndex = 1;
            this.fieldReceiptCount.FieldName = "ReceiptCount";
            this.fieldReceiptCount.Name = "fieldReceiptCount";
            this.fieldReceiptCount.Options.AllowEdit = false;
            // 
            // fieldQtyCount
            // 
            this.fieldQtyCount.AllowedAreas = DevExpress.XtraPivotGrid.PivotGridAllowedAreas.DataArea;
            this.fieldQtyCount.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
            this.fieldQtyCount.AreaIndex = 2;
            this.fieldQtyCount.FieldName = "QtyCount";
            this.fieldQtyCount.Name = "fieldQtyCount";
            this.fieldQtyCount.Options.AllowEdit = false;
            // 
            // fieldProfit
            // 
            this.fieldProfit.AllowedAreas = DevExpress.XtraPivotGrid.PivotGridAllowedAreas.DataArea;
            this.fieldProfit.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
            this.fieldProfit.AreaIndex = 3;
            this.fieldProfit.FieldName = "Profit";
            this.fieldProfit.Name = "fieldProfit";
            this.fieldProfit.Options.AllowEdit = false;
            // 
            // fieldSoDepositTotal
            // 
            this.fieldSoDepositTotal.AllowedAreas = DevExpress.XtraPivotGrid.PivotGridAllowedAreas.DataArea;
            this.fieldSoDepositTotal.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
            this.fieldSoDepositTotal.AreaIndex = 4;
            this.fieldSoDepositTotal.Caption = "SO Total";
            this.fieldSoDepositTotal.FieldName = "SoDepositTotal";
            this.fieldSoDepositTotal.Name = "fieldSoDepositTotal";
            this.fieldSoDepositTotal.Options.AllowEdit = false;
            // 
            // fieldSoDepositCount
            // 
            this.fieldSoDepositCount.AllowedAreas = DevExpress.XtraPivotGrid.PivotGridAllowedAreas.DataArea;
            this.fieldSoDepositCount.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
            this.fieldSoDepositCount.AreaIndex = 5;
            this.fieldSoDepositCount.Caption = "SO Count";
            this.fieldSoDepositCount.FieldName = "SoDepositCount";
            this.fieldSoDepositCount.Name = "fieldSoDepositCount";
            this.fieldSoDepositCount.Options.AllowEdit = false;
            // 
            // fieldServiceDepositTotal
            // 
            this.fieldServiceDepositTotal.AllowedAreas = DevExpress.XtraPivotGrid.PivotGridAllowedAreas.DataArea;
            this.fieldServiceDepositTotal.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
            this.fieldServiceDepositTotal.AreaIndex = 6;
            this.fieldServiceDepositTotal.Caption = "Service Total";
            this.fieldServiceDepositTotal.FieldName = "ServiceDepositTotal";
            this.fieldServiceDepositTotal.Name = "fieldServiceDepositTotal";
            this.fieldServiceDepositTotal.Options.AllowEdit = false;
            // 
            // fieldServiceDepositCount
            // 
            this.fieldServiceDepositCount.AllowedAreas = DevExpress.XtraPivotGrid.PivotGridAllowedAreas.DataArea;
            this.fieldServiceDepositCount.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
            this.fieldServiceDepositCount.AreaIndex = 7;
            this.fieldServiceDepositCount.Caption = "Service Count";
            this.fieldServiceDepositCount.FieldName = "ServiceDepositCount";
            this.fieldServiceDepositCount.Name = "fieldServiceDepositCount";
            this.fieldServiceDepositCount.Options.AllowEdit = false;
            // 
            // fieldMonthStart1
            // 
            this.fieldMonthStart1.AllowedAreas = ((DevExpress.XtraPivotGrid.PivotGridAllowedAreas)((DevExpress.XtraPivotGrid.PivotGridAllowedAreas.ColumnArea | DevExpress.XtraPivotGrid.PivotGridAllowedAreas.RowArea)
                        | DevExpress.XtraPivotGrid.PivotGridAllowedAreas.FilterArea));
            this.fieldMonthStart1.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.fieldMonthStart1.AreaIndex = 1;
            this.fieldMonthStart1.Caption = "Year";
            this.fieldMonthStart1.FieldName = "MonthStart";
            this.fieldMonthStart1.GroupInterval = DevExpress.XtraPivotGrid.PivotGroupInterval.DateYear;
            this.fieldMonthStart1.Name = "fieldMonthStart1";
            this.fieldMonthStart1.UnboundFieldName = "fieldDayStart1";
            this.fieldMonthStart1.Visible = false;
            // 
            // mWkstDailyBS
            // 
            this.mWkstDailyBS.DataSource = typeof(Model.WkstDailyTotal);
            // 
            // mWkstWeeklyBS
            // 
            this.mWkstWeeklyBS.DataSource = typeof(Model.WkstWeeklyTotal);
            // 
            // mWkstMonthlyBS
            // 
            this.mWkstMonthlyBS.DataSource = typeof(Model.WkstMothlyTotal);
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl1.HeaderLocation = DevExpress.XtraTab.TabHeaderLocation.Bottom;
            this.xtraTabControl1.HeaderOrientation = DevExpress.XtraTab.TabOrientation.Horizontal;
            this.xtraTabControl1.Location = new System.Drawing.Point(0, 0);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.tabToday;
            this.xtraTabControl1.Size = new System.Drawing.Size(694, 369);
            this.xtraTabControl1.TabIndex = 2;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tabToday,
            this.tabWeekToDate,
            this.tabMonthToDate,
            this.tabYearToDate});
            this.xtraTabControl1.SelectedPageChanged += new DevExpress.XtraTab.TabPageChangedEventHandler(this.xtraTabControl1_SelectedPageChanged);
            // 
            // tabToday
            // 
            this.tabToday.Controls.Add(this.pivotToday);
            this.tabToday.Name = "tabToday";
            this.tabToday.Size = new System.Drawing.Size(644, 363);
            this.tabToday.Text = "Today";
            // 
            // pivotToday
            // 
            this.pivotToday.DataSource = this.mWkstDailyBS;
            this.pivotToday.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pivotToday.Fields.AddRange(new DevExpress.XtraPivotGrid.PivotGridField[] {
            this.pivotGridField25,
            this.pivotGridField26,
            this.pivotGridField27,
            this.pivotGridField28,
            this.pivotGridField29,
            this.pivotGridField30,
            this.pivotGridField31,
            this.pivotGridField32,
            this.pivotGridField33,
            this.pivotGridField34,
            this.pivotGridField35,
            this.pivotGridField36});
            this.pivotToday.Location = new System.Drawing.Point(0, 0);
            this.pivotToday.Name = "pivotToday";
            this.pivotToday.Size = new System.Drawing.Size(644, 363);
            this.pivotToday.TabIndex = 2;
            // 
            // pivotGridField25
            // 
            this.pivotGridField25.AllowedAreas = ((DevExpress.XtraPivotGrid.PivotGridAllowedAreas)((DevExpress.XtraPivotGrid.PivotGridAllowedAreas.ColumnArea | DevExpress.XtraPivotGrid.PivotGridAllowedAreas.RowArea)
                        | DevExpress.XtraPivotGrid.PivotGridAllowedAreas.FilterArea));
            this.pivotGridField25.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.pivotGridField25.AreaIndex = 0;
            this.pivotGridField25.Caption = "Date";
            this.pivotGridField25.FieldName = "MonthStart";
            this.pivotGridField25.Name = "pivotGridField25";
            this.pivotGridField25.Options.AllowEdit = false;
            // 
            // pivotGridField26
            // 
            this.pivotGridField26.AllowedAreas = ((DevExpress.XtraPivotGrid.PivotGridAllowedAreas)((DevExpress.XtraPivotGrid.PivotGridAllowedAreas.ColumnArea | DevExpress.XtraPivotGrid.PivotGridAllowedAreas.RowArea)
                        | DevExpress.XtraPivotGrid.PivotGridAllowedAreas.FilterArea));
            this.pivotGridField26.Area = DevExpress.XtraPivotGrid.PivotArea.RowArea;
            this.pivotGridField26.AreaIndex = 0;
            this.pivotGridField26.Caption = "Store Name";
            this.pivotGridField26.FieldName = "InvGroup.DisplayName";
            this.pivotGridField26.Name = "pivotGridField26";
            this.pivotGridField26.Options.AllowEdit = false;
            // 
            // pivotGridField27
            // 
            this.pivotGridField27.AllowedAreas = ((DevExpress.XtraPivotGrid.PivotGridAllowedAreas)((DevExpress.XtraPivotGrid.PivotGridAllowedAreas.ColumnArea | DevExpress.XtraPivotGrid.PivotGridAllowedAreas.RowArea)
                        | DevExpress.XtraPivotGrid.PivotGridAllowedAreas.FilterArea));
            this.pivotGridField27.Area = DevExpress.XtraPivotGrid.PivotArea.RowArea;
            this.pivotGridField27.AreaIndex = 1;
            this.pivotGridField27.Caption = "Wkst Name";
            this.pivotGridField27.FieldName = "CompanyLocation.StoreNum";
            this.pivotGridField27.Name = "pivotGridField27";
            this.pivotGridField27.Options.AllowEdit = false;
            // 
            // pivotGridField28
            // 
            this.pivotGridField28.AllowedAreas = DevExpress.XtraPivotGrid.PivotGridAllowedAreas.DataArea;
            this.pivotGridField28.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
            this.pivotGridField28.AreaIndex = 0;
            this.pivotGridField28.FieldName = "Total";
            this.pivotGridField28.Name = "pivotGridField28";
            this.pivotGridField28.Options.AllowEdit = false;
            // 
            // pivotGridField29
            // 
            this.pivotGridField29.AllowedAreas = DevExpress.XtraPivotGrid.PivotGridAllowedAreas.DataArea;
            this.pivotGridField29.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
            this.pivotGridField29.AreaIndex = 1;
            this.pivotGridField29.FieldName = "ReceiptCount";
            this.pivotGridField29.Name = "pivotGridField29";
            this.pivotGridField29.Options.AllowEdit = false;
            // 
            // pivotGridField30
            // 
            this.pivotGridField30.AllowedAreas = DevExpress.XtraPivotGrid.PivotGridAllowedAreas.DataArea;
            this.pivotGridField30.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
            this.pivotGridField30.AreaIndex = 2;
            this.pivotGridField30.FieldName = "QtyCount";
            this.pivotGridField30.Name = "pivotGridField30";
            this.pivotGridField30.Options.AllowEdit = false;
            // 
            // pivotGridField31
            // 
            this.pivotGridField31.AllowedAreas = DevExpress.XtraPivotGrid.PivotGridAllowedAreas.DataArea;
            this.pivotGridField31.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
            this.pivotGridField31.AreaIndex = 3;
            this.pivotGridField31.FieldName = "Profit";
            this.pivotGridField31.Name = "pivotGridField31";
            this.pivotGridField31.Options.AllowEdit = false;
            // 
            // pivotGridField32
            // 
            this.pivotGridField32.AllowedAreas = DevExpress.XtraPivotGrid.PivotGridAllowedAreas.DataArea;
            this.pivotGridField32.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
            this.pivotGridField32.AreaIndex = 4;
            this.pivotGridField32.Caption = "SO Total";
            this.pivotGridField32.FieldName = "SoDepositTotal";
            this.pivotGridField32.Name = "pivotGridField32";
            this.pivotGridField32.Options.AllowEdit = false;
            // 
            // pivotGridField33
            // 
            this.pivotGridField33.AllowedAreas = DevExpress.XtraPivotGrid.PivotGridAllowedAreas.DataArea;
            this.pivotGridField33.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
            this.pivotGridField33.AreaIndex = 5;
            this.pivotGridField33.Caption = "SO Count";
            this.pivotGridField33.FieldName = "SoDepositCount";
            this.pivotGridField33.Name = "pivotGridField33";
            this.pivotGridField33.Options.AllowEdit = false;
            // 
            // pivotGridField34
            // 
            this.pivotGridField34.AllowedAreas = DevExpress.XtraPivotGrid.PivotGridAllowedAreas.DataArea;
            this.pivotGridField34.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
            this.pivotGridField34.AreaIndex = 6;
            this.pivotGridField34.Caption = "Service Total";
            this.pivotGridField34.FieldName = "ServiceDepositTotal";
            this.pivotGridField34.Name = "pivotGridField34";
            this.pivotGridField34.Options.AllowEdit = false;
            // 
            // pivotGridField35
            // 
            this.pivotGridField35.AllowedAreas = DevExpress.XtraPivotGrid.PivotGridAllowedAreas.DataArea;
            this.pivotGridField35.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
            this.pivotGridField35.AreaIndex = 7;
            this.pivotGridField35.Caption = "Service Count";
            this.pivotGridField35.FieldName = "ServiceDepositCount";
            this.pivotGridField35.Name = "pivotGridField35";
            this.pivotGridField35.Options.AllowEdit = false;
            // 
            // pivotGridField36
            // 
            this.pivotGridField36.AllowedAreas = ((DevExpress.XtraPivotGrid.PivotGridAllowedAreas)((DevExpress.XtraPivotGrid.PivotGridAllowedAreas.ColumnArea | DevExpress.XtraPivotGrid.PivotGridAllowedAreas.RowArea)
                        | DevExpress.XtraPivotGrid.PivotGridAllowedAreas.FilterArea));
            this.pivotGridField36.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.pivotGridField36.AreaIndex = 1;
            this.pivotGridField36.Caption = "Year";
            this.pivotGridField36.FieldName = "MonthStart";
            this.pivotGridField36.GroupInterval = DevExpress.XtraPivotGrid.PivotGroupInterval.DateYear;
            this.pivotGridField36.Name = "pivotGridField36";
            this.pivotGridField36.UnboundFieldName = "fieldDayStart1";
            this.pivotGridField36.Visible = false;
            // 
            // tabWeekToDate
            // 
            this.tabWeekToDate.Controls.Add(this.pivotWeekToDate);
            this.tabWeekToDate.Name = "tabWeekToDate";
            this.tabWeekToDate.Size = new System.Drawing.Size(644, 363);
            this.tabWeekToDate.Text = "WTD";
            // 
            // pivotWeekToDate
            // 
            this.pivotWeekToDate.DataSource = this.mWkstWeeklyBS;
            this.pivotWeekToDate.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pivotWeekToDate.Fields.AddRange(new DevExpress.XtraPivotGrid.PivotGridField[] {
            this.pivotGridField13,
            this.pivotGridField14,
            this.pivotGridField15,
            this.pivotGridField16,
            this.pivotGridField17,
            this.pivotGridField18,
            this.pivotGridField19,
            this.pivotGridField20,
            this.pivotGridField21,
            this.pivotGridField22,
            this.pivotGridField23,
            this.pivotGridField24});
            this.pivotWeekToDate.Location = new System.Drawing.Point(0, 0);
            this.pivotWeekToDate.Name = "pivotWeekToDate";
            this.pivotWeekToDate.Size = new System.Drawing.Size(644, 363);
            this.pivotWeekToDate.TabIndex = 2;
            // 
            // pivotGridField13
            // 
            this.pivotGridField13.AllowedAreas = ((DevExpress.XtraPivotGrid.PivotGridAllowedAreas)((DevExpress.XtraPivotGrid.PivotGridAllowedAreas.ColumnArea | DevExpress.XtraPivotGrid.PivotGridAllowedAreas.RowArea)
                        | DevExpress.XtraPivotGrid.PivotGridAllowedAreas.FilterArea));
            this.pivotGridField13.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.pivotGridField13.AreaIndex = 0;
            this.pivotGridField13.Caption = "Date";
            this.pivotGridField13.FieldName = "MonthStart";
            this.pivotGridField13.Name = "pivotGridField13";
            this.pivotGridField13.Options.AllowEdit = false;
            // 
            // pivotGridField14
            // 
            this.pivotGridField14.AllowedAreas = ((DevExpress.XtraPivotGrid.PivotGridAllowedAreas)((DevExpress.XtraPivotGrid.PivotGridAllowedAreas.ColumnArea | DevExpress.XtraPivotGrid.PivotGridAllowedAreas.RowArea)
                        | DevExpress.XtraPivotGrid.PivotGridAllowedAreas.FilterArea));
            this.pivotGridField14.Area = DevExpress.XtraPivotGrid.PivotArea.RowArea;
            this.pivotGridField14.AreaIndex = 0;
            this.pivotGridField14.Caption = "Store Name";
            this.pivotGridField14.FieldName = "InvGroup.DisplayName";
            this.pivotGridField14.Name = "pivotGridField14";
            this.pivotGridField14.Options.AllowEdit = false;
            // 
            // pivotGridField15
            // 
            this.pivotGridField15.AllowedAreas = ((DevExpress.XtraPivotGrid.PivotGridAllowedAreas)((DevExpress.XtraPivotGrid.PivotGridAllowedAreas.ColumnArea | DevExpress.XtraPivotGrid.PivotGridAllowedAreas.RowArea)
                        | DevExpress.XtraPivotGrid.PivotGridAllowedAreas.FilterArea));
            this.pivotGridField15.Area = DevExpress.XtraPivotGrid.PivotArea.RowArea;
            this.pivotGridField15.AreaIndex = 1;
            this.pivotGridField15.Caption = "Wkst Name";
            this.pivotGridField15.FieldName = "CompanyLocation.StoreNum";
            this.pivotGridField15.Name = "pivotGridField15";
            this.pivotGridField15.Options.AllowEdit = false;
            // 
            // pivotGridField16
            // 
            this.pivotGridField16.AllowedAreas = DevExpress.XtraPivotGrid.PivotGridAllowedAreas.DataArea;
            this.pivotGridField16.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
            this.pivotGridField16.AreaIndex = 0;
            this.pivotGridField16.FieldName = "Total";
            this.pivotGridField16.Name = "pivotGridField16";
            this.pivotGridField16.Options.AllowEdit = false;
            // 
            // pivotGridField17
            // 
            this.pivotGridField17.AllowedAreas = DevExpress.XtraPivotGrid.PivotGridAllowedAreas.DataArea;
            this.pivotGridField17.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
            this.pivotGridField17.AreaIndex = 1;
            this.pivotGridField17.FieldName = "ReceiptCount";
            this.pivotGridField17.Name = "pivotGridField17";
            this.pivotGridField17.Options.AllowEdit = false;
            // 
            // pivotGridField18
            // 
            this.pivotGridField18.AllowedAreas = DevExpress.XtraPivotGrid.PivotGridAllowedAreas.DataArea;
            this.pivotGridField18.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
            this.pivotGridField18.AreaIndex = 2;
            this.pivotGridField18.FieldName = "QtyCount";
            this.pivotGridField18.Name = "pivotGridField18";
            this.pivotGridField18.Options.AllowEdit = false;
            // 
            // pivotGridField19
            // 
            this.pivotGridField19.AllowedAreas = DevExpress.XtraPivotGrid.PivotGridAllowedAreas.DataArea;
            this.pivotGridField19.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
            this.pivotGridField19.AreaIndex = 3;
            this.pivotGridField19.FieldName = "Profit";
            this.pivotGridField19.Name = "pivotGridField19";
            this.pivotGridField19.Options.AllowEdit = false;
            // 
            // pivotGridField20
            // 
            this.pivotGridField20.AllowedAreas = DevExpress.XtraPivotGrid.PivotGridAllowedAreas.DataArea;
            this.pivotGridField20.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
            this.pivotGridField20.AreaIndex = 4;
            this.pivotGridField20.Caption = "SO Total";
            this.pivotGridField20.FieldName = "SoDepositTotal";
            this.pivotGridField20.Name = "pivotGridField20";
            this.pivotGridField20.Options.AllowEdit = false;
            // 
            // pivotGridField21
            // 
            this.pivotGridField21.AllowedAreas = DevExpress.XtraPivotGrid.PivotGridAllowedAreas.DataArea;
            this.pivotGridField21.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
            this.pivotGridField21.AreaIndex = 5;
            this.pivotGridField21.Caption = "SO Count";
            this.pivotGridField21.FieldName = "SoDepositCount";
            this.pivotGridField21.Name = "pivotGridField21";
            this.pivotGridField21.Options.AllowEdit = false;
            // 
            // pivotGridField22
            // 
            this.pivotGridField22.AllowedAreas = DevExpress.XtraPivotGrid.PivotGridAllowedAreas.DataArea;
            this.pivotGridField22.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
            this.pivotGridField22.AreaIndex = 6;
            this.pivotGridField22.Caption = "Service Total";
            this.pivotGridField22.FieldName = "ServiceDepositTotal";
            this.pivotGridField22.Name = "pivotGridField22";
            this.pivotGridField22.Options.AllowEdit = false;
            // 
            // pivotGridField23
            // 
            this.pivotGridField23.AllowedAreas = DevExpress.XtraPivotGrid.PivotGridAllowedAreas.DataArea;
            this.pivotGridField23.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
            this.pivotGridField23.AreaIndex = 7;
            this.pivotGridField23.Caption = "Service Count";
            this.pivotGridField23.FieldName = "ServiceDepositCount";
            this.pivotGridField23.Name = "pivotGridField23";
            this.pivotGridField23.Options.AllowEdit = false;
            // 
            // pivotGridField24
            // 
            this.pivotGridField24.AllowedAreas = ((DevExpress.XtraPivotGrid.PivotGridAllowedAreas)((DevExpress.XtraPivotGrid.PivotGridAllowedAreas.ColumnArea | DevExpress.XtraPivotGrid.PivotGridAllowedAreas.RowArea)
                        | DevExpress.XtraPivotGrid.PivotGridAllowedAreas.FilterArea));
            this.pivotGridField24.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.pivotGridField24.AreaIndex = 1;
            this.pivotGridField24.Caption = "Year";
            this.pivotGridField24.FieldName = "MonthStart";
            this.pivotGridField24.GroupInterval = DevExpress.XtraPivotGrid.PivotGroupInterval.DateYear;
            this.pivotGridField24.Name = "pivotGridField24";
            this.pivotGridField24.UnboundFieldName = "fieldDayStart1";
            this.pivotGridField24.Visible = false;
            // 
            // tabMonthToDate
            // 
            this.tabMonthToDate.Controls.Add(this.pivotMonthToDate);
            this.tabMonthToDate.Name = "tabMonthToDate";
            this.tabMonthToDate.Size = new System.Drawing.Size(644, 363);
            this.tabMonthToDate.Text = "MTD";
            // 
            // pivotMonthToDate
            // 
            this.pivotMonthToDate.DataSource = this.mWkstMonthlyBS;
            this.pivotMonthToDate.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pivotMonthToDate.Fields.AddRange(new DevExpress.XtraPivotGrid.PivotGridField[] {
            this.pivotGridField1,
            this.pivotGridField2,
            this.pivotGridField3,
            this.pivotGridField4,
            this.pivotGridField5,
            this.pivotGridField6,
            this.pivotGridField7,
            this.pivotGridField8,
            this.pivotGridField9,
            this.pivotGridField10,
            this.pivotGridField11,
            this.pivotGridField12});
            this.pivotMonthToDate.Location = new System.Drawing.Point(0, 0);
            this.pivotMonthToDate.Name = "pivotMonthToDate";
            this.pivotMonthToDate.Size = new System.Drawing.Size(644, 363);
            this.pivotMonthToDate.TabIndex = 2;
            // 
            // pivotGridField1
            // 
            this.pivotGridField1.AllowedAreas = ((DevExpress.XtraPivotGrid.PivotGridAllowedAreas)((DevExpress.XtraPivotGrid.PivotGridAllowedAreas.ColumnArea | DevExpress.XtraPivotGrid.PivotGridAllowedAreas.RowArea)
                        | DevExpress.XtraPivotGrid.PivotGridAllowedAreas.FilterArea));
            this.pivotGridField1.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.pivotGridField1.AreaIndex = 0;
            this.pivotGridField1.Caption = "Date";
            this.pivotGridField1.FieldName = "MonthStart";
            this.pivotGridField1.Name = "pivotGridField1";
            this.pivotGridField1.Options.AllowEdit = false;
            // 
            // pivotGridField2
            // 
            this.pivotGridField2.AllowedAreas = ((DevExpress.XtraPivotGrid.PivotGridAllowedAreas)((DevExpress.XtraPivotGrid.PivotGridAllowedAreas.ColumnArea | DevExpress.XtraPivotGrid.PivotGridAllowedAreas.RowArea)
                        | DevExpress.XtraPivotGrid.PivotGridAllowedAreas.FilterArea));
            this.pivotGridField2.Area = DevExpress.XtraPivotGrid.PivotArea.RowArea;
            this.pivotGridField2.AreaIndex = 0;
            this.pivotGridField2.Caption = "Store Name";
            this.pivotGridField2.FieldName = "InvGroup.DisplayName";
            this.pivotGridField2.Name = "pivotGridField2";
            this.pivotGridField2.Options.AllowEdit = false;
            // 
            // pivotGridField3
            // 
            this.pivotGridField3.AllowedAreas = ((DevExpress.XtraPivotGrid.PivotGridAllowedAreas)((DevExpress.XtraPivotGrid.PivotGridAllowedAreas.ColumnArea | DevExpress.XtraPivotGrid.PivotGridAllowedAreas.RowArea)
                        | DevExpress.XtraPivotGrid.PivotGridAllowedAreas.FilterArea));
            this.pivotGridField3.Area = DevExpress.XtraPivotGrid.PivotArea.RowArea;
            this.pivotGridField3.AreaIndex = 1;
            this.pivotGridField3.Caption = "Wkst Name";
            this.pivotGridField3.FieldName = "CompanyLocation.StoreNum";
            this.pivotGridField3.Name = "pivotGridField3";
            this.pivotGridField3.Options.AllowEdit = false;
            // 
            // pivotGridField4
            // 
            this.pivotGridField4.AllowedAreas = DevExpress.XtraPivotGrid.PivotGridAllowedAreas.DataArea;
            this.pivotGridField4.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
            this.pivotGridField4.AreaIndex = 0;
            this.pivotGridField4.FieldName = "Total";
            this.pivotGridField4.Name = "pivotGridField4";
            this.pivotGridField4.Options.AllowEdit = false;
            // 
            // pivotGridField5
            // 
            this.pivotGridField5.AllowedAreas = DevExpress.XtraPivotGrid.PivotGridAllowedAreas.DataArea;
            this.pivotGridField5.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
            this.pivotGridField5.AreaIndex = 1;
            this.pivotGridField5.FieldName = "ReceiptCount";
            this.pivotGridField5.Name = "pivotGridField5";
            this.pivotGridField5.Options.AllowEdit = false;
            // 
            // pivotGridField6
            // 
            this.pivotGridField6.AllowedAreas = DevExpress.XtraPivotGrid.PivotGridAllowedAreas.DataArea;
            this.pivotGridField6.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
            this.pivotGridField6.AreaIndex = 2;
            this.pivotGridField6.FieldName = "QtyCount";
            this.pivotGridField6.Name = "pivotGridField6";
            this.pivotGridField6.Options.AllowEdit = false;
            // 
            // pivotGridField7
            // 
            this.pivotGridField7.AllowedAreas = DevExpress.XtraPivotGrid.PivotGridAllowedAreas.DataArea;
            this.pivotGridField7.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
            this.pivotGridField7.AreaIndex = 3;
            this.pivotGridField7.FieldName = "Profit";
            this.pivotGridField7.Name = "pivotGridField7";
            this.pivotGridField7.Options.AllowEdit = false;
            // 
            // pivotGridField8
            // 
            this.pivotGridField8.AllowedAreas = DevExpress.XtraPivotGrid.PivotGridAllowedAreas.DataArea;
            this.pivotGridField8.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
            this.pivotGridField8.AreaIndex = 4;
            this.pivotGridField8.Caption = "SO Total";
            this.pivotGridField8.FieldName = "SoDepositTotal";
            this.pivotGridField8.Name = "pivotGridField8";
            this.pivotGridField8.Options.AllowEdit = false;
            // 
            // pivotGridField9
            // 
            this.pivotGridField9.AllowedAreas = DevExpress.XtraPivotGrid.PivotGridAllowedAreas.DataArea;
            this.pivotGridField9.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
            this.pivotGridField9.AreaIndex = 5;
            this.pivotGridField9.Caption = "SO Count";
            this.pivotGridField9.FieldName = "SoDepositCount";
            this.pivotGridField9.Name = "pivotGridField9";
            this.pivotGridField9.Options.AllowEdit = false;
            // 
            // pivotGridField10
            // 
            this.pivotGridField10.AllowedAreas = DevExpress.XtraPivotGrid.PivotGridAllowedAreas.DataArea;
            this.pivotGridField10.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
            this.pivotGridField10.AreaIndex = 6;
            this.pivotGridField10.Caption = "Service Total";
            this.pivotGridField10.FieldName = "ServiceDepositTotal";
            this.pivotGridField10.Name = "pivotGridField10";
            this.pivotGridField10.Options.AllowEdit = false;
            // 
            // pivotGridField11
            // 
            this.pivotGridField11.AllowedAreas = DevExpress.XtraPivotGrid.PivotGridAllowedAreas.DataArea;
            this.pivotGridField11.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
            this.pivotGridField11.AreaIndex = 7;
            this.pivotGridField11.Caption = "Service Count";
            this.pivotGridField11.FieldName = "ServiceDepositCount";
            this.pivotGridField11.Name = "pivotGridField11";
            this.pivotGridField11.Options.AllowEdit = false;
            // 
            // pivotGridField12
            // 
            this.pivotGridField12.AllowedAreas = ((DevExpress.XtraPivotGrid.PivotGridAllowedAreas)((DevExpress.XtraPivotGrid.PivotGridAllowedAreas.ColumnArea | DevExpress.XtraPivotGrid.PivotGridAllowedAreas.RowArea)
                        | DevExpress.XtraPivotGrid.PivotGridAllowedAreas.FilterArea));
            this.pivotGridField12.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.pivotGridField12.AreaIndex = 1;
            this.pivotGridField12.Caption = "Year";
            this.pivotGridField12.FieldName = "MonthStart";
            this.pivotGridField12.GroupInterval = DevExpress.XtraPivotGrid.PivotGroupInterval.DateYear;
            this.pivotGridField12.Name = "pivotGridField12";
            this.pivotGridField12.UnboundFieldName = "fieldDayStart1";
            this.pivotGridField12.Visible = false;
            // 
            // tabYearToDate
            // 
            this.tabYearToDate.Controls.Add(this.pivotYearToDate);
            this.tabYearToDate.Name = "tabYearToDate";
            this.tabYearToDate.Size = new System.Drawing.Size(644, 363);
            this.tabYearToDate.Text = "YTD";
            // 
            // xcDailySalesPivot
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.xtraTabControl1);
            this.Name = "xcDailySalesPivot";
            this.Size = new System.Drawing.Size(694, 369);
            ((System.ComponentModel.ISupportInitialize)(this.pivotYearToDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mWkstYearBS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mWkstDailyBS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mWkstWeeklyBS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mWkstMonthlyBS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.tabToday.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pivotToday)).EndInit();
            this.tabWeekToDate.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pivotWeekToDate)).EndInit();
            this.tabMonthToDate.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pivotMonthToDate)).EndInit();
            this.tabYearToDate.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

    }
}
