// Stand-in for the DTM500 framework library: what a view asks of the frame through the
// framework (connect, close its ActiveX, open another ActiveX such as the About view through the
// FDT items), and the DTM's MDF file (menus, observe objects, start values of DTM-side items) the framework reads.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Xml.Linq;

namespace DRAVEVIO.DTM500.Library
{
    public class ActiveXRequestEventArgs : EventArgs
    {
        public ActiveXRequestEventArgs(string invokeId, string viewName)
        {
            InvokeId = invokeId;
            ViewName = viewName;
        }

        public string InvokeId { get; private set; }
        public string ViewName { get; private set; }
    }

    public partial class AppletItemManager
    {
        internal const string FdtInvokeId = "&&private_FDT&&FDT_InvokeId";
        internal const string FdtViewName = "&&private_FDT&&ActiveX_Viewname";
        internal const string FdtOperation = "&&private_FDT&&FDT_Operation";
        private const string OpenActiveXOperation = "IFdtActiveX::OpenActiveXControlRequest";

        /// <summary>The DTM's MDF file (menus, observe objects), beside the DTM.</summary>
        public string MdfFile { get; set; }

        /// <summary>A view asks the frame to close its ActiveX (by invoke id).</summary>
        public event EventHandler<ActiveXRequestEventArgs> CloseActiveXRequested;

        /// <summary>A view asks the frame to open an ActiveX (the FDT items' view name).</summary>
        public event EventHandler<ActiveXRequestEventArgs> OpenActiveXRequested;

        internal void RequestClose(string invokeId)
        {
            if (CloseActiveXRequested != null)
            {
                CloseActiveXRequested(this, new ActiveXRequestEventArgs(invokeId, null));
            }
        }

        /// <summary>A view asks the frame to connect: the frame goes online and reports the connection.</summary>
        internal void RequestConnect()
        {
            Device.Online = true;
            Put("&&private&&Connect", (uint)ConnectState.Connected);
        }

        /// <summary>Writing the FDT operation completes a request made through the FDT items.</summary>
        partial void OnPut(AppletItem item)
        {
            if (item.Name == FdtOperation && Equals(item.Value, OpenActiveXOperation) && OpenActiveXRequested != null)
            {
                OpenActiveXRequested(this, new ActiveXRequestEventArgs(Convert.ToString(Get(FdtInvokeId, false), CultureInfo.InvariantCulture),
                    Convert.ToString(Get(FdtViewName, false), CultureInfo.InvariantCulture)));
            }
        }

        /// <summary>The start value the MDF gives a DTM-side item (a number), or null.</summary>
        internal object StartValue(string name)
        {
            if (MdfFile == null)
            {
                return null;
            }
            XElement item = Mdf.Elements("Item").FirstOrDefault(i => (string)i.Attribute("Name") == name);
            uint value;
            return item != null && uint.TryParse((string)item.Attribute("Value"), NumberStyles.Integer, CultureInfo.InvariantCulture, out value) ? (object)value : null;
        }

        private XElement _mdf;

        internal XElement Mdf
        {
            get
            {
                if (_mdf == null)
                {
                    _mdf = MdfFile != null && File.Exists(MdfFile) ? XDocument.Load(MdfFile).Root : new XElement("Mdf");
                }
                return _mdf;
            }
        }
    }

    public partial class AppletItemManager
    {
        partial void OnPut(AppletItem item);
    }

    public partial class DTGSVItems
    {
        public DTGSVItem Register(DataTypeId type, string name, bool shadow)
        {
            return Register(type, name, shadow, 0, 0, DTGSVItemType.DTGSVITEM_TYPE_LOCAL);
        }

        /// <summary>The FDT items a view uses to ask the frame for an ActiveX.</summary>
        public bool RegisterFDTItems()
        {
            return Register(DataTypeId.VISIBLESTRING, DRAVEVIO.DTM500.Library.AppletItemManager.FdtInvokeId) != null
                && Register(DataTypeId.VISIBLESTRING, DRAVEVIO.DTM500.Library.AppletItemManager.FdtViewName) != null
                && Register(DataTypeId.VISIBLESTRING, DRAVEVIO.DTM500.Library.AppletItemManager.FdtOperation) != null;
        }

        public object GetItemCurrentValue(DTGSVItem item)
        {
            return GetItemCurrentValue(item.ItemName, false);
        }

        public GeneralCodes GetItemCurrentUIntValue(string name, ref int value)
        {
            int handle;
            uint number = 0;
            Manager.GetItemHandle(name, out handle);
            GeneralCodes rc = Manager.GetUIntEx(handle, ref number, false);
            value = (int)number;
            return rc;
        }

        /// <summary>The item's value before its last change (0 if it has not changed).</summary>
        public GeneralCodes GetItemOldUIntValue(string name, ref int value)
        {
            AppletItem item = Manager.Item(name);
            try
            {
                value = Convert.ToInt32(item.OldValue ?? 0u, CultureInfo.InvariantCulture);
                return GeneralCodes.OK;
            }
            catch (FormatException)
            {
                return GeneralCodes.ERROR;
            }
        }

        public GeneralCodes PutItemStringValue(string name, string value)
        {
            return Manager.Put(name, value);
        }

        public void Connect(string parameter)
        {
            Manager.RequestConnect();
        }

        public void CloseActivex(string invokeId)
        {
            Manager.RequestClose(invokeId);
        }

        private XElement Menu(string name)
        {
            return Manager.Mdf.Elements("Menu").FirstOrDefault(m => (string)m.Attribute("Name") == name);
        }

        /// <summary>True when the MDF describes a menu of that name.</summary>
        public bool CheckForMenuItem(string name)
        {
            return Menu(name) != null;
        }

        /// <summary>The MDF menu: "Sections" (its entries, comma-separated) and "FunctionName"; empty for an unknown menu.</summary>
        public Hashtable GetNormalMenuData(string name)
        {
            Hashtable data = new Hashtable();
            XElement menu = Menu(name);
            if (menu != null)
            {
                data["Sections"] = (string)menu.Attribute("Sections") ?? string.Empty;
                data["FunctionName"] = (string)menu.Attribute("FunctionName") ?? string.Empty;
            }
            return data;
        }

        /// <summary>Every value the MDF lists for observation, in its order.</summary>
        public ObserveObject_struct[] GetObserveObjects()
        {
            XElement observe = Manager.Mdf.Element("Observe");
            return observe == null ? new ObserveObject_struct[0] : observe.Elements("Object").Select(o => new ObserveObject_struct
            {
                ObjectName = (string)o.Attribute("Name"),
                LabelTextId = (string)o.Attribute("Label"),
                ObjectNameUnit = (string)o.Attribute("Unit") ?? string.Empty,
                UnitTextId = (string)o.Attribute("UnitText") ?? string.Empty,
                Precision = (int?)o.Attribute("Precision") ?? -1,
            }).ToArray();
        }
    }
}
