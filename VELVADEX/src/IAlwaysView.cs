/*
 * Contract a view host offers its panels: resource loading, connection and communication state,
 * sequence starting, culture and user level, and events announcing archive loads, lock changes,
 * history reads and trend updates. Implementers supply both the state members and the raising of
 * every event listed.
 */
using System;
using System.Globalization;
using DRAVEVIO.DTM500.Library;

namespace VELVADEX
{
    /// <summary>
    /// Keeps this interface out of COM even when the assembly is COM-visible.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public interface IAlwaysView
    {
        object LoadResIcon(string resourceId);
        object LoadResImage(string resourceId);
        string LoadResString(string strResourceName);
        int GetCountryCode { get; }

        /// <summary>
        /// IsConnected is read-only, IsCommunicationSet is a method and IsCommunicationActive is
        /// settable. The interface ties none of them together.
        /// </summary>
        bool IsConnected { get; }

        bool IsSequenceExpection { get; set; }
       
        bool IsEasySetupFinishClick { get; set; }
        bool IsCommunicationSet();

        /// <summary>
        /// Three ways to run a sequence by name: two return a GeneralCodes result, and the queued
        /// one returns only a bool.
        /// </summary>
        GeneralCodes StartSequence(string sequenceName);

        bool StartSequenceInQueue(string sIdentifier);

        GeneralCodes ForceSequence(string sequenceName);

        IDlg GetDtgDlg { get; }

        event EventHandler<FrameCultureArgs> FrameCultureChanged;

        event EventHandler<UserLevelArgs> UserLevelUpdate;

        CultureInfo CurrentFrameCulture
        {
            get;
        }

        /// <summary>
        /// These four events share the LoadArchiveArgs payload.
        /// </summary>
        event EventHandler<LoadArchiveArgs> UpdateNamurConfig;

        event EventHandler<LoadArchiveArgs> AdjustPressureSensors;

        event EventHandler<LoadArchiveArgs> LoadNextArchive;

        event EventHandler<LoadArchiveArgs> DrawGraph;

        event EventHandler<EventArgs> ValveHealthSettingsSaved;

        SV4USER UserLevel{ get;}

        IAppletItemManager GetIAppletItemManager
        {
            get;
        }

        bool GetFDTLockStatus
        {
            get;
        }

        event EventHandler<CustomEventArgs> FDTLockStatus;

        event EventHandler<SequenceOverArgs> UpdateTrendValues;

        event EventHandler<CustomEventArgs> EventHistoryReadCompleted;

        event EventHandler<CustomEventArgs> DiagnosticHistoryReadCompleted;

        int EdphartSupport { get; set; }

        bool IsCommunicationActive
        {
            get;
            set;
        }

        event EventHandler<SequenceOverArgs> UpdateChangesAfterUpload;

        /// <summary>
        /// Both firmware flags are independent settable booleans. Nothing here stops both being
        /// true.
        /// </summary>
        bool IsFirmware_01_02_06 { get; set; }
        bool IsFirmware_01_01_00 { get; set; }
    }
}
