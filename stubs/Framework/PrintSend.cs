// Stand-in for the ERP framework's SMS and one-shot fax/e-tax invoice dialogs: a small form listing the
// customers of the checked rows; its Send button writes the messages as a file under the outbox folder.
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Selneza.Asp.Windows.Base;
using Selneza.Asp.Windows.Forms;
using Selneza.Asp.Windows.Print;

namespace Selneza.Asp.Windows.SMS
{
    /// <summary>Recipients (one per customer, number editable), a message and Send/Cancel.</summary>
    public abstract class OutboxSendForm : Form
    {
        protected readonly DataTable m_list = new DataTable();
        protected readonly TextBox txtMessage = new TextBox { Name = "txtMessage", Multiline = true, Dock = DockStyle.Bottom, Height = 70 };
        readonly DataGridView gridRecipients = new DataGridView { Name = "gridRecipients", Dock = DockStyle.Fill, AutoGenerateColumns = false, AllowUserToAddRows = false };
        readonly string m_numberCaption, m_what, m_prefix;

        protected OutboxSendForm(string numberCaption, string what, string prefix)
        {
            m_numberCaption = numberCaption;
            m_what = what;
            m_prefix = prefix;
            ClientSize = new Size(560, 320);
            StartPosition = FormStartPosition.CenterParent;
            var buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 34, FlowDirection = FlowDirection.RightToLeft };
            var cancel = new Button { Name = "btnCancel", Text = "취소", DialogResult = DialogResult.Cancel };
            var send = new Button { Name = "btnSend", Text = "전송" };
            send.Click += (s, e) => Send();
            buttons.Controls.AddRange(new Control[] { cancel, send });
            Controls.AddRange(new Control[] { gridRecipients, txtMessage, buttons });
            CancelButton = cancel;
        }

        // One line per customer (codeCol) of dt: name, the dates of its rows, the number to fill in and its keys.
        protected void Fill(string kind, string codeCol, string dateCol, string dateCaption, DataTable dt, string keyCol)
        {
            Text = kind + " " + m_what;
            foreach (var c in new[] { "TR_CD", "TR_NM", "DATES", "NO", "KEYS" })
                m_list.Columns.Add(c);
            if (dt != null)
                foreach (var g in dt.Rows.Cast<DataRow>().GroupBy(r => Convert.ToString(r[codeCol])))
                    m_list.Rows.Add(g.Key, Outbox.Cell(g.First(), "ATTR_NM"),
                        string.Join(",", g.Select(r => Convert.ToString(r[dateCol])).Distinct()), "",
                        keyCol == null ? "" : string.Join(",", g.Select(r => Convert.ToString(r[keyCol]))));
            string[] captions = { "고객코드", "고객명", dateCaption, m_numberCaption };
            for (int i = 0; i < captions.Length; i++)
                gridRecipients.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = m_list.Columns[i].ColumnName, HeaderText = captions[i], ReadOnly = i < 3 });
            gridRecipients.DataSource = m_list;
            txtMessage.Text = "[" + kind + "] 요청하신 " + kind + "를 보내드립니다.";
        }

        // Extra lines for one recipient (e.g. attached files).
        protected virtual string Extra(DataRow r) { return ""; }

        void Send()
        {
            gridRecipients.EndEdit();
            BindingContext[m_list].EndCurrentEdit();
            string missing = m_list.Rows.Count == 0 ? "보낼 대상이 없습니다."
                : m_list.Rows.Cast<DataRow>().Any(r => Convert.ToString(r["NO"]).Trim() == "") ? m_numberCaption + "를 입력하십시오." : null;
            if (missing != null)
            {
                IGlobal.IMFrame.ShowMsg(missing, MessageBoxButtons.OK, Msg.IconType.Warning);
                return;
            }
            var sb = new StringBuilder(Text + "\r\n\r\n");
            foreach (DataRow r in m_list.Rows)
                sb.AppendFormat("To: {0} ({1} {2})\r\n{3}: {4}\r\n{5}{6}\r\n\r\n", r["NO"], r["TR_CD"], r["TR_NM"],
                    gridRecipients.Columns[2].HeaderText, r["DATES"], Extra(r), txtMessage.Text);
            Outbox.Tell(Text + " 파일을 만들었습니다.", new[] { Outbox.Write(m_prefix, "txt", sb.ToString()) });
            DialogResult = DialogResult.OK;
        }
    }

    public class HelpDlgSMS : OutboxSendForm
    {
        public enum eCodeType { 거래명세표 }

        public HelpDlgSMS() : base("휴대폰번호", "SMS 전송", "sms") { }

        public void AddInitialData(eCodeType codeType, string codeCol, string dateCol, string dateCaption, DataTable dt)
        {
            Fill(codeType.ToString(), codeCol, dateCol, dateCaption, dt, null);
        }
    }

    public static class SMSUtil
    {
        // Makes the toolbar button the SMS send button.
        public static void ConvertToSMSButton(Control button)
        {
            button.Text = "SMS";
        }
    }
}

namespace Selneza.Asp.Windows.FaxSms
{
    public class HelpDlgFaxSms : SMS.OutboxSendForm
    {
        public enum eCodeType { 거래명세표 }
        Dictionary<string, string> m_files;

        public HelpDlgFaxSms() : base("팩스번호", "원샷 전송", "oneshot") { }

        // keyCol names the rows' key (ISU_NB) under which files holds each row's statement file.
        public void AddInitialData(eCodeType codeType, string codeCol, string dateCol, string dateCaption, DataTable dt, string keyCol, Dictionary<string, string> files)
        {
            m_files = files ?? new Dictionary<string, string>();
            Fill(codeType.ToString(), codeCol, dateCol, dateCaption, dt, keyCol);
        }

        protected override string Extra(DataRow r)
        {
            return string.Concat(Convert.ToString(r["KEYS"]).Split(',').Where(m_files.ContainsKey).Select(k => "첨부: " + m_files[k] + "\r\n"));
        }
    }

    public static class FaxSmsUtil
    {
        // Makes the toolbar button the one-shot fax/e-tax invoice send button.
        public static void ConvertToButton(Control button)
        {
            button.Text = "원샷";
        }
    }
}
