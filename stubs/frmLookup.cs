// Stand-in for the framework's lookup dialog: a grid of SelectTableInfo with 确定 and 取消. The
// chosen row's values are in Row.Columns and Cols; both are empty when no row was chosen.
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Romens.RCP.NET;

namespace Romens.Common.Win
{
    public class LookupColumn
    {
        public object Value;
    }

    public class LookupRow
    {
        public List<LookupColumn> Columns = new List<LookupColumn>();
    }

    public class frmLookup : Form
    {
        private readonly DataGridView grid = new DataGridView();

        public frmLookup()
        {
            this.Text = "选择";
            this.grid.Dock = DockStyle.Fill;
            this.grid.ReadOnly = true;
            this.grid.AllowUserToAddRows = false;
            this.grid.MultiSelect = false;
            this.grid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.grid.CellDoubleClick += (sender, e) =>
            {
                if (e.RowIndex >= 0)
                {
                    this.Choose(((DataRowView)this.grid.Rows[e.RowIndex].DataBoundItem).Row);
                }
            };
            Button btnOk = new Button { Text = "确定", DialogResult = DialogResult.OK, Dock = DockStyle.Bottom, Height = 30 };
            btnOk.Click += (sender, e) =>
            {
                if (this.grid.CurrentRow != null)
                {
                    this.Choose(((DataRowView)this.grid.CurrentRow.DataBoundItem).Row);
                }
            };
            Button btnCancel = new Button { Text = "取消", DialogResult = DialogResult.Cancel, Dock = DockStyle.Bottom, Height = 30 };
            this.Controls.Add(this.grid);
            this.Controls.Add(btnOk);
            this.Controls.Add(btnCancel);
            this.AcceptButton = btnOk;
            this.CancelButton = btnCancel;
        }

        public string FacadeURL { get; set; }

        public emLinkType LinkType { get; set; }

        public bool OneRowIsShow { get; set; }

        public DataTable SelectTableInfo { get; set; }

        public LookupRow Row { get; } = new LookupRow();

        public List<LookupColumn> Cols
        {
            get { return this.Row.Columns; }
        }

        public new DialogResult ShowDialog()
        {
            if (!this.OneRowIsShow && this.SelectTableInfo.Rows.Count == 1)
            {
                this.Choose(this.SelectTableInfo.Rows[0]);
                return DialogResult.OK;
            }
            this.grid.DataSource = this.SelectTableInfo;
            return base.ShowDialog();
        }

        private void Choose(DataRow row)
        {
            this.Row.Columns.Clear();
            foreach (object value in row.ItemArray)
            {
                this.Row.Columns.Add(new LookupColumn { Value = value });
            }
            this.DialogResult = DialogResult.OK;
        }
    }
}
