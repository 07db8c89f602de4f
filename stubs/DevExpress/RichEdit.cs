// Stand-in for the DevExpress WinForms suite (not the real product): RichEditControl on
// RichTextBox, loading plain text or RTF from a stream.
using System;
using System.IO;
using System.Windows.Forms;

namespace DevExpress.XtraRichEdit
{
    public enum DocumentFormat { PlainText, Rtf }
    public enum RichEditScrollbarVisibility { Auto, Hidden }

    /// <summary>A failed load as its handlers see it.</summary>
    public class DocumentLoadFailedEventArgs : EventArgs
    {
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
        // 只从流加载，不报告加载失败
        public event DocumentLoadFailedEventHandler DocumentLoadFailed { add { } remove { } }
        public RichEditScrollbarVisibility HorizontalScrollbarVisibility { get => m_H; set { m_H = value; SyncBars(); } }
        public RichEditScrollbarVisibility VerticalScrollbarVisibility { get => m_V; set { m_V = value; SyncBars(); } }
        public Document Document => new Document(this);
        void SyncBars()
        {
            bool h = m_H != RichEditScrollbarVisibility.Hidden, v = m_V != RichEditScrollbarVisibility.Hidden;
            ScrollBars = h && v ? RichTextBoxScrollBars.Both : h ? RichTextBoxScrollBars.Horizontal : v ? RichTextBoxScrollBars.Vertical : RichTextBoxScrollBars.None;
        }

        public bool LoadDocument(Stream stream, DocumentFormat format)
        {
            if (format == DocumentFormat.Rtf) LoadFile(stream, RichTextBoxStreamType.RichText);
            else using (var r = new StreamReader(stream)) Text = r.ReadToEnd();
            return true;
        }
    }
}
