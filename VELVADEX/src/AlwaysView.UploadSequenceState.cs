/*
 * Turns sequence state events from the device library into a two-step flow. A PreRunning event
 * arms a read. The next Ready event starts an Adjust on the current sequence. A later Ready event
 * tells the views that the sequence has finished. That notice either raises one of the view's
 * events or writes the value 1 to a dummy item, chosen by the current sequence name. The flags
 * _sequenceReadActive, _seqAdjustDone and _blnReadAdjustActive carry this state from one event to
 * the next. Every state other than Ready then sends SQ_WRITE_IDENT to the sequence named by
 * Helper.CurrentSequenceName.
 */
using System;
using System.Resources;
using System.Windows.Forms;
using DRAVEVIO.DTM500.Library;

namespace VELVADEX
{
	/// <summary>
	/// StartAlways View call back functions
	/// </summary>
	public sealed partial class AlwaysView {
		#region Sequence state changed event (1)

		/// <summary>
		/// Check Identifier Sequence status event
		/// </summary>
		private void SeqUploadSequenceStateChanged(object sender,
			DRAVEVIO.DTM500.Library.SequenceStateEventArgs e) {
			// The catch block repeats the SQ_WRITE_IDENT step that ends this block, so a non-Ready
			// state still gets it when tracing or dispatch throws.
			try {
				_objDebugHelper.DTGTraceMessage(COMPONENT_NAME, DRAVEVIO.DTM500.Library.Severity.Information, "Sequence name " + Helper.CurrentSequenceName);
				_objDebugHelper.DTGTraceMessage(COMPONENT_NAME, DRAVEVIO.DTM500.Library.Severity.Information, "Sequence state" + e.SeqState.ToString());

				switch (e.SeqState) {
					case DRAVEVIO.DTM500.Library.Sequence.Ready: {
							// Example trace: PreRunning sets _sequenceReadActive, then the first
							// Ready enters here and starts Adjust. A later Ready finds
							// _sequenceReadActive cleared and _seqAdjustDone set, so it runs the
							// dispatch branch.
							if (_sequenceReadActive && !_blnReadAdjustActive) {
								_sequenceReadActive = false;
								_seqAdjustDone = true;
								// The flag is true only while Adjust() runs. A Ready raised during
								// that call skips this branch and reaches the dispatch branch,
								// because _seqAdjustDone is already set.
								_blnReadAdjustActive = true;
								DRAVEVIO.DTM500.Library.GeneralCodes generalCodes = _objCurrentSequence.Adjust();
								_blnReadAdjustActive = false;
								// A non-OK code is only traced. _seqAdjustDone stays set, so the
								// next Ready still notifies the views.
								if (generalCodes != DRAVEVIO.DTM500.Library.GeneralCodes.OK) {
									_objDebugHelper.DTGTraceMessage(COMPONENT_NAME, DRAVEVIO.DTM500.Library.Severity.Information, "Failed to start Adjust for" +
										_objCurrentSequence.Identifier + generalCodes.ToString());
								}
								else {
									_objDebugHelper.DTGTraceMessage(COMPONENT_NAME, DRAVEVIO.DTM500.Library.Severity.Information, "Started Adjust for " +
										Helper.CurrentSequenceName);
								}
							}
							//After Adjust is done notify the views of the finished sequence.
							else if (_seqAdjustDone) {
								// Cleared before dispatch, so each Adjust leads to at most one
								// notification. A name matching no case clears the flag and
								// notifies nothing.
								_seqAdjustDone = false;
								switch (Helper.CurrentSequenceName) {
									case "Upload":
									case "Parameterize_Upload":
										if (UpdateChangesAfterUpload != null) {
											UpdateChangesAfterUpload(this,
													new SequenceOverArgs(_objCurrentSequence.Identifier));
										}
										break;
									//Read Linear Histogram
									case "Histogram_Upload":
										// These sequences notify by writing 1 as a UInt to a dummy
										// item rather than by raising an event.
										Helper.PutItemValue("dummyTrendHistogram", 1, DataType.UInt);
										break;
									//Read Diagram
									case "Diagram_avgControlDev_Hours":
									case "Diagram_avgControlDev_Days":
									case "Diagram_avgControlDev_EL":
										Helper.PutItemValue("dummyTrendDiagram", 1, DataType.UInt);
										break;
									//Read Drag Indicators
									case "DragIndicator_Temperature":
									case "DragIndicator_Pressure":
									case "DragIndicator_UnivAI":
									case "DragIndicator_CntrlDeviation":
									case "DragIndicator_DpOver":
										Helper.PutItemValue("dummy_DragIndicators", 1, DataType.UInt);
										break;
									//Event READs
									case "ReadEventBuffer":
										// The history events are raised with null event args, so
										// their handlers must not rely on them.
										if (EventHistoryReadCompleted != null) {
											EventHistoryReadCompleted(this, null);
										}
										break;
									case "ReadFrictionStiction":
										if (UpdateTrendValues != null) {
											UpdateTrendValues(this,
													new SequenceOverArgs(_objCurrentSequence.Identifier));
										}
										break;
									//READ History
									case "READ_HISTORY":
										if (DiagnosticHistoryReadCompleted != null) {
											DiagnosticHistoryReadCompleted(this, null);
										}
										break;
									// The combined read raises both history events, event history
									// first.
									case "READ_EVENTHISTORY_DIAGHISTORY":
										if (EventHistoryReadCompleted != null) {
											EventHistoryReadCompleted(this, null);
										}
										if (DiagnosticHistoryReadCompleted != null) {
											DiagnosticHistoryReadCompleted(this, null);
										}
										break;
									case "ReadDiagnosisSettings":
										// The diagnosis settings read writes dummyDataCounter as
										// well as raising UpdateNamurConfig.
										Helper.PutItemValue("dummyDataCounter", 1, DataType.UInt);
										if (UpdateNamurConfig != null) {
											UpdateNamurConfig(this, new LoadArchiveArgs());
										}
										break;
									//Data Counters
									case "ReadDataCounters":
										Helper.PutItemValue("dummyDataCounter", 1, DataType.UInt);
										break;
									//Signals View
									case "SpeedOverPosition_Upload":
									case "Stepresponse_UploadData":
									case "ValveSignature_UploadData":
									case "FrictionStiction_UploadData":
										if (OnAdjustDrawGraph != null) {
											OnAdjustDrawGraph(this, new LoadArchiveArgs());
										}
										break;
									//Archives
									case "SpeedOverPosition_ReadArchive":
										if (OnNextArchive != null) {
											OnNextArchive (this, new LoadArchiveArgs());
										}
										break;
									case "LoadControlParamArchive":
										Helper.PutItemValue("dummyLoadControlParam", 1, DataType.UInt);
										if (UpdateChangesAfterUpload != null) {
											UpdateChangesAfterUpload(this,
													new SequenceOverArgs(_objCurrentSequence.Identifier));
										}
										break;
									//Simulation
									case "ReadSimulation":
										if (UpdateChangesAfterUpload != null) {
											UpdateChangesAfterUpload(this,
													new SequenceOverArgs(_objCurrentSequence.Identifier));
										}
										break;
								}
							}

						}
						break;

					// Arms the next Ready to start Adjust and clears any leftover adjust guard.
					case DRAVEVIO.DTM500.Library.Sequence.PreRunning: {
							_sequenceReadActive = true;
							_blnReadAdjustActive = false;
						}
						break;
				}

				// Ready is excluded because the flow above handles it. Each other state looks up
				// the sequence by its current name and sends SQ_WRITE_IDENT. A null manager or a
				// failed lookup skips this step.
				if (e.SeqState != DRAVEVIO.DTM500.Library.Sequence.Ready) {
					if (_objSequenceManager != null) {
						DRAVEVIO.DTM500.Library.DTGSequence objCurrentSequence = _objSequenceManager.GetSequenceByIdentifier(Helper.CurrentSequenceName);
						if (objCurrentSequence != null) {
							objCurrentSequence.DOAction(Sequence.SQ_WRITE_IDENT);
						}
					}
				}
			}
			catch(Exception) {
				// Mirrors the step after the switch. An exception from the lookup or from DOAction
				// here leaves the handler.
				if (e.SeqState != DRAVEVIO.DTM500.Library.Sequence.Ready) {
					if (_objSequenceManager != null) {
						DRAVEVIO.DTM500.Library.DTGSequence objCurrentSequence = _objSequenceManager.GetSequenceByIdentifier(Helper.CurrentSequenceName);
						if (objCurrentSequence != null) {
							objCurrentSequence.DOAction(Sequence.SQ_WRITE_IDENT);
						}
					}
				}
			}
		}
		#endregion
	}
}
