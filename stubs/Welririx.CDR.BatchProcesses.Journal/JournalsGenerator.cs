// Stands in for the CDR journal generator (Welririx.CDR.BatchProcesses.Journal.JournalsGenerator), run by FeeTransaction.Run: a plain stand-in (the journal engine is outside code); Generate posts no journals and reports success, so the run goes through and FeeTransaction.Run logs it (TaskLog).
using Welririx.Core;

namespace Welririx.CDR.BatchProcesses.Journal
{
	public class JournalsGenerator
	{
		public JournalsGenerator(int batchSize, short threadCount)
		{
			BatchSize = batchSize;
			ThreadCount = threadCount;
		}

		public int BatchSize { get; private set; }
		public short ThreadCount { get; private set; }

		/// <summary>The outcome of the last Generate call.</summary>
		public Result LastInvocationResult { get; private set; } = Result.Success;

		public void Generate()
		{
			LastInvocationResult = Result.Success;
		}
	}
}
