// Stand-in for the DTM500 framework library's status bar (DTGStatusBar): a strip at the foot of
// a view showing the connection, data source, diagnosis state, user role and a progress bar.
// Registered with the view's controls, it follows the DTM's connect state ("&&private&&Connect").
using System;
using System.Globalization;
using System.Windows.Forms;

namespace DRAVEVIO.DTM500.Library
{
    public class DTGStatusBar : UserControl, IRegUnregister
    {
        private readonly StatusStrip _strip = new StatusStrip { Dock = DockStyle.Fill, SizingGrip = false };
        private readonly ToolStripStatusLabel _connection = new ToolStripStatusLabel();
        private readonly ToolStripStatusLabel _source = new ToolStripStatusLabel();
        private readonly ToolStripStatusLabel _diagnosis = new ToolStripStatusLabel();
        private readonly ToolStripStatusLabel _role = new ToolStripStatusLabel();
        private readonly ToolStripProgressBar _progress = new ToolStripProgressBar();
        private ConnectionState _connectionState;
        private DataSource _dataSource;
        private DeviceDiagnosisStatus _diagnosisStatus;
        private readonly ItemBinding _binding;
        private const string Connect = "&&private&&Connect";

        public DTGStatusBar()
        {
            _binding = new ItemBinding(this, name => ConnectionState =
                (ConnectState)Convert.ToInt16(_binding.Value(name), CultureInfo.InvariantCulture) == ConnectState.Disconnected
                    ? ConnectionState.Disconnected : ConnectionState.Connected);
            _strip.Items.AddRange(new ToolStripItem[] { _connection, _source, _diagnosis, _role, _progress });
            Controls.Add(_strip);
            ConnectionState = ConnectionState.Undefined;
        }

        public ConnectionState ConnectionState
        {
            get { return _connectionState; }
            set { _connectionState = value; _connection.Text = value.ToString(); }
        }

        public DataSource DataSetSource
        {
            get { return _dataSource; }
            set { _dataSource = value; _source.Text = value == DataSource.None ? string.Empty : value.ToString(); }
        }

        public DeviceDiagnosisStatus DeviceDiagnosisStatus
        {
            get { return _diagnosisStatus; }
            set { _diagnosisStatus = value; _diagnosis.Text = value == DeviceDiagnosisStatus.None ? string.Empty : value.ToString(); }
        }

        public InstanceDataSet InstanceDataSet { get; set; }

        public string UserRole
        {
            get { return _role.Text; }
            set { _role.Text = value; }
        }

        public int ProgressBarMinimum { get { return _progress.Minimum; } set { _progress.Minimum = value; } }
        public int ProgressBarMaximum { get { return _progress.Maximum; } set { _progress.Maximum = value; } }
        public int ProgressBarValue { get { return _progress.Value; } set { _progress.Value = value; } }

        public bool ChangeDirectOnDevice { get; set; }
        public bool CommunicationActive { get; set; }
        public bool CommunicationInProgress { get; set; }
        public bool CustomSequenceRegiser { get; set; }
        public bool DirectMode { get; set; }
        public bool IsCommunicationSet { get; set; }
        public string[] SequenceObjects { get; set; }

        public GeneralCodes Register(IAppletItemManager appletItemManager, IResource parent)
        {
            return _binding.Register(appletItemManager, parent, ItemBinding.Item(Connect, 0));
        }

        public GeneralCodes UnRegister()
        {
            _binding.UnRegister();
            return GeneralCodes.OK;
        }

        public bool CommitParameterChange() { return true; }

        public bool DiscardParameterChange() { return true; }

        public DataState ControlDataChanged() { return DataState.Unchanged; }

        public bool RefreshResourceString() { return true; }
    }
}
