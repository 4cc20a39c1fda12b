// Stand-in for the DevExpress WinForms library (not served here): the DevExpress.XtraBars and
// DevExpress.XtraBars.Ribbon types that 001_AppBase uses, on plain Windows Forms. The ribbon is
// a panel holding a ToolStrip: each page's groups become runs of buttons, one per item link, and
// a button click raises its item's ItemClick. Only the members AppBase calls.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.Utils.Svg;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;

namespace DevExpress.XtraBars
{
    public delegate void ItemClickEventHandler(object sender, ItemClickEventArgs e);

    /// <summary>
    /// The arguments carry nothing here, unlike DevExpress, whose ItemClickEventArgs give the
    /// clicked Item and its Link.
    /// </summary>
    public class ItemClickEventArgs : EventArgs
    {
    }

    /// <summary>A command of a bar or ribbon.</summary>
    public class BarItem : Component
    {
        public string Caption { get; set; }

        public int Id { get; set; }

        public string Name { get; set; }

        public event ItemClickEventHandler ItemClick;

        internal void RaiseItemClick()
        {
            if (ItemClick != null)
            {
                ItemClick(this, new ItemClickEventArgs());
            }
        }
    }

    public class BarItemImageOptions
    {
        /// <summary>Kept only: the stand-in does not draw SVG.</summary>
        public SvgImage SvgImage { get; set; }
    }

    public class BarButtonItem : BarItem
    {
        private readonly BarItemImageOptions imageOptions = new BarItemImageOptions();

        public BarItemImageOptions ImageOptions
        {
            get { return imageOptions; }
        }

        public RibbonItemStyles RibbonStyle { get; set; }
    }
}

namespace DevExpress.XtraBars.Ribbon
{
    public enum RibbonItemStyles
    {
        Default,
        Large
    }

    public enum RibbonControlColorScheme
    {
        Default,
        Orange
    }

    public class RibbonPageGroup
    {
        private readonly List<BarItem> itemLinks = new List<BarItem>();

        public string Name { get; set; }

        public string Text { get; set; }

        public int MergeOrder { get; set; }

        public List<BarItem> ItemLinks
        {
            get { return itemLinks; }
        }
    }

    public class RibbonPage
    {
        private readonly List<RibbonPageGroup> groups = new List<RibbonPageGroup>();

        public string Name { get; set; }

        public string Text { get; set; }

        public List<RibbonPageGroup> Groups
        {
            get { return groups; }
        }
    }

    public class RibbonPageCategory
    {
        private readonly List<RibbonPage> pages = new List<RibbonPage>();

        public string Name { get; set; }

        public string Text { get; set; }

        public List<RibbonPage> Pages
        {
            get { return pages; }
        }
    }

    /// <summary>
    /// Ribbon docked at the top of its form. Its buttons are built at EndInit from the pages of
    /// its categories.
    /// </summary>
    public class RibbonControl : Panel, ISupportInitialize
    {
        private readonly ToolStrip strip = new ToolStrip();
        private readonly List<BarItem> items = new List<BarItem>();
        private readonly List<RibbonPageCategory> pageCategories = new List<RibbonPageCategory>();
        private readonly BarItem expandCollapseItem = new BarItem();
        private readonly BarItem searchEditItem = new BarItem();

        public RibbonControl()
        {
            Dock = DockStyle.Top;
            strip.Dock = DockStyle.Fill;
            strip.GripStyle = ToolStripGripStyle.Hidden;
            Controls.Add(strip);
        }

        public RibbonControlColorScheme ColorScheme { get; set; }

        public BarItem ExpandCollapseItem
        {
            get { return expandCollapseItem; }
        }

        public BarItem SearchEditItem
        {
            get { return searchEditItem; }
        }

        public List<BarItem> Items
        {
            get { return items; }
        }

        public int MaxItemId { get; set; }

        public List<RibbonPageCategory> PageCategories
        {
            get { return pageCategories; }
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
            // Buttons are built only in this call and only from the pages in PageCategories, all
            // on one strip with each page as a label. Links added after EndInit get no button
            // until it runs again, whereas the DevExpress ribbon shows a tab per page and follows
            // later changes.
            strip.Items.Clear();
            foreach (RibbonPageCategory category in pageCategories)
            {
                foreach (RibbonPage page in category.Pages)
                {
                    strip.Items.Add(new ToolStripLabel(page.Text));
                    foreach (RibbonPageGroup group in page.Groups)
                    {
                        strip.Items.Add(new ToolStripSeparator());
                        foreach (BarItem item in group.ItemLinks)
                        {
                            BarItem clicked = item;
                            // Every button shows its caption only: RibbonStyle and the image
                            // options are never read. In DevExpress, Large gives a large button
                            // with its image.
                            ToolStripButton button = new ToolStripButton(item.Caption);
                            button.Name = item.Name;
                            button.Click += delegate { clicked.RaiseItemClick(); };
                            strip.Items.Add(button);
                        }
                    }
                }
            }
        }
    }

    /// <summary>Form with a ribbon at its top.</summary>
    public class RibbonForm : XtraForm
    {
        private RibbonControl ribbon;

        public RibbonControl Ribbon
        {
            get { return ribbon; }
            set
            {
                ribbon = value;
                if (ribbon != null)
                {
                    ribbon.Dock = DockStyle.Top;
                }
            }
        }
    }
}
