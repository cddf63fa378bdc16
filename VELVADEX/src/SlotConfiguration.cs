/*
 * Builds the NE 107 class page from an XML diagnosis configuration that sits beside the help file.
 * Each DiagNode with both a Name and a NamurObjectName gets one combo row bound to that item. The
 * condition's name is kept as the resource key for its caption. The combos and the names are
 * parallel lists, filled and cleared together. The page registers each combo with itself as
 * IResource, and a combo reported as Modified is committed at once. CleanUp undoes the
 * registration, so SetAlwaysViewObject can rebuild the rows on a repeat call.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using System.Xml;
using DRAVEVIO.DTM500.Library;

namespace VELVADEX
{
    /// <summary>
    /// Diagnosis page "NE 107 configuration": the NAMUR class of each diagnosis condition of the
    /// diagnosis configuration file, one choice per condition bound to the condition's
    /// NamurObjectName item. A choice goes into its item at once; Apply writes the classes
    /// (NamurConfiguration_DownLoad, started by Diagnosis).
    /// </summary>
    public sealed class SlotConfiguration : UserControl, IResource
    {
        /// <summary>
        /// Looked up in the directory of the help file path, not under the installation root
        /// itself.
        /// </summary>
        private const string STR_CONFIG_FILE_NAME = "DRAVEVIO EDP300-HART DiagnosisConfig.xml";
        private IAlwaysView _objAlwaysView;
        /// <summary>
        /// Parallel to _conditions: the row at index i is captioned with the resource string of
        /// _conditions[i].
        /// </summary>
        private readonly List<DTGLblCmbUnit> _classes = new List<DTGLblCmbUnit>();
        private readonly List<string> _conditions = new List<string>();

        private GroupBox grpNamurClasses;

        public SlotConfiguration()
        {
            InitializeComponent();
        }

        /// <summary>Builds one class choice per condition of the configuration file and binds it.</summary>
        internal void SetAlwaysViewObject(IAlwaysView alwaysView)
        {
            _objAlwaysView = alwaysView;
            // Clears the rows first, so a second call rebuilds them instead of appending; the row
            // positions below also rely on _classes.Count starting at 0.
            CleanUp();
            try
            {
                string strFileName = Path.Combine(Dlg.GetInstance.GetInstallationRoot, EDP300Helper.ObjSvItems.FetchGeneralFileName("HelpFile"));
                // With a null resolver, external DTDs and entities referenced by the file are not
                // fetched.
                XmlDocument xdoc = new XmlDocument { XmlResolver = null };
                xdoc.Load(Path.Combine(Path.GetDirectoryName(strFileName), STR_CONFIG_FILE_NAME));
                foreach (XmlNode xNode in XMLHelper.GetSpecificNode(xdoc, "Diagnosis", "DiagNode"))
                {
                    XmlNode name = XMLHelper.GetSpecificNode(xNode, "Name");
                    XmlNode namurObject = XMLHelper.GetSpecificNode(xNode, "NamurObjectName");
                    // A node missing either child gets no row, so the two lists stay aligned index
                    // for index.
                    if (name == null || namurObject == null)
                    {
                        continue;
                    }
                    // Each row sits 26 pixels below the last, from 22: the third row (count 2) has
                    // its top at 74.
                    DTGLblCmbUnit dtgClass = new DTGLblCmbUnit
                    {
                        Name = "dtgLCUNamur" + _classes.Count, ObjectNameCombo = XMLHelper.GetNodeValue(namurObject),
                        Location = new Point(12, 22 + 26 * _classes.Count), Size = new Size(520, 21), WidthLabel = 300, LeftCombo = 310,
                        ComboWidth = 200, VisibleUnit = false,
                    };
                    _conditions.Add(XMLHelper.GetNodeValue(name));
                    _classes.Add(dtgClass);
                    grpNamurClasses.Controls.Add(dtgClass);
                    dtgClass.Register(alwaysView.GetIAppletItemManager, this);
                }
                // The group grows with the rows: with 5 conditions it is 34 + 130 = 164, and with
                // none it stays 34 high.
                grpNamurClasses.Height = 34 + 26 * _classes.Count;
            }
            catch (IOException)
            {
                // Without its configuration file the page shows no conditions.
            }
        }

        internal void RefreshStrings()
        {
            // Needs SetAlwaysViewObject first; each caption looks up the condition's Name as a
            // resource key.
            grpNamurClasses.Text = _objAlwaysView.LoadResString("DIA_NECONFIG");
            for (int i = 0; i < _classes.Count; i++)
            {
                _classes[i].CaptionLabel = _objAlwaysView.LoadResString(_conditions[i]);
            }
        }

        internal void CleanUp()
        {
            foreach (DTGLblCmbUnit dtgClass in _classes)
            {
                // Each row is unregistered before it is removed and disposed; the lists are
                // cleared only after the loop, since foreach cannot run over a list that changes.
                dtgClass.UnRegister();
                grpNamurClasses.Controls.Remove(dtgClass);
                dtgClass.Dispose();
            }
            _classes.Clear();
            _conditions.Clear();
        }

        /// <summary>A class chosen is put into its item at once.</summary>
        void IResource.UpdateParameterDataState(string objectName, DataState parameterState)
        {
            // Only Modified reports act; every other state is ignored.
            if (parameterState != DataState.Modified)
            {
                return;
            }
            // List.Find returns the first match, so if two conditions share a NamurObjectName,
            // only the first row is committed.
            DTGLblCmbUnit dtgClass = _classes.Find(c => c.ObjectNameCombo == objectName);
            if (dtgClass != null)
            {
                dtgClass.CommitParameterChange();
            }
        }

        string IResource.GetTextFromResource(string resourceId)
        {
            // Gives null before SetAlwaysViewObject, whereas the icon and image lookups below
            // dereference _objAlwaysView unchecked and need it set.
            return _objAlwaysView == null ? null : _objAlwaysView.LoadResString(resourceId);
        }

        Icon IResource.GetIconFromResource(string resourceId)
        {
            return (Icon)_objAlwaysView.LoadResIcon(resourceId);
        }

        Image IResource.GetImageFromResource(string resourceId)
        {
            return (Image)_objAlwaysView.LoadResImage(resourceId);
        }

        bool IResource.IsLaunchedfromMDI
        {
            // The value is discarded; this member and the three after it do nothing on this page.
            set { }
        }

        void IResource.PerformAuditTrailVariableEvent(string parameterName, string changedFrom, string changedTo)
        {
        }

        void IResource.IsLaunchedFromEasySetUp()
        {
        }

        void IResource.NextClickedinEasySetup(ref int nextControlIndex, ref bool isLastControl, ref bool isError)
        {
        }

        private void InitializeComponent()
        {
            grpNamurClasses = new GroupBox { Name = "grpNamurClasses", Location = new Point(14, 14), Size = new Size(560, 60), Text = "DIA_NECONFIG" };
            Controls.Add(grpNamurClasses);
            AutoScroll = true;
            BackColor = Color.FromArgb(240, 240, 240);
            Name = "SlotConfiguration";
            Size = new Size(863, 881);
        }
    }
}
