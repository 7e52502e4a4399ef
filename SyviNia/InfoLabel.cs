/*
 * Round reading control for the home page that draws its background stretched and centres the
 * title above the value. Setting Title or Value invalidates the control so it repaints; the fonts
 * and colours start as the control's own.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace SyviNia
{
    /// <summary>
    /// 主页圆形读数控件：背景图拉伸绘制，标题在上，数值在下，均居中。
    /// </summary>
    public class InfoLabel : Control
    {
        private string _Title;
        private string _Value;

        public InfoLabel()
        {
            // Double buffering avoids flicker on each repaint, ResizeRedraw repaints when the size
            // changes, and a transparent BackColor becomes allowed.
            SetStyle(ControlStyles.SupportsTransparentBackColor | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw, true);
            BackgroundImageLayout = ImageLayout.Stretch;
            // The fonts and colours are copied once here, so a later change to Font or ForeColor
            // does not reach them; their setters do not invalidate, so a change shows at the next
            // repaint.
            TitleFont = Font;
            ValueFont = Font;
            TitleColor = ForeColor;
            ValueColor = ForeColor;
        }

        /// <summary>
        /// 标题，由语言资源设置
        /// </summary>
        [Localizable(true)]
        public string Title
        {
            get { return _Title; }
            set
            {
                _Title = value;
                Invalidate();
            }
        }

        /// <summary>
        /// 数值
        /// </summary>
        public string Value
        {
            get { return _Value; }
            set
            {
                _Value = value;
                Invalidate();
            }
        }

        public Font TitleFont { get; set; }

        public Color TitleColor { get; set; }

        public Font ValueFont { get; set; }

        public Color ValueColor { get; set; }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            SizeF titleSize = e.Graphics.MeasureString(Title ?? "", TitleFont);
            SizeF valueSize = e.Graphics.MeasureString(Value ?? "", ValueFont);
            // The title and the value together are centred, the title above.
            float top = (Height - titleSize.Height - valueSize.Height) / 2;
            using (Brush brush = new SolidBrush(TitleColor))
            {
                e.Graphics.DrawString(Title ?? "", TitleFont, brush, (Width - titleSize.Width) / 2, top);
            }
            using (Brush brush = new SolidBrush(ValueColor))
            {
                e.Graphics.DrawString(Value ?? "", ValueFont, brush, (Width - valueSize.Width) / 2, top + titleSize.Height);
            }
        }
    }
}
