// Stand-in for DevExpress WinForms (XtraBars ribbon): only the types and members that Form1.Designer.cs uses.
// Pages are shown as tabs, groups as titled boxes, linked items as buttons or a combo box.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.Utils
{
    public enum EditorShowMode { Default, Click }
}

namespace DevExpress.XtraEditors.Controls
{
    public enum ButtonPredefines { Combo }

    public class EditorButton
    {
        /// <summary>
        /// The button kind is ignored and no button is created, whereas in DevExpress
        /// ButtonPredefines.Combo adds a drop-down arrow button to the editor.
        /// </summary>
        public EditorButton(ButtonPredefines kind) { }
    }
}

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItem : Component, ISupportInitialize
    {
        public string Name { get; set; }
        public bool AutoHeight { get; set; }
        public List<Controls.EditorButton> Buttons { get; } = new List<Controls.EditorButton>();
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class RepositoryItemComboBox : RepositoryItem
    {
        public List<object> Items { get; } = new List<object>();
        public int DropDownRows { get; set; }
        public bool Sorted { get; set; }
    }
}

namespace DevExpress.XtraBars
{
    public delegate void ItemClickEventHandler(object sender, ItemClickEventArgs e);

    public class ItemClickEventArgs : EventArgs
    {
        public ItemClickEventArgs(BarItem item) { Item = item; }
        public BarItem Item { get; }
    }

    public class AppearanceOptions { public bool UseBackColor { get; set; } }

    public class AppearanceObject
    {
        public Color BackColor { get; set; }
        public AppearanceOptions Options { get; } = new AppearanceOptions();
    }

    public class StateAppearances
    {
        public AppearanceObject Normal { get; } = new AppearanceObject();
        public AppearanceObject Disabled { get; } = new AppearanceObject();
    }

    public class ImageUri { public string Uri { get; set; } }

    public class BarItemImageOptions
    {
        public Image Image { get; set; }
        public ImageUri ImageUri { get; } = new ImageUri();
    }

    public class BarItem : Component
    {
        public string Caption { get; set; }
        public int Id { get; set; }
        public string Name { get; set; }
        public RibbonItemStyles RibbonStyle { get; set; }
        public BarItemImageOptions ImageOptions { get; } = new BarItemImageOptions();
        public StateAppearances ItemAppearance { get; } = new StateAppearances();
        public StateAppearances ItemInMenuAppearance { get; } = new StateAppearances();
        public event ItemClickEventHandler ItemClick;

        public void PerformClick() { ItemClick?.Invoke(this, new ItemClickEventArgs(this)); }

        internal virtual Control CreateControl()
        {
            var button = new Button { Text = Caption?.Trim(), Image = ImageOptions.Image, AutoSize = true,
                TextImageRelation = TextImageRelation.ImageAboveText, MinimumSize = new Size(64, 60) };
            button.Click += (s, e) => PerformClick();
            return button;
        }
    }

    public class BarButtonItem : BarItem { }
    public class BarStaticItem : BarItem { }
    public class BarSubItem : BarItem { }
    public class SkinRibbonGalleryBarItem : BarItem { }

    public class BarEditItem : BarItem
    {
        public RepositoryItem Edit { get; set; }
        public Utils.EditorShowMode EditorShowMode { get; set; }
        public object EditValue { get; set; }

        /// <summary>
        /// Only a RepositoryItemComboBox editor works here; any other Edit makes the cast throw.
        /// DevExpress instead builds whatever editor the repository item describes.
        /// </summary>
        internal override Control CreateControl()
        {
            var items = (RepositoryItemComboBox)Edit;
            var combo = new ComboBox { Sorted = items.Sorted, Width = 120, Text = EditValue?.ToString() };
            combo.Items.AddRange(items.Items.ToArray());
            combo.TextChanged += (s, e) => EditValue = combo.Text;
            return combo;
        }
    }
}

namespace DevExpress.XtraBars.Ribbon
{
    public enum RibbonItemStyles { Default, Large, All }
    public enum RibbonControlStyle { Default, MacOffice }
    public enum RibbonQuickAccessToolbarLocation { Default, Above }

    public class RibbonPageGroup : Component
    {
        public string Name { get; set; }
        public string Text { get; set; }
        public List<BarItem> ItemLinks { get; } = new List<BarItem>();
    }

    public class RibbonPage : Component
    {
        public string Name { get; set; }
        public string Text { get; set; }
        public List<RibbonPageGroup> Groups { get; } = new List<RibbonPageGroup>();
    }

    public class RibbonControl : Control, ISupportInitialize
    {
        public RibbonControl() { Dock = DockStyle.Top; }

        public BarItem ExpandCollapseItem { get; } = new BarButtonItem();
        public List<BarItem> Items { get; } = new List<BarItem>();
        public List<RibbonPage> Pages { get; } = new List<RibbonPage>();
        public List<RepositoryItem> RepositoryItems { get; } = new List<RepositoryItem>();
        public List<BarItem> QuickToolbarItemLinks { get; } = new List<BarItem>();
        public int MaxItemId { get; set; }
        public RibbonControlStyle RibbonStyle { get; set; }
        public RibbonQuickAccessToolbarLocation ToolbarLocation { get; set; }

        public void BeginInit() { }

        // 设计器设置完成后，按页、组、项生成界面
        public void EndInit()
        {
            // The whole UI is built once here, so pages, groups or items added after EndInit never
            // appear. DevExpress, by contrast, updates its ribbon when these collections change.
            // Quick-access items appear only as text labels that do not respond to clicks, unlike
            // DevExpress buttons.
            var toolbar = new FlowLayoutPanel { Dock = DockStyle.Top, Height = 22 };
            foreach (BarItem item in QuickToolbarItemLinks)
                toolbar.Controls.Add(new Label { Text = item.Caption, AutoSize = true });
            var tabs = new TabControl { Dock = DockStyle.Fill };
            foreach (RibbonPage page in Pages)
            {
                var tab = new TabPage(page.Text) { Name = page.Name };
                var groups = new FlowLayoutPanel { Dock = DockStyle.Fill };
                foreach (RibbonPageGroup group in page.Groups)
                {
                    var box = new GroupBox { Text = group.Text, AutoSize = true, AutoSizeMode = AutoSizeMode.GrowAndShrink };
                    var links = new FlowLayoutPanel { Location = new Point(3, 16), AutoSize = true, WrapContents = false };
                    foreach (BarItem item in group.ItemLinks)
                        links.Controls.Add(item.CreateControl());
                    box.Controls.Add(links);
                    groups.Controls.Add(box);
                }
                tab.Controls.Add(groups);
                tabs.TabPages.Add(tab);
            }
            Controls.Add(tabs);
            Controls.Add(toolbar);
        }
    }
}
