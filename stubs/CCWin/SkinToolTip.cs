// Stand-in for CCWin.SkinToolTip of the CCWin skin library: a plain ToolTip that keeps the skin
// colours and opacity the designers set and draws no skin.
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace CCWin
{
    public class SkinToolTip : ToolTip
    {
        public SkinToolTip(IContainer container) : base(container)
        {
        }

        public Color BackColor2 { get; set; }
        public Color Border { get; set; }
        public double Opacity { get; set; }
        public Color TipFore { get; set; }
        public Color TitleFore { get; set; }
    }
}
