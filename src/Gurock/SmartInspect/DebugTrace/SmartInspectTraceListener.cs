/*
 * Forwards System.Diagnostics trace output to a SmartInspect session, mirroring the trace indent
 * level as nested method blocks. Every write and failure first syncs indentation under one lock,
 * so blocks and messages stay paired across threads.
 */
using System;
using System.Diagnostics;

namespace Gurock.SmartInspect.DebugTrace
{
	public class SmartInspectTraceListener : TraceListener
	{
		private int openMethodBlocks = 0;
		private Object sync = null;
		private Session si = null;

		public SmartInspectTraceListener(Session session)
		{
			sync = new Object();
			si = session;
		}

		public override String Name
		{
			get {
				return si.Name;
			}

			set {
				si.Name = value;
			}
		}

		public Session Session
		{
			get {
				return si;
			}
		}

		/// <summary>
		/// Closes or opens empty-named method blocks one at a time until their count equals
		/// IndentLevel, clamped at zero; e.g. count 3 and level 1 leaves two blocks.
		/// </summary>
		private void ManageIndentation()
		{
			int targetLevel = Math.Max(IndentLevel, 0);

			while (openMethodBlocks > targetLevel)
			{
				openMethodBlocks--;
				si.LeaveMethod(String.Empty);
			}

			while (openMethodBlocks < targetLevel)
			{
				si.EnterMethod(String.Empty);
				openMethodBlocks++;
			}
		}

		public override void Fail(string message)
		{
			Fail(message, null);
		}

		public override void Fail(string message, string detailMessage)
		{
			if (message != null) {
				if (detailMessage != null) {
					lock (sync) {
						ManageIndentation();
						si.LogCustomText(Level.Error, message, detailMessage,
							LogEntryType.Error, ViewerId.Data);
					}
				}
				else {
					lock (sync) {
						ManageIndentation();
						si.LogError(message);
					}
				}
			}
		}

		/// <summary>
		/// Left empty because nesting is shown through method blocks, not indent text.
		/// </summary>
		protected override void WriteIndent()
		{
		}

		public override void Write(string message)
		{
			WriteLine(message);
		}

		public override void WriteLine(string message)
		{
			if (message != null) {
				lock (sync) {
					ManageIndentation();
					si.LogMessage(message);
				}
			}
		}
	} // class
} // namespace
