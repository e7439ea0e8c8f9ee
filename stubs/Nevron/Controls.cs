// Stand-in for the Nevron UI controls (the real library cannot be had here): plain Windows Forms
// subclasses with only the members that the program uses.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Nevron.GraphicsCore;

namespace Nevron.UI
{
    public enum ImageTextRelation { Overlay, ImageBeforeText, TextBeforeImage, ImageAboveText, TextAboveImage }

    public class NHyperLinkEventArgs : EventArgs
    {
        public NHyperLinkEventArgs(string url) { Url = url; }
        public string Url { get; private set; }
    }

    public delegate void NHyperLinkEventHandler(object sender, NHyperLinkEventArgs e);
}

namespace Nevron.UI.WinForm.ColorPickers
{
    // frmMainUser imports this namespace and uses none of its types; one type keeps the
    // namespace in the compiled stand-in.
    internal class NamespaceMarker
    {
    }
}

namespace Nevron.UI.WinForm.Controls
{
    using Nevron.UI;

    public class NForm : Form
    {
    }

    public class NButtonProperties
    {
        public Size ImageSize { get; set; }
        public bool ShowFocusRect { get; set; } = true;
    }

    public class NButton : Button
    {
        public NButton()
        {
            TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public NButtonProperties ButtonProperties { get; } = new NButtonProperties();
    }

    public class NItemStyle
    {
        public NColorFillStyle TextFillStyle { get; set; }
    }

    /// <summary>A header or footer strip of an NGrouper, shown as a label.</summary>
    public class NGrouperItem : Label
    {
        public NGrouperItem()
        {
            AutoSize = false;
            Height = 40;
            Padding = new Padding(4, 0, 8, 0);
            Cursor = Cursors.Default;
            Click += delegate
            {
                // A link in the text is written as an address; a click on the strip follows it.
                Match link = Regex.Match(Text, @"\w+://\S+");
                if (link.Success && HyperLinkClick != null)
                    HyperLinkClick(this, new NHyperLinkEventArgs(link.Value));
            };
        }
        public ContentAlignment ContentAlign { get; set; }
        public ImageTextRelation ImageTextRelation { get; set; }
        public NSize ImageSize { get; set; }
        public NItemStyle Style { get; } = new NItemStyle();
        public event NHyperLinkEventHandler HyperLinkClick;
    }

    public class NStrokeInfo
    {
        public bool Draw { get; set; } = true;
    }

    public class NGrouper : Panel, ISupportInitialize
    {
        public NGrouper()
        {
            HeaderItem.Dock = DockStyle.Top;
            HeaderItem.BackColor = SystemColors.ActiveCaption;
            FooterItem.Dock = DockStyle.Bottom;
            Controls.Add(HeaderItem);
            Controls.Add(FooterItem);
        }
        public NGrouperItem HeaderItem { get; } = new NGrouperItem();
        public NGrouperItem FooterItem { get; } = new NGrouperItem();
        public NStrokeInfo HeaderStrokeInfo { get; } = new NStrokeInfo();
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class NNavigationPaneBand : Panel
    {
    }

    public class NSkin
    {
        public string Name { get; set; }
    }

    public class NSkinManager
    {
        public static readonly NSkinManager Instance = new NSkinManager();
        public bool Enabled { get; set; }
        public NSkin Skin { get; set; }
    }
}
