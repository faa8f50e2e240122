// Stand-in for DevComponents DotNetBar (not served on NuGet): plain WinForms controls with only
// the members that PQA calls. See README.md.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevComponents.DotNetBar
{
    public class BaseItem
    {
        public string Name { get; set; }
        public string Text { get; set; }
    }

    public class SuperTabItem : BaseItem
    {
        public Control AttachedControl { get; set; }
        public bool GlobalItem { get; set; }
    }

    public class SuperTabControlBox : BaseItem
    {
        public SuperTabControlBox()
        {
            // MenuBox and CloseBox are bare items in this stub that nothing draws or clicks,
            // unlike DotNetBar, where the control box shows a menu button and a close button on
            // the tab strip.
            MenuBox = new BaseItem();
            CloseBox = new BaseItem();
            SubItems = new List<BaseItem>();
        }

        public BaseItem MenuBox { get; private set; }
        public BaseItem CloseBox { get; private set; }
        public List<BaseItem> SubItems { get; private set; }
    }

    public class SuperTabControlPanel : Panel
    {
        public SuperTabItem TabItem { get; set; }
    }

    /// <summary>
    /// A tab strip drawn along the top; a click on a tab shows that item's AttachedControl and
    /// hides the others, which are docked in the area below the strip.
    /// </summary>
    public class SuperTabControl : Control, ISupportInitialize
    {
        private const int StripHeight = 24;
        /// <summary>
        /// Every tab here is a fixed 100 pixels wide whatever its text, and a click picks its tab
        /// by that width, unlike DotNetBar, which sizes each tab to its text.
        /// </summary>
        private const int TabWidth = 100;
        private int selectedTabIndex;

        public SuperTabControl()
        {
            Tabs = new List<BaseItem>();
            ControlBox = new SuperTabControlBox();
            SetStyle(ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer, true);
        }

        public List<BaseItem> Tabs { get; private set; }
        public SuperTabControlBox ControlBox { get; private set; }
        /// <summary>
        /// This stub stores ReorderTabsEnabled but never reads it, so tabs cannot be dragged into a
        /// new order as they can in DotNetBar.
        /// </summary>
        public bool ReorderTabsEnabled { get; set; }
        public Font TabFont { get; set; }
        public Font SelectedTabFont { get; set; }

        public int SelectedTabIndex
        {
            get { return selectedTabIndex; }
            set { selectedTabIndex = value; ShowSelectedTab(); }
        }

        public override Rectangle DisplayRectangle
        {
            get { return new Rectangle(0, StripHeight, Width, Math.Max(0, Height - StripHeight)); }
        }

        public void BeginInit() { }

        public void EndInit()
        {
            ShowSelectedTab();
        }

        private void ShowSelectedTab()
        {
            for (int i = 0; i < Tabs.Count; i++)
            {
                SuperTabItem item = Tabs[i] as SuperTabItem;
                if (item != null && item.AttachedControl != null)
                {
                    item.AttachedControl.Visible = i == selectedTabIndex;
                }
            }
            Invalidate();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            for (int i = 0; i < Tabs.Count; i++)
            {
                Rectangle bounds = new Rectangle(i * TabWidth, 0, TabWidth - 1, StripHeight - 1);
                bool selected = i == selectedTabIndex;
                e.Graphics.FillRectangle(selected ? SystemBrushes.Window : SystemBrushes.Control, bounds);
                e.Graphics.DrawRectangle(SystemPens.ControlDark, bounds);
                TextRenderer.DrawText(e.Graphics, Tabs[i].Text, (selected ? SelectedTabFont : TabFont) ?? Font, bounds, ForeColor);
            }
        }

        protected override void OnMouseClick(MouseEventArgs e)
        {
            base.OnMouseClick(e);
            if (e.Y < StripHeight && e.X / TabWidth < Tabs.Count)
            {
                SelectedTabIndex = e.X / TabWidth;
            }
        }
    }

    public class PanelEx : Panel { }

    public class LabelX : Label { }

    public class ButtonX : Button { }
}

namespace DevComponents.DotNetBar.Controls
{
    public class GroupPanel : GroupBox { }

    public class TextBoxX : TextBox { }

    public class CheckBoxX : CheckBox { }

    public class ComboBoxEx : ComboBox { }
}
