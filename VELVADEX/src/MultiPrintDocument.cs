/*
 * Prints several PrintDocument objects as one job. Each page is handed to the current child
 * document through reflection, and a shared header and footer are drawn over it. OnBeginPrint
 * starts the first child, OnQueryPageSettings gives each page the child's own default page
 * settings, and OnPrintPage runs the child's page and then draws the device name, device tag,
 * document name, page counter and timestamp. When a child reports no more pages, its end handler
 * runs, the index moves on, and the next child is begun within the same page event. _resource is
 * dereferenced on every page, and Count supplies the total shown in the footer.
 */
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.Globalization;
using System.Reflection;
using System.Threading;
using DRAVEVIO.DTM500.Library;

namespace VELVADEX
{
    public class MultiPrintDocument : PrintDocument
    {
        /// <summary>
        /// Child documents in print order. The array is kept as passed, and an empty one cancels
        /// the job.
        /// </summary>
        private readonly PrintDocument[] _arrpdDocuments;
        internal IResource _resource;
        internal string DeviceName;
        internal string DeviceTag;
        /// <summary>
        /// Pages printed so far across all children, reset to 0 for each run and shown as the
        /// current page number.
        /// </summary>
        private int _intCount;
        /// <summary>
        /// Index of the child now printing. It moves past the array length after the last child
        /// ends.
        /// </summary>
        private int _intDocIndex;
        /// <summary>
        /// Begin-print arguments saved so later children can be begun and ended from OnPrintPage,
        /// which only receives page arguments.
        /// </summary>
        private PrintEventArgs _peaArgs;
        private int _totalCount;
        private readonly Font _fntDocName = new Font("Courier New", XyPlotConstants.FNT_DOCNAME, FontStyle.Underline);
        private readonly Font _fntPageNo = new Font("Courier New", XyPlotConstants.FNT_GENERAL, FontStyle.Regular);

        public MultiPrintDocument(PrintDocument[] documents)
        {
            _arrpdDocuments = documents;
        }

        /// <summary>
        /// Write-only total shown after the slash in the footer. Nothing here computes it, so it
        /// stays 0 unless a caller sets it.
        /// </summary>
        public int Count
        {
            set
            {
                _totalCount = value;
            }
        }

        protected override void OnBeginPrint(PrintEventArgs e)
        {
            base.OnBeginPrint(e);
            if (_arrpdDocuments.Length == 0)
            {
                e.Cancel = true;
            }
            // Also honours a cancel set by the base handler or its subscribers, in which case the
            // counters are left untouched.
            if (e.Cancel) return;
            _peaArgs = e;
            _intDocIndex = 0;
            _intCount = 0;
            // Only the first child is begun here; each later child is begun from OnPrintPage when
            // the one before it finishes.
            CallMethod(_arrpdDocuments[_intDocIndex], "OnBeginPrint", e);
        }

        protected override void OnQueryPageSettings(QueryPageSettingsEventArgs e)
        {
            // The current child's defaults are applied before its own handler runs, so each child
            // keeps its own paper and margins in the middle of the job.
            e.PageSettings = _arrpdDocuments[_intDocIndex].DefaultPageSettings;
            CallMethod(_arrpdDocuments[_intDocIndex], "OnQueryPageSettings", e);
            base.OnQueryPageSettings(e);
        }

        protected override void OnPrintPage(PrintPageEventArgs e)
        {
            try
            {
                CallMethod(_arrpdDocuments[_intDocIndex], "OnPrintPage", e);
                base.OnPrintPage(e);
                // The counter is raised before the footer is drawn, so the first page shows 1.
                _intCount++;
                if (!string.IsNullOrEmpty(DeviceName))
                {
                    e.Graphics.DrawString(DeviceName, _fntPageNo, Brushes.Gray
                        , e.MarginBounds.Left
                        , e.PageBounds.Top + 25);
                }
                if (!string.IsNullOrEmpty(DeviceTag))
                {
                    // consider length of device tag and dock towards right
                    e.Graphics.DrawString(DeviceTag, _fntPageNo, Brushes.Gray
                        , e.MarginBounds.Right - e.Graphics.MeasureString(DeviceTag, _fntPageNo).Width
                        , e.PageBounds.Top + 25);
                }

                // Fill the header
                var name = _arrpdDocuments[_intDocIndex].DocumentName;
                // Centres the name within the page width: a page 850 wide and a name measuring 200
                // give 425 - 100 = 325, truncated to int.
                int centre = (int)(((e.PageBounds.Right - e.PageBounds.Left) / 2) - (e.Graphics.MeasureString(name, _fntDocName).Width / 2));
                e.Graphics.DrawString(name, _fntDocName, Brushes.DeepPink, centre, e.PageBounds.Top + 50);

                // Fill footer
                var strPage = _resource.GetTextFromResource("RES_PAGE") + _intCount.ToString(Thread.CurrentThread.CurrentCulture) + "/" + _totalCount.ToString(CultureInfo.InvariantCulture); ;

                // Right-aligned to the right margin. The page count uses the thread culture and
                // the total uses the invariant culture, giving the resource text followed by, for
                // example, 3/7.
                e.Graphics.DrawString(strPage, _fntPageNo, Brushes.Gray
                    , (float)e.MarginBounds.Right - e.Graphics.MeasureString(strPage, _fntPageNo).Width
                    , e.PageBounds.Bottom - 55);

                // Get datetime
                strPage = DateTime.Now.ToString(CultureInfo.InvariantCulture);
                e.Graphics.DrawString(strPage, _fntPageNo, Brushes.Gray
                    , (float)e.MarginBounds.Left
                    , (float)e.PageBounds.Bottom - 55);

                // A cancel set by the child's page handler skips the hand-off to the next child.
                if (e.Cancel) return;
                // Check for completion of a single document.
                if (!e.HasMorePages)
                {
                    // The child's end handler gets the saved begin arguments, and a cancel set
                    // there stops the job before the next child starts.
                    CallMethod(_arrpdDocuments[_intDocIndex], "OnEndPrint", _peaArgs);
                    if (_peaArgs.Cancel) return;
                    // Move to the next document
                    _intDocIndex++;

                    // After the last child HasMorePages stays false and the job ends; otherwise
                    // this same page event requests the next child's first page.
                    if (_intDocIndex < _arrpdDocuments.Length)
                    {
                        // Signal that there are more pages to print
                        // then kick off the next document via
                        // its BeginPrint method
                        e.HasMorePages = true;
                        CallMethod(_arrpdDocuments[_intDocIndex], "OnBeginPrint", _peaArgs);
                    }
                }
            }
            catch (NullReferenceException objNullReferenceExcep)
            {
                EDP300_XYPlot.ObjDebugger.DTGTraceMessage("MultiPrintDocument", DRAVEVIO.DTM500.Library.Severity.Error, objNullReferenceExcep.Message + objNullReferenceExcep.StackTrace);
            }
        }

        /// <summary>
        /// Calls a protected PrintDocument handler on the given document by name. Because the
        /// handlers are virtual, the child's override runs. A NullReferenceException is logged and
        /// the call is skipped.
        /// </summary>
        private static void CallMethod(PrintDocument document, string methodName, object args)
        {
            try
            {
                typeof(PrintDocument).InvokeMember(methodName, BindingFlags.NonPublic | BindingFlags.InvokeMethod | BindingFlags.Instance, null, document, new[] { args }, Thread.CurrentThread.CurrentCulture);
            }
            catch (NullReferenceException objNullReferenceExcep)
            {
                EDP300_XYPlot.ObjDebugger.DTGTraceMessage("MultiPrintDocument", DRAVEVIO.DTM500.Library.Severity.Error, objNullReferenceExcep.Message + objNullReferenceExcep.StackTrace);
            }
        }
    }
}
