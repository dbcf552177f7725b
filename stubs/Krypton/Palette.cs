// Stand-in for the Krypton toolkit (ComponentFactory.Krypton.Toolkit, commercial, not on NuGet):
// the palette classes and enums that this program's designers set.
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace ComponentFactory.Krypton.Toolkit
{
    public enum PaletteMode { Global, ProfessionalSystem }
    public enum LabelStyle { NormalControl }
    public enum InheritBool { Inherit, True, False }
    public enum PaletteImageStyle { Inherit, Stretch, CenterMiddle }
    public enum PaletteColorStyle { Inherit, Solid, Sigma }
    public enum PaletteDrawBorders { None, All }

    public class PaletteBack
    {
        public Color Color1 { get; set; }
        public Color Color2 { get; set; }
        public PaletteColorStyle ColorStyle { get; set; }
        public PaletteImageStyle ImageStyle { get; set; }
        public Image Image { get; set; }
    }

    public class PaletteBorder
    {
        public Color Color1 { get; set; }
        public Color Color2 { get; set; }
        public InheritBool Draw { get; set; }
        public PaletteDrawBorders DrawBorders { get; set; }
        public int Rounding { get; set; }
    }

    public class PaletteTriple
    {
        public PaletteBack Back { get; } = new PaletteBack();
        public PaletteBorder Border { get; } = new PaletteBorder();
    }

    /// <summary>Text and font of a wrap label; they are the label's ForeColor and Font.</summary>
    public class PaletteWrapLabel
    {
        private readonly Control _owner;
        internal PaletteWrapLabel(Control owner) { _owner = owner; }
        public Font Font { get { return _owner.Font; } set { _owner.Font = value; } }
        public Color TextColor { get { return _owner.ForeColor; } set { _owner.ForeColor = value; } }
    }

    /// <summary>The shown text of a button or check box: its owner's Text.</summary>
    public class ContentValues
    {
        private readonly Control _owner;
        internal ContentValues(Control owner) { _owner = owner; }
        public string Text { get { return _owner.Text; } set { _owner.Text = value; } }
    }

    public class CheckBoxImages
    {
        public Image CheckedNormal { get; set; }
        public Image CheckedPressed { get; set; }
        public Image CheckedTracking { get; set; }
        public Image CheckedDisabled { get; set; }
        public Image UncheckedNormal { get; set; }
        public Image UncheckedPressed { get; set; }
        public Image UncheckedTracking { get; set; }
        public Image UncheckedDisabled { get; set; }
    }

    public class PaletteImages
    {
        public CheckBoxImages CheckBox { get; } = new CheckBoxImages();
    }

    /// <summary>
    /// Nothing in this stub reads this palette, so check box images set on its Images are never
    /// drawn, unlike Krypton, whose palette supplies them to the controls that use it.
    /// </summary>
    public class KryptonPalette : Component
    {
        public KryptonPalette() { }
        public KryptonPalette(IContainer container) { container.Add(this); }
        public PaletteImages Images { get; } = new PaletteImages();
    }
}
