// Stand-in for the FDT frame application's main window: connect, upload and download, the
// StartAlways services, the frame settings the DTM follows, and the DTM's functions as menus.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using DRAVEVIO.DTM500.Library;

namespace Frame
{
    public class MainForm : Form
    {
        private readonly Dtm _dtm;
        private readonly ToolStripMenuItem _functions = new ToolStripMenuItem("Functions");
        private readonly TextBox _log = new TextBox { Multiline = true, ReadOnly = true, ScrollBars = ScrollBars.Both, Dock = DockStyle.Fill, WordWrap = false };
        private readonly Dictionary<string, System.Action> _commands;
        private int _invokeId;

        public MainForm(Dtm dtm)
        {
            _dtm = dtm;
            Text = "Frame";
            Size = new Size(900, 600);
            MenuStrip menu = new MenuStrip();
            _commands = new Dictionary<string, System.Action>
            {
                { "Connect", () => { _dtm.Connect(); Log("Connected"); } },
                { "Disconnect", () => { _dtm.Disconnect(); Log("Disconnected"); } },
                { "LoadFromDevice", () => Log("Upload: " + _dtm.Upload()) },
                { "SaveToDevice", () => Log("Download: " + _dtm.Download()) },
            };
            menu.Items.Add(Menu("Device",
                Item("Connect", _commands["Connect"]),
                Item("Disconnect", _commands["Disconnect"]),
                Item("Load from device", _commands["LoadFromDevice"]),
                Item("Save to device", _commands["SaveToDevice"])));
            menu.Items.Add(Menu("StartAlways",
                Item("Online device status", ShowDeviceStatus),
                Item("Fetch dataset for single data access", () => ShowDataset(SingleDataAccessType.ReadValueOffline, false)),
                Item("Fetch dataset for diagnosis comparison", () => ShowDataset(SingleDataAccessType.ReadValueOffline, true)),
                Item("Compare online diagnosis dataset", CompareDataset),
                Item("Verify dataset", () => Log("VerifyDataset: " + _dtm.StartAlways.VerifyDataset())),
                Item("Verify and update for single data access", VerifyAndUpdate)));
            ToolStripMenuItem level = new ToolStripMenuItem("User level");
            foreach (SV4USER user in Enum.GetValues(typeof(SV4USER)))
            {
                SV4USER chosen = user;
                level.DropDownItems.Add(Item(user.ToString(), () => { _dtm.SetUserLevel(chosen); Log("User level " + chosen); }));
            }
            menu.Items.Add(Menu("Frame", level,
                Item("Language English (1033)", () => { _dtm.SetCountryCode(1033); Log("Country code 1033"); }),
                Item("Language German (1031)", () => { _dtm.SetCountryCode(1031); Log("Country code 1031"); }),
                Item("Lock (FDT)", () => { _dtm.SetFdtLock(true); Log("FDT lock on"); }),
                Item("Unlock (FDT)", () => { _dtm.SetFdtLock(false); Log("FDT lock off"); }),
                Item("Item list changed", () => _dtm.BroadcastItemListChanged())));
            menu.Items.Add(_functions);
            Controls.Add(_log);
            Controls.Add(menu);
            MainMenuStrip = menu;
            _dtm.Manager.MenusChanged += (s, e) => BuildFunctions();
            _dtm.Manager.CloseActiveXRequested += (s, e) => CloseFunction(e.InvokeId);
            _dtm.Manager.OpenActiveXRequested += (s, e) => OpenView(e.ViewName);
            _dtm.ItemListChanged += (s, e) => Log("OnItemListChanged: " + _dtm.ItemLists[_dtm.ItemLists.Count - 1]);
            BuildFunctions();
        }

        public string LogText { get { return _log.Text; } }

        private static ToolStripMenuItem Menu(string text, params ToolStripItem[] items)
        {
            ToolStripMenuItem menu = new ToolStripMenuItem(text);
            menu.DropDownItems.AddRange(items);
            return menu;
        }

        private ToolStripMenuItem Item(string text, System.Action action)
        {
            ToolStripMenuItem item = new ToolStripMenuItem(text);
            item.Click += (s, e) =>
            {
                try
                {
                    action();
                }
                catch (Exception ex)
                {
                    Log(text + " failed: " + ex.Message);
                }
            };
            return item;
        }

        public void Log(string text)
        {
            _log.AppendText(text + Environment.NewLine);
        }

        /// <summary>The DTM's functions, enabled as the DTM set them for the connect state.</summary>
        private void BuildFunctions()
        {
            _functions.DropDownItems.Clear();
            foreach (DTGMenu entry in _dtm.Manager.Menus)
            {
                string name = entry.Name;
                System.Action command;
                ToolStripMenuItem item = Item(name, _commands.TryGetValue(name, out command) ? command : () => OpenFunction(name));
                item.Enabled = entry.Enabled;
                _functions.DropDownItems.Add(item);
            }
        }

        /// <summary>The menus whose view class has another name (the MDF's function names).</summary>
        private static readonly Dictionary<string, string> FunctionClasses = new Dictionary<string, string>
        {
            { "EasySetUp", "EasySetup" },
            { "Resets", "SpecialFunction" },
        };

        /// <summary>Creates the function's view and starts it as the framework does, in a frame window.</summary>
        public Control OpenFunction(string name)
        {
            string className;
            Type type = Type.GetType("VELVADEX." + (FunctionClasses.TryGetValue(name, out className) ? className : name) + ", VELVADEX");
            if (type == null || !typeof(Jigfdt.Fdt100.IDtmActiveXControl).IsAssignableFrom(type))
            {
                Log("Function " + name + " is not in this build.");
                return null;
            }
            Control view = (Control)Activator.CreateInstance(type);
            Form window = new Form { Text = name, Size = new Size(800, 680) };
            view.Dock = DockStyle.Fill;
            window.Controls.Add(view);
            window.FormClosing += (s, e) => ((Jigfdt.Fdt100.IDtmActiveXControl)view).PrepareToRelease();
            window.Show(this);
            string invokeId = (++_invokeId).ToString();
            _windows[invokeId] = window;
            window.FormClosed += (s, e) => _windows.Remove(invokeId);
            if (!((Jigfdt.Fdt100.IDtmActiveXControl)view).Init(invokeId, name, _dtm))
            {
                Log("Function " + name + " did not start.");
            }
            return view;
        }

        private readonly System.Collections.Generic.Dictionary<string, Form> _windows = new System.Collections.Generic.Dictionary<string, Form>();

        /// <summary>A view asked to close: its window closes (the view is released as it closes).</summary>
        private void CloseFunction(string invokeId)
        {
            Form window;
            if (invokeId != null && _windows.TryGetValue(invokeId, out window))
            {
                window.BeginInvoke(new MethodInvoker(window.Close));
            }
        }

        /// <summary>A view asked for another ActiveX view, e.g. the framework's About view.</summary>
        private void OpenView(string viewName)
        {
            Log("Open " + viewName);
            if (viewName == typeof(DTGAbout).FullName)
            {
                new DTGAbout(_dtm.StartAlways.GetType().Assembly).Show(this);
            }
        }

        private void ShowDeviceStatus()
        {
            DeviceStatusFlag flag = DeviceStatusFlag.NotStarted;
            StatusInformation[] info = null;
            bool ok = _dtm.StartAlways.GetOnlineDeviceStatus(ref flag, ref info);
            StringBuilder text = new StringBuilder("Online device status: " + ok + ", " + flag);
            foreach (StatusInformation entry in info ?? new StatusInformation[0])
            {
                if (!string.IsNullOrEmpty(entry.name))
                {
                    text.Append(Environment.NewLine + "  " + entry.index + " " + entry.name + ": " + entry.description);
                }
            }
            Log(text.ToString());
        }

        private void ShowDataset(SingleDataAccessType type, bool diagnosis)
        {
            DatasetItem[] dataset = null;
            bool ok = diagnosis ? _dtm.StartAlways.FetchDatasetforDiagnosisComparison(ref dataset)
                : _dtm.StartAlways.FetchDatasetforSingleDataAccess(ref dataset, type);
            StringBuilder text = new StringBuilder((diagnosis ? "Diagnosis dataset: " : "Single data access dataset: ") + ok);
            foreach (DatasetItem entry in dataset ?? new DatasetItem[0])
            {
                if (entry.Parameter != null)
                {
                    text.Append(Environment.NewLine + "  " + entry.Parameter + " = " + entry.Value);
                }
            }
            Log(text.ToString());
        }

        private void CompareDataset()
        {
            DatasetComparisonStatusFlag flag = DatasetComparisonStatusFlag.NoMismatch;
            StatusInformation[] info = null;
            bool ok = _dtm.StartAlways.CompareOnlineDiagnosisDataset(ref flag, ref info);
            StringBuilder text = new StringBuilder("Compare diagnosis dataset: " + ok + ", " + flag);
            foreach (StatusInformation entry in info ?? new StatusInformation[0])
            {
                if (!string.IsNullOrEmpty(entry.name))
                {
                    text.Append(Environment.NewLine + "  " + entry.name + ": " + entry.description);
                }
            }
            Log(text.ToString());
        }

        /// <summary>The frame keeps a dataset's filled entries only, and hands those back.</summary>
        public static DatasetItem[] Filled(DatasetItem[] dataset)
        {
            return Array.FindAll(dataset ?? new DatasetItem[0], entry => entry.Parameter != null);
        }

        private void VerifyAndUpdate()
        {
            DatasetItem[] dataset = null;
            StatusInformation[] info = null;
            _dtm.StartAlways.FetchDatasetforSingleDataAccess(ref dataset, SingleDataAccessType.ReadValueOffline);
            dataset = Filled(dataset);
            bool ok = _dtm.StartAlways.VerifyDatasetandUpdateforSingleDataAccess(ref dataset, ref info, SingleDataAccessType.ReadValueOffline);
            Log("Verify and update for single data access: " + ok);
        }
    }
}
