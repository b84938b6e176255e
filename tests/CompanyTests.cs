/*
 * Drives the Companies tab through its list control and checks each action in cCommonUser or in
 * the database. Each test opens the tab first, which sets the list control and its grid view that
 * the other helpers and asserts read. The rows are Head Office, Franchise A and Franchise B of one
 * corporation, with company codes 30, 10 and 20 and CorporateInfo Id 1. The price level tests pair
 * the dialog's buttons with the CorporateInfo value they leave behind.
 */
using System.Collections.Generic;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using FranchiseLens.CorpUser;
using FranchiseLens.Helper_Classes;
using FranchiseLens.UserControls;
using NUnit.Framework;

namespace FranchiseLens.Tests
{
    /// <summary>
    /// The company list and the franchisee price level, from the Companies tab.
    /// </summary>
    public class CompanyTests : TestBase
    {
        private xcCompanyList list;
        private GridView view;

        /// <summary>
        /// Every test calls this first, because Names and the asserts read list and view, and both
        /// stay null until it runs.
        /// </summary>
        private void OpenCompanies()
        {
            ucCompanyList tab = Show(new ucCompanyList(pm));
            tab.LoadForm();
            list = Field<xcCompanyList>(tab, "mTabPage");
            view = Field<GridView>(list, "mCompanyInfoGV");
        }

        private List<string> Names()
        {
            // Joins each row as company/corporate name, so the asserted order shows the corporate
            // company first, for example Head Office/Corp One.
            return Field<List<cCompanyInfo>>(list, "companyInfoList").ConvertAll(c => c.CompanyName + "/" + c.CorporateName);
        }

        [Test]
        public void ListsTheCorporationsCompaniesCorporateFirstAndSelectsOne()
        {
            OpenCompanies();
            Assert.That(Names(), Is.EqualTo(new[] { "Head Office/Corp One", "Franchise A/Corp One", "Franchise B/Corp One" }));

            // Row handle 2 is the third listed row, which is Franchise B in the order asserted
            // above.
            view.FocusedRowHandle = 2;
            Click(list, "buttonSelect");
            Assert.That(cCommonUser.CurrentCompany.CompanyName, Is.EqualTo("Franchise B"));
            Assert.That(cCommonUser.CurrentCompanyChanged, Is.True);
        }

        [Test]
        public void AllowCreateInvIsEditedAndSavedButNotOnTheCorporateCompany()
        {
            OpenCompanies();
            GridColumn column = Field<GridColumn>(list, "colAllowCreateInv");
            SimpleButton save = Field<SimpleButton>(list, "buttonSaveChanges");

            // EditCellAsUser returns false on row 0 because the corporate company's cell refuses
            // the edit, and with nothing changed the save button stays hidden.
            Assert.That(view.EditCellAsUser(0, column, false), Is.False, "corporate company");
            Assert.That(save.Visible, Is.False);

            Assert.That(view.EditCellAsUser(1, column, true), Is.True);
            Assert.That(save.Visible, Is.True);
            save.PerformClick();

            // Company 10 is Franchise A, the edited row 1, and company 30 is Head Office, whose
            // value must also read 1.
            Assert.That(Scalar("SELECT AllowCreateInv FROM CompanyInfo WHERE CompanyCode = @c", 10), Is.EqualTo(1));
            Assert.That(Scalar("SELECT AllowCreateInv FROM CompanyInfo WHERE CompanyCode = @c", 30), Is.EqualTo(1));
            // The button hides again once the save has gone through.
            Assert.That(save.Visible, Is.False);
        }

        [Test]
        public void SetsTheFranchiseePriceLevel()
        {
            OpenCompanies();
            // The handler is registered before the click that opens the dialog; it picks level 3
            // and confirms it.
            OnDialog<xFranchiseePriceLevel>(d =>
            {
                Field<LookUpEdit>(d, "lookupPriceLevel").EditValue = 3;
                Click(d, "buttonSelect");
            });
            Click(list, "buttonFranchiseePriceLevel");

            Assert.That(Scalar("SELECT FranchiseePriceLevel FROM CorporateInfo WHERE Id = @id", 1), Is.EqualTo(3));
        }

        [Test]
        public void ClosingThePriceLevelDialogKeepsTheLevel()
        {
            // Starting from level 1 lets a kept value be told apart from the 4 picked in the
            // dialog.
            Sql("UPDATE CorporateInfo SET FranchiseePriceLevel = 1 WHERE Id = 1");
            OpenCompanies();
            OnDialog<xFranchiseePriceLevel>(d =>
            {
                Field<LookUpEdit>(d, "lookupPriceLevel").EditValue = 4;
                // Closing the dialog instead of pressing buttonSelect must throw away the picked
                // 4.
                d.Close();
            });
            Click(list, "buttonFranchiseePriceLevel");

            Assert.That(Scalar("SELECT FranchiseePriceLevel FROM CorporateInfo WHERE Id = @id", 1), Is.EqualTo(1));
        }
    }
}
