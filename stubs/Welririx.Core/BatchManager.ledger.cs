// Stands in for the framework's batch manager (Welririx.Core.BatchManager.*, Welririx.Core.BatchProcessing): the task a batch schedule runs, the task log, and the contract a batch process implements.
using System;
using System.Collections.Generic;
using Welririx.Core.BatchManager.BatchTasks;
using Welririx.Core.Business;

namespace Welririx.Core.BatchManager.BatchTasks
{
	/// <summary>The task setup of a schedule: how many threads and how large a batch a run uses.</summary>
	public partial interface IBatchTaskSetup
	{
		short GetThreadCount();
		int GetBatchSize();
	}

	/// <summary>A batch schedule: its key and the task it runs.</summary>
	public partial interface IBatchSchedule
	{
		int ScheduleKey { get; }
		IBatchTaskSetup Task { get; }
	}

	/// <summary>The running task handed to a batch process.</summary>
	public partial interface IWelririxBatchTask
	{
		IBatchSchedule Schedule { get; }
	}

	public class BatchTaskSetup : IBatchTaskSetup
	{
		public short ThreadCount { get; set; } = 1;
		public int BatchSize { get; set; } = 100;
		public short GetThreadCount() { return ThreadCount; }
		public int GetBatchSize() { return BatchSize; }
	}

	public class BatchSchedule : IBatchSchedule
	{
		public int ScheduleKey { get; set; }
		public BatchTaskSetup Task { get; set; } = new BatchTaskSetup();
		IBatchTaskSetup IBatchSchedule.Task { get { return Task; } }
	}

	public class WelririxBatchTask : IWelririxBatchTask
	{
		public BatchSchedule Schedule { get; set; } = new BatchSchedule();
		IBatchSchedule IWelririxBatchTask.Schedule { get { return Schedule; } }
	}
}

namespace Welririx.Core.BatchManager.Generation
{
	/// <summary>The log of batch runs: one entry per call, by schedule key.</summary>
	public partial interface ITaskLog : IComponent
	{
		Result AddLog(int scheduleKey, string status, string text);
	}

	/// <summary>Keeps the log entries in memory (the batch manager's own log table is not part of this project).</summary>
	public class TaskLog : Component, ITaskLog
	{
		public class Entry
		{
			public int ScheduleKey;
			public string Status;
			public string Text;
		}

		private static readonly List<Entry> _entries = new List<Entry>();

		/// <summary>A copy of the entries logged so far.</summary>
		public static IList<Entry> Entries { get { lock (_entries) return _entries.ToArray(); } }

		public Result AddLog(int scheduleKey, string status, string text)
		{
			lock (_entries) _entries.Add(new Entry { ScheduleKey = scheduleKey, Status = status, Text = text });
			return Result.Success;
		}
	}
}

namespace Welririx.Core.BatchProcessing
{
	/// <summary>What a component run by the batch manager implements.</summary>
	public partial interface IBatchProcess
	{
		Result Run(IWelririxBatchTask taskRunner);
		Result TimeExpired(IWelririxBatchTask taskRunner);
		Result Halt(IWelririxBatchTask taskRunner);
	}
}
