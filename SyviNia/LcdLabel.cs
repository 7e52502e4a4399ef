/*
 * Builds the picture for an LCD: a background image, still or animated, with sensor-value labels
 * and their titles drawn over it, then a front image on top, shown scaled on the control.
 * LcdTextBox keeps its position as a centre point and can be dragged inside its parent while
 * movable. Once added to an LcdLabel it is hidden, and its text and title are drawn into the
 * composed frame instead. Frames are composed off the UI thread, by ImageAnimator frame callbacks
 * for animated backgrounds or by a 100 ms thread timer for still ones. That is why the images, the
 * label list and the output bitmap are locked. ParaSensor pairs a LibreHardwareMonitor sensor with
 * two display names.
 */
using LibreHardwareMonitor.Hardware;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Drawing;
using System.Management;
using System.Threading;
using System.Windows.Forms;

namespace SyviNia
{
    public class ParaSensor
    {
        public string NameCN;
        public string NameEN;

        public ISensor Sensor;
    }

    /// <summary>
    /// A label whose Location means its centre, not its top-left corner, and which can be dragged
    /// within its parent while MoveAble is true.
    /// </summary>
    public class LcdTextBox : Label
    {
        /// <summary>
        /// The grab point inside the control, taken at mouse down; later mouse positions minus this
        /// give the distance to move.
        /// </summary>
        private Point MousePoint = new Point(0, 0); // 相对控件坐标

        private bool _MoveAble = true; // 可拖动标志
        private bool MoveingFlag = false; // 拖动标志
        private bool _IsDispOn = false; // 参数是否显示
        private bool _isValue = false; // 是否是参数
        public LcdTextBox()
        {
            this.SetStyle(ControlStyles.OptimizedDoubleBuffer, true);

            this.AutoSize = true;
            this.ForeColor = Color.White;
            this.BackColor = Color.Transparent;

            // The title font is 10 points smaller than the label font, but never under 10; for
            // example a 9-point font gives -1, which is raised to 10.
            float size = Font.Size;
            size -= 10;
            if(size < 10)
            {
                size = 10;
            }
            TitleFont = new Font(Font.Name, size, FontStyle.Bold);
            TitleText = "";
            TitleColor = ForeColor;
        }

        /* 重载屏蔽字段 */
        private int x;
        /// <summary>
        /// x and y hold the centre set through Location; base.Location, the top-left, is always
        /// worked out from them.
        /// </summary>
        private int y;

        private Size labelSize = new Size(0, 0);
        protected override void OnMouseDown(MouseEventArgs e)
        {
            // A drag starts only with the left button, and only while the label is movable.
            if (_MoveAble && e.Button == MouseButtons.Left)
            {
                MousePoint = new Point(e.X, e.Y);
                MoveingFlag = true;
            }
            base.OnMouseDown(e);
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            if (_MoveAble && MoveingFlag)
            {
                // The new centre is the old one plus the mouse offset, clamped first to at least
                // half the size and then to at most parent size minus half. For example, width 40
                // in a 200-wide parent keeps X within 20..180. If the parent is narrower than the
                // label, the upper clamp wins.
                Point point2cur = new Point
                {
                    X = (Location.X + (e.X - MousePoint.X)) < Size.Width/2 ? Size.Width / 2 : (Location.X + (e.X - MousePoint.X)),
                    Y = (Location.Y + (e.Y - MousePoint.Y)) < (Size.Height/2) ? (Size.Height/2) : (Location.Y + (e.Y - MousePoint.Y)),
                }, point2parent = new Point
                {
                    X = point2cur.X > Parent.Size.Width - base.Size.Width / 2 ? Parent.Size.Width - base.Size.Width / 2 : point2cur.X,
                    Y = point2cur.Y > Parent.Size.Height - base.Size.Height / 2 ? Parent.Size.Height - base.Size.Height / 2 : point2cur.Y,
                };

                Location = point2parent;
            }
            base.OnMouseMove(e);
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            if (_MoveAble)
            {
                // Ending the drag is what stops OnMouseMove from following the mouse.
                MoveingFlag = false;
                MousePoint = Point.Empty;
            }
            base.OnMouseUp(e);
        }

        /// <summary>
        /// 大小改变事件为大小改变后回调重新设置位置，以使用户调用控件大小信息正确
        /// </summary>
        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);

            // AutoSize changes the size when the text or font changes, so the top-left is
            // recomputed from the stored centre. For example, centre X 100 and a width growing
            // from 40 to 60 moves the left edge from 80 to 70.
            SetBounds(x - base.Size.Width / 2, y - base.Size.Height / 2, base.Size.Width, base.Size.Height, BoundsSpecified.Location);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            // A hidden, non-movable label paints nothing itself; its text reaches the screen only
            // through LcdLabel's composed frame.
            if (MoveAble)
            {
                base.OnPaint(e);
            }
        }

        /// <summary>
        /// 处理非视线控件背景
        /// </summary>
        protected override void OnPaintBackground(PaintEventArgs pevent)
        {
            if (MoveAble)
            {
                base.OnPaintBackground(pevent);
            }
        }


        /* end */

        /// <summary>
        /// 参数是否可以拖动
        /// </summary>
        public bool MoveAble
        {
            get { return _MoveAble; }
            set
            {
                // MoveAble also drives Visible, so setting it to false, as AddPara does, hides the
                // control.
                _MoveAble = value;
                if (!value)
                {
                    base.Visible = false;
                }
                else
                {
                    base.Visible = true;
                }
            }
        }

        /// <summary>
        /// 是否是参数
        /// </summary>
        public bool IsValue
        {
            get { return _isValue; }
            set
            {
                _isValue = value;
            }
        }

        /// <summary>
        /// This hides Control.Location only when used through an LcdTextBox reference; code holding
        /// the label as a Control still reads and sets the top-left.
        /// </summary>
        public new Point Location
        {
            set
            {
                x = value.X;
                y = value.Y;
                SetBounds(x - base.Size.Width / 2, y - base.Size.Height / 2, base.Size.Width, base.Size.Height, BoundsSpecified.Location);
            }
            get
            {
                return new Point(x, y);
            }
        }

        /// <summary>
        /// The real top-left, which LcdLabel uses as the drawing origin for the text.
        /// </summary>
        public Point LocationBase
        {
            get { return base.Location; }
       }

        /// <summary>
        /// 标题内容
        /// </summary>
        private string _TitleText;

        /// <summary>
        /// 标题字体
        /// </summary>
        private Font _TitleFont;

        /// <summary>
        /// 标题前景色
        /// </summary>
        private Color _TitleColor;

        /// <summary>
        /// 标题位置
        /// </summary>
        private Point _TitleLocation;

        public string TitleText
        {
            get { return _TitleText; }
            set
            {
                _TitleText = value;
            }
        }

        public Font TitleFont
        {
            get { return _TitleFont; }
            set{ _TitleFont = value; }
        }
        public Color TitleColor
        {
            get { return _TitleColor; }
            set { _TitleColor = value; }
        }

        public Point TitleLocation
        {
            get { return _TitleLocation; }
            set { _TitleLocation = value; }
        }

        /// <summary>
        /// Chooses whether LcdLabel draws this label into its frame; a label that is added but off
        /// is skipped.
        /// </summary>
        public bool IsDispOn
        {
            get { return _IsDispOn; }
            set { _IsDispOn = value; }
        }
    }


    /// <summary>
    /// A control that composes and shows the LCD frame and holds the labels drawn into it.
    /// </summary>
    public class LcdLabel : Control
    {
        private Image _FrontImage;
        private Image _BackImage;
        private bool _BackImageAnimateing;
        private Bitmap _LcdBmp = null;

        private List<LcdTextBox> _LcdTextBoxList;

        /// <summary>
        /// Created on the first still background and kept afterwards; it is disposed only with the
        /// control.
        /// </summary>
        System.Threading.Timer _BackUpdateTimer = null;
        public LcdLabel()
        {
            DoubleBuffered = true;
            // The size starts at zero, and OnBackFrameChanged composes nothing until a real size
            // is set.
            Width = 0;
            Height = 0;
            if (_LcdTextBoxList == null)
            {
                _LcdTextBoxList = new List<LcdTextBox>();
            }
            this.SetStyle(ControlStyles.OptimizedDoubleBuffer, true);
        }

        public void AddPara(LcdTextBox para)
        {
            if (para != null)
            {
                // The label becomes a child and is hidden, so only the frame shows it. The list is
                // locked because frames read it on other threads. Adding the same label twice
                // draws it twice.
                para.Parent = this;
                para.MoveAble = false;
                lock (_LcdTextBoxList)
                {
                    _LcdTextBoxList.Add(para);
                }
            }
        }
        public void AddPara(List<LcdTextBox> paralist)
        {
            if (paralist != null)
            {
                foreach (LcdTextBox para in paralist)
                {
                    para.Parent = this;
                    para.MoveAble = false;
                    lock (_LcdTextBoxList)
                    {
                        _LcdTextBoxList.Add(para);
                    }
                }
            }
        }

        public void RemovePara(LcdTextBox para)
        {
            if (para != null)
            {
                lock (_LcdTextBoxList)
                {
                    // Only the first occurrence is removed; Parent and MoveAble stay as AddPara
                    // set them.
                    _LcdTextBoxList.Remove(para);
                }
            }
        }
        public void RemovePara(List<LcdTextBox> paralist)
        {
            if (paralist != null)
            {
                foreach (LcdTextBox para in paralist)
                {
                    lock (_LcdTextBoxList)
                    {
                        _LcdTextBoxList.Remove(para);
                    }
                }
            }
        }

        [Browsable(false)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public Bitmap LcdBmp
        {
            get
            {
                if (_LcdBmp == null)
                    return null;
                lock(_LcdBmp)
                {
                    return _LcdBmp;
                }
            }
        }

        [Browsable(false)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override Image BackgroundImage
        {
            get { return base.BackgroundImage; }

        }
        [Browsable(false)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override ImageLayout BackgroundImageLayout
        {
            get { return base.BackgroundImageLayout; }
            set { base.BackgroundImageLayout = value; }
        }

        [Browsable(true)]
        [EditorBrowsable(EditorBrowsableState.Always)]
        [Category("外观")]
        public Image FrontImage
        {
            get { return _FrontImage; }
            set
            {
                if (_FrontImage == null)
                {
                    _FrontImage = value;
                }
                else
                {
                    // Locking the current image makes the swap wait while a frame is drawing it.
                    lock (_FrontImage)
                    {
                        _FrontImage = value;
                    }
                }
                Invalidate();
            }
        }

        [Browsable(true)]
        [EditorBrowsable(EditorBrowsableState.Always)]
        [Category("外观")]
        public Image BackImage
        {
            get { return _BackImage; }
            set
            {
                OnBackImageChanged(value);
            }
        }

        private void OnBackImageChanged(Image img)
        {
            // A null image is ignored, so the current background stays.
            if(img == null)
            {
                return;
            }
            
            // On the first call a copy is made so there is an object to lock and dispose below.
            if (_BackImage == null)
            {
                _BackImage = PictureAnalysis.ImgCopyImg(img);
            }
            // Set before the swap, so the timer skips frames while the image is being replaced.
            _BackImageAnimateing = true;
            lock (_BackImage)
            {

                ImageAnimator.StopAnimate(_BackImage, OnBackFrameChanged);
                _BackImage?.Dispose();

                _BackImage = PictureAnalysis.ImgCopyImg(img);
                // Animated images are driven by ImageAnimator callbacks; still ones by the timer,
                // which then composes a frame every 100 ms.
                if (ImageAnimator.CanAnimate(_BackImage))
                {
                    ImageAnimator.Animate(_BackImage, OnBackFrameChanged);
                    _BackImageAnimateing = true;
                }
                else
                {
                    if (_BackUpdateTimer == null)
                    {
                        _BackUpdateTimer = new System.Threading.Timer(TimerTick, null, 0, 100);
                    }
                    _BackImageAnimateing = false;
                }
            }
            // A full collection is forced after each background swap, once the old copy has been
            // disposed.
            GC.Collect();
        }


        void TimerTick(object state)
        {
            // While an animation runs, its own frame callbacks compose the frames, so the timer
            // does nothing.
            if (!_BackImageAnimateing)
            {
                OnBackFrameChanged(null, null);
            }
            else
            {
                return;
            }


        }
        private void OnBackFrameChanged(object sender, EventArgs args)
        {

            // A control with no area yet produces no frame, and a Bitmap of zero size could not be
            // created.
            if (Width <= 0 || Height <= 0)
            {
                return;
            }
            Bitmap myBmp = new Bitmap(Width, Height);
            Graphics g = Graphics.FromImage(myBmp);
            if (_BackImage != null)
            {
                lock (_BackImage)
                {
                    Image img = _BackImage;

                    // UpdateFrames moves an animated image to its current frame before it is
                    // drawn.
                    ImageAnimator.UpdateFrames(img);
                    // The background is centred; for example, a 320-wide image on a 480-wide
                    // control starts at X 80, and a larger image gets a negative offset and is
                    // cropped evenly.
                    g.DrawImage(img, (Width - img.Width) / 2, (Height - img.Height) / 2, img.Width, img.Height);
                }
            }

            if (_LcdTextBoxList != null)
            {
                // Locked, as AddPara and RemovePara lock it, since frames are composed off the UI
                // thread while labels are added and removed on it.
                lock (_LcdTextBoxList)
                foreach (LcdTextBox textbox in _LcdTextBoxList)
                {
                    SizeF s;
                    if (textbox.IsDispOn)
                    {
                        Brush brush = new SolidBrush(textbox.ForeColor);
                        // Text starts at the label's top-left plus its margin, matching where the
                        // label itself would draw it.
                        Point point = new Point
                        {
                            X = textbox.LocationBase.X + textbox.Margin.Left,
                            Y = textbox.LocationBase.Y + textbox.Margin.Top,
                        };
                        g.DrawString(textbox.Text, textbox.Font, brush, point);
                        brush.Dispose();


                        s = g.MeasureString(textbox.Text, textbox.Font);
                        SizeF ts = g.MeasureString(textbox.TitleText, textbox.TitleFont);

                        // The title is centred over the value and raised by 70% of its height. For
                        // example, a value 60 wide, a title 40 wide and 20 high shift the title
                        // right 10 and up 14.
                        point.X += ((int)((s.Width - ts.Width) / 2));
                        point.Y -= ((int)(ts.Height * 0.7));

                        brush = new SolidBrush(textbox.TitleColor);
                        g.DrawString(textbox.TitleText, textbox.TitleFont, brush, point);
                        brush.Dispose();
                    }
                }
            }
            // This call gets the bitmap before the front image is drawn, so it holds only the
            // background and labels. The front image appears only in the on-screen copy.
            LibUsb.Bitmap2Byte(myBmp);
            if (_FrontImage != null)
            {
                lock (_FrontImage)
                {
                    g.DrawImage(_FrontImage, 0, 0, _FrontImage.Width, _FrontImage.Height);
                }
            }
            g.Dispose();
            // A first placeholder gives the lock below an object on the first frame.
            if (_LcdBmp == null)
            {
                _LcdBmp = new Bitmap(Width, Height);
            }
            lock (_LcdBmp)
            {
                // The frame is copied, and the previous one disposed, under the same lock that
                // OnPaint takes around drawing.
                Bitmap old = _LcdBmp;
                _LcdBmp = new Bitmap(myBmp);
                old.Dispose();
            }
            myBmp.Dispose();
            Invalidate();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            // The latest frame is drawn stretched to the control's current size.
            if (_LcdBmp == null)
                return;
            lock (_LcdBmp)
            {
                e.Graphics.DrawImage(_LcdBmp, 0, 0, Width, Height);
            }
        }

        /// <summary>
        /// The frames stop with the control, so nothing more is composed or sent to the LCD.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // Disposing the timer and stopping the animator ends both sources of frame
                // callbacks.
                _BackUpdateTimer?.Dispose();
                if (_BackImage != null)
                {
                    ImageAnimator.StopAnimate(_BackImage, OnBackFrameChanged);
                }
            }
            base.Dispose(disposing);
        }
    }

}
