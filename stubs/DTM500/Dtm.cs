// Stand-in for the DTM500 framework library's DTM object: what the frame holds for the DTM. It
// creates the DTM's StartAlways view and starts it as the framework does, hands the views their
// applet item manager, and carries the frame's commands (connect, upload, download, user level,
// language, lock) to the items.
using System;
using System.Collections.Generic;
using Stubs.Device;

namespace DRAVEVIO.DTM500.Library
{
    public class Dtm : Jigfdt.Fdt100.IDtm, IFDTManagerCallback
    {
        public Dtm(Positioner device)
        {
            Device = device;
            Manager = new AppletItemManager(device);
            // The framework's print file: a path, empty unless the frame names one.
            Manager.Item("&&private&&PRINT_FILE").Type = DataTypeId.VISIBLESTRING;
            ItemLists = new List<ItemListtype>();
        }

        public Positioner Device { get; private set; }

        public AppletItemManager Manager { get; private set; }

        public IDTMStartAlwaysCallback StartAlways { get; private set; }

        /// <summary>The item lists the DTM reported through OnItemListChanged.</summary>
        public List<ItemListtype> ItemLists { get; private set; }

        public event EventHandler<EventArgs> ItemListChanged;

        /// <summary>Creates the StartAlways view (a type name such as "VELVADEX.AlwaysView, VELVADEX") and starts it.</summary>
        public bool Start(string startAlwaysType)
        {
            IDTMStartAlwaysCallback view = (IDTMStartAlwaysCallback)Activator.CreateInstance(Type.GetType(startAlwaysType, true));
            StartAlways = view;
            // Beside the DTM assembly where it was loaded from (CodeBase: a shadow copy has only the assembly).
            Manager.MdfFile = System.IO.Path.ChangeExtension(new Uri(view.GetType().Assembly.CodeBase).LocalPath, ".mdf.xml");
            if (!view.Initialize(this))
            {
                return false;
            }
            IView iView = (IView)view;
            return Manager.fncStartFormbyRef(ref iView, startAlwaysType) == GeneralCodes.OK;
        }

        #region Frame commands
        public void Connect()
        {
            Device.Online = true;
            // The frame's connect menu state: bit 2 while communication is set up.
            Manager.Put("&&Menu_State&&Connect", 2u);
            Manager.Put("&&private&&Connect", (uint)ConnectState.Connected);
        }

        public void Disconnect()
        {
            Manager.Put("&&private&&Connect", (uint)ConnectState.Disconnected);
            Manager.Put("&&Menu_State&&Connect", 0u);
            Device.Online = false;
        }

        /// <summary>Load from device.</summary>
        public GeneralCodes Upload()
        {
            return Manager.Sequences.Start("Upload");
        }

        /// <summary>Save to device.</summary>
        public GeneralCodes Download()
        {
            return Manager.Sequences.Start("Download");
        }

        public void SetUserLevel(SV4USER level)
        {
            Manager.Put("&&private&&UserLevel", (uint)level);
        }

        public void SetCountryCode(int lcid)
        {
            Manager.Put("&&private&&CountryCode", (uint)lcid);
        }

        public void SetFdtLock(bool locked)
        {
            Manager.Put("&&private_Fdt&&Locked", locked);
        }

        public void BroadcastItemListChanged()
        {
            Manager.Broadcast((int)DTGBroadcastType.dtgFDTItemListChanged, 0);
        }
        #endregion

        #region IFDTManagerCallback
        public bool NormalSequenceRequest(string requestId, string sequenceName)
        {
            return Manager.Sequences.Start(sequenceName) == GeneralCodes.OK;
        }

        public void OnItemListChanged(ItemListtype type)
        {
            ItemLists.Add(type);
            if (ItemListChanged != null)
            {
                ItemListChanged(this, EventArgs.Empty);
            }
        }

        public void ReleaseStartAlwaysViewRef()
        {
            StartAlways = null;
        }

        public IDTMStartAlwaysCallback FetchStartAlwaysView()
        {
            return StartAlways;
        }

        public IAppletItemManager FetchAppletItemmanager()
        {
            return Manager;
        }

        public bool InvokeSVAppletRegisterView(ref IView view, string invokeId, string functionCall)
        {
            return view != null;
        }

        /// <summary>The frame's audit trail: (parameter, from, to) per change a view reports.</summary>
        public List<string[]> AuditTrail { get; } = new List<string[]>();

        public void ProcessAuditTrailVariableEvent(string name, string oldValue, string newValue)
        {
            AuditTrail.Add(new[] { name, oldValue, newValue });
        }
        #endregion
    }
}
