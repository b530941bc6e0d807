// Stand-in for DevComponents DotNetBar, which no registry here serves: small working controls on
// top of WinForms with only the members that the program's forms use. Styles are kept, not drawn.
using System.Drawing;
using System.Windows.Forms;

namespace DevComponents.DotNetBar
{
    public enum eCornerType { Square, Rounded }
    public enum eColorSchemePart { PanelBackground, PanelBackground2, PanelBorder, PanelText, ItemPressedBackground, ItemPressedBackground2, BarDockedBorder, ItemText }
    public enum eStyleBorderType { Solid }
    public enum eStyleTextAlignment { Near, Center }
    public enum eDotNetBarStyle { Office2007, Metro }
    public enum eButtonColor { BlueOrb }
    public enum eOrientation { Vertical }

    /// <summary>The look of a control or item, as the designer sets it.</summary>
    public class ElementStyle
    {
        public eColorSchemePart BackColorSchemePart { get; set; }
        public eColorSchemePart BackColor2SchemePart { get; set; }
        public int BackColorGradientAngle { get; set; }
        public eColorSchemePart BorderColorSchemePart { get; set; }
        public eStyleBorderType BorderBottom { get; set; }
        public eStyleBorderType BorderLeft { get; set; }
        public eStyleBorderType BorderRight { get; set; }
        public eStyleBorderType BorderTop { get; set; }
        public int BorderBottomWidth { get; set; }
        public int BorderLeftWidth { get; set; }
        public int BorderRightWidth { get; set; }
        public int BorderTopWidth { get; set; }
        public int CornerDiameter { get; set; }
        public eCornerType CornerType { get; set; }
        public eStyleTextAlignment TextAlignment { get; set; }
        public eStyleTextAlignment TextLineAlignment { get; set; }
        public eColorSchemePart TextColorSchemePart { get; set; }
    }

    /// <summary>A label whose text lines up as TextAlignment says.</summary>
    public class LabelX : Label
    {
        public ElementStyle BackgroundStyle { get; } = new ElementStyle();

        public StringAlignment TextAlignment
        {
            get { return this.TextAlign == ContentAlignment.MiddleLeft ? StringAlignment.Near : this.TextAlign == ContentAlignment.MiddleCenter ? StringAlignment.Center : StringAlignment.Far; }
            set { this.TextAlign = value == StringAlignment.Near ? ContentAlignment.MiddleLeft : value == StringAlignment.Center ? ContentAlignment.MiddleCenter : ContentAlignment.MiddleRight; }
        }
    }

    /// <summary>A button with the image above its text.</summary>
    public class ButtonX : Button
    {
        public ButtonX()
        {
            this.TextImageRelation = TextImageRelation.ImageAboveText;
        }

        public eButtonColor ColorTable { get; set; }
        public eDotNetBarStyle Style { get; set; }
    }

    /// <summary>An item that lays out other items; the forms only set it up.</summary>
    public class GalleryContainer
    {
        public ElementStyle BackgroundStyle { get; } = new ElementStyle();
        public ElementStyle TitleStyle { get; } = new ElementStyle();
        public bool EnableGalleryPopup { get; set; }
        public eOrientation LayoutOrientation { get; set; }
        public Size MinimumSize { get; set; }
        public bool MultiLine { get; set; }
        public string Name { get; set; }
    }
}

namespace DevComponents.DotNetBar.Controls
{
    /// <summary>A group box that shows its title.</summary>
    public class GroupPanel : GroupBox
    {
        public eDotNetBarStyle ColorSchemeStyle { get; set; }
        public Color CanvasColor { get; set; }
        public Color DisabledBackColor { get; set; }
        public ElementStyle Style { get; } = new ElementStyle();
        public ElementStyle StyleMouseDown { get; } = new ElementStyle();
        public ElementStyle StyleMouseOver { get; } = new ElementStyle();
    }
}

namespace DevComponents.DotNetBar.Metro
{
    public class MetroForm : Form
    {
    }
}
