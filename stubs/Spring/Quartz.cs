// Stand-in for Spring.NET's Quartz support, over Quartz 3: a synchronous job base, the job and trigger
// objects, and the scheduler factory.
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Quartz;
using Quartz.Impl;
using Quartz.Impl.Triggers;

namespace Spring.Scheduling.Quartz
{
    /// <summary>
    /// Job whose data map entries are copied to its writable properties before ExecuteInternal runs.
    /// </summary>
    public abstract class QuartzJobObject : IJob
    {
        public Task Execute(IJobExecutionContext context)
        {
            foreach (var entry in context.MergedJobDataMap)
            {
                var property = GetType().GetProperty(entry.Key);
                if (property != null && property.CanWrite)
                    property.SetValue(this, entry.Value);
            }
            ExecuteInternal(context);
            return Task.FromResult(0);
        }

        protected abstract void ExecuteInternal(IJobExecutionContext context);
    }

    public class JobDetailObject : JobDetailImpl
    {
        public IDictionary<string, object> JobDataAsMap
        {
            set { JobDataMap = value == null ? new JobDataMap() : new JobDataMap(value); }
        }
    }

    public class CronTriggerObject : CronTriggerImpl
    {
        public JobDetailObject JobDetail { get; set; }
    }

    /// <summary>Repeats indefinitely at RepeatInterval.</summary>
    public class SimpleTriggerObject : SimpleTriggerImpl
    {
        public SimpleTriggerObject()
        {
            RepeatCount = RepeatIndefinitely;
        }

        public JobDetailObject JobDetail { get; set; }
    }

    public class SchedulerFactoryObject
    {
        private IScheduler scheduler;

        /// <summary>The started scheduler, created on the first call.</summary>
        public object GetObject()
        {
            if (scheduler == null)
            {
                scheduler = new StdSchedulerFactory().GetScheduler().GetAwaiter().GetResult();
                scheduler.Start().GetAwaiter().GetResult();
            }
            return scheduler;
        }
    }
}
