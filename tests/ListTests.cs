/*
 * Checks that each list tab holds only the rows of the logged-in corporation or company once
 * loaded, that the daily-sales pivot splits totals by period, and that the progress window shows a
 * rounded percentage. Each test builds the control inside a host window through Show and calls
 * LoadForm. It then reads the control's private fields through Field to reach the loaded entity
 * lists or grids. The rows come from the database TestBase seeds before each test, where user 1 is
 * logged in at company 30, plus any rows a test inserts itself.
 */
using System;
using System.Collections.Generic;
using DevExpress.XtraPivotGrid;
using DevExpress.XtraTab;
using FranchiseLens.UserControls;
using IdeaBlade.Persistence;
using Model;
using NUnit.Framework;

namespace FranchiseLens.Tests
{
    /// <summary>
    /// The lists of the menu bar's tabs, the store quantities and the progress window.
    /// </summary>
    public class ListTests : TestBase
    {
        /// <summary>
        /// Projects the rows in enumeration order, so an Is.EqualTo on the result checks the order
        /// as well as the contents.
        /// </summary>
        private static List<string> Texts<T>(IEnumerable<T> rows, Func<T, string> text)
        {
            List<string> texts = new List<string>();
            foreach (T row in rows) texts.Add(text(row));
            return texts;
        }

        [Test]
        public void UsersListShowsTheUsersOfTheCorporation()
        {
            ucCorporateUserList tab = Show(new ucCorporateUserList(pm));
            tab.LoadForm();
            EntityList<CorporateUser> users = Field<EntityList<CorporateUser>>(Field<object>(tab, "mTabPage"), "mCorporateUser");
            // Clerk shares corporation 1 with admin, while the seeded user other belongs to
            // corporation 2 and must not appear.
            Assert.That(Texts(users, u => u.UserName), Is.EqualTo(new[] { "admin", "clerk" }));
        }

        [Test]
        public void StoresListShowsTheStoresOfTheCompany()
        {
            // The two stores belong to different companies; with company 30 logged in only Main
            // Street should load, so Harbour shows the company filter at work.
            Insert("InvGroup", "Id", 1, "CompanyCode", 30, "DisplayName", "Main Street");
            Insert("InvGroup", "Id", 2, "CompanyCode", 10, "DisplayName", "Harbour");
            ucInvGroupList tab = Show(new ucInvGroupList(pm));
            tab.LoadForm();
            EntityList<InvGroup> stores = Field<EntityList<InvGroup>>(Field<object>(tab, "mTabPage"), "mInvGroup");
            Assert.That(Texts(stores, s => s.DisplayName), Is.EqualTo(new[] { "Main Street" }));
        }

        [Test]
        public void VendorsListShowsTheVendorsOfTheCompany()
        {
            ucVendorList tab = Show(new ucVendorList(pm));
            tab.LoadForm();
            EntityList<Vendor> vendors = Field<EntityList<Vendor>>(Field<object>(tab, "mTabPage"), "mVendor");
            // Acme is seeded for company 30 and Bolt Co for company 10, so exactly one vendor is
            // expected.
            Assert.That(Texts(vendors, v => v.Company), Is.EqualTo(new[] { "Acme" }));
        }

        [Test]
        public void DailySalesListsEachPeriodOfTheCompany()
        {
            DateTime today = DateTime.Today;
            // DayOfWeek counts from Sunday as 0, so on a Wednesday (3) this steps back three days
            // to that week's Sunday.
            DateTime sunday = today.AddDays(-(int)today.DayOfWeek);
            DateTime month = new DateTime(today.Year, today.Month, 1);
            Insert("InvGroup", "Id", 1, "CompanyCode", 30, "DisplayName", "Main Street");
            Insert("CompanyLocation", "Id", 1, "CompanyCode", 30, "StoreNum", "W1");
            // Only the first daily row is both today's and company 30's; the next two differ by
            // day and by company, so the today pivot should show a single row.
            Total("WkstDailyTotal", "DayStart", 1, 30, today, 125.5m);
            Total("WkstDailyTotal", "DayStart", 2, 30, today.AddDays(-1), 1);
            Total("WkstDailyTotal", "DayStart", 3, 10, today, 2);
            Total("WkstWeeklyTotal", "WeekStart", 1, 30, sunday, 300);
            Total("WkstWeeklyTotal", "WeekStart", 2, 30, sunday.AddDays(-7), 3);
            // Month-to-date should take only the current month's row, and year-to-date both
            // current-year rows but not last December's 4.
            Total("WkstMothlyTotal", "MonthStart", 1, 30, month, 400);
            Total("WkstMothlyTotal", "MonthStart", 2, 30, new DateTime(today.Year, 1, 1), 50);
            Total("WkstMothlyTotal", "MonthStart", 3, 30, new DateTime(today.Year - 1, 12, 1), 4);

            ucDailySalesPivot tab = Show(new ucDailySalesPivot(pm));
            tab.LoadForm();
            xcDailySalesPivot sales = Field<xcDailySalesPivot>(tab, "mTabPage");
            PivotGridControl today_ = Field<PivotGridControl>(sales, "pivotToday");
            Assert.That(today_.RowCount, Is.EqualTo(1));
            Assert.That(Cells(today_), Does.Contain("Main Street").And.Contain("W1").And.Contain("125.5"));

            XtraTabControl periods = Field<XtraTabControl>(sales, "xtraTabControl1");
            periods.SelectedTabPage = Field<XtraTabPage>(sales, "tabWeekToDate");
            Assert.That(Totals(Field<EntityList<WkstWeeklyTotal>>(sales, "mWkstWeekly"), t => t.Total), Is.EqualTo(new[] { 300m }));
            periods.SelectedTabPage = Field<XtraTabPage>(sales, "tabMonthToDate");
            // In January the month start and January 1 are the same month, so month-to-date then
            // also holds the 50.
            Assert.That(Totals(Field<EntityList<WkstMothlyTotal>>(sales, "mWkstMonthly"), t => t.Total), Is.EquivalentTo(today.Month == 1 ? new[] { 400m, 50m } : new[] { 400m }));
            periods.SelectedTabPage = Field<XtraTabPage>(sales, "tabYearToDate");
            Assert.That(Totals(Field<EntityList<WkstMothlyTotal>>(sales, "mWkstYear"), t => t.Total), Is.EquivalentTo(new[] { 400m, 50m }));

            // Dropping the table makes the next load of the today page fail, and selecting
            // tabToday again must report this through a message box rather than throw.
            Sql("DROP TABLE WkstDailyTotal");
            periods.SelectedTabPage = Field<XtraTabPage>(sales, "tabToday");
            Assert.That(messages, Has.Some.StartsWith("Sales could not be loaded"));
        }

        private static void Total(string table, string dateColumn, long id, long companyCode, DateTime start, decimal total)
        {
            // Store and location ids are fixed at 1 to match the InvGroup and CompanyLocation rows
            // the sales test inserts, and the date is written as sortable text.
            Insert(table, "Id", id, "CompanyCode", companyCode, "InvGroupId", 1, "LocationId", 1, dateColumn, start.ToString("yyyy-MM-dd HH:mm:ss"), "Total", total);
        }

        private static List<decimal> Totals<T>(IEnumerable<T> rows, Func<T, decimal?> total)
        {
            List<decimal> totals = new List<decimal>();
            // A null total counts as 0, so a row without a total still appears in the list.
            foreach (T row in rows) totals.Add(total(row) ?? 0);
            return totals;
        }

        private static string Cells(PivotGridControl pivot)
        {
            string cells = "";
            // Joins the first row's value of every visible field, each followed by a bar, so a
            // test can look for each value with Does.Contain without knowing the field order.
            foreach (PivotGridField field in pivot.GetVisibleFields())
                cells += Convert.ToString(pivot.GetCellValue(0, field)) + "|";
            return cells;
        }

        [Test]
        public void ProgressWindowShowsTheWholePercentage()
        {
            cProgressBox.Show();
            // 3 of 8 is 37.5 percent, which the label is expected to show rounded to 38%.
            cProgressBox.UpdateProgress(3, 8, "Loading Stores");
            xProgressBox box = StaticField<xProgressBox>(typeof(cProgressBox), "progressBox");
            DevExpress.XtraEditors.LabelControl percent = Field<DevExpress.XtraEditors.LabelControl>(box, "labelProgress");
            Assert.That(percent.Text, Is.EqualTo("38%"));
            Assert.That(Field<DevExpress.XtraEditors.LabelControl>(box, "labelDetail").Text, Is.EqualTo("Loading Stores"));

            cProgressBox.UpdateProgress(1, 0, "Nothing to do");
            Assert.That(percent.Text, Is.EqualTo("38%"), "a total of zero keeps the old percentage");
            cProgressBox.Close();
            // Closing also clears the static reference that StaticField reads.
            Assert.That(StaticField<xProgressBox>(typeof(cProgressBox), "progressBox"), Is.Null);
        }
    }
}
