// Stand-in for the Guna.UI2.WinForms control library, which no registry here serves. Each Guna2*
// control that src/ uses derives from the matching WinForms control and does that control's work;
// only the members that the designers and code set or call are here. Decorative members (edges,
// shadows, radii, state colours, window effects) are held and not drawn.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Guna.UI2.WinForms.Enums;
using Guna.UI2.WinForms.Suite;

namespace Guna.UI2.WinForms.Suite
{
    public class CustomizableEdges
    {
    }

    /// <summary>The colours of one state (disabled, focused, hover, checked, unchecked).</summary>
    public class StateColors
    {
        public Color BorderColor { get; set; }
        public Color CustomBorderColor { get; set; }
        public Color FillColor { get; set; }
        public Color FillColor2 { get; set; }
        public Color ForeColor { get; set; }
        public Color PlaceholderForeColor { get; set; }
        public Color InnerBorderColor { get; set; }
        public Color InnerColor { get; set; }
    }

    public class ShadowDecoration
    {
        public CustomizableEdges CustomizableEdges { get; set; }
        public int BorderRadius { get; set; }
        public int Depth { get; set; }
        public bool Enabled { get; set; }
        public Padding Shadow { get; set; }
        public ShadowMode Mode { get; set; }
    }
}

namespace Guna.UI2.WinForms.Enums
{
    public enum ControlBoxType { MinimizeBox, CloseBox }

    public enum ShadowMode { Rectangle, Circle }
}

namespace Guna.UI2.WinForms
{
    public class Guna2Button : Button
    {
        public Guna2Button()
        {
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);
        }

        public Color FillColor { get; set; } = Color.FromArgb(94, 148, 255);
        public Color BorderColor { get; set; }
        public int BorderRadius { get; set; }
        public bool AutoRoundedCorners { get; set; }
        public bool Animated { get; set; }
        public CustomizableEdges CustomizableEdges { get; set; }
        public StateColors DisabledState { get; } = new StateColors
        {
            FillColor = Color.FromArgb(169, 169, 169),
            ForeColor = Color.FromArgb(141, 141, 141)
        };
        public ShadowDecoration ShadowDecoration { get; } = new ShadowDecoration();

        /// <summary>Paints the fill colour with the caption on it, since the designers give
        /// these buttons white text on a transparent back colour.</summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            using (var brush = new SolidBrush(Enabled ? FillColor : DisabledState.FillColor))
                e.Graphics.FillRectangle(brush, ClientRectangle);
            TextRenderer.DrawText(e.Graphics, Text, Font, ClientRectangle, Enabled ? ForeColor : DisabledState.ForeColor,
                TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter | TextFormatFlags.WordBreak);
        }
    }

    public class Guna2GradientButton : Guna2Button
    {
        public Color FillColor2 { get; set; }
    }

    public class Guna2ControlBox : Guna2Button
    {
        private ControlBoxType controlBoxType;

        public Guna2ControlBox()
        {
            ControlBoxType = ControlBoxType.CloseBox;
        }

        public ControlBoxType ControlBoxType
        {
            get => controlBoxType;
            set
            {
                controlBoxType = value;
                Text = value == ControlBoxType.MinimizeBox ? "_" : "X";
            }
        }

        public Color IconColor
        {
            get => ForeColor;
            set => ForeColor = value;
        }

        /// <summary>Minimises or closes the form that holds the box.</summary>
        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);
            Form form = FindForm();
            if (form == null) return;
            if (controlBoxType == ControlBoxType.MinimizeBox)
                form.WindowState = FormWindowState.Minimized;
            else
                form.Close();
        }
    }

    public class Guna2TextBox : TextBox
    {
        public string DefaultText
        {
            get => Text;
            set => Text = value;
        }

        private string placeholderText;

        /// <summary>Drawn in grey over the box while it is empty, since the WinForms text box of
        /// net48 has no placeholder; Text stays what was typed.</summary>
        public string PlaceholderText
        {
            get => placeholderText;
            set
            {
                placeholderText = value;
                Invalidate();
            }
        }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            Invalidate();
        }

        protected override void WndProc(ref Message m)
        {
            base.WndProc(ref m);
            if (m.Msg == 0x000F && TextLength == 0 && !string.IsNullOrEmpty(placeholderText))
            {
                using (Graphics g = CreateGraphics())
                    TextRenderer.DrawText(g, placeholderText, Font, new Point(1, 1), Color.Gray);
            }
        }

        public Color FillColor
        {
            get => BackColor;
            set => BackColor = value;
        }

        public Color BorderColor { get; set; }
        public int BorderRadius { get; set; }
        public Image IconLeft { get; set; }
        public Cursor IconLeftCursor { get; set; }
        public CustomizableEdges CustomizableEdges { get; set; }
        public StateColors DisabledState { get; } = new StateColors();
        public StateColors FocusedState { get; } = new StateColors();
        public StateColors HoverState { get; } = new StateColors();
        public ShadowDecoration ShadowDecoration { get; } = new ShadowDecoration();
    }

    public class Guna2HtmlLabel : Label
    {
        /// <summary>Sizes itself to its text, since the designers give sizes such as 3 x 2; an empty
        /// label keeps a width of 1, since Mono leaves a window of width 0 out of its siblings'
        /// stacking order.</summary>
        public Guna2HtmlLabel()
        {
            AutoSize = true;
            MinimumSize = new Size(1, 1);
        }

        public ContentAlignment TextAlignment
        {
            get => TextAlign;
            set => TextAlign = value;
        }
    }

    public class Guna2ComboBox : ComboBox
    {
        /// <summary>Accepts the designers' Transparent, which Mono's ComboBox refuses even when
        /// the style allows it, and keeps the window colour instead.</summary>
        public override Color BackColor
        {
            get => base.BackColor;
            set => base.BackColor = value.A < 255 ? SystemColors.Window : value;
        }

        public int BorderRadius { get; set; }
        public Color FocusedColor { get; set; }
        public CustomizableEdges CustomizableEdges { get; set; }
        public StateColors FocusedState { get; } = new StateColors();
        public StateColors HoverState { get; } = new StateColors();
        public ShadowDecoration ShadowDecoration { get; } = new ShadowDecoration();

        /// <summary>Draws each item's text, since the designers set DrawMode.OwnerDrawFixed.</summary>
        protected override void OnDrawItem(DrawItemEventArgs e)
        {
            e.DrawBackground();
            if (e.Index >= 0)
                TextRenderer.DrawText(e.Graphics, GetItemText(Items[e.Index]), Font, e.Bounds,
                    (e.State & DrawItemState.Selected) != 0 ? e.ForeColor : ForeColor,
                    TextFormatFlags.Left | TextFormatFlags.VerticalCenter);
            base.OnDrawItem(e);
        }
    }

    public class Guna2GroupBox : GroupBox
    {
        public Guna2GroupBox()
        {
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);
        }

        public Color BorderColor { get; set; }
        public int BorderRadius { get; set; }
        public Color CustomBorderColor { get; set; }
        public Padding CustomBorderThickness { get; set; }
        public CustomizableEdges CustomizableEdges { get; set; }
        public ShadowDecoration ShadowDecoration { get; } = new ShadowDecoration();
    }

    public class Guna2CustomGradientPanel : Panel
    {
        public CustomizableEdges CustomizableEdges { get; set; }
        public ShadowDecoration ShadowDecoration { get; } = new ShadowDecoration();
    }

    public class Guna2PictureBox : PictureBox
    {
        public int BorderRadius { get; set; }
        public float ImageRotate { get; set; }
        public CustomizableEdges CustomizableEdges { get; set; }
        public ShadowDecoration ShadowDecoration { get; } = new ShadowDecoration();
    }

    public class Guna2CirclePictureBox : Guna2PictureBox
    {
    }

    public class Guna2ToggleSwitch : CheckBox
    {
        public CustomizableEdges CustomizableEdges { get; set; }
        public StateColors CheckedState { get; } = new StateColors();
        public StateColors UncheckedState { get; } = new StateColors();
        public ShadowDecoration ShadowDecoration { get; } = new ShadowDecoration();
    }

    public class Guna2CheckBox : CheckBox
    {
    }

    public class Guna2DataGridView : DataGridView
    {
    }

    public class Guna2DateTimePicker : DateTimePicker
    {
    }

    /// <summary>Rounds its target's corners in the real library; held only.</summary>
    public class Guna2Elipse : Component
    {
        public Guna2Elipse(IContainer container)
        {
            container.Add(this);
        }

        public Control TargetControl { get; set; }
    }

    /// <summary>Animates its form's opening in the real library; held only.</summary>
    public class Guna2AnimateWindow : Component
    {
        public Guna2AnimateWindow(IContainer container)
        {
            container.Add(this);
        }

        public Form TargetForm { get; set; }
    }

    /// <summary>Lets a borderless form be dragged in the real library; held only.</summary>
    public class Guna2DragControl : Component
    {
        public Guna2DragControl(IContainer container)
        {
            container.Add(this);
        }

        public double DockIndicatorTransparencyValue { get; set; }
        public bool UseTransparentDrag { get; set; }
    }
}
