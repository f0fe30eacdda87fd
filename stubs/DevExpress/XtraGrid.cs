/*
 * Stand-in for the DevExpress XtraGrid (DevExpress WinForms): a GridControl built on a
 * DataGridView that shows its main view's visible columns, one read-only row per item of its
 * DataSource, the view caption and a find box that keeps only the rows holding the typed text.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

namespace DevExpress.XtraGrid
{
    public class GridControl : UserControl, ISupportInitialize
    {
        /// <summary>
        /// Always read-only with whole-row selection, whatever OptionsBehavior.ReadOnly says,
        /// unlike DevExpress, whose grid cells can be edited unless that option is set.
        /// </summary>
        private readonly DataGridView table = new DataGridView
        {
            Dock = DockStyle.Fill,
            ReadOnly = true,
            AllowUserToAddRows = false,
            AllowUserToDeleteRows = false,
            SelectionMode = DataGridViewSelectionMode.FullRowSelect,
            MultiSelect = false,
            BackgroundColor = Color.White
        };
        private readonly TextBox findBox = new TextBox { Dock = DockStyle.Top };
        private readonly Label findPrompt = new Label { AutoSize = true, ForeColor = Color.Gray, Location = new Point(2, 2) };
        private readonly Label caption = new Label { Dock = DockStyle.Top, Height = 26, TextAlign = ContentAlignment.MiddleLeft };
        private object dataSource;

        public GridControl()
        {
            Controls.Add(table);
            Controls.Add(findBox);
            Controls.Add(caption);
            findBox.Controls.Add(findPrompt);
            findPrompt.Click += (sender, e) => findBox.Focus();
            findBox.TextChanged += (sender, e) =>
            {
                findPrompt.Visible = findBox.Text.Length == 0;
                ShowRows();
            };
        }

        public BaseView MainView { get; set; }
        public List<BaseView> ViewCollection { get; } = new List<BaseView>();

        public object DataSource
        {
            get { return dataSource; }
            // Rows are rebuilt only when this property is set; DevExpress also refreshes when an
            // IBindingList source raises ListChanged, which this stub ignores.
            set
            {
                dataSource = value;
                ShowRows();
            }
        }

        internal object FocusedItem
        {
            get { return table.CurrentRow?.Tag; }
        }

        private GridColumn[] VisibleColumns
        {
            get { return ((GridView)MainView).Columns.Where(c => c.Visible).OrderBy(c => c.VisibleIndex).ToArray(); }
        }

        public void BeginInit()
        {
        }

        /// <summary>
        /// Columns are built only here, from the GridColumns visible at this moment, so column
        /// changes made after EndInit never show, unlike DevExpress, which applies them at once.
        /// </summary>
        public void EndInit()
        {
            GridView view = (GridView)MainView;
            caption.Text = view.ViewCaption;
            caption.Visible = view.OptionsView.ShowViewCaption;
            if (view.Appearance.ViewCaption.Options.UseFont)
            {
                caption.Font = view.Appearance.ViewCaption.Font;
            }
            findBox.Visible = view.OptionsFind.AlwaysVisible;
            findPrompt.Text = view.OptionsFind.FindNullPrompt;
            foreach (GridColumn column in VisibleColumns)
            {
                DataGridViewTextBoxColumn shown = new DataGridViewTextBoxColumn { HeaderText = column.Caption, Name = column.Name, Width = column.Width };
                shown.DefaultCellStyle.WrapMode = DataGridViewTriState.True;
                if (column.AppearanceCell.TextOptions.HAlignment == HorzAlignment.Center)
                {
                    shown.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                }
                table.Columns.Add(shown);
            }
        }

        private void ShowRows()
        {
            table.Rows.Clear();
            if (!(dataSource is IEnumerable items))
            {
                return;
            }
            GridColumn[] columns = VisibleColumns;
            string find = findBox.Text.Trim();
            foreach (object item in items)
            {
                PropertyDescriptorCollection properties = TypeDescriptor.GetProperties(item);
                string[] cells = columns.Select(c => Convert.ToString(properties[c.FieldName]?.GetValue(item))).ToArray();
                if (find.Length == 0 || cells.Any(c => c != null && c.IndexOf(find, StringComparison.CurrentCultureIgnoreCase) >= 0))
                {
                    table.Rows[table.Rows.Add(cells)].Tag = item;
                }
            }
            // Each row is as high as its tallest cell, with the text wrapped to the column's width.
            foreach (DataGridViewRow row in table.Rows)
            {
                // DevExpress keeps rows at one fixed height unless OptionsView.RowAutoHeight is
                // set, while this stub always sizes them this way.
                row.Height = row.Cells.Cast<DataGridViewCell>()
                    .Max(c => TextRenderer.MeasureText((string)c.Value ?? "", table.Font, new Size(c.OwningColumn.Width - 4, 0), TextFormatFlags.WordBreak).Height) + 6;
            }
        }
    }
}

namespace DevExpress.XtraGrid.Views.Base
{
    public class BaseView : ISupportInitialize
    {
        public GridControl GridControl { get; set; }
        public string Name { get; set; }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }
}

namespace DevExpress.XtraGrid.Views.Grid
{
    public class GridView : BaseView
    {
        public GridViewAppearances Appearance { get; } = new GridViewAppearances();
        public List<GridColumn> Columns { get; } = new List<GridColumn>();
        public int DetailHeight { get; set; }
        public int FixedLineWidth { get; set; }
        public int IndicatorWidth { get; set; }
        public GridOptionsBehavior OptionsBehavior { get; } = new GridOptionsBehavior();
        public GridOptionsFind OptionsFind { get; } = new GridOptionsFind();
        public GridOptionsSelection OptionsSelection { get; } = new GridOptionsSelection();
        public GridOptionsView OptionsView { get; } = new GridOptionsView();
        public string ViewCaption { get; set; }

        /// <summary>The item of the focused row, or null when no row is focused.</summary>
        public object GetFocusedRow()
        {
            return GridControl?.FocusedItem;
        }
    }

    public class GridViewAppearances
    {
        public AppearanceObject ViewCaption { get; } = new AppearanceObject();
    }

    public class GridOptionsBehavior
    {
        public bool ReadOnly { get; set; }
    }

    public class GridOptionsFind
    {
        public bool AlwaysVisible { get; set; }
        public string FindNullPrompt { get; set; }
    }

    public class GridOptionsSelection
    {
        public int CheckBoxSelectorColumnWidth { get; set; }
        public bool ResetSelectionClickOutsideCheckboxSelector { get; set; }
    }

    public class GridOptionsView
    {
        public bool ShowGroupPanel { get; set; }
        public bool ShowViewCaption { get; set; }
    }
}

namespace DevExpress.XtraGrid.Columns
{
    public class GridColumn
    {
        public AppearanceObject AppearanceCell { get; } = new AppearanceObject();
        public AppearanceObject AppearanceHeader { get; } = new AppearanceObject();
        public string Caption { get; set; }
        public string FieldName { get; set; }
        public string Name { get; set; }
        public bool Visible { get; set; }
        public int VisibleIndex { get; set; }
        public int Width { get; set; }
    }
}
