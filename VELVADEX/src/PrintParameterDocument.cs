/*
 * Prints groups of name and value parameters, each under its own heading, as a two-column list
 * with light gray underlines and a dashed divider. DataManager holds one group, and its NewPage
 * flag stays true until the group has been drawn to its end. OnPrintPage walks the groups in order
 * and skips finished ones. DoDrawing draws rows from the saved row index until the position passes
 * the bottom limit, then saves the index and requests another page. A group continued on a new
 * page gets its heading again.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Printing;

namespace VELVADEX
{
    public class DataManager
    {
        internal string Header;
        internal Parameters[] Params;
        /// <summary>
        /// True while the group still has rows to print. OnPrintPage clears it once DoDrawing
        /// finishes the group.
        /// </summary>
        internal bool NewPage = true;

        public DataManager(string header, Parameters[] Params)
        {
            Header = header;
            this.Params = Params;

        }
    }

    public class PrintParameterDocument : PrintDocument
    {
        /// <summary>
        /// Outcome of DoDrawing: either the group finished, or it stopped at a page break.
        /// </summary>
        private enum PrintStatus
        {
            PrintDone,
            PrintInProgress
        }
        private readonly DataManager[] _dataManagers;
        internal int IntTotalPages;
        private Font _fntDataGridPrint;
        private Font _fntDataGridValue;
        /// <summary>
        /// Row of the current group to resume from. It is shared by all groups and reset to 0 after
        /// each group finishes.
        /// </summary>
        private int _currDataRow;
        /// <summary>
        /// Row count of the group being drawn, used by the page-break test.
        /// </summary>
        private int _totalDataRows;
        private int _nTextPosX;
        private int _nTextPosY;
        private Rectangle _aRect;
        private Font _heading;
        private Pen _newPen;
        /// <summary>
        /// Ends of the dashed divider: _pt1 sits below the group heading and _pt2 follows the
        /// latest row.
        /// </summary>
        private Point _pt1;
        private Point _pt2;

        public PrintParameterDocument(DataManager[] dataManagers)
        {
            _dataManagers = dataManagers;
            var count = 0;
            for (var ctr = 0; ctr < _dataManagers.Length; ctr++)
            {
                _dataManagers[ctr].NewPage = true;
                if (_dataManagers[ctr].Params != null)
                    count += _dataManagers[ctr].Params.Length;
            }
            // Counts 24 lines per page, with two extra lines per group. For example, 3 groups with
            // 10, 20 and 15 parameters give (45 + 6 - 1) / 24 = 2.08, rounded up to 3 pages.
            IntTotalPages = (int)Math.Ceiling((count + (_dataManagers.Length * 2) - 1) / 24.0);
        }

        protected override void OnBeginPrint(PrintEventArgs e)
        {
            base.OnBeginPrint(e);

            if (_fntDataGridPrint == null)
            {
                _fntDataGridPrint = new Font("Courier New", 9);
            }
            if (_fntDataGridValue == null)
            {
                _fntDataGridValue = new Font("Courier New", 9, FontStyle.Regular);
            }
            if (_heading == null)
            {
                _heading = new Font("Courier New", 9, FontStyle.Underline);
            }
            _newPen = new Pen(Color.LightGray, 1) { DashStyle = DashStyle.Dash };
            // Marks every group pending again, so a second run starts from the first group.
            for (var ctr = 0; ctr < _dataManagers.Length; ctr++)
            {
                _dataManagers[ctr].NewPage = true;
            }

        }

        /// <summary>
        /// Ends a row. It underlines the row across to the right margin, returns X to the left
        /// margin, moves Y down by a line plus 14, and extends the dashed divider to just above the
        /// new Y.
        /// </summary>
        private void DrawLines(PrintPageEventArgs e)
        {
            var height = (int)_fntDataGridPrint.GetHeight(e.Graphics);

            e.Graphics.DrawLine(new Pen(Color.LightGray), new Point(e.MarginBounds.Left + 30, _aRect.Y + height), new Point(e.MarginBounds.Left + e.MarginBounds.Width, _aRect.Y + height));
            _nTextPosX = e.MarginBounds.Left;
            _nTextPosY = _nTextPosY + (int)_fntDataGridPrint.GetHeight(e.Graphics) + 14;
            _pt2 = new Point(e.MarginBounds.Left + e.MarginBounds.Width / 3, _nTextPosY - 4);
            e.Graphics.DrawLine(_newPen, _pt1, _pt2);
        }

        /// <summary>
        /// Draws the group heading 20 in from the left margin and moves Y down 14.
        /// </summary>
        private void DrawHeader(PrintPageEventArgs e, DataManager dataManager)
        {
            var point = new Point(e.MarginBounds.Left + 20, _nTextPosY);
            e.Graphics.DrawString(dataManager.Header, _heading, Brushes.Blue, point);
            _nTextPosY += 14;
        }

        /// <summary>
        /// Clears a white band for the row, starting 10 in from the left margin and one margin
        /// width wide.
        /// </summary>
        private void DrawRectangle(PrintPageEventArgs e)
        {
            _aRect.X = e.MarginBounds.Left + 10;
            _aRect.Y = _nTextPosY;
            _aRect.Width = e.MarginBounds.Width / 1;
            _aRect.Height = (int)_fntDataGridPrint.GetHeight(e.Graphics) + 8;
            e.Graphics.FillRectangle(Brushes.White, _aRect);
        }

        /// <summary>
        /// Places the cell box 30 right of the running X and 10 below the row top, one margin width
        /// wide.
        /// </summary>
        private void SetRectanglePos(PrintPageEventArgs e)
        {
            _aRect.X = _nTextPosX + 30;
            _aRect.Y = _nTextPosY + 10;
            _aRect.Width = e.MarginBounds.Width;
            _aRect.Height = (int)_fntDataGridPrint.GetHeight(e.Graphics) + 2;


        }

        /// <summary>
        /// Draws one group on the current page, starting at _currDataRow. The heading is drawn
        /// first, so a group resumed on a new page repeats it.
        /// </summary>
        private PrintStatus DoDrawing(DataManager dataManager, PrintPageEventArgs e)
        {
            _aRect = new Rectangle();
            _totalDataRows = dataManager.Params.Length;
            DrawHeader(e, dataManager);
            _pt1 = new Point(e.MarginBounds.Left + e.MarginBounds.Width / 3, _nTextPosY);
            int rowctr;
            for (rowctr = _currDataRow; rowctr < dataManager.Params.Length; rowctr++)
            {


                DrawRectangle(e);

                // Set the starting point of the print
                SetRectanglePos(e);
                e.Graphics.DrawString(dataManager.Params[rowctr].Name, _fntDataGridPrint, Brushes.Black, _aRect);
                // The value column starts a third of the way across the margin width.
                _nTextPosX = e.MarginBounds.Left + e.MarginBounds.Width / 3;
                SetRectanglePos(e);
                e.Graphics.DrawString(dataManager.Params[rowctr].Value, _fntDataGridValue, Brushes.Black, _aRect);
                DrawLines(e);
                // The test runs after the row is drawn, so the row that crosses the limit stays on
                // this page. A group's last row never triggers a break.
                if (IsContentNeedsNewPage(e, rowctr, _totalDataRows))
                {
                    // The group stays pending and resumes at the next row on the following page.
                    _currDataRow = rowctr + 1;
                    dataManager.NewPage = true;
                    return PrintStatus.PrintInProgress;
                }
            }
            return PrintStatus.PrintDone;
        }

        /// <summary>
        /// With a top margin of 100 and a margin height of 900, a break comes once Y exceeds 1010,
        /// which is 10 below the bottom margin at 1000.
        /// </summary>
        private bool IsContentNeedsNewPage(PrintPageEventArgs e, int nRow, int nRows)
        {
            // Breaks only when the position is 110 past the margin height and rows (or groups) are
            // left, so the last row never leaves a page with nothing but the header on it.
            return ((_nTextPosY - 110) > e.MarginBounds.Height && nRow < (nRows - 1));
        }

        protected override void OnPrintPage(PrintPageEventArgs e)
        {
            try
            {
                base.OnPrintPage(e);
                // Every page starts drawing at the top-left margin.
                _nTextPosX = e.MarginBounds.Left;
                _nTextPosY = e.MarginBounds.Top;
                for (var ctr = 0; ctr < _dataManagers.Length; ctr++)
                {
                    // Finished groups are skipped, so a page resumes at the first pending group.
                    if (_dataManagers[ctr].NewPage)
                    {
                        var returnStat = DoDrawing(_dataManagers[ctr], e);
                        if (returnStat == PrintStatus.PrintInProgress)
                        {
                            e.HasMorePages = true;
                            return;
                        }
                        // _currDataRow is reset before the next group so that group starts at its
                        // first row.
                        _dataManagers[ctr].NewPage = false;
                        _currDataRow = 0;
                        // Leaves a gap of one line plus 8 between groups.
                        _nTextPosY = _nTextPosY + (int)_fntDataGridPrint.GetHeight(e.Graphics) + 8;
                        // Passes the group index, so no break is requested after the last group.
                        if (IsContentNeedsNewPage(e, ctr, _dataManagers.Length))
                        {
                            e.HasMorePages = true;
                            return;
                        }
                    }
                }
            }
            catch (NullReferenceException objNullReferenceExcep)
            {
                // Logged exceptions end the page without HasMorePages being set, which stops the
                // job.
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
