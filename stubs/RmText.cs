// Stand-in for the framework's RmText: a caption label beside a text box. Only the properties
// that the forms set are here; those the stand-in does not use are plain properties.
using System;
using System.Windows.Forms;
using Romens.RCP.NET;

namespace Romens.Common.Win.Controls
{
    public enum emRefreshType
    {
        永不刷新
    }

    public enum emTextBoxType
    {
        文本
    }

    public class RmText : UserControl
    {
        private readonly Label label = new Label();
        private readonly TextBox textBox = new TextBox();

        public RmText()
        {
            this.label.Dock = DockStyle.Left;
            this.label.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.textBox.Dock = DockStyle.Fill;
            this.Controls.Add(this.textBox);
            this.Controls.Add(this.label);
        }

        public string Caption
        {
            get { return this.label.Text; }
            set { this.label.Text = value; }
        }

        public int CaptionWidth
        {
            get { return this.label.Width; }
            set { this.label.Width = value; }
        }

        public override string Text
        {
            get { return this.textBox.Text; }
            set { this.textBox.Text = value; }
        }

        public int MaxLength
        {
            get { return this.textBox.MaxLength; }
            set { this.textBox.MaxLength = value; }
        }

        public bool Multiline
        {
            get { return this.textBox.Multiline; }
            set { this.textBox.Multiline = value; }
        }

        public bool TextBoxEnabled
        {
            get { return this.textBox.Enabled; }
            set { this.textBox.Enabled = value; }
        }

        public string AimField { get; set; }
        public string AttachInfo { get; set; }
        public string AttachWhere { get; set; }
        public bool AutoTab { get; set; }
        public string Code { get; set; }
        public object CtrlObject { get; set; }
        public string DataSelectType { get; set; }
        public string DefaultValue { get; set; }
        public string FacadeURL { get; set; }
        public string FieldName { get; set; }
        public string GUID { get; set; }
        public string HideCols { get; set; }
        public bool IsMust { get; set; }
        public bool IsSpaceAllSelect { get; set; }
        public emLinkType LinkType { get; set; }
        public string NetInfo { get; set; }
        public string OriGuid { get; set; }
        public string OriValue { get; set; }
        public string QuoteColumns { get; set; }
        public string QuoteValues { get; set; }
        public emRefreshType RefreshType { get; set; }
        public string Relation { get; set; }
        public string SelectCode { get; set; }
        public string SelectGuid { get; set; }
        public string SelectName { get; set; }
        public string SelectOther { get; set; }
        public string SelectValueOther { get; set; }
        public DateTime SysDate { get; set; }
        public emTextBoxType Type { get; set; }
        public string Value { get; set; }
    }
}
