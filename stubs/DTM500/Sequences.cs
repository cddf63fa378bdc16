// Stand-in for the DTM500 framework library: sequences and records. A sequence started by name
// sends its HART commands (records) to the device stand-in, writes the items changed since the
// last transfer (except for read sequences), lets the device act, reads the device's values back
// into the items and reports its states through its sequence item to the registered views.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Text.RegularExpressions;

namespace DRAVEVIO.DTM500.Library
{
    public sealed class SequenceRunner
    {
        private static readonly Regex ReadOnly = new Regex("upload|read", RegexOptions.IgnoreCase);
        private readonly AppletItemManager _manager;
        private readonly Queue<System.Action> _queue = new Queue<System.Action>();
        private readonly HashSet<string> _aborted = new HashSet<string>();
        private bool _draining;

        internal SequenceRunner(AppletItemManager manager)
        {
            _manager = manager;
            Started = new List<string>();
        }

        /// <summary>The sequences started, in order.</summary>
        public List<string> Started { get; private set; }

        /// <summary>Work is queued and done in order once the caller that started it returns (a sequence a view
        /// starts while it is told of a cyclic read runs once it has been told).</summary>
        internal void Post(System.Action work)
        {
            _queue.Enqueue(work);
            if (_draining)
            {
                return;
            }
            _draining = true;
            try
            {
                while (_queue.Count > 0)
                {
                    _queue.Dequeue()();
                }
            }
            finally
            {
                _draining = false;
            }
        }

        public GeneralCodes Start(string name)
        {
            if (string.IsNullOrEmpty(name) || !_manager.Device.Online)
            {
                return GeneralCodes.ERROR;
            }
            _manager.Item(name).Kind = DTGSVItemType.dtgSVSequence;
            Started.Add(name);
            Post(() => Run(name));
            return GeneralCodes.OK;
        }

        /// <summary>Reads the sequence's values once more, at once (as the sequence's Ready is being handled), so
        /// what the views do when told comes after the read; reports Ready again once that handling has returned.</summary>
        public GeneralCodes Adjust(string name)
        {
            if (!_manager.Device.Online)
            {
                return GeneralCodes.ERROR;
            }
            ReadBack();
            Post(() => SetState(name, Sequence.Ready));
            return GeneralCodes.OK;
        }

        public void Abort(string name)
        {
            _aborted.Add(name);
        }

        /// <summary>An aborted sequence stays Aborting until a view sets it back to Ready.</summary>
        public void ToReady(string name)
        {
            if (Convert.ToInt32(_manager.Item(name).Value ?? 0u, CultureInfo.InvariantCulture) == (int)Sequence.Aborting)
            {
                Post(() => SetState(name, Sequence.Ready));
            }
        }

        private void Run(string name)
        {
            _aborted.Remove(name);
            SetState(name, Sequence.PreRunning);
            if (!SendRecords(name))
            {
                SetState(name, Sequence.Aborting);
                return;
            }
            if (_manager.Device.Online)
            {
                if (!ReadOnly.IsMatch(name))
                {
                    foreach (AppletItem item in new List<AppletItem>(_manager.Items))
                    {
                        if (item.IsDeviceParameter && item.Value != null && !AppletItemManager.Equal(item.Value, item.ShadowValue))
                        {
                            _manager.Device.Write(item.Name, item.Value);
                            item.ShadowValue = item.Value;
                        }
                    }
                }
                _manager.Device.Run(name);
                ReadBack();
            }
            SetState(name, Sequence.Ready);
        }

        private void ReadBack()
        {
            foreach (string name in _manager.Device.Parameters)
            {
                _manager.Item(name);
            }
            foreach (AppletItem item in new List<AppletItem>(_manager.Items))
            {
                if (item.IsDeviceParameter)
                {
                    _manager.Synchronise(item, _manager.Device.Read(item.Name, item.Value ?? AppletItemManager.Zero(item.Type)));
                }
            }
        }

        /// <summary>Each record the device answers with a response code is reported to the views, whose answer
        /// continues (Okay), repeats (Done) or ends (Fail, or an abort of the sequence) the sequence.</summary>
        private bool SendRecords(string name)
        {
            foreach (AppletItem record in _manager.RecordsOf(name))
            {
                int code;
                while ((code = _manager.Device.ResponseCode(record.Name)) != 0)
                {
                    record.ResponseCode = new[] { 0, code, 0 };
                    record.Answer = null;
                    record.Value = (uint)RecordState.NOK_Basic;
                    _manager.Notify(record, false, 0, 0);
                    if (_aborted.Contains(name) || record.Answer == RecordState.Fail)
                    {
                        return false;
                    }
                    if (record.Answer != RecordState.Done)
                    {
                        break;
                    }
                }
                record.Value = (uint)RecordState.Okay;
                record.ResponseCode = new[] { 0, 0, 0 };
            }
            return true;
        }

        private void SetState(string name, Sequence state)
        {
            AppletItem item = _manager.Item(name);
            item.Value = (uint)state;
            _manager.Notify(item, false, 0, 0);
        }
    }

    public class DTGSequence
    {
        private readonly DTGSVItems _items;

        internal DTGSequence(DTGSVItems items, string identifier)
        {
            _items = items;
            Identifier = identifier;
        }

        public string Identifier { get; private set; }

        public event EventHandler<SequenceStateEventArgs> SequenceStateChanged;

        public GeneralCodes Adjust()
        {
            return _items.Manager.Sequences.Adjust(Identifier);
        }

        public void RaiseEvent(string name, object value, int stateInfo, bool shadow)
        {
            EventHandler<SequenceStateEventArgs> handler = SequenceStateChanged;
            if (handler != null)
            {
                handler(this, new SequenceStateEventArgs((Sequence)Convert.ToInt32(value, CultureInfo.InvariantCulture)));
            }
        }

        public GeneralCodes DOAction(Sequence state)
        {
            if (state == Sequence.Aborting)
            {
                _items.Manager.Sequences.Abort(Identifier);
            }
            return GeneralCodes.OK;
        }

        public GeneralCodes DOAction(Action action)
        {
            _items.Manager.Sequences.ToReady(Identifier);
            return GeneralCodes.OK;
        }
    }

    public class DTGSequenceManager
    {
        private readonly DTGSVItems _items;
        private readonly Dictionary<string, DTGSequence> _sequences = new Dictionary<string, DTGSequence>();

        public DTGSequenceManager(DTGSVItems items)
        {
            _items = items;
        }

        public DTGSequence RegisterSequence(string identifier, short group)
        {
            DTGSequence sequence;
            if (!_sequences.TryGetValue(identifier, out sequence))
            {
                if (_items.Register(DataTypeId.DS_UNSIGNED, identifier, false, DTGSVItemType.dtgSVSequence) == null)
                {
                    return null;
                }
                sequence = new DTGSequence(_items, identifier);
                _sequences.Add(identifier, sequence);
            }
            return sequence;
        }

        public DTGSequence GetSequenceByIdentifier(string identifier)
        {
            DTGSequence sequence;
            return identifier != null && _sequences.TryGetValue(identifier, out sequence) ? sequence : null;
        }

        public List<DTGSequence> FetchAllRegisteredSequences()
        {
            return new List<DTGSequence>(_sequences.Values);
        }
    }

    public class DTGRecord
    {
        private readonly AppletItem _item;

        internal DTGRecord(AppletItem item)
        {
            _item = item;
        }

        public string Identifier { get { return _item.Name; } }

        public event EventHandler<RecordStateEventArgs> RecordStateChanged;

        public void RaiseEvent(string name, object value, int stateInfo, bool shadow)
        {
            EventHandler<RecordStateEventArgs> handler = RecordStateChanged;
            if (handler != null)
            {
                handler(this, new RecordStateEventArgs(FetchRecordState()));
            }
        }

        /// <summary>The view's answer to the record's state.</summary>
        public void DoAction(RecordState state)
        {
            _item.Answer = state;
        }

        public RecordState FetchRecordState()
        {
            return (RecordState)Convert.ToInt32(_item.Value ?? 0u, CultureInfo.InvariantCulture);
        }

        /// <summary>[1] the HART response code, [2] the field device status.</summary>
        public int[] GetRecordResponseCode()
        {
            return _item.ResponseCode ?? new[] { 0, 0, 0 };
        }
    }

    public class DTGRecordManager
    {
        private readonly DTGSVItems _items;
        private readonly Dictionary<string, DTGRecord> _records = new Dictionary<string, DTGRecord>();

        public DTGRecordManager(DTGSVItems items)
        {
            _items = items;
        }

        /// <summary>Registers every HART command the device answers.</summary>
        public void RegisterAllRecords()
        {
            foreach (string name in _items.Manager.Device.Records)
            {
                DTGSVItem item = _items.Register(DataTypeId.DS_UNSIGNED, name, false, DTGSVItemType.dtgSVRecord);
                if (item != null && !_records.ContainsKey(name))
                {
                    _records.Add(name, new DTGRecord(_items.Manager.Item(name)));
                }
            }
        }

        public void UnRegisterRecord(string identifier)
        {
            if (_records.Remove(identifier))
            {
                _items.UnRegister(_items.GetItemByName(identifier));
            }
        }

        public List<DTGRecord> FetchAllRegisteredRecords()
        {
            return new List<DTGRecord>(_records.Values);
        }

        public DTGRecord GetRecordByIdentifier(string identifier)
        {
            DTGRecord record;
            return _records.TryGetValue(identifier, out record) ? record : null;
        }
    }
}
