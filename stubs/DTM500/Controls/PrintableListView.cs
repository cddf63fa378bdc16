// Stand-in for the DTM500 framework library's printable list (PrintableListView): a WinForms
// ListView that prints its title, columns and rows (scaled to the page width with FitToPage),
// shown first in the print preview.
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace DRAVEVIO.DTM500.Library
{
    public class PrintableListView : ListView
    {
        private int _nextRow;

        public string Title { get; set; }

        public bool FitToPage { get; set; }

        public void Print()
        {
            using (PrintDocument document = new PrintDocument { DocumentName = Title })
            using (PrintPreviewDialog preview = new PrintPreviewDialog { Document = document })
            {
                document.BeginPrint += (s, e) => _nextRow = 0;
                document.PrintPage += PrintPage;
                preview.ShowDialog(FindForm());
            }
        }

        private void PrintPage(object sender, PrintPageEventArgs e)
        {
            Rectangle bounds = e.MarginBounds;
            int width = 0;
            foreach (ColumnHeader column in Columns)
            {
                width += column.Width;
            }
            float scale = FitToPage && width > bounds.Width ? (float)bounds.Width / width : 1f;
            float lineHeight = Font.GetHeight(e.Graphics) + 2;
            float y = bounds.Top;
            if (_nextRow == 0 && !string.IsNullOrEmpty(Title))
            {
                using (Font bold = new Font(Font, FontStyle.Bold))
                {
                    e.Graphics.DrawString(Title, bold, Brushes.Black, bounds.Left, y);
                }
                y += 2 * lineHeight;
            }
            y = PrintRow(e.Graphics, Columns.Count, i => Columns[i].Text, bounds.Left, y, scale, lineHeight);
            while (_nextRow < Items.Count && y + lineHeight <= bounds.Bottom)
            {
                ListViewItem item = Items[_nextRow++];
                y = PrintRow(e.Graphics, item.SubItems.Count, i => item.SubItems[i].Text, bounds.Left, y, scale, lineHeight);
            }
            e.HasMorePages = _nextRow < Items.Count;
        }

        private float PrintRow(Graphics graphics, int cells, Func<int, string> text, float x, float y, float scale, float lineHeight)
        {
            for (int i = 0; i < cells && i < Columns.Count; i++)
            {
                float cellWidth = Columns[i].Width * scale;
                graphics.DrawString(text(i), Font, Brushes.Black, new RectangleF(x, y, cellWidth, lineHeight));
                x += cellWidth;
            }
            return y + lineHeight;
        }
    }
}
