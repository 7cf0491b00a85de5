using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace Belrodex.OutlookConnector.AddIn.OutlookViews
{
    /// <summary>
    /// Combo box bound to a DataTable whose drop-down shows every displayed column of each row
    /// side by side (DrawMode must be an owner-draw mode). The closed box shows the ViewColumn
    /// column of the picked row; DisplayMember is the column that typed text is matched against,
    /// and ValueMember the column SelectedValue returns.
    /// </summary>
    public class ColumnComboBox : ComboBox
    {
        private DataTable dataTable;
        private DataView dataView = new DataView(new DataTable());
        private int viewColumn;
        private bool binding;
        private bool pickedWhileDroppedDown;
        private readonly ColumnCollection columns;

        public ColumnComboBox()
        {
            columns = new ColumnCollection(this);
        }

        /// <summary>
        /// The rows to choose from; null empties the list. Setting it makes every column
        /// displayed again and leaves no row picked, without raising SelectedIndexChanged.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public DataTable DataTable
        {
            get { return dataTable; }
            set
            {
                dataTable = value;
                columns.Load(value);
                dataView = value == null ? new DataView(new DataTable()) : value.DefaultView;
                binding = true;
                DataSource = value == null ? null : dataView;
                SelectedIndex = -1;
                binding = false;
                LayoutColumns();
            }
        }

        /// <summary>
        /// Index in DataTable of the column whose value the closed box shows.
        /// </summary>
        public int ViewColumn
        {
            get { return viewColumn; }
            set
            {
                viewColumn = value;
                ShowViewColumn();
            }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public ColumnCollection Columns
        {
            get { return columns; }
        }

        /// <summary>
        /// The rows of DataTable in list order; empty while DataTable is null.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public new DataView Items
        {
            get { return dataView; }
        }

        /// <summary>
        /// The ValueMember value of the picked row; null picks no row and keeps the typed text.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public new object SelectedValue
        {
            get { return base.SelectedValue; }
            set
            {
                if (value == null)
                {
                    SelectedIndex = -1;
                }
                else
                {
                    base.SelectedValue = value;
                }
            }
        }

        /// <summary>
        /// Shows or hides the named columns in the drop-down; names not in DataTable are skipped.
        /// </summary>
        public void SetColumnDisplay(string[] columnNames, bool display)
        {
            foreach (string columnName in columnNames)
            {
                if (columns.IndexOf(columnName) >= 0)
                {
                    columns[columnName].Display = display;
                }
            }
        }

        /// <summary>
        /// A row picked in the open list is reported once the list has closed, as Windows does
        /// for a mouse pick, so a handler that ignores changes while DroppedDown still gets it.
        /// </summary>
        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            ShowViewColumn();
            if (binding)
                return;
            if (DroppedDown)
            {
                pickedWhileDroppedDown = true;
                return;
            }
            base.OnSelectedIndexChanged(e);
        }

        /// <summary>
        /// Changing DisplayMember re-binds the list, which picks the first row under Mono; the
        /// row picked before is kept instead, without raising SelectedIndexChanged.
        /// </summary>
        protected override void OnDisplayMemberChanged(EventArgs e)
        {
            int picked = SelectedIndex;
            binding = true;
            base.OnDisplayMemberChanged(e);
            SelectedIndex = picked;
            binding = false;
        }

        protected override void OnDropDownClosed(EventArgs e)
        {
            base.OnDropDownClosed(e);
            if (pickedWhileDroppedDown)
            {
                pickedWhileDroppedDown = false;
                base.OnSelectedIndexChanged(e);
            }
        }

        /// <summary>
        /// Draws one row of the drop-down: the displayed columns, left to right.
        /// </summary>
        protected override void OnDrawItem(DrawItemEventArgs e)
        {
            e.DrawBackground();
            if (e.Index >= 0 && e.Index < dataView.Count)
            {
                DataRow row = dataView[e.Index].Row;
                int left = e.Bounds.Left;
                using (Brush brush = new SolidBrush(e.ForeColor))
                {
                    for (int i = 0; i < columns.Count; i++)
                    {
                        if (!columns[i].Display)
                        {
                            continue;
                        }
                        RectangleF cell = new RectangleF(left, e.Bounds.Top, columns[i].Width, e.Bounds.Height);
                        e.Graphics.DrawString(row[i].ToString(), e.Font, brush, cell);
                        left += columns[i].Width;
                    }
                }
            }
            e.DrawFocusRectangle();
            base.OnDrawItem(e);
        }

        /// <summary>
        /// Sizes each displayed column to its widest value and widens the drop-down to fit them.
        /// Runs whenever the rows or the displayed columns change, since the drop-down takes its
        /// width before it opens.
        /// </summary>
        private void LayoutColumns()
        {
            int totalWidth = 0;
            for (int i = 0; i < columns.Count; i++)
            {
                int width = 0;
                if (columns[i].Display)
                {
                    foreach (DataRowView rowView in dataView)
                    {
                        width = Math.Max(width, TextRenderer.MeasureText(rowView.Row[i].ToString(), Font).Width + 6);
                    }
                }
                columns[i].Width = width;
                totalWidth += width;
            }
            DropDownWidth = Math.Max(Width, totalWidth + SystemInformation.VerticalScrollBarWidth);
        }

        private void ShowViewColumn()
        {
            if (SelectedIndex >= 0 && SelectedIndex < dataView.Count && viewColumn < columns.Count)
            {
                Text = dataView[SelectedIndex].Row[viewColumn].ToString();
            }
        }

        /// <summary>
        /// A column of DataTable as the drop-down shows it.
        /// </summary>
        public class Column
        {
            private readonly ColumnComboBox owner;
            private bool display = true;

            internal Column(string name, ColumnComboBox owner)
            {
                Name = name;
                this.owner = owner;
            }

            public string Name { get; private set; }

            public bool Display
            {
                get { return display; }
                set
                {
                    display = value;
                    owner.LayoutColumns();
                }
            }

            /// <summary>
            /// Width in the drop-down; 0 while the column is hidden.
            /// </summary>
            public int Width { get; internal set; }
        }

        /// <summary>
        /// The columns of DataTable, by index or by column name.
        /// </summary>
        public class ColumnCollection
        {
            private readonly ColumnComboBox owner;
            private readonly StringList names = new StringList();
            private readonly List<Column> list = new List<Column>();

            internal ColumnCollection(ColumnComboBox owner)
            {
                this.owner = owner;
            }

            public int Count
            {
                get { return names.Count; }
            }

            public Column this[int index]
            {
                get { return list[index]; }
            }

            public Column this[string name]
            {
                get { return list[names.IndexOf(name)]; }
            }

            public int IndexOf(string name)
            {
                return names.IndexOf(name);
            }

            internal void Load(DataTable table)
            {
                names.Clear();
                list.Clear();
                if (table != null)
                {
                    foreach (DataColumn dataColumn in table.Columns)
                    {
                        names.Add(dataColumn.ColumnName);
                        list.Add(new Column(dataColumn.ColumnName, owner));
                    }
                }
            }
        }
    }
}
