using ixnotia.Classes;

namespace ixnotia.Http
{
    /// <summary>
    /// 图片信息
    /// </summary>
    public class ImgItem
    {
        /// <summary>
        /// 图片Src
        /// </summary>
        public string Src { get; set; }
        /// <summary>
        /// The backing fields are private. Code outside this class reaches them only through Html,
        /// title and alt.
        /// </summary>
        private string html;
        /// <summary>
        /// 图片HTML
        /// </summary>
        public string Html
        {
            get { return html; }
            set { html = value; }
        }
        private string imgTitle;
        /// <summary>
        /// The lowercase names title and alt are the public property names callers use. Renaming
        /// them breaks those callers.
        /// </summary>
        public string title
        {
            get { return imgTitle; }
            set { imgTitle = value; }
        }
        private string imgAlt;
        public string alt
        {
            get { return imgAlt; }
            set { imgAlt = value; }
        }

        /// <summary>
        /// Runs once, before ImgItem is first used.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        static ImgItem()
        {
            DispatcherExporterClass.InterruptObject();
        }
    }
}
