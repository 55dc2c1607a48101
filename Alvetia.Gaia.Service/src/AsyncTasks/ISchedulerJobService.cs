/*
 * Gives implementers a settable Spring Quartz scheduler factory and a settable Quartz scheduler.
 */
using Quartz;
using Quartz.Impl;
using Spring.Scheduling.Quartz;

namespace Alvetia.Gaia.Service.AsyncTasks
{
    public interface ISchedulerJobService
    {
        SchedulerFactoryObject SchedulerFactory { get; set; }
        IScheduler Scheduler { get; set; }
    }
}
