/*
 * Exposes a Quartz scheduler taken lazily from the configured Spring scheduler factory and cached
 * for later calls.
 */
using Quartz;
using Spring.Scheduling.Quartz;

namespace Alvetia.Gaia.Service.AsyncTasks
{
    public class SchedulerJobService : ISchedulerJobService
    {
        private IScheduler scheduler;

        public virtual SchedulerFactoryObject SchedulerFactory { get; set; }

        public IScheduler Scheduler
        {
            get
            {
                if (scheduler == null)
                    scheduler = SchedulerFactory.GetObject() as IScheduler;

                return scheduler;
            }
            set
            {
                scheduler = value;
            }
        }
    }
}
