// Stand-in for the DTM500 framework library's control item handler (DTGCtrlItemHandler): an
// invisible control on a view that registers every item-bound control of the view (each
// IRegUnregister among its child controls, at any depth) with the applet item manager, and
// commits, discards or reports their edits together.
using System.Collections.Generic;
using System.Windows.Forms;

namespace DRAVEVIO.DTM500.Library
{
    public class DTGCtrlItemHandler : Control
    {
        private readonly List<IRegUnregister> _registered = new List<IRegUnregister>();

        public DTGCtrlItemHandler()
        {
            // A view's designer may give it a transparent background.
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);
        }

        public bool RegisterStatus { get; set; }

        /// <summary>Registers the item-bound controls of <paramref name="owner"/> (a Control, normally also the IResource).</summary>
        public GeneralCodes Register(IAppletItemManager appletItemManager, object owner)
        {
            UnRegister();
            Control container = owner as Control;
            if (appletItemManager == null || container == null)
            {
                return GeneralCodes.ERROR;
            }
            GeneralCodes rc = GeneralCodes.OK;
            foreach (IRegUnregister control in Find(container))
            {
                if (control.Register(appletItemManager, owner as IResource) != GeneralCodes.OK)
                {
                    rc = GeneralCodes.ERROR;
                }
                _registered.Add(control);
            }
            RegisterStatus = true;
            return rc;
        }

        private static IEnumerable<IRegUnregister> Find(Control container)
        {
            foreach (Control child in container.Controls)
            {
                IRegUnregister bound = child as IRegUnregister;
                if (bound != null)
                {
                    yield return bound;
                    continue;
                }
                foreach (IRegUnregister inner in Find(child))
                {
                    yield return inner;
                }
            }
        }

        public GeneralCodes UnRegister()
        {
            foreach (IRegUnregister control in _registered)
            {
                control.UnRegister();
            }
            _registered.Clear();
            RegisterStatus = false;
            return GeneralCodes.OK;
        }

        public bool CommitDataChanges()
        {
            bool ok = true;
            foreach (IRegUnregister control in _registered)
            {
                ok &= control.CommitParameterChange();
            }
            return ok;
        }

        public bool DiscardDataChanges()
        {
            foreach (IRegUnregister control in _registered)
            {
                control.DiscardParameterChange();
            }
            return true;
        }

        public DataState ControlDataModifiedStatus()
        {
            foreach (IRegUnregister control in _registered)
            {
                if (control.ControlDataChanged() == DataState.Modified)
                {
                    return DataState.Modified;
                }
            }
            return DataState.Unchanged;
        }
    }
}
