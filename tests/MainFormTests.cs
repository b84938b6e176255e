/*
 * Exercises the main window. One test runs the built program under mono as a separate process; the
 * others construct xMainForm in this process and work it through its private controls and
 * handlers. OpenMainForm points the form at the test's PersistenceManager and clears the user and
 * company that TestBase logged in, so each in-process test starts logged out. Login, logout, the
 * company check and the tab guards are then driven by filling the text boxes, calling the login
 * handler and clicking bar items.
 */
using System;
using System.Diagnostics;
using DevExpress.XtraBars;
using DevExpress.XtraTab;
using NUnit.Framework;

namespace FranchiseLens.Tests
{
    /// <summary>
    /// The start, the login and the tab guards of the main window. The licence validation refuses,
    /// so the window is closed inside its constructor; the tests drive it from there on with their
    /// own PersistenceManager.
    /// </summary>
    public class MainFormTests : TestBase
    {
        private xMainForm form;
        private XtraTabControl tabs;

        private void OpenMainForm()
        {
            form = new xMainForm();
            // Closed straight after construction so no splash window stays open during the test.
            SplashScreen.xSplashScreen2.CloseForm();
            // Swaps in the test's manager so the form reads the freshly built test database.
            SetField(form, "mPersMgr", pm);
            tabs = Field<XtraTabControl>(form, "xtraTabControl1");
            cCommonUser.ClearCurrentUser();
            cCommonUser.ClearCurrentCompany();
        }

        private XtraTabPage Page(string name)
        {
            return Field<XtraTabPage>(form, name);
        }

        private void LogIn(string username, string password)
        {
            Field<DevExpress.XtraEditors.TextEdit>(form, "textUsername").Text = username;
            Field<DevExpress.XtraEditors.TextEdit>(form, "textPassword").Text = password;
            // Invokes the click handler by name with a null sender, as a click on the login button
            // would.
            Call(form, "buttonLogin_Click", null, EventArgs.Empty);
        }

        [Test]
        public void StartEndsCleanlyWhenTheLicenceIsRefused()
        {
            ProcessStartInfo start = new ProcessStartInfo("mono", "FranchiseLens.exe");
            start.WorkingDirectory = Dir;
            start.UseShellExecute = false;
            start.RedirectStandardError = true;
            using (Process process = Process.Start(start))
            {
                // Standard error is read to the end before waiting, since waiting first could
                // block once the child fills the pipe; the wait then allows up to one minute.
                string errors = process.StandardError.ReadToEnd();
                Assert.That(process.WaitForExit(60000), Is.True);
                Assert.That(process.ExitCode, Is.EqualTo(0));
                Assert.That(errors, Does.Not.Contain("Unhandled"));
            }
        }

        [Test]
        public void LoginSetsTheUserAndTheCorporateCompany()
        {
            OpenMainForm();
            tabs.SelectedTabPage = Page("tabLogin");
            LogIn("admin", "secret");

            Assert.That(cCommonUser.CurrentUser.UserName, Is.EqualTo("admin"));
            Assert.That(tabs.SelectedTabPage, Is.SameAs(Page("tabBlank")));
            // Head Office (30) is the only corporate company of corporation 1, so login is
            // expected to select it.
            Assert.That(cCommonUser.CurrentCompany.CompanyCode, Is.EqualTo(30));
            Assert.That(messages, Is.Empty);
        }

        /// <summary>
        /// The last case differs from the seeded password only in letter case, so the password
        /// check must be case sensitive.
        /// </summary>
        [TestCase("", "", "Username cannot be blank." + "\n" + "Password cannot be blank.")]
        [TestCase("admin", "", "Password cannot be blank.")]
        [TestCase("admin", "Secret", "Invalid Username and/or Password")]
        public void LoginRefusesBlankFieldsAndAWrongPassword(string username, string password, string message)
        {
            OpenMainForm();
            tabs.SelectedTabPage = Page("tabLogin");
            LogIn(username, password);

            // Expected texts are written with a newline character and turned into the platform's
            // line break, so the comparison holds on any system.
            Assert.That(messages, Is.EqualTo(new[] { message.Replace("\n", Environment.NewLine) }));
            Assert.That(cCommonUser.CurrentUser, Is.Null);
            Assert.That(tabs.SelectedTabPage, Is.SameAs(Page("tabLogin")));
        }

        [Test]
        public void TabGuardsLogoutAndExit()
        {
            OpenMainForm();
            tabs.SelectedTabPage = Page("tabLogin");
            tabs.SelectedTabPage = Page("tabBlank");
            Assert.That(tabs.SelectedTabPage, Is.SameAs(Page("tabLogin")), "no leaving the login without a user");

            LogIn("admin", "secret");
            // Clearing the company after login makes the inventory button report that no company
            // is selected instead of opening its tab.
            cCommonUser.ClearCurrentCompany();
            tabs.SelectedTabPage = Page("tabLogin");
            Assert.That(tabs.SelectedTabPage, Is.SameAs(Page("tabBlank")), "a logged-in user stays off the login");
            Field<BarButtonItem>(form, "barInventory").PerformClick();
            Assert.That(messages, Is.EqualTo(new[] { "No Company Selected" }));

            // The login button acts as logout here: it clears the user and returns to the login
            // page.
            Field<BarButtonItem>(form, "barLogin").PerformClick();
            Assert.That(cCommonUser.CurrentUser, Is.Null);
            Assert.That(tabs.SelectedTabPage, Is.SameAs(Page("tabLogin")));

            LogIn("admin", "secret");
            Field<BarButtonItem>(form, "barCompanies").PerformClick();
            Assert.That(tabs.SelectedTabPage.Text, Is.EqualTo("Company List"));
            Field<BarButtonItem>(form, "barExit").PerformClick();
            Assert.That(tabs.SelectedTabPage, Is.SameAs(Page("tabBlank")), "Exit first goes back to the blank page");
        }
    }
}
