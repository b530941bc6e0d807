// Stand-in for Telerik WinControls, which no registry here serves: each control holds a plain
// WinForms control and hands its text, events and look on to it, with only the members that the
// program's forms use.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Telerik.WinControls
{
    public enum RadDropDownStyle { DropDown, DropDownList }

    public class RadElement
    {
        public List<RadElement> Children { get; } = new List<RadElement>();

        public RadElement GetChildAt(int index)
        {
            return this.Children[index];
        }
    }

    public class VisualElement : RadElement
    {
        public Font Font { get; set; }
    }

    /// <summary>A control that shows the WinForms control it holds, filling its bounds.</summary>
    public class RadControl : Control, ISupportInitialize
    {
        protected readonly Control inner;
        protected readonly RadElement root = new RadElement();

        protected RadControl(Control inner)
        {
            this.inner = inner;
            this.SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            inner.Dock = DockStyle.Fill;
            inner.TextChanged += (sender, e) => this.OnTextChanged(e);
            inner.Click += (sender, e) => this.OnClick(e);
            this.Controls.Add(inner);
        }

        /// <summary>
        /// ThemeName and EnableTheming are only stored here, whereas Telerik applies the named
        /// theme.
        /// </summary>
        public string ThemeName { get; set; }
        public bool EnableTheming { get; set; }

        public override string Text
        {
            get { return this.inner.Text; }
            set { this.inner.Text = value; }
        }

        /// <summary>
        /// Only RadTextBox puts an element in the root, so on other controls any index throws,
        /// whereas Telerik's root always holds the control's main element.
        /// </summary>
        public RadElement GetChildAt(int index)
        {
            return this.root.GetChildAt(index);
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }
}

namespace Telerik.WinControls.Themes
{
    /// <summary>
    /// Empty here, whereas creating Telerik's class loads the Metro theme for ThemeName to use.
    /// </summary>
    public class TelerikMetroTheme
    {
    }
}

namespace Telerik.WinControls.UI
{
    public class RadTextBoxItem : VisualElement
    {
        public string NullText { get; set; }
    }

    public class RadButton : RadControl
    {
        public RadButton() : base(new Button())
        {
        }

        private Button Button => (Button)this.inner;
        public Image Image { get => this.Button.Image; set => this.Button.Image = value; }
        public ContentAlignment ImageAlignment { get => this.Button.ImageAlign; set => this.Button.ImageAlign = value; }
        public TextImageRelation TextImageRelation { get => this.Button.TextImageRelation; set => this.Button.TextImageRelation = value; }
    }

    /// <summary>A text box; setting or typing its text raises TextChanged.</summary>
    public class RadTextBox : RadControl
    {
        private readonly RadTextBoxItem item = new RadTextBoxItem();

        public RadTextBox() : base(new TextBox())
        {
            RadElement host = new RadElement();
            host.Children.Add(this.item);
            this.root.Children.Add(host);
        }

        private TextBox TextBox => (TextBox)this.inner;
        public HorizontalAlignment TextAlign { get => this.TextBox.TextAlign; set => this.TextBox.TextAlign = value; }
        public int MaxLength { get => this.TextBox.MaxLength; set => this.TextBox.MaxLength = value; }
        /// <summary>
        /// Kept but never drawn, unlike Telerik, which shows it as a prompt while the box is empty.
        /// </summary>
        public string NullText { get => this.item.NullText; set => this.item.NullText = value; }
    }

    public class RadListDataItem
    {
        public Font Font { get; set; }
        public string Text { get; set; }
        public ContentAlignment TextAlignment { get; set; }

        public override string ToString()
        {
            return this.Text;
        }
    }

    /// <summary>A drop-down list; setting Text selects the item with that text, or none.</summary>
    public class RadDropDownList : RadControl
    {
        public RadDropDownList() : base(new ComboBox())
        {
        }

        private ComboBox ComboBox => (ComboBox)this.inner;
        public ComboBox.ObjectCollection Items => this.ComboBox.Items;

        public RadDropDownStyle DropDownStyle
        {
            get { return this.ComboBox.DropDownStyle == ComboBoxStyle.DropDownList ? RadDropDownStyle.DropDownList : RadDropDownStyle.DropDown; }
            set { this.ComboBox.DropDownStyle = value == RadDropDownStyle.DropDownList ? ComboBoxStyle.DropDownList : ComboBoxStyle.DropDown; }
        }

        public override string Text
        {
            get { return this.ComboBox.Text; }
            set { this.ComboBox.SelectedIndex = this.ComboBox.FindStringExact(value); }
        }
    }

    public class RadLabel : RadControl
    {
        public RadLabel() : base(new Label())
        {
        }

        public ContentAlignment TextAlignment { get => ((Label)this.inner).TextAlign; set => ((Label)this.inner).TextAlign = value; }
    }
}
