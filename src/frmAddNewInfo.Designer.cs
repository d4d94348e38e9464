namespace ERP.Win.ColumnDescription
{
    partial class frmAddNewInfo
    {
        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.panel1 = new System.Windows.Forms.Panel();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnOk = new System.Windows.Forms.Button();
            this.panel2 = new System.Windows.Forms.Panel();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.rmTextNotes = new Romens.Common.Win.Controls.RmText();
            this.rmTextDesc = new Romens.Common.Win.Controls.RmText();
            this.rmTextName = new Romens.Common.Win.Controls.RmText();
            this.rmTextCode = new Romens.Common.Win.Controls.RmText();
            this.rmTextType = new Romens.Common.Win.Controls.RmText();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.btnCancel);
            this.panel1.Controls.Add(this.btnOk);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(0, 277);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(371, 45);
            this.panel1.TabIndex = 0;
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(284, 11);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 1;
            this.btnCancel.Text = "取消";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnOk
            // 
            this.btnOk.Location = new System.Drawing.Point(203, 11);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(75, 23);
            this.btnOk.TabIndex = 0;
            this.btnOk.Text = "确定";
            this.btnOk.UseVisualStyleBackColor = true;
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.groupBox1);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(371, 277);
            this.panel2.TabIndex = 1;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.rmTextNotes);
            this.groupBox1.Controls.Add(this.rmTextDesc);
            this.groupBox1.Controls.Add(this.rmTextName);
            this.groupBox1.Controls.Add(this.rmTextCode);
            this.groupBox1.Controls.Add(this.rmTextType);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox1.Location = new System.Drawing.Point(0, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(371, 277);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            // 
            // rmTextNotes
            // 
            this.rmTextNotes.AimField = "";
            this.rmTextNotes.AttachInfo = "";
            this.rmTextNotes.AttachWhere = "";
            this.rmTextNotes.AutoTab = true;
            this.rmTextNotes.Caption = "表备注：";
            this.rmTextNotes.CaptionWidth = 60;
            this.rmTextNotes.Code = "";
            this.rmTextNotes.CtrlObject = null;
            this.rmTextNotes.DataSelectType = "";
            this.rmTextNotes.DefaultValue = "";
            this.rmTextNotes.FacadeURL = "";
            this.rmTextNotes.FieldName = "";
            this.rmTextNotes.GUID = "";
            this.rmTextNotes.HideCols = "";
            this.rmTextNotes.IsMust = false;
            this.rmTextNotes.IsSpaceAllSelect = false;
            this.rmTextNotes.LinkType = Romens.RCP.NET.emLinkType.TCP;
            this.rmTextNotes.Location = new System.Drawing.Point(18, 171);
            this.rmTextNotes.MaxLength = 32767;
            this.rmTextNotes.Multiline = false;
            this.rmTextNotes.Name = "rmTextNotes";
            this.rmTextNotes.NetInfo = "";
            this.rmTextNotes.OriGuid = "";
            this.rmTextNotes.OriValue = "";
            this.rmTextNotes.QuoteColumns = "";
            this.rmTextNotes.QuoteValues = "";
            this.rmTextNotes.RefreshType = Romens.Common.Win.Controls.emRefreshType.永不刷新;
            this.rmTextNotes.Relation = "";
            this.rmTextNotes.SelectCode = "";
            this.rmTextNotes.SelectGuid = "";
            this.rmTextNotes.SelectName = "";
            this.rmTextNotes.SelectOther = "";
            this.rmTextNotes.SelectValueOther = "";
            this.rmTextNotes.Size = new System.Drawing.Size(329, 20);
            this.rmTextNotes.SysDate = new System.DateTime(((long)(0)));
            this.rmTextNotes.TabIndex = 4;
            this.rmTextNotes.TextBoxEnabled = true;
            this.rmTextNotes.Type = Romens.Common.Win.Controls.emTextBoxType.文本;
            this.rmTextNotes.Value = "";
            // 
            // rmTextDesc
            // 
            this.rmTextDesc.AimField = "";
            this.rmTextDesc.AttachInfo = "";
            this.rmTextDesc.AttachWhere = "";
            this.rmTextDesc.AutoTab = true;
            this.rmTextDesc.Caption = "表描述*：**";
            this.rmTextDesc.CaptionWidth = 60;
            this.rmTextDesc.Code = "";
            this.rmTextDesc.CtrlObject = null;
            this.rmTextDesc.DataSelectType = "";
            this.rmTextDesc.DefaultValue = "";
            this.rmTextDesc.FacadeURL = "";
            this.rmTextDesc.FieldName = "";
            this.rmTextDesc.GUID = "";
            this.rmTextDesc.HideCols = "";
            this.rmTextDesc.IsMust = true;
            this.rmTextDesc.IsSpaceAllSelect = false;
            this.rmTextDesc.LinkType = Romens.RCP.NET.emLinkType.TCP;
            this.rmTextDesc.Location = new System.Drawing.Point(18, 136);
            this.rmTextDesc.MaxLength = 32767;
            this.rmTextDesc.Multiline = false;
            this.rmTextDesc.Name = "rmTextDesc";
            this.rmTextDesc.NetInfo = "";
            this.rmTextDesc.OriGuid = "";
            this.rmTextDesc.OriValue = "";
            this.rmTextDesc.QuoteColumns = "";
            this.rmTextDesc.QuoteValues = "";
            this.rmTextDesc.RefreshType = Romens.Common.Win.Controls.emRefreshType.永不刷新;
            this.rmTextDesc.Relation = "";
            this.rmTextDesc.SelectCode = "";
            this.rmTextDesc.SelectGuid = "";
            this.rmTextDesc.SelectName = "";
            this.rmTextDesc.SelectOther = "";
            this.rmTextDesc.SelectValueOther = "";
            this.rmTextDesc.Size = new System.Drawing.Size(329, 20);
            this.rmTextDesc.SysDate = new System.DateTime(((long)(0)));
            this.rmTextDesc.TabIndex = 5;
            this.rmTextDesc.TextBoxEnabled = true;
            this.rmTextDesc.Type = Romens.Common.Win.Controls.emTextBoxType.文本;
            this.rmTextDesc.Value = "";
            // 
            // rmTextName
            // 
            this.rmTextName.AimField = "";
            this.rmTextName.AttachInfo = "";
            this.rmTextName.AttachWhere = "";
            this.rmTextName.AutoTab = true;
            this.rmTextName.Caption = "表名称*：**";
            this.rmTextName.CaptionWidth = 60;
            this.rmTextName.Code = "";
            this.rmTextName.CtrlObject = null;
            this.rmTextName.DataSelectType = "";
            this.rmTextName.DefaultValue = "";
            this.rmTextName.FacadeURL = "";
            this.rmTextName.FieldName = "";
            this.rmTextName.GUID = "";
            this.rmTextName.HideCols = "";
            this.rmTextName.IsMust = true;
            this.rmTextName.IsSpaceAllSelect = false;
            this.rmTextName.LinkType = Romens.RCP.NET.emLinkType.TCP;
            this.rmTextName.Location = new System.Drawing.Point(18, 101);
            this.rmTextName.MaxLength = 32767;
            this.rmTextName.Multiline = false;
            this.rmTextName.Name = "rmTextName";
            this.rmTextName.NetInfo = "";
            this.rmTextName.OriGuid = "";
            this.rmTextName.OriValue = "";
            this.rmTextName.QuoteColumns = "";
            this.rmTextName.QuoteValues = "";
            this.rmTextName.RefreshType = Romens.Common.Win.Controls.emRefreshType.永不刷新;
            this.rmTextName.Relation = "";
            this.rmTextName.SelectCode = "";
            this.rmTextName.SelectGuid = "";
            this.rmTextName.SelectName = "";
            this.rmTextName.SelectOther = "";
            this.rmTextName.SelectValueOther = "";
            this.rmTextName.Size = new System.Drawing.Size(329, 20);
            this.rmTextName.SysDate = new System.DateTime(((long)(0)));
            this.rmTextName.TabIndex = 2;
            this.rmTextName.TextBoxEnabled = true;
            this.rmTextName.Type = Romens.Common.Win.Controls.emTextBoxType.文本;
            this.rmTextName.Value = "";
            this.rmTextName.Leave += new System.EventHandler(this.rmTextName_Leave);
            this.rmTextName.KeyDown += new System.Windows.Forms.KeyEventHandler(this.rmTextName_KeyDown);
            // 
            // rmTextCode
            // 
            this.rmTextCode.AimField = "";
            this.rmTextCode.AttachInfo = "";
            this.rmTextCode.AttachWhere = "";
            this.rmTextCode.AutoTab = true;
            this.rmTextCode.Caption = "表编号：******";
            this.rmTextCode.CaptionWidth = 60;
            this.rmTextCode.Code = "";
            this.rmTextCode.CtrlObject = null;
            this.rmTextCode.DataSelectType = "";
            this.rmTextCode.DefaultValue = "";
            this.rmTextCode.Enabled = false;
            this.rmTextCode.FacadeURL = "";
            this.rmTextCode.FieldName = "";
            this.rmTextCode.GUID = "";
            this.rmTextCode.HideCols = "";
            this.rmTextCode.IsMust = true;
            this.rmTextCode.IsSpaceAllSelect = false;
            this.rmTextCode.LinkType = Romens.RCP.NET.emLinkType.TCP;
            this.rmTextCode.Location = new System.Drawing.Point(18, 66);
            this.rmTextCode.MaxLength = 32767;
            this.rmTextCode.Multiline = false;
            this.rmTextCode.Name = "rmTextCode";
            this.rmTextCode.NetInfo = "";
            this.rmTextCode.OriGuid = "";
            this.rmTextCode.OriValue = "";
            this.rmTextCode.QuoteColumns = "";
            this.rmTextCode.QuoteValues = "";
            this.rmTextCode.RefreshType = Romens.Common.Win.Controls.emRefreshType.永不刷新;
            this.rmTextCode.Relation = "";
            this.rmTextCode.SelectCode = "";
            this.rmTextCode.SelectGuid = "";
            this.rmTextCode.SelectName = "";
            this.rmTextCode.SelectOther = "";
            this.rmTextCode.SelectValueOther = "";
            this.rmTextCode.Size = new System.Drawing.Size(329, 20);
            this.rmTextCode.SysDate = new System.DateTime(((long)(0)));
            this.rmTextCode.TabIndex = 1;
            this.rmTextCode.TextBoxEnabled = true;
            this.rmTextCode.Type = Romens.Common.Win.Controls.emTextBoxType.文本;
            this.rmTextCode.Value = "";
            // 
            // rmTextType
            // 
            this.rmTextType.AimField = "";
            this.rmTextType.AttachInfo = "";
            this.rmTextType.AttachWhere = "";
            this.rmTextType.AutoTab = true;
            this.rmTextType.Caption = "表类型：******";
            this.rmTextType.CaptionWidth = 60;
            this.rmTextType.Code = "";
            this.rmTextType.CtrlObject = null;
            this.rmTextType.DataSelectType = "";
            this.rmTextType.DefaultValue = "";
            this.rmTextType.Enabled = false;
            this.rmTextType.FacadeURL = "";
            this.rmTextType.FieldName = "";
            this.rmTextType.GUID = "";
            this.rmTextType.HideCols = "";
            this.rmTextType.IsMust = true;
            this.rmTextType.IsSpaceAllSelect = false;
            this.rmTextType.LinkType = Romens.RCP.NET.emLinkType.TCP;
            this.rmTextType.Location = new System.Drawing.Point(18, 31);
            this.rmTextType.MaxLength = 32767;
            this.rmTextType.Multiline = false;
            this.rmTextType.Name = "rmTextType";
            this.rmTextType.NetInfo = "";
            this.rmTextType.OriGuid = "";
            this.rmTextType.OriValue = "";
            this.rmTextType.QuoteColumns = "";
            this.rmTextType.QuoteValues = "";
            this.rmTextType.RefreshType = Romens.Common.Win.Controls.emRefreshType.永不刷新;
            this.rmTextType.Relation = "";
            this.rmTextType.SelectCode = "";
            this.rmTextType.SelectGuid = "";
            this.rmTextType.SelectName = "";
            this.rmTextType.SelectOther = "";
            this.rmTextType.SelectValueOther = "";
            this.rmTextType.Size = new System.Drawing.Size(329, 20);
            this.rmTextType.SysDate = new System.DateTime(((long)(0)));
            this.rmTextType.TabIndex = 0;
            this.rmTextType.TextBoxEnabled = true;
            this.rmTextType.Type = Romens.Common.Win.Controls.emTextBoxType.文本;
            this.rmTextType.Value = "";
            // 
            // frmAddNewInfo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(371, 322);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.Name = "frmAddNewInfo";
            this.Text = "表属性";
            this.panel1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnOk;
        private System.Windows.Forms.GroupBox groupBox1;
        private Romens.Common.Win.Controls.RmText rmTextType;
        private Romens.Common.Win.Controls.RmText rmTextNotes;
        private Romens.Common.Win.Controls.RmText rmTextDesc;
        private Romens.Common.Win.Controls.RmText rmTextName;
        private Romens.Common.Win.Controls.RmText rmTextCode;
    }
}
