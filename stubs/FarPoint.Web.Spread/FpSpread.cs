// Stand-in for the FarPoint.Web.Spread assembly (commercial, not to be had here): a spread of
// sheets with a column header, a row header and cells (text, alignment, back colour), parsed from
// <Sheets><FarPoint:SheetView .../></Sheets>. It keeps its cells in view state across postbacks
// and renders the sheet as an HTML table.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Web.UI;
using System.Web.UI.WebControls;
using FarPoint.Web.Spread.Model;

namespace FarPoint.Web.Spread
{
    [ParseChildren(true), PersistChildren(false)]
    public class FpSpread : WebControl
    {
        readonly SheetViewCollection sheets = new SheetViewCollection();

        public FpSpread() : base(HtmlTextWriterTag.Table)
        {
            CommandBar = new CommandBarInfo();
        }

        [PersistenceMode(PersistenceMode.InnerProperty)]
        public SheetViewCollection Sheets { get { return sheets; } }

        public CommandBarInfo CommandBar { get; private set; }

        /// <summary>Ends cell editing; the cells are already in the model.</summary>
        public void SaveChanges()
        {
        }

        protected override object SaveViewState()
        {
            object[] state = new object[sheets.Count + 1];
            state[0] = base.SaveViewState();
            for (int i = 0; i < sheets.Count; i++)
                state[i + 1] = sheets[i].Save();
            return state;
        }

        protected override void LoadViewState(object savedState)
        {
            object[] state = (object[])savedState;
            base.LoadViewState(state[0]);
            for (int i = 1; i < state.Length && i <= sheets.Count; i++)
                sheets[i - 1].Load((object[])state[i]);
        }

        /// <summary>
        /// Only the first sheet is drawn, as a plain bordered table; in this stub PageSize and
        /// CommandBar.Visible are stored but never read, whereas the FarPoint control splits the
        /// rows into pages of PageSize rows and shows or hides its command bar by Visible.
        /// </summary>
        protected override void RenderContents(HtmlTextWriter writer)
        {
            if (sheets.Count > 0)
                sheets[0].Render(writer);
        }

        protected override void AddAttributesToRender(HtmlTextWriter writer)
        {
            writer.AddAttribute("border", "1");
            writer.AddStyleAttribute(HtmlTextWriterStyle.BorderCollapse, "collapse");
            base.AddAttributesToRender(writer);
        }
    }

    public class CommandBarInfo
    {
        public bool Visible { get; set; }
    }

    public class SheetViewCollection : CollectionBase
    {
        public SheetView this[int index] { get { return (SheetView)List[index]; } }

        public int Add(SheetView sheet)
        {
            return List.Add(sheet);
        }
    }

    public class SheetView
    {
        internal readonly CellGrid Data = new CellGrid();
        internal readonly CellGrid HeaderData = new CellGrid();

        public SheetView()
        {
            ColumnHeader = new SheetHeader(HeaderData, Data);
            // The row header is built on no cell grid in this stub, so reading RowHeader.RowCount,
            // RowHeader.Cells or RowHeader.Columns.Count throws NullReferenceException; in the
            // FarPoint library the row header has its own cells and columns.
            RowHeader = new SheetHeader(null, null);
            ColumnHeader.RowCount = 1;
            RowHeader.Visible = true;
        }

        public string SheetName { get; set; }
        public bool AutoPostBack { get; set; }
        public int PageSize { get; set; }
        public SheetHeader ColumnHeader { get; private set; }
        public SheetHeader RowHeader { get; private set; }
        public int RowCount { get { return Data.RowCount; } set { Data.RowCount = value; } }
        public CellGrid Cells { get { return Data; } }

        internal object[] Save()
        {
            return new object[] { Data.Save(), HeaderData.Save(), RowHeader.Visible };
        }

        internal void Load(object[] state)
        {
            Data.Load((object[])state[0]);
            HeaderData.Load((object[])state[1]);
            RowHeader.Visible = (bool)state[2];
        }

        internal void Render(HtmlTextWriter writer)
        {
            for (int r = 0; r < HeaderData.RowCount; r++)
                    RenderRow(writer, HeaderData, r, HtmlTextWriterTag.Th, "");
            for (int r = 0; r < Data.RowCount; r++)
                RenderRow(writer, Data, r, HtmlTextWriterTag.Td, Convert.ToString(r + 1));
        }

        void RenderRow(HtmlTextWriter writer, CellGrid grid, int row, HtmlTextWriterTag tag, string rowLabel)
        {
            writer.RenderBeginTag(HtmlTextWriterTag.Tr);
            if (RowHeader.Visible)
            {
                writer.RenderBeginTag(HtmlTextWriterTag.Th);
                writer.WriteEncodedText(rowLabel);
                writer.RenderEndTag();
            }
            for (int c = 0; c < Data.ColumnCount; c++)
            {
                Cell cell = grid.Find(row, c);
                if (cell != null && cell.HorizontalAlign != HorizontalAlign.NotSet)
                    writer.AddAttribute(HtmlTextWriterAttribute.Align, cell.HorizontalAlign.ToString().ToLowerInvariant());
                if (cell != null && !cell.BackColor.IsEmpty)
                    writer.AddStyleAttribute(HtmlTextWriterStyle.BackgroundColor, ColorTranslator.ToHtml(cell.BackColor));
                writer.RenderBeginTag(tag);
                writer.WriteEncodedText(cell == null ? "" : cell.Text);
                writer.RenderEndTag();
            }
            writer.RenderEndTag();
        }
    }

    public class SheetHeader
    {
        readonly CellGrid cells;

        internal SheetHeader(CellGrid cells, CellGrid body)
        {
            this.cells = cells;
            Columns = new ColumnCollection(body, cells);
        }

        public bool Visible { get; set; }
        public int RowCount { get { return cells.RowCount; } set { cells.RowCount = value; } }
        public ColumnCollection Columns { get; private set; }
        public CellGrid Cells { get { return cells; } }
    }

    /// <summary>The columns of a sheet: setting Count sets the width of the header and the body.</summary>
    public class ColumnCollection
    {
        readonly CellGrid body, header;

        internal ColumnCollection(CellGrid body, CellGrid header)
        {
            this.body = body;
            this.header = header;
        }

        public int Count { get { return body.ColumnCount; } set { body.ColumnCount = header.ColumnCount = value; } }
    }

    public class CellGrid
    {
        readonly Dictionary<long, Cell> cells = new Dictionary<long, Cell>();

        int rowCount, columnCount;

        public int RowCount { get { return rowCount; } set { rowCount = value; Trim(); } }
        public int ColumnCount { get { return columnCount; } set { columnCount = value; Trim(); } }

        /// <summary>Drops the cells that fall outside the sheet after it shrinks.</summary>
        void Trim()
        {
            List<long> outside = new List<long>();
            foreach (long key in cells.Keys)
                if ((key >> 32) >= rowCount || (key & 0xFFFFFFFF) >= columnCount)
                    outside.Add(key);
            foreach (long key in outside)
                cells.Remove(key);
        }

        public Cell this[int row, int column]
        {
            get
            {
                Cell cell = Find(row, column);
                if (cell == null)
                    cells[Key(row, column)] = cell = new Cell();
                return cell;
            }
        }

        internal Cell Find(int row, int column)
        {
            Cell cell;
            cells.TryGetValue(Key(row, column), out cell);
            return cell;
        }

        static long Key(int row, int column)
        {
            return ((long)row << 32) | (uint)column;
        }

        internal object[] Save()
        {
            List<string> values = new List<string>();
            foreach (KeyValuePair<long, Cell> pair in cells)
            {
                values.Add(pair.Key.ToString());
                values.Add(pair.Value.Text);
                values.Add(pair.Value.HorizontalAlign.ToString());
                values.Add(pair.Value.BackColor.IsEmpty ? "" : ColorTranslator.ToHtml(pair.Value.BackColor));
            }
            return new object[] { RowCount, ColumnCount, values.ToArray() };
        }

        internal void Load(object[] state)
        {
            rowCount = (int)state[0];
            columnCount = (int)state[1];
            string[] values = (string[])state[2];
            cells.Clear();
            for (int i = 0; i < values.Length; i += 4)
            {
                Cell cell = new Cell();
                cell.Text = values[i + 1];
                cell.HorizontalAlign = (HorizontalAlign)Enum.Parse(typeof(HorizontalAlign), values[i + 2]);
                cell.BackColor = values[i + 3] == "" ? Color.Empty : ColorTranslator.FromHtml(values[i + 3]);
                cells[long.Parse(values[i])] = cell;
            }
        }
    }

    public class StyleInfo
    {
    }
}

namespace FarPoint.Web.Spread.Model
{
    public class Cell
    {
        public string Text { get; set; }
        public HorizontalAlign HorizontalAlign { get; set; }
        public Color BackColor { get; set; }
    }
}
