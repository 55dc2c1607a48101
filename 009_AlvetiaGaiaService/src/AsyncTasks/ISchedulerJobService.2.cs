using Quartz;

namespace Alvetia.Gaia.Service.AsyncTasks
{
	public interface ISchedulerJobService
	{
		/// <summary>
		/// Quartz scheduler used for background jobs.
		/// </summary>
		IScheduler Scheduler { get; set; }
	}
}
