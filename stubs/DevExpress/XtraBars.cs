/*
 * Stand-in for DevExpress.XtraBars.Navigation (DevExpress WinForms): a TileNavPane bar that shows
 * a button for each NavButton, Left ones on the left and Right ones on the right, and raises the
 * NavButton's ElementClick when it is clicked.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraBars.Navigation
{
    public enum NavButtonAlignment { Default, Left, Right }

    public delegate void NavElementClickEventHandler(object sender, NavElementEventArgs e);

    /// <summary>
    /// Carries no data in this stub, unlike DevExpress, whose arguments name the clicked element;
    /// here only the sender, which is the NavButton, tells which button was clicked.
    /// </summary>
    public class NavElementEventArgs : EventArgs
    {
    }

    public class TileNavPane : Panel, ISupportInitialize
    {
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public List<NavButton> Buttons { get; } = new List<NavButton>();
        public TileNavCategory DefaultCategory { get; } = new TileNavCategory();

        public void BeginInit()
        {
        }

        /// <summary>
        /// Buttons become controls only here, so NavButtons added or changed after EndInit never
        /// show, unlike DevExpress, which shows changes to Buttons at run time.
        /// </summary>
        public void EndInit()
        {
            if (Appearance.Options.UseBackColor)
            {
                BackColor = Appearance.BackColor;
            }
            // Docked controls are laid out from the last added, so the buttons are added in reverse.
            for (int i = Buttons.Count - 1; i >= 0; i--)
            {
                NavButton navButton = Buttons[i];
                Button button = new Button
                {
                    Text = navButton.Caption,
                    Image = navButton.ImageOptions.Image,
                    TextImageRelation = TextImageRelation.ImageBeforeText,
                    AutoSize = true,
                    FlatStyle = FlatStyle.Flat,
                    ForeColor = Color.White,
                    Dock = navButton.Alignment == NavButtonAlignment.Right ? DockStyle.Right : DockStyle.Left
                };
                button.FlatAppearance.BorderSize = 0;
                button.Click += (sender, e) => navButton.OnElementClick();
                Controls.Add(button);
            }
        }
    }

    public class NavButton
    {
        public NavButtonAlignment Alignment { get; set; }
        public string Caption { get; set; }
        public NavButtonImageOptions ImageOptions { get; } = new NavButtonImageOptions();
        public string Name { get; set; }
        public event NavElementClickEventHandler ElementClick;

        internal void OnElementClick()
        {
            ElementClick?.Invoke(this, new NavElementEventArgs());
        }
    }

    public class NavButtonImageOptions
    {
        public Image Image { get; set; }
    }

    public class TileNavCategory
    {
        public string Name { get; set; }
        public TileNavTile Tile { get; } = new TileNavTile();
    }

    public class TileNavTile
    {
        public TileNavDropDownOptions DropDownOptions { get; } = new TileNavDropDownOptions();
    }

    public class TileNavDropDownOptions
    {
        public Color BeakColor { get; set; }
    }
}
