// Stand-in for DevExpress.XtraRichEdit.RichEditControl (not served): shows a document in a RichTextBox,
// RTF as RTF where the box can read it, other formats as their text.
using System;
using System.Windows.Forms;
using DevExpress.XtraRichEdit.API.Native;

namespace DevExpress.XtraRichEdit
{
    public class RichEditControl : UserControl, IDocumentServer
    {
        private readonly RichEditDocumentServer _server = new RichEditDocumentServer();
        private readonly RichTextBox _box = new RichTextBox { Dock = DockStyle.Fill, BorderStyle = BorderStyle.None };

        private string _rtf;
        private bool _pending;

        public RichEditControl()
        {
            Controls.Add(_box);
            // Mono's RichTextBox fails on RTF given before its window exists: the content is put in once it does.
            _box.HandleCreated += (s, e) => { if (_pending) _box.BeginInvoke((Action)Apply); };
        }

        public Document Document => _server.Document;

        public bool ReadOnly { get => _box.ReadOnly; set => _box.ReadOnly = value; }

        public override string Text { get => _server.Text; set { _server.Text = value; Display(); } }

        public string RtfText { get => _server.RtfText; set { _server.RtfText = value; Display(); } }

        public string HtmlText { get => _server.HtmlText; set { _server.HtmlText = value; Display(); } }

        public void LoadDocument(string fileName)
        {
            _server.LoadDocument(fileName);
            Display(_server.RtfText);
        }

        private void Display(string rtf = null)
        {
            _rtf = rtf;
            _pending = true;
            if (_box.IsHandleCreated) Apply();
        }

        private void Apply()
        {
            _pending = false;
            try
            {
                if (_rtf != null) { _box.Rtf = _rtf; return; }
            }
            catch (ArgumentException) { }
            _box.Text = _server.Text;
        }
    }
}
