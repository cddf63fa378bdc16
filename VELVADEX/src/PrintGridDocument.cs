/*
 * Prints the contents of a DataGridView as a paged table. The table has a header row of column
 * captions followed by one row per grid row, each on a light yellow band, with two gray vertical
 * guide lines. Row and column counts are captured at construction, and column widths are measured
 * once, on the first page printed. OnPrintPage draws rows from the saved position until the page's
 * row count passes 17, then saves the next row index and asks for another page. OnBeginPrint
 * rewinds that position at the start of each run.
 */
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace VELVADEX
{
    public class PrintGridDocument : PrintDocument
    {
        private readonly DataGridView _dgvDataGrid;
        /// <summary>
        /// Column and row counts are fixed at construction, so rows or columns added to the grid
        /// later are not printed. Both stay 0 for a null grid.
        /// </summary>
        private readonly int _intColumns;
        private readonly int _intRows;
        internal int IntTotalPages;
        /// <summary>
        /// Print width of each column in page drawing units, filled once by SetColumnSpacing.
        /// </summary>
        private int[] _arrintColBounds;
        /// <summary>
        /// Set after the first measurement and never cleared, so later runs reuse the widths
        /// measured on the first page.
        /// </summary>
        private bool _blnInitialized;
        private Font _fntDataGridPrint;
        /// <summary>
        /// Table row to resume at on the next page. Row 0 is the header row, and row n shows grid
        /// row n - 1.
        /// </summary>
        private int _intCurrRow;
        /// <summary>
        /// Rows drawn on the current page, used to decide the page break.
        /// </summary>
        private int _intRowsPrinted;
        /// <summary>
        /// Running draw position, reset to the top-left margin on each page.
        /// </summary>
        private int nTextPosX;
        private int nTextPosY;
        private Rectangle aRect;
        /// <summary>
        /// Top ends of the two vertical guide lines, placed at the top margin on each page.
        /// </summary>
        private PointF pt1;
        private PointF pt3;

        public PrintGridDocument(DataGridView aGrid)
        {
            _dgvDataGrid = aGrid;
            if (_dgvDataGrid != null)
            {
                _intColumns = _dgvDataGrid.ColumnCount;
                _intRows = _dgvDataGrid.RowCount;
            }
            // For example, 40 rows give ceil(40 / 17.0) = 3 pages.
            IntTotalPages = (int)Math.Ceiling(_intRows / 17.0);
        }

        protected override void OnBeginPrint(PrintEventArgs e)
        {
            base.OnBeginPrint(e);
            // Each print run starts again at the header row (the preview and the print after it run the same document).
            _intCurrRow = 0;
            _intRowsPrinted = 0;
            if (_fntDataGridPrint == null)
            {
                _fntDataGridPrint = new Font("Microsoft Sans Serif", 9f);
            }

        }

        /// <summary>
        /// Places the cell box 200 right of the running X and 10 below the row top. It is as wide
        /// as the column and one text line plus 10 tall.
        /// </summary>
        private void SetRectanglePos(PrintPageEventArgs e, int colNum)
        {
            aRect.X = nTextPosX + 200;
            aRect.Y = nTextPosY + 10;
            aRect.Width = _arrintColBounds[colNum];
            aRect.Height = (int)_fntDataGridPrint.GetHeight(e.Graphics) + 10;
        }

        /// <summary>
        /// Ends a row. X returns to the left margin, Y moves down by a line plus 20, and each guide
        /// line is redrawn from the page top to the new Y, so the lines grow with the table.
        /// </summary>
        private void DrawLines(PrintPageEventArgs e)
        {
            nTextPosX = e.MarginBounds.Left;
            nTextPosY = nTextPosY + (int)_fntDataGridPrint.GetHeight(e.Graphics) + 20;
            var pt2 = new Point(e.MarginBounds.Left + e.MarginBounds.Width / 3, nTextPosY);
            var pt4 = new PointF((float)(e.MarginBounds.Left + e.MarginBounds.Width / 1.8), nTextPosY);
            e.Graphics.DrawLine(Pens.DarkGray, pt1, pt2);
            e.Graphics.DrawLine(Pens.DarkGray, pt3, pt4);
        }

        /// <summary>
        /// Draws the row band at the current Y. It starts 100 in from the left margin, is two
        /// thirds of the margin width wide, and is tall enough for a line plus 20.
        /// </summary>
        private void DrawRectangle(PrintPageEventArgs e)
        {
            aRect.X = e.MarginBounds.Left + 100;
            aRect.Y = nTextPosY;
            aRect.Width = (int)(e.MarginBounds.Width / 1.5);
            aRect.Height = (int)_fntDataGridPrint.GetHeight(e.Graphics) + 20;
            e.Graphics.FillRectangle(Brushes.LightYellow, aRect);
            e.Graphics.DrawRectangle(Pens.DarkGray, aRect);
        }

        /// <summary>
        /// A column starts at the width of its Name (the header row prints HeaderText), widens to
        /// its longest cell text, and then the cap and caption rules below apply.
        /// </summary>
        private void SetColumnSpacing(PrintPageEventArgs e)
        {
            if (!_blnInitialized)
            {
                _arrintColBounds = new int[_intColumns];
                for (int ctr = 0; ctr < _intColumns; ctr++)
                {
                    // Set its original size
                    _arrintColBounds[ctr] = (int)e.Graphics.MeasureString(_dgvDataGrid.Columns[ctr].Name, _fntDataGridPrint).Width;
                    int rowctr;
                    for (rowctr = 0; rowctr < _intRows; rowctr++)
                    {
                        // If this text is larger than the current
                        // width for the column, set that to be the new
                        // width.
                        var sizeF = e.Graphics.MeasureString(Convert.ToString(_dgvDataGrid[ctr, rowctr].Value), _fntDataGridPrint);
                        if (sizeF.Width > _arrintColBounds[ctr])
                        {
                            _arrintColBounds[ctr] = (int)e.Graphics.MeasureString(Convert.ToString(_dgvDataGrid[ctr, rowctr].Value),
                                _fntDataGridPrint).Width;
                        }
                    }
                    // Caps each column at an equal share of the margin width. The loop only runs
                    // with at least one column, so the division never sees 0.
                    if (_arrintColBounds[ctr] > e.MarginBounds.Width / _intColumns)
                    {
                        _arrintColBounds[ctr] = e.MarginBounds.Width / _intColumns;
                    }
                    // The caption width overrides the cap. With a margin width of 700 and 5
                    // columns the cap is 140, so a cell measuring 200 is cut to 140, and a caption
                    // measuring 150 raises it back to 150.
                    if (_arrintColBounds[ctr] < (int)Math.Round(e.Graphics.MeasureString(_dgvDataGrid.Columns[ctr].Name, _fntDataGridPrint).Width))
                    {
                        _arrintColBounds[ctr] = (int)Math.Round(e.Graphics.MeasureString(_dgvDataGrid.Columns[ctr].Name, _fntDataGridPrint).Width);

                    }
                }
                _blnInitialized = true;
            }
        }

        protected override void OnPrintPage(PrintPageEventArgs e)
        {
            try
            {
                base.OnPrintPage(e);

                nTextPosX = e.MarginBounds.Left;
                nTextPosY = e.MarginBounds.Top;

                // Calculate the amount of room each column in the
                // DataGrid requires.
                SetColumnSpacing(e);
                aRect = new Rectangle();
                pt1 = new Point(e.MarginBounds.Left + e.MarginBounds.Width / 3, nTextPosY);
                pt3 = new PointF((float)(e.MarginBounds.Left + e.MarginBounds.Width / 1.8), nTextPosY);
                var fntDataGridHeading = new Font("Microsoft Sans Serif", 11, FontStyle.Regular);
                // This controls the printing for each
                // row in the current DataGrid.
                int rowctr;
                // Runs to _intRows inclusive because row 0 is the header, so a grid of n rows
                // prints n + 1 table rows.
                for (rowctr = _intCurrRow; rowctr <= _intRows; rowctr++)
                {
                    DrawRectangle(e);
                    int colctr;
                    for (colctr = 0; colctr < _intColumns; colctr++)
                    {
                        // Print the current cell.
                        SetRectanglePos(e, colctr);
                        if (rowctr == 0)
                        {
                            // Captions sit 20 left of where cell text starts.
                            aRect.X = aRect.X - 20;
                            e.Graphics.DrawString(_dgvDataGrid.Columns[colctr].HeaderText, fntDataGridHeading, Brushes.Blue, aRect);
                        }
                        else
                        {
                            // Null cells are left blank but still take their column's space.
                            if (_dgvDataGrid[colctr, rowctr - 1].Value != null)
                            {
                                var strOut = _dgvDataGrid[colctr, rowctr - 1].Value.ToString();
                                e.Graphics.DrawString(strOut, _fntDataGridPrint, Brushes.Black, aRect);
                            }
                        }
                        // The next column starts its width minus 110 further right. From a left
                        // margin of 100 the first cell is at 300, and a width of 150 puts the
                        // second cell at 340.
                        nTextPosX += _arrintColBounds[colctr];
                        nTextPosX -= 110;
                    }
                    DrawLines(e);
                    _intRowsPrinted++;
                    // The page ends only when the count passes 17, that is after the 18th row
                    // drawn on it. On the first page that count includes the header row.
                    if (_intRowsPrinted > 17)
                    {
                        // Too many rows for one page's worth of prints...
                        _intRowsPrinted = 0;
                        // Resumes after the row just drawn, because the print controller calls
                        // OnPrintPage again for the next page.
                        _intCurrRow = rowctr + 1;
                        e.HasMorePages = true;
                        return;
                    }
                }
            }
            catch (NullReferenceException objNullReferenceExcep)
            {
                // These three exception types are logged and end the page with HasMorePages still
                // false, so the job stops after this page.
                EDP300_XYPlot.ObjDebugger.DTGTraceMessage("PrintGridDoument", DRAVEVIO.DTM500.Library.Severity.Error, objNullReferenceExcep.Message + objNullReferenceExcep.StackTrace);
            }
            catch (IndexOutOfRangeException objIndexOutOfRangeExcep)
            {
                EDP300_XYPlot.ObjDebugger.DTGTraceMessage("PrintGridDoument", DRAVEVIO.DTM500.Library.Severity.Error, objIndexOutOfRangeExcep.Message + objIndexOutOfRangeExcep.StackTrace);
            }
            catch (InvalidOperationException objInvalidOperationExcep)
            {
                EDP300_XYPlot.ObjDebugger.DTGTraceMessage("PrintGridDoument", DRAVEVIO.DTM500.Library.Severity.Error, objInvalidOperationExcep.Message + objInvalidOperationExcep.StackTrace);
            }
        }

    }
}
