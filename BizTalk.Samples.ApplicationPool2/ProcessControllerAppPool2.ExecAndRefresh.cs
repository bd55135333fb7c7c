/*
 * Runs four resumable steps of an orchestration that refreshes its working settings and repeatedly
 * passes msgStartAppPoolWorking through the ApplicationPool rules policy. Each segmentN method
 * switches on its segment's saved Progress, so every call resumes where the previous one stopped.
 * It returns Paused, Blocked or InBreakpoint to yield, and Completed after signalling another
 * segment through PredecessorDone. segment6 copies the Master fields into the working fields under
 * scope locks. segment7 loops with a condition fixed at true: it runs the transaction body in
 * segment8, whose inner scope in segment9 runs the policy and rebuilds the message, then runs
 * scope3_7 and waits __intCacheRefreshMin minutes. The segments share state through _stateMgrs
 * slots 1, 4, 5, 6 and 7, which they create and cast by index.
 */
#region Using directives

using System;
using System.Collections;
using System.Xml.XPath;
using System.Xml.Xsl;
using System.Xml.Serialization;
using Microsoft.XLANGs.BaseTypes;
using Microsoft.XLANGs.Core;

using Microsoft.RuleEngine;
using BizTalk.Samples.Schema;

#endregion

namespace BizTalk.Samples.ApplicationPool2
{
	internal sealed partial class ProcessControllerAppPool2 : global::Microsoft.BizTalk.XLANGs.BTXEngine.BTXService
	{
		/// <summary>
		/// Copies each Master field of the orchestration state into its working counterpart inside
		/// scope1_4, then commits the scope and signals segment 5. Progress values 0 to 20 mark the
		/// points where a later call can resume.
		/// </summary>
		public Microsoft.XLANGs.Core.StopConditions segment6(Microsoft.XLANGs.Core.StopConditions stopOn)
		{
			// Segment 6 and the objects in _stateMgrs slots 4 and 1 must already exist; a slot
			// holding another type makes these casts throw.
			global::Microsoft.XLANGs.Core.Segment segment = _segments[6];
			global::Microsoft.XLANGs.Core.Context context_1 = (global::Microsoft.XLANGs.Core.Context)(_stateMgrs[4]);
			____scope1_4 ___scope1_4 = ((____scope1_4)(_stateMgrs[4]));
			__ProcessControllerAppPool2_1 ___ProcessControllerAppPool2_1 = ((__ProcessControllerAppPool2_1)(_stateMgrs[1]));
			switch (segment.Progress)
			{
				case 0:
					// Marks the scope's prologue as finished before any of its statements run.
					context_1.PrologueCompleted = true;
					// When PostProgressInc returns true, execution falls through to the next step
					// at once. Otherwise the method returns Paused, and the next call re-enters
					// the switch at the saved Progress.
					if (PostProgressInc(segment, context_1, 1))
						goto case 1;
					return global::Microsoft.XLANGs.Core.StopConditions.Paused;
				case 1:
					// PreProgressInc is checked before the tracking event, so a false result
					// pauses the method without firing the event.
					if (!PreProgressInc(segment, context_1, 2))
						return global::Microsoft.XLANGs.Core.StopConditions.Paused;
					this.Tracker.FireEvent(__eventLocations[29], __eventData[5], _stateMgrs[4].TrackDataStream);
					// Under a debugger the method stops in a breakpoint after the event, and the
					// next call resumes at the progress PreProgressInc recorded.
					if (IsDebugged)
						return global::Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
					goto case 2;
				case 2:
					// The read locks on slots 3, 4, 6, 7 and 8 each take their own step. A Blocked
					// return therefore re-enters at the lock that failed, and the locks already
					// taken are not requested again.
					if (!___scope1_4.LockRead(3L, _segments[6]))
						return global::Microsoft.XLANGs.Core.StopConditions.Blocked;
					if (PostProgressInc(segment, context_1, 3))
						goto case 3;
					return global::Microsoft.XLANGs.Core.StopConditions.Paused;
				case 3:
					if (!___scope1_4.LockRead(4L, _segments[6]))
						return global::Microsoft.XLANGs.Core.StopConditions.Blocked;
					if (PostProgressInc(segment, context_1, 4))
						goto case 4;
					return global::Microsoft.XLANGs.Core.StopConditions.Paused;
				case 4:
					if (!___scope1_4.LockRead(6L, _segments[6]))
						return global::Microsoft.XLANGs.Core.StopConditions.Blocked;
					if (PostProgressInc(segment, context_1, 5))
						goto case 5;
					return global::Microsoft.XLANGs.Core.StopConditions.Paused;
				case 5:
					if (!___scope1_4.LockRead(7L, _segments[6]))
						return global::Microsoft.XLANGs.Core.StopConditions.Blocked;
					if (PostProgressInc(segment, context_1, 6))
						goto case 6;
					return global::Microsoft.XLANGs.Core.StopConditions.Paused;
				case 6:
					if (!___scope1_4.LockRead(8L, _segments[6]))
						return global::Microsoft.XLANGs.Core.StopConditions.Blocked;
					if (PostProgressInc(segment, context_1, 7))
						goto case 7;
					return global::Microsoft.XLANGs.Core.StopConditions.Paused;
				case 7:
					// Write locks on slots 10 through 14 follow the read locks. All ten locks are
					// requested, in this fixed order, before case 12 writes anything.
					if (!___scope1_4.LockWrite(10L, _segments[6]))
						return global::Microsoft.XLANGs.Core.StopConditions.Blocked;
					if (PostProgressInc(segment, context_1, 8))
						goto case 8;
					return global::Microsoft.XLANGs.Core.StopConditions.Paused;
				case 8:
					if (!___scope1_4.LockWrite(11L, _segments[6]))
						return global::Microsoft.XLANGs.Core.StopConditions.Blocked;
					if (PostProgressInc(segment, context_1, 9))
						goto case 9;
					return global::Microsoft.XLANGs.Core.StopConditions.Paused;
				case 9:
					if (!___scope1_4.LockWrite(12L, _segments[6]))
						return global::Microsoft.XLANGs.Core.StopConditions.Blocked;
					if (PostProgressInc(segment, context_1, 10))
						goto case 10;
					return global::Microsoft.XLANGs.Core.StopConditions.Paused;
				case 10:
					if (!___scope1_4.LockWrite(13L, _segments[6]))
						return global::Microsoft.XLANGs.Core.StopConditions.Blocked;
					if (PostProgressInc(segment, context_1, 11))
						goto case 11;
					return global::Microsoft.XLANGs.Core.StopConditions.Paused;
				case 11:
					if (!___scope1_4.LockWrite(14L, _segments[6]))
						return global::Microsoft.XLANGs.Core.StopConditions.Blocked;
					if (PostProgressInc(segment, context_1, 12))
						goto case 12;
					return global::Microsoft.XLANGs.Core.StopConditions.Paused;
				case 12:
					// Each of the five copies, in cases 12 and 14 to 17, replaces a working value
					// with its Master value. For example, a __intHoldTimeSecMaster of 30 makes
					// __intHoldTimeSec 30.
					___ProcessControllerAppPool2_1.__intRunningInstances = ___ProcessControllerAppPool2_1.__intRunningInstancesMaster;
					if (PostProgressInc(segment, context_1, 13))
						goto case 13;
					return global::Microsoft.XLANGs.Core.StopConditions.Paused;
				case 13:
					if (!PreProgressInc(segment, context_1, 14))
						return global::Microsoft.XLANGs.Core.StopConditions.Paused;
					// This tracking event falls between the first copy and the remaining four.
					this.Tracker.FireEvent(__eventLocations[30], __eventData[6], _stateMgrs[4].TrackDataStream);
					if (IsDebugged)
						return global::Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
					goto case 14;
				case 14:
					___ProcessControllerAppPool2_1.__intStopSuspendedLimit = ___ProcessControllerAppPool2_1.__intStopSuspendedLimitMaster;
					if (PostProgressInc(segment, context_1, 15))
						goto case 15;
					return global::Microsoft.XLANGs.Core.StopConditions.Paused;
				case 15:
					___ProcessControllerAppPool2_1.__intHoldTimeSec = ___ProcessControllerAppPool2_1.__intHoldTimeSecMaster;
					if (PostProgressInc(segment, context_1, 16))
						goto case 16;
					return global::Microsoft.XLANGs.Core.StopConditions.Paused;
				case 16:
					___ProcessControllerAppPool2_1.__boolStopOnSuspends = ___ProcessControllerAppPool2_1.__boolStopOnSuspendsMaster;
					if (PostProgressInc(segment, context_1, 17))
						goto case 17;
					return global::Microsoft.XLANGs.Core.StopConditions.Paused;
				case 17:
					___ProcessControllerAppPool2_1.__boolIncludeDehydrated = ___ProcessControllerAppPool2_1.__boolIncludeDehydratedMaster;
					if (PostProgressInc(segment, context_1, 18))
						goto case 18;
					return global::Microsoft.XLANGs.Core.StopConditions.Paused;
				case 18:
					// A Blocked return leaves Progress at 18, so the next call retries the cleanup
					// before anything is committed.
					if (!___scope1_4.CleanupAndPrepareToCommit(segment))
						return global::Microsoft.XLANGs.Core.StopConditions.Blocked;
					if (!PostProgressInc(segment, context_1, 19))
						return global::Microsoft.XLANGs.Core.StopConditions.Paused;
					goto case 19;
				case 19:
					if (!PreProgressInc(segment, context_1, 20))
						return global::Microsoft.XLANGs.Core.StopConditions.Paused;
					// PreProgressInc must succeed before OnCommit runs, which pairs the commit
					// with the record of step 20.
					___scope1_4.OnCommit();
					goto case 20;
				case 20:
					segment.SegmentDone();
					// Completion hands control to segment 5.
					_segments[5].PredecessorDone(this);
					break;
			}
			return global::Microsoft.XLANGs.Core.StopConditions.Completed;
		}
		/// <summary>
		/// Each pass of this loop builds and runs the Transaction_3_5 context, then scope3_7, then
		/// waits on a timer before returning to the loop test.
		/// </summary>
		public Microsoft.XLANGs.Core.StopConditions segment7(Microsoft.XLANGs.Core.StopConditions stopOn)
		{
			bool loopCondition;
			global::Microsoft.XLANGs.Core.Segment segment = _segments[7];
			global::Microsoft.XLANGs.Core.Context context_1 = ((Microsoft.XLANGs.Core.Context)(_stateMgrs[1]));
			__Transaction_3_5 ___Transaction_3_5 = ((__Transaction_3_5)(_stateMgrs[5]));
			____scope3_7 ___scope3_7 = ((____scope3_7)(_stateMgrs[7]));
			__ProcessControllerAppPool2_1 ___ProcessControllerAppPool2_1 = ((__ProcessControllerAppPool2_1)(_stateMgrs[1]));
			switch (segment.Progress)
			{
				case 0:
					if (!PreProgressInc(segment, context_1, 1))
						return global::Microsoft.XLANGs.Core.StopConditions.Paused;
					this.Tracker.FireEvent(__eventLocations[56], __eventData[13], _stateMgrs[1].TrackDataStream);
					if (IsDebugged)
						return global::Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
					goto case 1;
				case 1:
					// The condition is the constant true, so every evaluation takes the then
					// branch to case 2.
					loopCondition = true;
					if (!loopCondition)
					{
						// if logical expression evaluates to false, execute "else" branch
						if (PostProgressInc(segment, context_1, 18))
							goto case 18;
						return global::Microsoft.XLANGs.Core.StopConditions.Paused;
					}
					else
					{
						// execute "then" branch
						if (PostProgressInc(segment, context_1, 2))
							goto case 2;
						return global::Microsoft.XLANGs.Core.StopConditions.Paused;
					}
				case 2:
					if (!PreProgressInc(segment, context_1, 3))
						return global::Microsoft.XLANGs.Core.StopConditions.Paused;
					this.Tracker.FireEvent(__eventLocations[56], __eventData[14], _stateMgrs[1].TrackDataStream);
					if (IsDebugged)
						return global::Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
					goto case 3;
				case 3:
					if (!PreProgressInc(segment, context_1, 4))
						return global::Microsoft.XLANGs.Core.StopConditions.Paused;
					this.Tracker.FireEvent(__eventLocations[57], __eventData[3], _stateMgrs[1].TrackDataStream);
					if (IsDebugged)
						return global::Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
					goto case 4;
				case 4:
					// A fresh transaction object is built on each pass and stored in slot 5, where
					// segment8 and segment9 read it.
					___Transaction_3_5 = (new __Transaction_3_5(this));
					_stateMgrs[5] = ___Transaction_3_5;
					if (PostProgressInc(segment, context_1, 5))
						goto case 5;
					return global::Microsoft.XLANGs.Core.StopConditions.Paused;
				case 5:
					// StartContext hands execution to the transaction's body, and this method
					// returns Blocked with Progress at 6. It resumes there after segment8 calls
					// PredecessorDone on segment 7.
					context_1.StartContext(segment, ___Transaction_3_5);
					if (!PostProgressInc(segment, context_1, 6))
						return global::Microsoft.XLANGs.Core.StopConditions.Paused;
					return global::Microsoft.XLANGs.Core.StopConditions.Blocked;
				case 6:
					if (!PreProgressInc(segment, context_1, 7))
						return global::Microsoft.XLANGs.Core.StopConditions.Paused;
					this.Tracker.FireEvent(__eventLocations[63], __eventData[4], _stateMgrs[1].TrackDataStream);
					// After the transaction body finishes, Finally runs. The transaction's copy of
					// msgStartAppPoolWorking is then unreferenced and cleared, which balances the
					// RefMessage calls made in segment8 and segment9. The null checks skip the
					// release when no message was copied in.
					___Transaction_3_5.Finally();
					if ((___Transaction_3_5 != null) && (___Transaction_3_5.__msgStartAppPoolWorking != null))
					{
						___Transaction_3_5.UnrefMessage(___Transaction_3_5.__msgStartAppPoolWorking);
						___Transaction_3_5.__msgStartAppPoolWorking = null;
					}
					if (IsDebugged)
						return global::Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
					goto case 7;
				case 7:
					if (!PreProgressInc(segment, context_1, 8))
						return global::Microsoft.XLANGs.Core.StopConditions.Paused;
					this.Tracker.FireEvent(__eventLocations[64], __eventData[3], _stateMgrs[1].TrackDataStream);
					if (IsDebugged)
						return global::Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
					goto case 8;
				case 8:
					// The same pattern applies to scope3_7: the scope is created in slot 7 and
					// started, and the method returns Blocked with Progress at 10 until it is
					// called again.
					___scope3_7 = (new ____scope3_7(this));
					_stateMgrs[7] = ___scope3_7;
					if (PostProgressInc(segment, context_1, 9))
						goto case 9;
					return global::Microsoft.XLANGs.Core.StopConditions.Paused;
				case 9:
					context_1.StartContext(segment, ___scope3_7);
					if (!PostProgressInc(segment, context_1, 10))
						return global::Microsoft.XLANGs.Core.StopConditions.Paused;
					return global::Microsoft.XLANGs.Core.StopConditions.Blocked;
				case 10:
					if (!PreProgressInc(segment, context_1, 11))
						return global::Microsoft.XLANGs.Core.StopConditions.Paused;
					this.Tracker.FireEvent(__eventLocations[69], __eventData[4], _stateMgrs[1].TrackDataStream);
					// Finally closes scope3_7 before the timer is posted.
					___scope3_7.Finally();
					if (IsDebugged)
						return global::Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
					goto case 11;
				case 11:
					if (!PreProgressInc(segment, context_1, 12))
						return global::Microsoft.XLANGs.Core.StopConditions.Paused;
					this.Tracker.FireEvent(__eventLocations[70], __eventData[19], _stateMgrs[1].TrackDataStream);
					if (IsDebugged)
						return global::Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
					goto case 12;
				case 12:
					// The timeout is due __intCacheRefreshMin whole minutes after the current UTC
					// time, because the TimeSpan arguments are hours, minutes and seconds. A value
					// of 15 sets it 15 minutes from now. A value of 0 or a negative value gives a
					// due time at or before now.
					__timeout2__ = context_1.PostTimeout(DateTime.UtcNow.Add(new TimeSpan(0, ___ProcessControllerAppPool2_1.__intCacheRefreshMin, 0)));
					if (PostProgressInc(segment, context_1, 13))
						goto case 13;
					return global::Microsoft.XLANGs.Core.StopConditions.Paused;
				case 13:
					global::Microsoft.XLANGs.Core.Envelope envelope_2;
					// The method returns Blocked until the timeout's subscription yields a
					// message, and the next call retries this step.
					if (!Microsoft.XLANGs.Core.PortBase.GetMessageIdForSubscription(LookupSubscription(__timeout2__), segment, context_1, out envelope_2, _locations[3]))
						return global::Microsoft.XLANGs.Core.StopConditions.Blocked;
					if (PostProgressInc(segment, context_1, 14))
						goto case 14;
					return global::Microsoft.XLANGs.Core.StopConditions.Paused;
				case 14:
					// The received timeout is deleted, so the next pass posts a new one into
					// __timeout2__.
					DeleteTimeout(LookupSubscription(__timeout2__));
					if (PostProgressInc(segment, context_1, 15))
						goto case 15;
					return global::Microsoft.XLANGs.Core.StopConditions.Paused;
				case 15:
					if (!PreProgressInc(segment, context_1, 16))
						return global::Microsoft.XLANGs.Core.StopConditions.Paused;
					this.Tracker.FireEvent(__eventLocations[71], __eventData[20], _stateMgrs[1].TrackDataStream);
					if (IsDebugged)
						return global::Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
					goto case 16;
				case 16:
					if (!PreProgressInc(segment, context_1, 17))
						return global::Microsoft.XLANGs.Core.StopConditions.Paused;
					this.Tracker.FireEvent(__eventLocations[72], __eventData[21], _stateMgrs[1].TrackDataStream);
					if (IsDebugged)
						return global::Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
					goto case 17;
				case 17:
					// Jumps back to case 1 to re-test the loop condition and start the next pass.
					if (PostProgressInc(segment, context_1, 1))
						goto case 1;
					return global::Microsoft.XLANGs.Core.StopConditions.Paused;
				case 18:
					if (!PreProgressInc(segment, context_1, 19))
						return global::Microsoft.XLANGs.Core.StopConditions.Paused;
					// This path is taken only when the loop condition is false. It fires the
					// closing event and then signals segment 1.
					this.Tracker.FireEvent(__eventLocations[72], __eventData[22], _stateMgrs[1].TrackDataStream);
					if (IsDebugged)
						return global::Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
					goto case 19;
				case 19:
					segment.SegmentDone();
					_segments[1].PredecessorDone(this);
					break;
			}
			return global::Microsoft.XLANGs.Core.StopConditions.Completed;
		}
		/// <summary>
		/// Runs the body of Transaction_3_5. It takes the transaction's write lock, pulls in the
		/// outer message, runs scope2_6 and commits.
		/// </summary>
		public Microsoft.XLANGs.Core.StopConditions segment8(Microsoft.XLANGs.Core.StopConditions stopOn)
		{
			global::Microsoft.XLANGs.Core.Segment segment = _segments[8];
			// Here context_1 is the transaction in slot 5, so progress and the prologue flag apply
			// to the transaction rather than to the orchestration root.
			global::Microsoft.XLANGs.Core.Context context_1 = ((Microsoft.XLANGs.Core.Context)(_stateMgrs[5]));
			__Transaction_3_5 ___Transaction_3_5 = ((__Transaction_3_5)(_stateMgrs[5]));
			__ProcessControllerAppPool2_1 ___ProcessControllerAppPool2_1 = ((__ProcessControllerAppPool2_1)(_stateMgrs[1]));
			____scope2_6 ___scope2_6 = ((____scope2_6)(_stateMgrs[6]));
			switch (segment.Progress)
			{
				case 0:
					// Write lock 0 is held before case 1 assigns the transaction's message field.
					if (!___Transaction_3_5.LockWrite(0L, _segments[8]))
						return global::Microsoft.XLANGs.Core.StopConditions.Blocked;
					if (PostProgressInc(segment, context_1, 1))
						goto case 1;
					return global::Microsoft.XLANGs.Core.StopConditions.Paused;
				case 1:
					// The transaction takes its own reference to the outer msgStartAppPoolWorking.
					// RefMessage is called only for a non-null message, which matches the guarded
					// UnrefMessage in segment7 case 6.
					___Transaction_3_5.__msgStartAppPoolWorking = ___ProcessControllerAppPool2_1.__msgStartAppPoolWorking;
					if (___Transaction_3_5.__msgStartAppPoolWorking != null)
						___Transaction_3_5.RefMessage(___Transaction_3_5.__msgStartAppPoolWorking);
					context_1.PrologueCompleted = true;
					if (PostProgressInc(segment, context_1, 2))
						goto case 2;
					return global::Microsoft.XLANGs.Core.StopConditions.Paused;
				case 2:
					if (!PreProgressInc(segment, context_1, 3))
						return global::Microsoft.XLANGs.Core.StopConditions.Paused;
					this.Tracker.FireEvent(__eventLocations[59], __eventData[3], _stateMgrs[5].TrackDataStream);
					if (IsDebugged)
						return global::Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
					goto case 3;
				case 3:
					// scope2_6 is created in slot 6 for segment9, which reads both the scope and
					// the transaction's message.
					___scope2_6 = (new ____scope2_6(this));
					_stateMgrs[6] = ___scope2_6;
					if (PostProgressInc(segment, context_1, 4))
						goto case 4;
					return global::Microsoft.XLANGs.Core.StopConditions.Paused;
				case 4:
					// The method returns Blocked with Progress at 5. segment9 signals segment 8
					// when it finishes, and the next call resumes at case 5.
					___Transaction_3_5.StartContext(segment, ___scope2_6);
					if (!PostProgressInc(segment, context_1, 5))
						return global::Microsoft.XLANGs.Core.StopConditions.Paused;
					return global::Microsoft.XLANGs.Core.StopConditions.Blocked;
				case 5:
					if (!PreProgressInc(segment, context_1, 6))
						return global::Microsoft.XLANGs.Core.StopConditions.Paused;
					this.Tracker.FireEvent(__eventLocations[62], __eventData[4], _stateMgrs[5].TrackDataStream);
					// Finally closes scope2_6 before the transaction is cleaned up.
					___scope2_6.Finally();
					if (IsDebugged)
						return global::Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
					goto case 6;
				case 6:
					// A Blocked return leaves Progress at 6, so the cleanup is retried before
					// OnCommit.
					if (!___Transaction_3_5.CleanupAndPrepareToCommit(segment))
						return global::Microsoft.XLANGs.Core.StopConditions.Blocked;
					if (!PostProgressInc(segment, context_1, 7))
						return global::Microsoft.XLANGs.Core.StopConditions.Paused;
					goto case 7;
				case 7:
					if (!PreProgressInc(segment, context_1, 8))
						return global::Microsoft.XLANGs.Core.StopConditions.Paused;
					___Transaction_3_5.OnCommit();
					goto case 8;
				case 8:
					segment.SegmentDone();
					// Signals segment 7, which resumes at case 6 to release the transaction's
					// message.
					_segments[7].PredecessorDone(this);
					break;
			}
			return global::Microsoft.XLANGs.Core.StopConditions.Completed;
		}
		/// <summary>
		/// Runs the ApplicationPool rules policy over msgStartAppPoolWorking and replaces the
		/// transaction's message with the document the policy leaves behind.
		/// </summary>
		public Microsoft.XLANGs.Core.StopConditions segment9(Microsoft.XLANGs.Core.StopConditions stopOn)
		{
			global::Microsoft.XLANGs.Core.Segment segment = _segments[9];
			global::Microsoft.XLANGs.Core.Context context_1 = ((Microsoft.XLANGs.Core.Context)(_stateMgrs[6]));
			__Transaction_3_5 ___Transaction_3_5 = ((__Transaction_3_5)(_stateMgrs[5]));
			____scope2_6 ___scope2_6 = ((____scope2_6)(_stateMgrs[6]));
			switch (segment.Progress)
			{
				case 0:
					// Resets the policy fields in the new scope and creates the proxy that will
					// receive the message XML.
					___scope2_6.__policy_10__ = null;
					___scope2_6.__policyParams_10__ = null;
					___scope2_6.__policyParam_10_10__ = new Microsoft.XLANGs.RuntimeTypes.XmlDocumentSerializationProxy();
					___scope2_6.__policyParamAsTXD_10_10__ = null;
					context_1.PrologueCompleted = true;
					if (PostProgressInc(segment, context_1, 1))
						goto case 1;
					return global::Microsoft.XLANGs.Core.StopConditions.Paused;
				case 1:
					___scope2_6.__policyParams_10__ = new System.Collections.ArrayList();
					if (PostProgressInc(segment, context_1, 2))
						goto case 2;
					return global::Microsoft.XLANGs.Core.StopConditions.Paused;
				case 2:
					// The typed value of the message part becomes the proxy's underlying
					// XmlDocument.
					___scope2_6.__policyParam_10_10__.UnderlyingXmlDocument = ___Transaction_3_5.__msgStartAppPoolWorking.part.TypedValue;
					if (PostProgressInc(segment, context_1, 3))
						goto case 3;
					return global::Microsoft.XLANGs.Core.StopConditions.Paused;
				case 3:
					// Wraps the document as a TypedXmlDocument tagged with the schema's type name,
					// which is how the rules engine matches it to rule facts. The proxy reference
					// is dropped once the document is wrapped.
					___scope2_6.__policyParamAsTXD_10_10__ = new global::Microsoft.RuleEngine.TypedXmlDocument("BizTalk.Samples.Schema.schStartAppPool", ___scope2_6.__policyParam_10_10__.UnderlyingXmlDocument);
					if (___scope2_6 != null)
					{
						___scope2_6.__policyParam_10_10__ = null;
					}
					if (PostProgressInc(segment, context_1, 4))
						goto case 4;
					return global::Microsoft.XLANGs.Core.StopConditions.Paused;
				case 4:
					// The parameter list ends up holding exactly one fact, this typed document.
					___scope2_6.__policyParams_10__.Add(___scope2_6.__policyParamAsTXD_10_10__);
					if (PostProgressInc(segment, context_1, 5))
						goto case 5;
					return global::Microsoft.XLANGs.Core.StopConditions.Paused;
				case 5:
					___scope2_6.__policy_10__ = new global::Microsoft.RuleEngine.Policy(@"ApplicationPool");
					if (PostProgressInc(segment, context_1, 6))
						goto case 6;
					return global::Microsoft.XLANGs.Core.StopConditions.Paused;
				case 6:
					// Execute asserts the facts and runs the policy, and rule actions can change
					// the wrapped document in place. ToArray passes the list to Execute as an
					// object array.
					___scope2_6.__policy_10__.Execute(___scope2_6.__policyParams_10__.ToArray());
					if (PostProgressInc(segment, context_1, 7))
						goto case 7;
					return global::Microsoft.XLANGs.Core.StopConditions.Paused;
				case 7:
					if (!PreProgressInc(segment, context_1, 8))
						return global::Microsoft.XLANGs.Core.StopConditions.Paused;
					this.Tracker.FireEvent(__eventLocations[60], __eventData[2], _stateMgrs[6].TrackDataStream);
					if (IsDebugged)
						return global::Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
					goto case 8;
				case 8:
					__messagetype_BizTalk_Samples_Schema_schStartAppPool newVarmsgStartAppPoolWorking = new __messagetype_BizTalk_Samples_Schema_schStartAppPool(@"msgStartAppPoolWorking", ___Transaction_3_5);
					// The new message is built from the typed document's Document, so any change
					// the policy made is carried into it.
					newVarmsgStartAppPoolWorking.part.LoadFrom(___scope2_6.__policyParamAsTXD_10_10__.Document);
					if (___scope2_6 != null)
					{
						___scope2_6.__policyParamAsTXD_10_10__ = null;
					}
					// The old message is unreferenced before the field is replaced, and the new
					// one is then referenced, keeping one reference per assignment.
					// ConstructionCompleteEvent marks the new message as fully built.
					if (___Transaction_3_5.__msgStartAppPoolWorking != null)
						___Transaction_3_5.UnrefMessage(___Transaction_3_5.__msgStartAppPoolWorking);
					___Transaction_3_5.__msgStartAppPoolWorking = newVarmsgStartAppPoolWorking;
					___Transaction_3_5.RefMessage(___Transaction_3_5.__msgStartAppPoolWorking);
					___Transaction_3_5.__msgStartAppPoolWorking.ConstructionCompleteEvent();
					if (PostProgressInc(segment, context_1, 9))
						goto case 9;
					return global::Microsoft.XLANGs.Core.StopConditions.Paused;
				case 9:
					if (!PreProgressInc(segment, context_1, 10))
						return global::Microsoft.XLANGs.Core.StopConditions.Paused;
					// Fires the tracking event for the end of the construct step, carrying the new
					// message.
					Microsoft.XLANGs.RuntimeTypes.EventData eventData = new Microsoft.XLANGs.RuntimeTypes.EventData(Microsoft.XLANGs.RuntimeTypes.Operation.End | Microsoft.XLANGs.RuntimeTypes.Operation.Construct);
					eventData.Messages.Add(___Transaction_3_5.__msgStartAppPoolWorking);
					this.Tracker.FireEvent(__eventLocations[61], eventData, _stateMgrs[6].TrackDataStream);
					if (IsDebugged)
						return global::Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
					goto case 10;
				case 10:
					// The policy is disposed and all policy fields are cleared before the scope
					// commits.
					___scope2_6.__policy_10__.Dispose();
					if (___scope2_6 != null)
					{
						___scope2_6.__policy_10__ = null;
					}
					if (PostProgressInc(segment, context_1, 11))
						goto case 11;
					return global::Microsoft.XLANGs.Core.StopConditions.Paused;
				case 11:
					___scope2_6.__policyParams_10__ = null;
					if (___scope2_6 != null)
					{
						___scope2_6.__policyParams_10__ = null;
					}
					if (PostProgressInc(segment, context_1, 12))
						goto case 12;
					return global::Microsoft.XLANGs.Core.StopConditions.Paused;
				case 12:
					// A Blocked return leaves Progress at 12, so the scope cleanup is retried
					// here.
					if (!___scope2_6.CleanupAndPrepareToCommit(segment))
						return global::Microsoft.XLANGs.Core.StopConditions.Blocked;
					if (!PostProgressInc(segment, context_1, 13))
						return global::Microsoft.XLANGs.Core.StopConditions.Paused;
					goto case 13;
				case 13:
					if (!PreProgressInc(segment, context_1, 14))
						return global::Microsoft.XLANGs.Core.StopConditions.Paused;
					___scope2_6.OnCommit();
					goto case 14;
				case 14:
					segment.SegmentDone();
					// Signals segment 8, which resumes at case 5 to close this scope.
					_segments[8].PredecessorDone(this);
					break;
			}
			return global::Microsoft.XLANGs.Core.StopConditions.Completed;
		}
	}
}
