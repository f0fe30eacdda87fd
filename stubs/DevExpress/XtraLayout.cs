/*
 * Stand-in for DevExpress.XtraLayout (DevExpress WinForms): a LayoutControl panel that keeps its
 * controls at their own Location and Size and shows each item's Text as a label left of its control.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraLayout
{
    public class LayoutControl : Panel, ISupportInitialize
    {
        public LayoutControlGroup Root { get; set; }
        public CustomizationFormOptions OptionsCustomizationForm { get; } = new CustomizationFormOptions();

        public void BeginInit()
        {
        }

        public void EndInit()
        {
            // Only LayoutControlItems directly in Root get labels, and no control is moved or
            // sized; DevExpress instead arranges every item, nested groups included, from the
            // layout tree.
            foreach (LayoutControlItem item in Root.Items.OfType<LayoutControlItem>().Where(i => i.TextVisible && i.Control != null))
            {
                Controls.Add(new Label
                {
                    Text = item.Text,
                    AutoSize = true,
                    Location = new Point(item.Control.Left - item.TextSize.Width - 8, item.Control.Top + 3)
                });
            }
        }
    }

    public class CustomizationFormOptions
    {
        public Rectangle DesignTimeCustomizationFormPositionAndSize { get; set; }
    }

    public class BaseLayoutItem : ISupportInitialize
    {
        public Point Location { get; set; }
        public string Name { get; set; }
        public Size Size { get; set; }
        public string Text { get; set; }
        public Size TextSize { get; set; }
        public bool TextVisible { get; set; } = true;

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }

    public class LayoutControlGroup : BaseLayoutItem
    {
        public DefaultBoolean EnableIndentsWithoutBorders { get; set; }
        public bool GroupBordersVisible { get; set; }
        public List<BaseLayoutItem> Items { get; } = new List<BaseLayoutItem>();
    }

    public class LayoutControlItem : BaseLayoutItem
    {
        public Control Control { get; set; }
    }

    public class EmptySpaceItem : BaseLayoutItem
    {
        public bool AllowHotTrack { get; set; }
    }
}
