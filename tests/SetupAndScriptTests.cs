/*
 * Checks that the technician settings dialog saves to DebugSettings. It also checks that the
 * change script adding CorporateInfo.RemoteBaseUrl runs on connect and records its result, and
 * that its setting is cleared only when that result is accepted. A listener added in SetUp catches
 * trace output for each test. TearDown removes it and resets DebugSettings so saved values do not
 * carry into the next test.
 */
using System.Diagnostics;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using FranchiseLens.Helper_Classes;
using FranchiseLens.Settings;
using FranchiseLens.Technician;
using NUnit.Framework;

namespace FranchiseLens.Tests
{
    /// <summary>
    /// The technician's settings dialog and the change scripts run on connect.
    /// </summary>
    public class SetupAndScriptTests : TestBase
    {
        /// <summary>
        /// Collects everything written to the trace into one string, so a test can look for a
        /// script's logged result.
        /// </summary>
        private class Log : TraceListener
        {
            public string Text = "";
            public override void Write(string message) { Text += message; }
            public override void WriteLine(string message) { Text += message + "\n"; }
        }

        private Log log;

        [SetUp]
        public void ListenToTheTrace()
        {
            log = new Log();
            Trace.Listeners.Add(log);
        }

        [TearDown]
        public void ResetSettings()
        {
            Trace.Listeners.Remove(log);
            DebugSettings.Default.Reset();
        }

        [Test]
        public void SetupSavesTheTechniciansSettings()
        {
            // The steps are registered before ShowForm and run from a timer once the dialog is
            // visible.
            OnDialog<xSetup>(d =>
            {
                Field<CheckEdit>(d, "checkGeneral").Checked = true;
                Field<CheckEdit>(d, "checkValidationInternal").Checked = true;
                Click(d, "buttonSave");
            });
            xSetup.ShowForm();

            // Reload rereads the stored settings, so the asserts show the values were saved and
            // not just set in memory.
            DebugSettings.Default.Reload();
            Assert.That(DebugSettings.Default.General, Is.True);
            Assert.That(DebugSettings.Default.ValidationInternal, Is.True);
        }

        [Test]
        public void ChangeScriptRunsOnConnectAndTheTechnicianShortcutShowsItsResult()
        {
            Assert.That(cPersistenceHelper.PM_Connect(pm), Is.True);
            cChangeScript.RunScripts(pm);

            Assert.That(Scalar("SELECT COUNT(*) FROM pragma_table_info('CorporateInfo') WHERE name = 'RemoteBaseUrl'"), Is.EqualTo(1));
            ChangeScripts.Default.Reload();
            Assert.That(ChangeScripts.Default.CorpInfoRemoteBaseUrl, Is.EqualTo(""));

            xMainForm form = new xMainForm();
            SplashScreen.xSplashScreen2.CloseForm();
            Field<BarButtonItem>(form, "scTechnician").PerformClick();
            Assert.That(messages, Has.Some.Contains("CorpInfoRemoteBaseUrl, Result: Success"));
        }

        [Test]
        public void ChangeScriptSettingIsClearedOnlyOnAnAcceptedResult()
        {
            // With the column added beforehand the script finds it already present, and that
            // result still counts as accepted.
            Sql("ALTER TABLE CorporateInfo ADD COLUMN RemoteBaseUrl TEXT");
            cChangeScript.RunScripts(pm);
            Assert.That(ChangeScripts.Default.CorpInfoRemoteBaseUrl, Is.EqualTo(""), "the column is there already");

            // A statement on a missing table fails with SQLite's no such table error, which must
            // keep the setting and reach both the trace and xMainForm.modelUpdateResult.
            ChangeScripts.Default.CorpInfoRemoteBaseUrl = "ALTER TABLE NoSuchTable ADD COLUMN X TEXT";
            cChangeScript.RunScripts(pm);
            Assert.That(ChangeScripts.Default.CorpInfoRemoteBaseUrl, Is.EqualTo("ALTER TABLE NoSuchTable ADD COLUMN X TEXT"));
            Assert.That(log.Text, Does.Contain("CorpInfoRemoteBaseUrl, Result: ").And.Contain("no such table"));
            Assert.That(xMainForm.modelUpdateResult, Does.Contain("no such table"));
        }
    }
}
