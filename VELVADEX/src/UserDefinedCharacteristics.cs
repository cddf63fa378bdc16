/*
 * Shows a 22-point user-defined curve in a grid and connects the grid's read and write requests to
 * device sequences. UpdateUserCurve reads a login value and a logout value for each point and
 * hands both arrays to the grid. The grid's read and write events start the "UploadUserCurve" and
 * "DownloadUserCurve" sequences through the view set by SetAlwaysView, so that call must come
 * before either event fires. CleanUp disposes the grid and drops both references.
 */
#region

using System;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using DRAVEVIO.DTM500.Library;
using static VELVADEX.Parameterize;

#endregion

namespace VELVADEX
{
    public sealed class UserDefinedCharacteristics : UserControl
    {
        #region Private Variables

        #region Local variable

        /// <summary>
        /// Taken from the shared Dlg instance; CleanUp sets it to null.
        /// </summary>
        private DRAVEVIO.DTM500.Library.IDlg _dlg = Dlg.GetInstance;
        private IAlwaysView _alwaysView;

        #endregion

        private IContainer components;
        private DTGUserCurveNew dtgUserCurve;

        #endregion

        public UserDefinedCharacteristics()
        {
            InitializeComponent();
            // The handlers can only be attached after InitializeComponent, because that is where
            // dtgUserCurve is created.
            dtgUserCurve.ReadUserCurve += DtgUserCurveReadUserCurve;
            dtgUserCurve.WriteUserCurve += DtgUserCurveWriteUserCurve;
        }

        /// <summary>
        /// Only IndexOutOfRange and NullReference exceptions are caught and traced; any other
        /// exception reaches the caller.
        /// </summary>
        internal void UpdateUserCurve()
        {
            try
            {
                // Row 0 holds the login (X) values and row 1 the logout (Y) values, 22 of each to
                // match the grid's MaxNoOfRows.
                var userCurvePoints = new[] {new double[22], new double[22]};
                for (var point = 0; point <= 21; point++)
                {
                    var loginItemBuilder = new StringBuilder("Linearizationpoint_login_");
                    var logoutItemBuilder = new StringBuilder("Linearizationpoint_logout_");
                    // Indexes are padded to two digits, so point 7 reads
                    // "Linearizationpoint_login_07" and point 15 reads
                    // "Linearizationpoint_logout_15".
                    if (point < 10)
                    {
                        loginItemBuilder.Append("0" + point);
                        logoutItemBuilder.Append("0" + point);
                    }
                    else
                    {
                        loginItemBuilder.Append(point);
                        logoutItemBuilder.Append(point);
                    }

                    float loginPt;
                    EDP300Helper.GetItemFloatValue(loginItemBuilder.ToString(), true, out loginPt);
                    float logoutPt;
                    EDP300Helper.GetItemFloatValue(logoutItemBuilder.ToString(), true, out logoutPt);
                    userCurvePoints[0][point] = loginPt;
                    userCurvePoints[1][point] = logoutPt;
                }
                // The grid gets all 22 pairs in one call, after every item has been read.
                dtgUserCurve.DisplayUserCurve(userCurvePoints);
            }
            catch (IndexOutOfRangeException indexOutOfRangeException)
            {
                ObjDebugHelper.DTGTraceMessage(Name, Severity.Error,
                    "Exception in UpdateUserCurve : " + indexOutOfRangeException.Message +
                    indexOutOfRangeException.StackTrace);
            }
            catch (NullReferenceException nullReferenceException)
            {
                ObjDebugHelper.DTGTraceMessage(Name, Severity.Error,
                    "Exception in UpdateUserCurve : " + nullReferenceException.Message +
                    nullReferenceException.StackTrace);
            }
        }

        internal void SetAlwaysView(IAlwaysView alwaysView)
        {
            _alwaysView = alwaysView;
        }

        internal void CleanUp()
        {
            if (dtgUserCurve != null)
            {
                dtgUserCurve.Dispose();
            }
            // After CleanUp, a read or write event hits the null view and ends in the
            // NullReference catch, which writes a trace message.
            _alwaysView = null;
            _dlg = null;
        }

        private void DtgUserCurveReadUserCurve(object sender, EventArgs e)
        {
            try
            {
                // If SetAlwaysView was never called, _alwaysView is null, and the catch below
                // traces the failure without showing a dialog.
                GeneralCodes status = _alwaysView.StartSequence("UploadUserCurve");

                // If User cancels a command then DTM will throw an error.
                if (status == GeneralCodes.ERROR)
                {
                    // A start that failed, a cancel among them, is reported to the user.
                    _dlg.DTGErrorMsg(_alwaysView.LoadResString("DTM_USER_DEF_CHAR"), SeverityLevel.Error,
                        _alwaysView.LoadResString("DTM_UPLOAD_FAIL"));
                }
            }
            catch (NullReferenceException nullReferenceException)
            {
                ObjDebugHelper.DTGTraceMessage(Name, Severity.Error,
                    "Failed to start sequence 'UploadUserCurve' : " + nullReferenceException.Message +
                    nullReferenceException.StackTrace);
            }
        }

        private void DtgUserCurveWriteUserCurve(object sender, EventArgs e)
        {
            try
            {
                // The write path uses ForceSequence, while the read path uses StartSequence.
                GeneralCodes status = _alwaysView.ForceSequence("DownloadUserCurve");

                // If User cancels a command then DTM will throw an error.
                if (status == GeneralCodes.ERROR)
                {
                    _dlg.DTGErrorMsg(_alwaysView.LoadResString("DTM_USER_DEF_CHAR"), SeverityLevel.Error,
                        _alwaysView.LoadResString("DTM_DOWNLOAD_FAIL"));
                }
            }
            catch (NullReferenceException nullReferenceException)
            {
                ObjDebugHelper.DTGTraceMessage(Name, Severity.Error,
                    "Failed to start sequence 'DownloadUserCurve' : " + nullReferenceException.Message +
                    nullReferenceException.StackTrace);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Both axes are limited to 0–100, X values may not repeat, and the grid's own read and
        /// write command items are hidden and disabled. ObjectNameX and ObjectNameY are the item
        /// prefixes that UpdateUserCurve extends with "_NN".
        /// </summary>
        private void InitializeComponent()
        {
            dtgUserCurve = new DTGUserCurveNew();
            SuspendLayout();
            //
            // dtgUserCurve
            //
            dtgUserCurve.CurveMode = EnumCurveMode.FreeCurve;
            dtgUserCurve.EnableReadCmdItem = false;
            dtgUserCurve.EnableWriteCmdItem = false;
            dtgUserCurve.FreeCurveStartupMode = EnumFreeCurveStartupMode.Default;
            dtgUserCurve.HelpContextID = 0;
            dtgUserCurve.Location = new Point(17, 12);
            dtgUserCurve.MaxNoOfRows = 22;
            dtgUserCurve.MaxNoOfRowsNeeded = true;
            dtgUserCurve.Name = "dtgUserCurve";
            dtgUserCurve.ObjectNameFixedCurves = null;
            dtgUserCurve.ObjectNamePointCount = "Linearizationpoint_Count";
            dtgUserCurve.ObjectNameX = "Linearizationpoint_login";
            dtgUserCurve.ObjectNameY = "Linearizationpoint_logout";
            dtgUserCurve.Size = new Size(575, 390);
            dtgUserCurve.TabIndex = 3;
            dtgUserCurve.UserCurveCaptionID = "UserCurve";
            dtgUserCurve.VisibleReadWriteCmdItems = false;
            dtgUserCurve.X_AxisTitle = "X";
            dtgUserCurve.X_DuplicatesAllowed = false;
            dtgUserCurve.X_MaxValue = 100D;
            dtgUserCurve.X_MinValue = 0D;
            dtgUserCurve.Y_AxisTitle = "Y";
            dtgUserCurve.Y_CurveBehaviour = EnumCurveBehaviour.Free;
            dtgUserCurve.Y_MaxValue = 100D;
            dtgUserCurve.Y_MinValue = 0D;
            //
            // UserDefinedCharacteristics
            //
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = Color.FromArgb(240, 240, 240);
            Controls.Add(dtgUserCurve);
            Name = "UserDefinedCharacteristics";
            Size = new Size(612, 458);
            ResumeLayout(false);
        }
    }
}
