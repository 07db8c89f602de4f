// Stand-in for the DevExpress WinForms suite (not the real product): RichEditControl on
// RichTextBox, loading plain text or RTF and reporting a failed load.
using System;
using System.IO;
using System.Windows.Forms;

namespace DevExpress.XtraRichEdit
{
    public enum DocumentFormat { Undefined, PlainText, Rtf, Html, OpenXml, Doc }
    public enum RichEditScrollbarVisibility { Auto, Visible, Hidden }

    public class DocumentLoadFailedEventArgs : EventArgs
    {
        public DocumentLoadFailedEventArgs(Exception exception, string uri) { Exception = exception; Uri = uri; }
        public Exception Exception { get; }
        public string Uri { get; }
        public bool Handled { get; set; }
    }
    public delegate void DocumentLoadFailedEventHandler(object sender, DocumentLoadFailedEventArgs e);

    /// <summary>The document's default character colours, put on the whole text.</summary>
    public class Document
    {
        readonly RichEditControl m_Owner;
        internal Document(RichEditControl owner) { m_Owner = owner; }
        public CharacterProperties DefaultCharacterProperties => new CharacterProperties(m_Owner);
        public string Text { get => m_Owner.Text; set => m_Owner.Text = value; }
    }

    public class CharacterProperties
    {
        readonly RichEditControl m_Owner;
        internal CharacterProperties(RichEditControl owner) { m_Owner = owner; }
        public System.Drawing.Color? BackColor { get => m_Owner.BackColor; set { if (value.HasValue) m_Owner.BackColor = value.Value; } }
        public System.Drawing.Color? ForeColor { get => m_Owner.ForeColor; set { if (value.HasValue) m_Owner.ForeColor = value.Value; } }
    }

    public class RichEditControl : RichTextBox
    {
        RichEditScrollbarVisibility m_H, m_V;
        public event DocumentLoadFailedEventHandler DocumentLoadFailed;
        public RichEditScrollbarVisibility HorizontalScrollbarVisibility { get => m_H; set { m_H = value; SyncBars(); } }
        public RichEditScrollbarVisibility VerticalScrollbarVisibility { get => m_V; set { m_V = value; SyncBars(); } }
        public string RtfText { get => Rtf; set => Rtf = value; }
        public Document Document => new Document(this);
        void SyncBars()
        {
            bool h = m_H != RichEditScrollbarVisibility.Hidden, v = m_V != RichEditScrollbarVisibility.Hidden;
            ScrollBars = h && v ? RichTextBoxScrollBars.Both : h ? RichTextBoxScrollBars.Horizontal : v ? RichTextBoxScrollBars.Vertical : RichTextBoxScrollBars.None;
        }

        /// <summary>Loads a file; a failure goes to DocumentLoadFailed and is thrown on if no handler takes it.</summary>
        public bool LoadDocument(string fileName)
        {
            try
            {
                using (var s = File.OpenRead(fileName))
                    return LoadDocument(s, Path.GetExtension(fileName).Equals(".rtf", StringComparison.OrdinalIgnoreCase) ? DocumentFormat.Rtf : DocumentFormat.PlainText);
            }
            catch (Exception ex)
            {
                var e = new DocumentLoadFailedEventArgs(ex, fileName);
                DocumentLoadFailed?.Invoke(this, e);
                if (!e.Handled) throw;
                return false;
            }
        }

        public bool LoadDocument(Stream stream, DocumentFormat format)
        {
            if (format == DocumentFormat.Rtf) LoadFile(stream, RichTextBoxStreamType.RichText);
            else using (var r = new StreamReader(stream)) Text = r.ReadToEnd();
            return true;
        }
    }
}
