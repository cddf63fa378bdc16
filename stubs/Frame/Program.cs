// Stand-in for the FDT frame application that hosts the DTM: it creates the DTM object on the
// device stand-in, has it start the DTM's StartAlways view, and shows the frame's window.
using System;
using System.Windows.Forms;
using DRAVEVIO.DTM500.Library;
using Stubs.Device;

namespace Frame
{
    public static class Program
    {
        /// <summary>The DTM's StartAlways view, as the DTM's setup names it to the framework.</summary>
        public const string StartAlwaysView = "VELVADEX.AlwaysView, VELVADEX";

        /// <summary>The DTM object on a new device, its StartAlways view started.</summary>
        public static Dtm CreateDtm()
        {
            Dtm dtm = new Dtm(new Positioner());
            if (!dtm.Start(StartAlwaysView))
            {
                throw new InvalidOperationException("The StartAlways view did not start.");
            }
            // The frame's language, as the framework hands it to the DTM's views (AlwaysView follows
            // the item once it has registered at it).
            dtm.SetCountryCode(1033);
            return dtm;
        }

        [STAThread]
        public static void Main(string[] args)
        {
            Application.EnableVisualStyles();
            Dtm dtm = CreateDtm();
            MainForm form = new MainForm(dtm);
            if (args.Length > 0)
            {
                form.Shown += (s, e) => form.OpenFunction(args[0]);
            }
            Application.Run(form);
        }
    }
}
