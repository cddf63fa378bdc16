/*
 * Lets the user pick a target operation mode and write it to the device, while the actual mode is
 * shown read-only. The host first passes the item manager, and the view registers the FDT_LOCK
 * flag. Each change to that flag re-applies user access, which can lock the target mode combo and
 * the Set button. The actual mode control is registered for reading only between
 * RegisterCyclicControls and UnRegisterCyclicControls. Destroy ends both that registration and the
 * item registration. Pressing Set commits the combo's pending choice and then forces the write
 * sequence.
 */
using DRAVEVIO.DTM500.Library;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace VELVADEX
{
    /// <summary>
    /// Operation mode page of Operate: shows the device's actual mode and writes the chosen target
    /// mode to the device.
    /// </summary>
    public sealed class OperateMode : UserControl, IView
    {
        #region Variable and Constant Declaration

        private const string LOG_COMPONENT_NAME = "VELVADEX OperateMode";
        private const string SVD_TARGETMODE = Constants.SVD_TARGETMODE;
        private const string SVD_ACTUALMODE = Constants.SVD_ACTUALMODE;
        private const string FDT_LOCK = EDP300Helper.FDT_LOCK;
        private const string SEQ_WRITE_OPERATIONMODE = Constants.SEQ_WRITE_OPERATIONMODE;

        private DTGSVItems svItems;
        private IAlwaysView objAlwaysView;

        #endregion

        #region Designer Controls

        private IContainer components;
        private GroupBox gbxOperationMode;
        private DTGLblCmbUnit dtgLCUTargetMode;
        private DTGLabelTextUnit dtgLTUActualMode;
        private Button btnSetDeviceMode;

        #endregion

        #region Construction And Destruction

        public OperateMode()
        {
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region Internal Methods

        internal void SetAlwaysView(IAlwaysView alwaysView)
        {
            objAlwaysView = alwaysView;
        }

        /// <summary>
        /// The mode can be set while the DTM is not locked and the user may do more than observe.
        /// </summary>
        internal void ApplyUserAccess()
        {
            // NotifyChanged can call this before SetAlwaysView has run. Without the view there is
            // no user level to test, so the controls keep their current state.
            if (objAlwaysView == null)
                return;

            bool blnLocked;
            // The lock state is read through EDP300Helper, not from the item registered in
            // svItems.
            EDP300Helper.GetItemBooleanValue(FDT_LOCK, false, out blnLocked);
            // Unlike the trend archive panel, this lets Operator users set the mode; only Observer
            // is excluded.
            bool blnEnabled = !blnLocked && objAlwaysView.UserLevel != SV4USER.Observer;
            dtgLCUTargetMode.Editable = blnEnabled;
            btnSetDeviceMode.Enabled = blnEnabled;
        }

        internal void RefreshStrings()
        {
            if (objAlwaysView == null)
                return;

            gbxOperationMode.Text = objAlwaysView.LoadResString("DTM_OPERATIONMODE");
            dtgLCUTargetMode.CaptionLabel = objAlwaysView.LoadResString("EDP_TARGET_MODE");
            dtgLTUActualMode.CaptionLabel = objAlwaysView.LoadResString("EDP_ACTUAL_MODE");
            btnSetDeviceMode.Text = objAlwaysView.LoadResString("VAL_HLTH_SET_MODE");
        }

        /// <summary>
        /// The actual mode is read cyclically while the page is in use.
        /// </summary>
        public void RegisterCyclicControls(IResource objParent)
        {
            // Nothing can be registered before SetAppletItemManagRef, because the control needs
            // the item manager held by svItems.
            if (svItems == null)
                return;

            IRegUnregister regUnreg = dtgLTUActualMode;
            // A failure is only logged, and the caller carries on.
            if (regUnreg.Register(svItems.AppletItemManager, objParent) != GeneralCodes.OK)
            {
                DebugTrace.LogError(LOG_COMPONENT_NAME, "Failed to Register SVD Object actualMode");
            }
        }

        public void UnRegisterCyclicControls()
        {
            IRegUnregister regUnreg = dtgLTUActualMode;
            // Destroy also calls this, so it runs even when RegisterCyclicControls never
            // registered the control.
            regUnreg.UnRegister();
        }
        #endregion

        #region Event Handlers

        private void btnSetDeviceMode_Click(object sender, EventArgs e)
        {
            // The combo's pending choice is committed before the write sequence is forced, so the
            // sequence finds the newly chosen target mode.
            dtgLCUTargetMode.CommitParameterChange();
            objAlwaysView.ForceSequence(SEQ_WRITE_OPERATIONMODE);
        }
        #endregion

        #region IView Implementation

        ViewResult IView.SetAppletItemManagRef(int lViewHandle, IAppletItemManager clsAppletItemManager)
        {
            svItems = new DTGSVItems(clsAppletItemManager, lViewHandle);
            // FDT_LOCK is the only item this view registers itself. Without it the lock cannot be
            // tracked, so the host is told ERROR.
            if (svItems.Register(DataTypeId.BOOLEAN, FDT_LOCK) == null)
            {
                DebugTrace.LogError(LOG_COMPONENT_NAME, "Failed to Register Private Applet item " + FDT_LOCK);
                return ViewResult.ERROR;
            }
            return ViewResult.OK;
        }

        ViewResult IView.NotifyChanged(int lAppletItemHandle, bool bShadowValue, int lStateInfo, int lUserlong)
        {
            DTGSVItem objItm = svItems == null ? null : svItems.GetItemByHandle(lAppletItemHandle);
            if (objItm == null)
                return ViewResult.ERROR;

            // Only the lock flag triggers work. The access update is moved onto the UI thread when
            // the notification comes from another thread.
            if (objItm.ItemName == FDT_LOCK)
            {
                if (InvokeRequired)
                    BeginInvoke(new MethodInvoker(ApplyUserAccess));
                else
                    ApplyUserAccess();
            }
            return ViewResult.OK;
        }

        ViewResult IView.Show()
        {
            return ViewResult.OK;
        }

        ViewResult IView.Hide()
        {
            return ViewResult.OK;
        }

        ViewResult IView.Destroy()
        {
            UnRegisterCyclicControls();
            if (svItems != null)
            {
                svItems.Dispose();
                // Cleared so that a late notification finds no items, and NotifyChanged then
                // returns ERROR.
                svItems = null;
            }
            return ViewResult.OK;
        }
        #endregion

        #region Component Designer generated code

        /// <summary>
        /// The actual-mode field is read-only and has a cycle time of 10, while the target combo's
        /// is 0. Each control is bound to its item by object name.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            gbxOperationMode = new GroupBox();
            dtgLCUTargetMode = new DTGLblCmbUnit();
            dtgLTUActualMode = new DTGLabelTextUnit();
            btnSetDeviceMode = new Button();
            gbxOperationMode.SuspendLayout();
            SuspendLayout();
            // 
            // gbxOperationMode
            // 
            gbxOperationMode.Controls.Add(dtgLCUTargetMode);
            gbxOperationMode.Controls.Add(dtgLTUActualMode);
            gbxOperationMode.Controls.Add(btnSetDeviceMode);
            gbxOperationMode.Location = new Point(8, 8);
            gbxOperationMode.Name = "gbxOperationMode";
            gbxOperationMode.Size = new Size(520, 120);
            gbxOperationMode.TabIndex = 0;
            gbxOperationMode.TabStop = false;
            gbxOperationMode.Text = "DTM_OPERATIONMODE";
            // 
            // dtgLCUTargetMode
            // 
            dtgLCUTargetMode.CaptionLabel = "EDP_TARGET_MODE";
            dtgLCUTargetMode.LabelTextId = "EDP_TARGET_MODE";
            dtgLCUTargetMode.ObjectNameCombo = SVD_TARGETMODE;
            dtgLCUTargetMode.ObjectNameUnit = "";
            dtgLCUTargetMode.CycleTimeCombo = 0;
            dtgLCUTargetMode.DropDownStyle = ComboBoxStyle.DropDownList;
            dtgLCUTargetMode.Editable = true;
            dtgLCUTargetMode.LeftLabel = 0;
            dtgLCUTargetMode.WidthLabel = 150;
            dtgLCUTargetMode.LeftCombo = 154;
            dtgLCUTargetMode.ComboWidth = 180;
            dtgLCUTargetMode.LeftUnit = 338;
            dtgLCUTargetMode.WidthUnit = 5;
            dtgLCUTargetMode.Location = new Point(12, 24);
            dtgLCUTargetMode.Name = "dtgLCUTargetMode";
            dtgLCUTargetMode.SetIcon = ComboParameterIcon.None;
            dtgLCUTargetMode.Size = new Size(345, 22);
            dtgLCUTargetMode.TabIndex = 0;
            // 
            // dtgLTUActualMode
            // 
            dtgLTUActualMode.CaptionLabel = "EDP_ACTUAL_MODE";
            dtgLTUActualMode.LabelTextId = "EDP_ACTUAL_MODE";
            dtgLTUActualMode.ObjectNameText = SVD_ACTUALMODE;
            dtgLTUActualMode.ObjectNameUnit = "";
            dtgLTUActualMode.CycleTimeText = 10;
            dtgLTUActualMode.ReadOnly = true;
            dtgLTUActualMode.LeftLabel = 0;
            dtgLTUActualMode.WidthLabel = 150;
            dtgLTUActualMode.LeftText = 154;
            dtgLTUActualMode.TextWidth = 180;
            dtgLTUActualMode.LeftUnit = 338;
            dtgLTUActualMode.WidthUnit = 5;
            dtgLTUActualMode.Location = new Point(12, 54);
            dtgLTUActualMode.Name = "dtgLTUActualMode";
            dtgLTUActualMode.SetIcon = ParameterIcon.None;
            dtgLTUActualMode.Size = new Size(345, 22);
            dtgLTUActualMode.TabIndex = 1;
            // 
            // btnSetDeviceMode
            // 
            btnSetDeviceMode.Location = new Point(366, 24);
            btnSetDeviceMode.Name = "btnSetDeviceMode";
            btnSetDeviceMode.Size = new Size(140, 23);
            btnSetDeviceMode.TabIndex = 2;
            btnSetDeviceMode.Text = "VAL_HLTH_SET_MODE";
            btnSetDeviceMode.UseVisualStyleBackColor = true;
            btnSetDeviceMode.Click += new EventHandler(btnSetDeviceMode_Click);
            // 
            // OperateMode
            // 
            Controls.Add(gbxOperationMode);
            Name = "OperateMode";
            Size = new Size(536, 169);
            gbxOperationMode.ResumeLayout(false);
            ResumeLayout(false);
        }
        #endregion
    }
}
