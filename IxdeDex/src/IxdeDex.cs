/*
 * A TabControl that draws its own tabs. The constructor switches on user painting, so OnPaint does
 * all the drawing. OnPaint clears the control with BackColor and fills the selected page's bounds.
 * It then loops over every tab, filling its header and drawing bold centered text. Colour values
 * live in public fields. Their wrapper properties skip unchanged values, then store the value,
 * invalidate the control and raise the base BackColorChanged notification. DisplayRectangle is
 * widened so pages cover more of the control.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using System.ComponentModel;

namespace IxdeDex
{
    public partial class IxdeDex : System.Windows.Forms.TabControl
    {
        /// <summary>
        /// With UserPaint set, the base control no longer draws the tab headers, so OnPaint is the
        /// only drawing. ResizeRedraw repaints on every resize, and AllPaintingInWmPaint skips the
        /// separate background erase.
        /// </summary>
        public IxdeDex()
        {
            InitializeComponent();
            //To reduce flicker during a repaint, enable the optimized double buffer
            SetStyle(ControlStyles.UserPaint | ControlStyles.ResizeRedraw | ControlStyles.AllPaintingInWmPaint | ControlStyles.DoubleBuffer, true);
        }

        /// <summary>
        /// Backing value for BackColor. OnPaint reads this field directly as the fill of unselected
        /// tabs. ResetBackColor sets it to Color.Empty.
        /// </summary>
        public Color backColor = Color.FromArgb(0, 59, 106);

        [Bindable(true)]
        [Category("Appearance")]
        [Description("Font Color of tab")]
        [EditorBrowsable(EditorBrowsableState.Always)]
        [Browsable(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public override Color BackColor
        {
            // Both branches return the field, so Color.Empty is returned unchanged.
            get
            {
                if (backColor.Equals(Color.Empty))
                {
                    return backColor;
                }
                return backColor;
            }
            // An equal value returns early with no repaint or event. Otherwise the new colour is
            // stored, the control is invalidated and the base BackColorChanged event is raised.
            set
            {
                if (backColor.Equals(value))
                    return;
                backColor = value;
                Invalidate();
                base.OnBackColorChanged(EventArgs.Empty);
            }
        }



        /// <summary>
        /// Fill colour for the selected page area, the selected tab header and the lines drawn
        /// around it. It is exposed through TabColor.
        /// </summary>
        [Bindable(true)]
        [Category("Appearance")]
        [Description("Backcolor")]
        [EditorBrowsable(EditorBrowsableState.Always)]
        [Browsable(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public Color selectedtabcolor = Color.FromArgb(241, 241, 241);

        /// <summary>
        /// Brush colour for the selected tab's text. It is exposed through SelectedTabFontColor.
        /// </summary>
        [Bindable(true)]
        [Category("Appearance")]
        [Description("Selected tab color")]
        [EditorBrowsable(EditorBrowsableState.Always)]
        [Browsable(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public Color selectedTabfontColor = Color.FromArgb(241, 241, 241);
        
        public Color SelectedTabFontColor
        {
            get
            {
                if (selectedTabfontColor.Equals(Color.Empty))
                {
                    return selectedTabfontColor;
                }
                return selectedTabfontColor;
            }
            // Same early-return, store, invalidate and notify pattern as the BackColor setter.
            set
            {
                if (selectedTabfontColor.Equals(value))
                    return;
                selectedTabfontColor = value;
                Invalidate();
                base.OnBackColorChanged(EventArgs.Empty);
            }
        }

        /// <summary>
        /// Text colour for enabled tabs that are not selected. OnPaint reads this field directly,
        /// and FontColor wraps it.
        /// </summary>
        [Bindable(true)]
        [Category("Appearance")]
        [Description("Font Color of selected tab")]
        [EditorBrowsable(EditorBrowsableState.Always)]
        [Browsable(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public Color TabfontColor = Color.FromArgb(241, 241, 241);

        public Color FontColor
        {
            get
            {
                if (TabfontColor.Equals(Color.Empty))
                {
                    return TabfontColor;
                }
                return TabfontColor;
            }
            set
            {
                if (TabfontColor.Equals(value))
                    return;
                TabfontColor = value;
                Invalidate();
                base.OnBackColorChanged(EventArgs.Empty);
            }
        }

        public Color TabColor
        {
            get
            {
                if (selectedtabcolor.Equals(Color.Empty))
                {
                    return selectedtabcolor;
                }
                return selectedtabcolor;
            }
            set
            {
                if (selectedtabcolor.Equals(value))
                    return;
                selectedtabcolor = value;
                Invalidate();
                base.OnBackColorChanged(EventArgs.Empty);
            }
        }

        /// <summary>
        /// Enlarges the page display area
        /// </summary>
        public override Rectangle DisplayRectangle
        {
            // Inflate(4, 1) widens the page by 4 px on each side and 1 px top and bottom, then 3
            // px more is added to the height. For example, a base (4, 24, 192, 72) becomes (0, 23,
            // 200, 77).
            get
            {
                Rectangle rect = base.DisplayRectangle;
                rect.Inflate(4, 1);
                rect.Height += 3;
                return rect;
            }
        }

        #region Methods

        /// <summary>
        /// Designer serialization hook: BackColor is written whenever the field is not Color.Empty,
        /// including the default colour.
        /// </summary>
        public bool ShouldSerializeBackColor()
        {
            return !backColor.Equals(Color.Empty);
        }

        /// <summary>
        /// Clears the field to Color.Empty and repaints, without raising BackColorChanged.
        /// </summary>
        public override void ResetBackColor()
        {
            backColor = Color.Empty;
            Invalidate();
        }

        protected override void OnBackColorChanged(EventArgs e)
        {
            base.OnBackColorChanged(e);
            Invalidate();
        }

        /// <summary>
        /// Paint the background of the control and tabs manually in onpaint event
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            // Clear paints the whole control before any tab drawing, so every area the later steps
            // do not cover shows BackColor.
            base.OnPaint(e);
            e.Graphics.Clear(BackColor);
            Rectangle rect = ClientRectangle;
            //Make sure a selected tab exists
            if (TabCount > 0)
            {
                // SelectedTab.Bounds is the selected page's rectangle, not its header, so the page
                // area is filled with selectedtabcolor.
                rect = SelectedTab.Bounds;

                // Text is centred both ways inside each tab rectangle, and this one format is
                // reused for every tab.
                StringFormat format = new StringFormat();
                format.Alignment = StringAlignment.Center;
                format.LineAlignment = StringAlignment.Center;
                TabPage tab = TabPages[SelectedIndex];
                // A single brush is created here, and its Color is switched per tab for both fills
                // and text. It is disposed after the loop.
                SolidBrush b = new SolidBrush(selectedtabcolor);
                e.Graphics.FillRectangle(b, rect);
                ControlPaint.DrawBorder(e.Graphics, rect, selectedtabcolor, ButtonBorderStyle.None);

                for (int i = 0; i <= TabCount - 1; i++)
                {
                    tab = TabPages[i];
                    rect = GetTabRect(i);
                    ButtonBorderStyle style = ButtonBorderStyle.Inset;
                    //Selected preferences
                    if (i == SelectedIndex)
                    {

                        // One-pixel lines in the selected colour reach up to 2 px above, 2 px left
                        // of and 2 px below the tab rectangle. They cover the edges around the
                        // selected header and join it to the page fill below.
                        Rectangle r = this.GetTabRect(i);
                        Pen p = new Pen(selectedtabcolor);
                        e.Graphics.DrawLine(p, r.Left+1, r.Bottom, r.Right-1, r.Bottom);
                        e.Graphics.DrawLine(p, r.Left+1, r.Bottom+1, r.Right-1, r.Bottom+1);

                        e.Graphics.DrawLine(p, r.Left + 1, r.Top, r.Right - 1, r.Top);
                        e.Graphics.DrawLine(p, r.Left + 1, r.Top - 1, r.Right - 1, r.Top - 1);

                        e.Graphics.DrawLine(p, r.Left + 1, r.Top - 2, r.Right - 1, r.Top - 2);

                        e.Graphics.DrawLine(p, r.Left, r.Top, r.Left, r.Bottom);

                        e.Graphics.DrawLine(p, r.Left, r.Top - 2, r.Left, r.Bottom);
                        e.Graphics.DrawLine(p, r.Left - 1, r.Top - 2, r.Left, r.Bottom - 1);

                        e.Graphics.DrawLine(p, r.Left - 1, r.Top - 1, r.Left - 1, r.Bottom);
                        e.Graphics.DrawLine(p, r.Left - 2, r.Top - 2, r.Left - 2, r.Bottom);





                        style = ButtonBorderStyle.Inset;
                        b.Color = selectedtabcolor;
                        e.Graphics.FillRectangle(b, rect);
                    }
                    else
                    {
                        // Unselected headers use the backColor field directly, so they blend with
                        // the cleared background.
                        b.Color = backColor;
                        e.Graphics.FillRectangle(b, rect);

                    }
                    // Enabled tabs get a bold copy of the tab page's font in the selected or
                    // normal text colour. Disabled tabs are drawn greyed with the control's Font
                    // against the page's BackColor.
                    if (tab.Enabled)
                    {
                        Font _tabfont;
                        if (i == SelectedIndex)
                        {
                            b.Color = SelectedTabFontColor;
                            _tabfont = new System.Drawing.Font(tab.Font, FontStyle.Bold); ;
                        }
                        else
                        {
                            b.Color = TabfontColor;
                            _tabfont = new System.Drawing.Font(tab.Font, FontStyle.Bold); ;

                        }
                        e.Graphics.DrawString(tab.Text, _tabfont, b, rect, format);
                    }
                    else
                        ControlPaint.DrawStringDisabled(e.Graphics, tab.Text, Font, tab.BackColor, rect, format);
                    //Reset Transform
                    e.Graphics.ResetTransform();
                }

                // The shared brush is released only after every tab has been drawn with it.
                b.Dispose();
            }
        }

        #endregion
    }
}
