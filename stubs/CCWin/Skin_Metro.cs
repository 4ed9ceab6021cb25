// Stand-in for CCWin.Skin_Metro of the CCWin skin library (no registry serves it): a plain Form
// that keeps the skin settings the designers set and draws no skin.
using System.Drawing;
using System.Windows.Forms;

namespace CCWin
{
    public enum TitleType
    {
        None
    }

    public class Skin_Metro : Form
    {
        public Color BorderColor { get; set; }
        public bool CanResize { get; set; }
        public Color CaptionBackColorBottom { get; set; }
        public Color CaptionBackColorTop { get; set; }
        public Font CaptionFont { get; set; }
        public Size CloseBoxSize { get; set; }
        public Image CloseNormlBack { get; set; }
        public TitleType EffectCaption { get; set; }
        public int EffectWidth { get; set; }
        public bool InheritBack { get; set; }
        public bool InheritTheme { get; set; }
        public Color InnerBorderColor { get; set; }
        public Color InternalBackColor { get; set; }
        public Color InternalBorderColor { get; set; }
        public Color MdiBackColor { get; set; }
        public BorderStyle MdiBorderStyle { get; set; }
        public Size MiniSize { get; set; }
        public int Radius { get; set; }
        public bool Shadow { get; set; }
        public Color ShadowColor { get; set; }
        public Rectangle ShadowRectangle { get; set; }
        public int ShadowWidth { get; set; }
        public bool ShowDrawIcon { get; set; }
        public double SkinOpacity { get; set; }
        public bool Special { get; set; }
        public bool TitleCenter { get; set; }
        public Color TitleColor { get; set; }
    }
}
