/*
 * xUnit tests drive frmAddNewInfo against a temporary SQLite file that the constructor fills with
 * TABLEDESC and three plain tables. Each test opens the form non-modally through Open and edits
 * controls found by name. Clicks and focus moves run inside Answering, which confirms and counts
 * modal forms. Results are read back from the file with Sql, and Dispose disposes the form and
 * deletes the file.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using ERP.Win.ColumnDescription;
using Mono.Data.Sqlite;
using Romens.RCP.NET;
using Xunit;

namespace Tests
{
    public class FrmAddNewInfoTests : IDisposable
    {
        private readonly string databaseFile = Path.GetTempFileName();
        private frmAddNewInfo form;

        public FrmAddNewInfoTests()
        {
            // Constructed only so that it creates TABLEDESC in the file; the instance itself is
            // dropped.
            new ColumnDescriptionFacade(this.databaseFile);
            // These names let the lookup cases differ: CUST occurs only in CUSTOMER, while ORDER
            // occurs in both ORDERS and ORDER_ITEMS.
            this.Sql("CREATE TABLE ORDERS (ID INTEGER); CREATE TABLE ORDER_ITEMS (ID INTEGER); CREATE TABLE CUSTOMER (ID INTEGER)");
        }

        public void Dispose()
        {
            this.form.Dispose();
            File.Delete(this.databaseFile);
        }

        [Fact]
        public void AddStoresTheRecordAndCloses()
        {
            frmAddNewInfo form = this.Open(null);
            string code = Find(form, "rmTextCode").Text;
            // In add mode the form fills the code itself, and the final check expects that same
            // value as both GUID and CODE.
            Assert.NotEqual(string.Empty, code);
            Assert.Equal("基础表", Find(form, "rmTextType").Text);
            Find(form, "rmTextName").Text = "ORDERS";
            Find(form, "rmTextDesc").Text = "订单";
            Find(form, "rmTextNotes").Text = "备注";
            Assert.Equal(1, Answering(((Button)Find(form, "btnOk")).PerformClick));
            Assert.True(form.IsDisposed);
            Assert.Equal(code + "|" + code + "|SUB|ORDERS|订单|备注|基础表", this.Sql("SELECT GUID || '|' || CODE || '|' || SUBSYSTEMGUID || '|' || TABLENAME || '|' || DESCRIPTION || '|' || NOTES || '|' || TABLETYPENAME FROM TABLEDESC"));
        }

        [Fact]
        public void EditLoadsLocksTheNameAndStoresTheChange()
        {
            // The row is inserted directly with SUBSYSTEMGUID and TABLETYPENAME left NULL, so
            // editing only has to load name, description and notes.
            this.Sql("INSERT INTO TABLEDESC (GUID, CODE, TABLENAME, DESCRIPTION, NOTES) VALUES ('G1', 'G1', 'CUSTOMER', '客户', '旧')");
            frmAddNewInfo form = this.Open("G1");
            Assert.Equal("CUSTOMER", Find(form, "rmTextName").Text);
            Assert.False(Find(form, "rmTextName").Enabled);
            Assert.Equal("客户", Find(form, "rmTextDesc").Text);
            Assert.Equal("旧", Find(form, "rmTextNotes").Text);
            Find(form, "rmTextDesc").Text = "客户资料";
            Assert.Equal(1, Answering(((Button)Find(form, "btnOk")).PerformClick));
            Assert.True(form.IsDisposed);
            Assert.Equal("CUSTOMER|客户资料|旧", this.Sql("SELECT TABLENAME || '|' || DESCRIPTION || '|' || NOTES FROM TABLEDESC WHERE GUID = 'G1'"));
        }

        [Theory]
        [InlineData("ORDERS", " ")]
        [InlineData("NOSUCH", "描述")]
        public void InvalidInputStoresNothing(string name, string description)
        {
            frmAddNewInfo form = this.Open(null);
            Find(form, "rmTextName").Text = name;
            Find(form, "rmTextDesc").Text = description;
            Assert.Equal(1, Answering(((Button)Find(form, "btnOk")).PerformClick));
            Assert.False(form.IsDisposed);
            // SQLite returns COUNT(*) as a boxed Int64, so the expected value must be 0L; a boxed
            // int 0 would not compare equal.
            Assert.Equal(0L, this.Sql("SELECT COUNT(*) FROM TABLEDESC"));
        }

        [Theory]
        [InlineData("cust", "CUSTOMER", 0)]
        [InlineData("order", "ORDERS", 1)]
        [InlineData("zzz", "", 1)]
        public void LeavingTheNamePicksATable(string typed, string picked, int dialogs)
        {
            frmAddNewInfo form = this.Open(null);
            Control name = Find(form, "rmTextName");
            name.Text = typed;
            Assert.Equal(dialogs, Answering(() =>
            {
                // Moving ActiveControl from the name to the description raises the name control's
                // focus-leave events without real input.
                form.ActiveControl = name;
                form.ActiveControl = Find(form, "rmTextDesc");
            }));
            Assert.Equal(picked, name.Text);
        }

        /// <summary>
        /// Sets the same fields as Program.Main before Show, since they must be in place when the
        /// form loads; a null guid leaves the default add mode.
        /// </summary>
        private frmAddNewInfo Open(string guid)
        {
            this.form = new frmAddNewInfo();
            this.form.facadeURL = this.databaseFile;
            this.form.linkType = emLinkType.TCP;
            this.form.TableTypeName = "基础表";
            this.form.SubSystemGuid = "SUB";
            if (guid != null)
            {
                this.form.CurrentFormStatus = frmAddNewInfo.FormStaurs.修改;
                this.form.TableDescGuid = guid;
            }
            this.form.Show();
            return this.form;
        }

        private static Control Find(Form form, string name)
        {
            return form.Controls.Find(name, true)[0];
        }

        // Runs the action while a timer confirms every modal dialog that it opens; returns how many there were.
        private static int Answering(Action action)
        {
            int answered = 0;
            using (Timer timer = new Timer { Interval = 200 })
            {
                // A WinForms Timer ticks through the UI message loop; while action blocks in a
                // modal form, that form's own loop delivers the ticks.
                timer.Tick += (sender, e) =>
                {
                    // ToList takes a snapshot first, because confirming a dialog closes it and
                    // changes Application.OpenForms during the loop.
                    foreach (Form dialog in Application.OpenForms.Cast<Form>().Where(open => open.Modal).ToList())
                    {
                        answered++;
                        dialog.AcceptButton.PerformClick();
                    }
                };
                timer.Start();
                action();
            }
            return answered;
        }

        private object Sql(string sql)
        {
            using (SqliteConnection connection = new SqliteConnection("Data Source=" + this.databaseFile))
            {
                connection.Open();
                using (SqliteCommand command = new SqliteCommand(sql, connection))
                {
                    return command.ExecuteScalar();
                }
            }
        }
    }
}
