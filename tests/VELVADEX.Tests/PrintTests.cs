/*
 * Tests the print preview view by creating it as the views do, registering it with the dtm's item
 * manager and showing it, then reading back the HTML string it handed to its preview browser
 * through a chain of private fields. The constructor installs a Dlg.Answer hook that records every
 * message text and answers OK, and Dispose removes it. This lets each test assert either that no
 * message appeared or that the last one was the format warning. Connected writes name/value pairs
 * to the device, connects and uploads before printing, while offline tests put values straight
 * into the manager. The template comes from the view's PrintFileName, or from the private
 * PRINT_FILE item when a test writes its own files.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DRAVEVIO.DTM500.Library;
using PrintComponent;
using Xunit;

namespace VELVADEX.Tests
{
    /// <summary>Print (005): the print view as the views start it, on the HTML it builds from a template.</summary>
    public class PrintTests : System.IDisposable
    {
        /// <summary>
        /// Filled only by the Dlg.Answer hook. Print asserts it is still empty after Show, and the
        /// template tests read its last entry.
        /// </summary>
        private readonly List<string> _shown = new List<string>();

        /// <summary>The messages the print view shows are taken here in place of the user.</summary>
        public PrintTests()
        {
            // Every message is recorded and answered OK, so no dialog waits for a user during the
            // run.
            Dlg.Answer = (text, buttons) => { _shown.Add(text); return DialogResult.OK; };
        }

        public void Dispose()
        {
            // The hook is static, so it is cleared here to keep this class's recorder from
            // catching messages raised by other test classes.
            Dlg.Answer = null;
        }

        /// <summary>
        /// Looks up a non-public instance field by name on the runtime type. A wrong name makes
        /// GetField return null, and the GetValue call then throws NullReferenceException.
        /// </summary>
        private static object Field(object owner, string name)
        {
            return owner.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(owner);
        }

        /// <summary>The page the print view hands its preview browser (no file is written).</summary>
        internal static string Html(PrintPreviewBrowser view)
        {
            // Walks view, then objPrintView, then objXmlProcess, then objPrintPrieviewBrowser. The
            // names are used as they stand, so a renamed field in the print component breaks every
            // test that reads a page.
            object preview = Field(Field(Field(view, "objPrintView"), "objXmlProcess"), "objPrintPrieviewBrowser");
            // strWebDocText holds the page text given to the browser, so the tests never need a
            // written file.
            return (string)Field(preview, "strWebDocText");
        }

        /// <summary>A view's Print button: a new print view registered with the item manager, then shown.</summary>
        private PrintPreviewBrowser Print(Dtm dtm, string printFileName)
        {
            // Passing null leaves the template to the view. The tests below then get the online or
            // the offline template, depending on whether the dtm was connected.
            PrintPreviewBrowser view = new PrintPreviewBrowser { PrintFileName = printFileName };
            // Registered before Show, in the same order as the views. Show must return OK and must
            // raise no message.
            Assert.Equal(GeneralCodes.OK, dtm.Manager.fncRegisterView(view));
            Assert.Equal(ViewResult.OK, ((IView)view).Show());
            Assert.Empty(_shown);
            return view;
        }

        /// <summary>
        /// nameValues alternates item name and value. For example, ("tag", "TV-101", "deadband",
        /// 0.25f) makes two writes. An odd count makes nameValues[i + 1] throw. The upload
        /// afterwards is what brings the device values into the manager.
        /// </summary>
        private static Dtm Connected(params object[] nameValues)
        {
            Dtm dtm = Frame.Program.CreateDtm();
            for (int i = 0; i < nameValues.Length; i += 2)
            {
                dtm.Device.Write((string)nameValues[i], nameValues[i + 1]);
            }
            dtm.Connect();
            Assert.Equal(GeneralCodes.OK, dtm.Upload());
            return dtm;
        }

        [Fact]
        public void PrintFromAView_Online_FillsTheOnlineTemplateWithTheDeviceValues()
        {
            Dtm dtm = Connected("tag", "TV-101", "deadband", 0.25f, "inputCurrent", 12.5f);

            // No file name, on a connected dtm, gives the online template.
            string html = Html(Print(dtm, null));

            Assert.StartsWith("<!DOCTYPE HTML", html);
            Assert.Contains("<title>RES_PRINT</title>", html);
            Assert.Contains("<h2>DTM_IDENTIFICATION</h2>", html);
            Assert.Contains("<td>TAG_NAME</td><td>TV-101</td>", html);
            Assert.Contains("<td>DTM_DEADBAND</td><td>0.25</td>", html);
            Assert.Contains("<h2>DIA_DEVICE_STATUS</h2>", html);
            Assert.Contains("<td>DTM_SETPOINT_W_MA</td><td>12.5</td>", html);
            Assert.EndsWith("</table></body></html>", html);
            // With no # or $ left, every marker in the template was replaced by a value.
            Assert.DoesNotContain("#", html);
            Assert.DoesNotContain("$", html);
        }

        [Theory]
        [InlineData("Operate")]
        [InlineData("Calibration")]
        [InlineData("SpecialFunction")]
        [InlineData("Simulation")]
        [InlineData("Diagnosis")]
        public void PrintButtonOfEachView_BuildsThePageFromTheDevice(string function)
        {
            Dtm dtm = Connected("tag", "TV-101");
            using (Frame.MainForm form = new Frame.MainForm(dtm))
            {
                form.Show();
                Control view = form.OpenFunction(function);
                // Lets the opened view handle its pending window messages before its header bar's
                // Print button is clicked.
                Application.DoEvents();

                ((DTGHeaderBar)Field(view, "dtgHeaderBar1")).HeaderBarToolStripPrintButton.PerformClick();

                // Single() proves that one click registered exactly one print view in the
                // manager's private _views dictionary.
                PrintPreviewBrowser print = ((Dictionary<int, IView>)Field(dtm.Manager, "_views")).Values.OfType<PrintPreviewBrowser>().Single();
                Assert.Contains("<td>TAG_NAME</td><td>TV-101</td>", Html(print));
            }
        }

        [Fact]
        public void PrintFromAView_Offline_UsesTheOfflineTemplateWithTheDatasetValues()
        {
            // Never connected, so the print view builds the offline page.
            Dtm dtm = Frame.Program.CreateDtm();
            // The value exists only in the manager's dataset. The offline page must show it and
            // must leave out the device status section the online page has.
            dtm.Manager.Put("deadband", 0.75f);

            string html = Html(Print(dtm, null));

            Assert.Contains("<td>DTM_DEADBAND</td><td>0.75</td>", html);
            Assert.DoesNotContain("DIA_DEVICE_STATUS", html);
        }

        [Fact]
        public void PrintFromTheLeakageAndValveSeatTests_UsesTheirTemplates()
        {
            // The valve seat template's DTM_POSITION_MAX row is expected to show this tolerance
            // item.
            Dtm dtm = Connected("tag", "TV-101", "ValveDiag_zeroPointPositionTolerance_1", 1.5f);
            dtm.Manager.Put("LeakageTestStatus", 3u);

            // Two print views are built in a row on the same dtm, each registered on its own.
            string leakage = Html(Print(dtm, "LeakageTest_Print.xml"));
            string valveSeat = Html(Print(dtm, "ValveSeatTest_Print.xml"));

            Assert.Contains("<h2>DTM_LEAKAGETEST</h2>", leakage);
            Assert.Contains("<td>TAG_NAME</td><td>TV-101</td>", leakage);
            Assert.Contains("<td>DTM_TESTRESULT</td><td>3</td>", leakage);
            Assert.Contains("<h2>DTM_VALVESEATTEST</h2>", valveSeat);
            Assert.Contains("<td>DTM_POSITION_MAX</td><td>1.5</td>", valveSeat);
        }

        [Fact]
        public void Release_ClosesThePrintView()
        {
            Dtm dtm = Connected();
            PrintPreviewBrowser view = Print(dtm, null);

            // Setting the private PreparetoRelease item to true releases the view. Afterwards both
            // the view and its print view must hold null in place of the manager.
            dtm.Manager.Put("&&private&&PreparetoRelease", true);

            Assert.Null(Field(view, "objManager"));
            Assert.Null(Field(Field(view, "objPrintView"), "objPrViewAppletItemManager"));
        }

        [Theory]
        [InlineData("Missing_Print.xml", null)]
        [InlineData("Malformed_Print.xml", "<?xml version=\"1.0\"?><Print><Identification></Print>")]
        public void MissingOrMalformedTemplate_GivesTheWarning(string fileName, string content)
        {
            string path = Path.Combine(Path.GetTempPath(), fileName);
            // Deleting first makes the missing case really missing and gives the malformed case a
            // fresh file.
            File.Delete(path);
            if (content != null)
            {
                File.WriteAllText(path, content);
            }
            Dtm dtm = Frame.Program.CreateDtm();
            // PRINT_FILE points the view at this path, so no PrintFileName is set on the view.
            dtm.Manager.Put("&&private&&PRINT_FILE", path);
            PrintPreviewBrowser view = new PrintPreviewBrowser();
            Assert.Equal(GeneralCodes.OK, dtm.Manager.fncRegisterView(view));

            // A missing file and an unclosed Identification element both make Show return ERROR
            // with the same warning text.
            Assert.Equal(ViewResult.ERROR, ((IView)view).Show());
            Assert.Equal("Input file is not in correct format.", _shown[_shown.Count - 1]);
        }

        [Fact]
        public void ASectionThatAppliesTemplatesWithoutASelect_IsPrinted()
        {
            string path = Path.Combine(Path.GetTempPath(), "Apply_Print.xml");
            // The XML names its stylesheet through the xml-stylesheet href, and the .xsl is
            // written beside it under the same base name.
            File.WriteAllText(path, "<?xml version=\"1.0\"?><?xml-stylesheet type=\"text/xsl\" href=\"Apply_Print.xsl\"?><Print><Test>#tag#</Test></Print>");
            // The Test template applies templates with no select. That puts Test's text, once
            // #tag# is replaced by the device tag, inside a p element.
            File.WriteAllText(Path.ChangeExtension(path, ".xsl"), "<xsl:stylesheet version=\"1.0\" xmlns:xsl=\"http://www.w3.org/1999/XSL/Transform\">"
                + "<!-- option: <Option>Test</Option> --><xsl:template match=\"/\"><html><body><xsl:apply-templates select=\"*/*\"/></body></html></xsl:template>"
                + "<!--Test--><xsl:template match=\"Test\"><p><xsl:apply-templates/></p></xsl:template></xsl:stylesheet>");
            Dtm dtm = Connected("tag", "TV-101");
            dtm.Manager.Put("&&private&&PRINT_FILE", path);

            Assert.Contains("<p>TV-101</p>", Html(Print(dtm, null)));
        }
    }
}
