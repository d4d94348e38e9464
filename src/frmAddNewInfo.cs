/*
 * Adds or edits one table-description record through a remote facade. In add mode, loading asks
 * the facade for a new guid and shows it as the read-only code. In edit mode, loading fetches the
 * record by TableDescGuid and locks the name. The caller must set CurrentFormStatus,
 * TableTypeName, SubSystemGuid and TableDescGuid before the form loads, because formLoad reads
 * them then. Every server request goes through CallFacade, and OK runs validation, the SaceCheck
 * call, then Save or UpdateTableInfo.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Romens.Common;
using Romens.Common.Win.Controls;
using Romens.RCP.NET;
using System.Collections;
using Romens.Common.Win;
namespace ERP.Win.ColumnDescription
{
    public partial class frmAddNewInfo : FormBase
    {
        /// <summary>
        /// 新增 selects the add path and 修改 the edit path, both in formLoad and in btnOk_Click.
        /// </summary>
        public enum FormStaurs
        {
            新增,
            修改
        }
        /// <summary>
        /// Created on the first CallFacade and reused for every later request from this form.
        /// </summary>
        private NetAccesser accesser = null;
        public string SubSystemGuid;
        public string TableTypeName;
        /// <summary>
        /// Defaults to add mode. Changing it after loading affects only which method OK runs, not
        /// what was loaded.
        /// </summary>
        public FormStaurs CurrentFormStatus = FormStaurs.新增;
        /// <summary>
        /// Read only in edit mode, where it is both the lookup key and the text placed in the code
        /// box. That box's value is then sent as Guid and Code on update.
        /// </summary>
        public string TableDescGuid;
        public frmAddNewInfo()
        {
            InitializeComponent();
            this.Load += new EventHandler(frmAddNewInfo_Load);
        }

        /// <summary>
        /// Any load failure, including a facade error, is shown here. The form stays open with
        /// whatever fields were already filled.
        /// </summary>
        private void frmAddNewInfo_Load(object sender, EventArgs e)
        {
            try
            { 
                formLoad();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "系统信息", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void formLoad()
        {
            try
            {
                if (CurrentFormStatus == FormStaurs.新增)
                {
                    this.rmTextType.Text = TableTypeName;
                    // The code box is disabled in the designer, so the GetGuid result cannot be
                    // edited and becomes the new record's Guid and Code on save.
                    this.rmTextCode.Text = this.CallFacade("GetGuid", new Hashtable()).ToString();
                }
                else if (CurrentFormStatus == FormStaurs.修改)
                {
                    this.rmTextType.Text = TableTypeName;
                    this.rmTextCode.Text = this.TableDescGuid;
                    Hashtable table = new Hashtable();
                    table.Add("Guid", this.TableDescGuid);
                    DataSet dataSet = this.CallFacade("GetTableDescInfoDataSetByGuid", table) as DataSet;
                    if (dataSet.Tables.Count > 0)
                    {
                        // If no row comes back, name, description and notes stay blank and the
                        // name stays editable.
                        if (dataSet.Tables[0].Rows.Count > 0)
                        {
                            this.rmTextName.Text = dataSet.Tables[0].Rows[0]["TABLENAME"].ToString();
                            // Disabling the name keeps the table name fixed in edit mode; a
                            // disabled box also cannot take focus, so its Leave lookup does not
                            // run.
                            this.rmTextName.Enabled = false;
                            this.rmTextDesc.Text = dataSet.Tables[0].Rows[0]["DESCRIPTION"].ToString();
                            this.rmTextNotes.Text = dataSet.Tables[0].Rows[0]["NOTES"].ToString();
                        }
                    }
                }
            }
            catch
            {
                throw;
            }
        }

        private void rmTextName_KeyDown(object sender, KeyEventArgs e)
        {

        }

        /// <summary>
        /// Posts MethodName and its parameters to the ColumnDescription facade under the current
        /// user's guid. A reported error is rethrown as an exception, so callers only need to catch
        /// exceptions.
        /// </summary>
        private object CallFacade(string MethodName, Hashtable table)
        {
            if (accesser == null)
            {
                // Built from the form's facadeURL and linkType, so those must be set before the
                // first request.
                accesser = new NetAccesser(facadeURL, linkType);
            }
            object result = accesser.DoPostBack("ColumnDescription", PublicString.UserGuid, MethodName, table);
            if (accesser.HasError)
            {
                throw new Exception(accesser.Error.Message);
            }
            return result;
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            try
            {
                // The wait cursor is reset both after success and in the catch below.
                this.Cursor = Cursors.WaitCursor;
                if (this.CurrentFormStatus == FormStaurs.新增)
                {
                    this.save();
                }
                else if (this.CurrentFormStatus == FormStaurs.修改)
                {
                    this.modify();
                }
                this.Cursor = Cursors.Default;
            }
            catch (Exception ex)
            {
                // Validation messages and server messages both arrive as exception text; focus
                // returns to the name box for correction.
                MessageBox.Show(ex.Message, "系统信息", MessageBoxButtons.OK, MessageBoxIcon.Information);
                rmTextName.Focus();
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Same checks and parameters as save, but writes with UpdateTableInfo instead of Save.
        /// </summary>
        private void modify()
        {
            try
            {
                if (rmTextType.Text.Trim() == string.Empty)
                {
                    throw new Exception("类型不能为空！");
                }
                if (rmTextCode.Text.Trim() == string.Empty)
                {
                    throw new Exception("编号不能为空！");
                }
                if (rmTextName.Text.Trim() == string.Empty)
                {
                    throw new Exception("名称不能为空！");
                }
                if (rmTextDesc.Text.Trim() == string.Empty)
                {
                    throw new Exception("描述不能为空！");
                }
                Hashtable table = new Hashtable();
                table.Add("Guid", rmTextCode.Text);
                table.Add("Code", rmTextCode.Text);
                table.Add("SubSystemGuid", this.SubSystemGuid);
                table.Add("TableName", this.rmTextName.Text);
                table.Add("Desc", this.rmTextDesc.Text);
                table.Add("Notes", this.rmTextNotes.Text);
                table.Add("TableTypeName", this.TableTypeName);
                // The result must convert to true, for example true or "True". Anything converting
                // to false stops before any write.
                if (!Convert.ToBoolean(this.CallFacade("SaceCheck", table)))
                {
                    throw new Exception("表名称无效！");
                }
                // An empty string from the facade means success; any other text is raised as the
                // error message.
                string message = this.CallFacade("UpdateTableInfo", table).ToString();
                if (message != string.Empty)
                {
                    throw new Exception(message);
                }
                MessageBox.Show("操作成功！", "系统信息", MessageBoxButtons.OK, MessageBoxIcon.Information);
                // The form closes only after success, so any failure leaves it open with the
                // entered values.
                this.Close();
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Add-mode write: Guid and Code both carry the guid fetched at load.
        /// </summary>
        private void save()
        {
            try
            {
                if (rmTextType.Text.Trim() == string.Empty)
                {
                    throw new Exception("类型不能为空！");
                }
                if (rmTextCode.Text.Trim() == string.Empty)
                {
                    throw new Exception("编号不能为空！");
                }
                if (rmTextName.Text.Trim() == string.Empty)
                {
                    throw new Exception("名称不能为空！");
                }
                if (rmTextDesc.Text.Trim() == string.Empty)
                {
                    throw new Exception("描述不能为空！");
                }
                Hashtable table = new Hashtable();
                table.Add("Guid", rmTextCode.Text);
                table.Add("Code", rmTextCode.Text);
                table.Add("SubSystemGuid", this.SubSystemGuid);
                table.Add("TableName", this.rmTextName.Text);
                table.Add("Desc", this.rmTextDesc.Text);
                table.Add("Notes", this.rmTextNotes.Text);
                table.Add("TableTypeName", this.TableTypeName);
                if (!Convert.ToBoolean(this.CallFacade("SaceCheck", table)))
                {
                    throw new Exception("表名称无效！");
                }
                string message = this.CallFacade("Save", table).ToString();
                if (message != string.Empty)
                {
                    throw new Exception(message);
                }
                MessageBox.Show("操作成功！", "系统信息", MessageBoxButtons.OK, MessageBoxIcon.Information);
                this.Close();
            }
            catch
            {
                throw;
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// On leaving the name box, the text is uppercased and sent as Condition to
        /// GetTableDataSet. The first returned table fills the lookup list. A picked row puts its
        /// first column's value in the name; cancelling, or a lookup with no columns, clears the
        /// name. Errors are shown and leave the typed name unchanged.
        /// </summary>
        private void rmTextName_Leave(object sender, EventArgs e)
        {
            try
            {
                frmLookup lookup = new frmLookup();
                lookup.FacadeURL = this.facadeURL;
                lookup.LinkType = this.linkType;
                lookup.OneRowIsShow = false;
                Hashtable table = new Hashtable();
                table.Add("Condition", this.rmTextName.Text.ToUpper());
                lookup.SelectTableInfo = (CallFacade("GetTableDataSet", table) as DataSet).Tables[0];
                if (lookup.ShowDialog() == DialogResult.OK)
                {
                    if (lookup.Cols.Count != 0)
                    {
                        this.rmTextName.Text = lookup.Row.Columns[0].Value.ToString();
                    }
                    else
                    {
                        this.rmTextName.Text = "";
                    }
                }
                else
                {
                    this.rmTextName.Text = "";
                }
                lookup.Dispose();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "系统信息", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }
    }
}
