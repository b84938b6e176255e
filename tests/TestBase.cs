/*
 * Gives every test class a fresh SQLite database, seeded rows, a logged-in user and a set of
 * reflection and UI helpers, with all tests on a single-threaded apartment as Windows Forms needs.
 * SetUp deletes the configured database file and rebuilds it from schema.sql. It then inserts the
 * seed rows through Insert, which binds values by name in Command, creates the PersistenceManager,
 * routes message boxes into messages and logs in admin at company 30. Tests reach private members
 * through Field, SetField and Call, host controls with Show and answer modal dialogs with
 * OnDialog. TearDown disposes the hosts and fails the test when a dialog step threw or an awaited
 * dialog never appeared.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using Mono.Data.Sqlite;
using NUnit.Framework;
using Model;

[assembly: Apartment(ApartmentState.STA)]

namespace FranchiseLens.Tests
{
    /// <summary>
    /// Each test gets a fresh database made from the program's schema, holding the rows below, a
    /// PersistenceManager on it, and the user and company that a login sets.
    /// Corporation 1: Franchise A (10), Franchise B (20), Head Office (30, corporate). Corporation 2: Elsewhere (40).
    /// </summary>
    public abstract class TestBase
    {
        protected PersistenceManager pm;
        /// <summary>
        /// Text of each message box shown during the test, in order, filled by the AutoAnswer hook
        /// set in SetUp.
        /// </summary>
        protected List<string> messages;
        /// <summary>
        /// Answers that message boxes take in turn; once the queue is empty, each box answers No.
        /// </summary>
        protected Queue<DialogResult> answers;
        /// <summary>
        /// Windows created by Show, disposed in TearDown.
        /// </summary>
        private List<Form> hosts;
        /// <summary>
        /// Exception thrown by an OnDialog step, rethrown from TearDown so the test fails even
        /// though the step ran inside a timer tick.
        /// </summary>
        private Exception dialogError;
        /// <summary>
        /// Type names of dialogs registered with OnDialog and not yet seen; TearDown fails if any
        /// remain.
        /// </summary>
        private List<string> dialogsAwaited;

        protected static string Dir { get { return TestContext.CurrentContext.TestDirectory; } }

        [SetUp]
        public void CreateDatabase()
        {
            // Set first so a relative DataSource path from the configuration resolves next to the
            // test binaries.
            Environment.CurrentDirectory = Dir;
            string file = ConfigurationManager.AppSettings["DataSource"];
            // Deleting the file lets the schema script build every table anew, so no rows survive
            // from another test.
            if (File.Exists(file)) File.Delete(file);
            Sql(File.ReadAllText(Path.Combine(Dir, "Model", "schema.sql")));

            Insert("CorporateInfo", "Id", 1, "Name", "Corp One", "FranchiseePriceLevel", 0);
            Insert("CorporateInfo", "Id", 2, "Name", "Other Corp", "FranchiseePriceLevel", 0);
            Insert("CorporateUser", "Id", 1, "CorporateId", 1, "UserName", "admin", "Password", "secret", "FullName", "Ann Admin");
            Insert("CorporateUser", "Id", 2, "CorporateId", 1, "UserName", "clerk", "Password", "pw", "FullName", "Carl Clerk");
            Insert("CorporateUser", "Id", 3, "CorporateId", 2, "UserName", "other", "Password", "x", "FullName", "Olga Other");
            Company(10, 1, "Franchise A", false);
            Company(20, 1, "Franchise B", false);
            Company(30, 1, "Head Office", true);
            Company(40, 2, "Elsewhere", true);
            Insert("Departments", "DepartmentCode", 1, "CompanyCode", 30, "Description", "Hardware");
            Insert("Categories", "CategoryCode", "1", "CompanyCode", 30, "DepartmentCode", 1, "Description", "Tools");
            Insert("Vendor", "VendorCode", "1", "CompanyCode", 30, "Company", "Acme", "Phone", "555-0100");
            Insert("Vendor", "VendorCode", "2", "CompanyCode", 10, "Company", "Bolt Co", "Phone", "555-0101");
            Item(100, 30, 1, "1001", "Hammer", "Cost", 5, "Price", 10, "PriceLevel1", 8, "PriceLevel2", 7, "DepartmentCode", 1, "DepartmentName", "Hardware",
                "CategoryCode", "1", "CategoryName", "Tools", "VendorCode", "1", "VendorName", "Acme");
            Item(101, 30, 1, "1002", "Wrench", "Inactive", 1);
            Item(200, 10, null, "1001", "Saw");
            Item(201, 20, null, "2001", "Hammer");
            Insert("Barcodes", "Id", 1, "CompanyCode", 30, "ItemNum", 100, "Barcode", "1001", "Inactive", 0);

            pm = new PersistenceManager(false);
            messages = new List<string>();
            answers = new Queue<DialogResult>();
            hosts = new List<Form>();
            dialogError = null;
            dialogsAwaited = new List<string>();
            // Each message box text is recorded and the next queued answer returned, so tests can
            // check what was shown and steer the branches that depend on the answer.
            XtraMessageBox.AutoAnswer = text => { messages.Add(text); return answers.Count > 0 ? answers.Dequeue() : DialogResult.No; };
            // Settings and the static inventory count cache are reset so values from one test
            // cannot reach another.
            Settings.InvSettings.Default.Reset();
            Settings.ChangeScripts.Default.Reset();
            xMainForm.companyInvCounts = null;
            // Logs in admin (user 1) at Head Office (30), the corporate company of corporation 1.
            Login(1, 30);
        }

        [TearDown]
        public void CheckDialogs()
        {
            // Hosts are disposed before any check, so a failing check does not leave windows open.
            foreach (Form host in hosts) host.Dispose();
            if (dialogError != null) throw new Exception("A dialog step failed", dialogError);
            // The list is copied before clearing, so the assert can still name the missing
            // dialogs; clearing makes each pending OnDialog timer find its name gone and dispose
            // itself on its next tick.
            List<string> neverShown = new List<string>(dialogsAwaited);
            dialogsAwaited.Clear();
            Assert.That(neverShown, Is.Empty, "dialogs that were never shown");
        }

        protected void Login(int userId, long companyCode)
        {
            // Indexing [0] throws when no user has that id, so a wrong id fails at once.
            cCommonUser.CurrentUser = pm.GetEntities<CorporateUser>(Query(typeof(CorporateUser), CorporateUserDataRow.IdEntityColumn, userId), QueryStrategy.Normal)[0];
            cCommonUser.CurrentCompany = Company(companyCode);
        }

        protected CompanyInfo Company(long companyCode)
        {
            return pm.GetEntity<CompanyInfo>(Query(typeof(CompanyInfo), CompanyInfoDataRow.CompanyCodeEntityColumn, companyCode), QueryStrategy.Normal);
        }

        protected Inventory Item(long itemNum)
        {
            return pm.GetEntity<Inventory>(Query(typeof(Inventory), InventoryDataRow.ItemNumEntityColumn, itemNum), QueryStrategy.Normal);
        }

        protected static RdbQuery Query(Type type, EntityColumn column, object value)
        {
            RdbQuery query = new RdbQuery(type);
            query.AddClause(column, EntityQueryOp.EQ, value);
            return query;
        }

        protected static void Company(long code, long corporateId, string name, bool corporate)
        {
            // AllowCreateInv copies the corporate flag, so among the seeded companies only
            // corporate ones get it.
            Insert("CompanyInfo", "CompanyCode", code, "CorporateId", corporateId, "CompanyName", name, "IsCorporateCompany", corporate, "Active", true, "AllowCreateInv", corporate);
        }

        protected static void Item(long itemNum, long companyCode, object corporateId, string sku, string description, params object[] more)
        {
            // corporateId is an object so callers can pass null, which Command binds as DBNull.
            List<object> values = new List<object> { "ItemNum", itemNum, "CompanyCode", companyCode, "CorporateId", corporateId, "Sku", sku, "Description", description };
            // Inactive defaults to 0 unless the caller names it among the extra pairs, so
            // Item(101, ..., "Inactive", 1) stores 1 without a duplicate column.
            if (Array.IndexOf(more, "Inactive") < 0) values.AddRange(new object[] { "Inactive", 0 });
            values.AddRange(more);
            Insert("Inventory", values.ToArray());
        }

        /// <summary>
        /// Inserts one row from column name / value pairs.
        /// </summary>
        protected static void Insert(string table, params object[] pairs)
        {
            List<string> names = new List<string>();
            List<object> values = new List<object>();
            // Even positions hold column names and odd ones their values; Insert("Departments",
            // "DepartmentCode", 1, "CompanyCode", 30) gives INSERT INTO Departments
            // (DepartmentCode, CompanyCode) VALUES (@DepartmentCode, @CompanyCode) with 1 and 30
            // bound.
            for (int i = 0; i < pairs.Length; i += 2)
            {
                names.Add((string)pairs[i]);
                values.Add(pairs[i + 1]);
            }
            Sql("INSERT INTO " + table + " (" + string.Join(", ", names) + ") VALUES (" + string.Join(", ", names.ConvertAll(n => "@" + n)) + ")", values.ToArray());
        }

        protected static object Scalar(string sql, params object[] values)
        {
            using (SqliteConnection connection = Open())
            using (SqliteCommand command = Command(connection, sql, values))
            {
                object value = command.ExecuteScalar();
                // A database NULL comes back as null so tests can compare it directly.
                return value == DBNull.Value ? null : value;
            }
        }

        protected static void Sql(string sql, params object[] values)
        {
            // Each call opens and closes its own connection, so these statements run outside the
            // PersistenceManager.
            using (SqliteConnection connection = Open())
            using (SqliteCommand command = Command(connection, sql, values))
                command.ExecuteNonQuery();
        }

        private static SqliteConnection Open()
        {
            SqliteConnection connection = new SqliteConnection("Data Source=" + ConfigurationManager.AppSettings["DataSource"]);
            connection.Open();
            return connection;
        }

        /// <summary>
        /// Values bind by the names of the statement's parameters, in order.
        /// </summary>
        private static SqliteCommand Command(SqliteConnection connection, string sql, object[] values)
        {
            SqliteCommand command = new SqliteCommand(sql, connection);
            // The i-th @name in the text gets the i-th value, and null becomes DBNull so SQLite
            // stores NULL.
            System.Text.RegularExpressions.MatchCollection names = System.Text.RegularExpressions.Regex.Matches(sql, "@\\w+");
            for (int i = 0; i < values.Length; i++)
                command.Parameters.AddWithValue(names[i].Value, values[i] ?? DBNull.Value);
            return command;
        }

        /// <summary>
        /// Shows a tab or control in a window of its own, as the main window shows its tabs.
        /// </summary>
        protected T Show<T>(T control) where T : Control
        {
            Form host = new Form();
            host.Size = new System.Drawing.Size(900, 600);
            // Filling a shown 900 by 600 window gives the control a real size and a visible parent
            // before the test uses it.
            control.Dock = DockStyle.Fill;
            host.Controls.Add(control);
            host.Show();
            hosts.Add(host);
            return control;
        }

        protected static T Field<T>(object owner, string name)
        {
            // Walks up the base types because GetField does not return private fields declared on
            // a base class; the first match wins, and static fields are found too.
            for (Type type = owner.GetType(); type != null; type = type.BaseType)
            {
                FieldInfo field = type.GetField(name, BindingFlags.Instance | BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.Public);
                if (field != null) return (T)field.GetValue(owner);
            }
            throw new MissingFieldException(owner.GetType().Name, name);
        }

        protected static T StaticField<T>(Type type, string name)
        {
            return (T)type.GetField(name, BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.Public).GetValue(null);
        }

        protected static void SetField(object owner, string name, object value)
        {
            // Unlike Field, this searches only the runtime type's own non-public instance fields.
            owner.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).SetValue(owner, value);
        }

        protected static object Call(object owner, string name, params object[] args)
        {
            try
            {
                return owner.GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).Invoke(owner, args);
            }
            catch (TargetInvocationException ex)
            {
                // Rethrows the handler's own exception instead of the reflection wrapper, so
                // asserts and failure messages show the real cause.
                throw ex.InnerException;
            }
        }

        protected static void Click(object owner, string button)
        {
            Field<SimpleButton>(owner, button).PerformClick();
        }

        /// <summary>
        /// Once a dialog of type T is shown (modally, by the code under test), runs the steps on it.
        /// </summary>
        protected void OnDialog<T>(Action<T> steps) where T : Form
        {
            // A Windows Forms timer ticks on this thread's message loop, which a modal dialog
            // keeps running, so the steps run on the UI thread while the code under test waits.
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer();
            string awaited = typeof(T).Name;
            // Captured so the timer keeps checking the list of the test that registered it, even
            // after a later SetUp creates a new list.
            List<string> awaitedList = dialogsAwaited;
            awaitedList.Add(awaited);
            // Polls every 50 ms until a visible form of type T is open.
            timer.Interval = 50;
            timer.Tick += delegate
            {
                if (!awaitedList.Contains(awaited))
                {
                    timer.Dispose();
                    return;
                }
                foreach (Form form in Application.OpenForms)
                {
                    if (form is T && form.Visible)
                    {
                        timer.Dispose();
                        // Disposing the timer and removing the name before the steps keeps a later
                        // tick from running them again and marks the dialog as seen.
                        awaitedList.Remove(awaited);
                        try
                        {
                            steps((T)form);
                        }
                        catch (Exception ex)
                        {
                            // The error is kept for TearDown and the form closed so the modal call
                            // returns instead of waiting forever.
                            dialogError = ex;
                            form.Close();
                        }
                        return;
                    }
                }
            };
            timer.Start();
        }
    }
}
