/*
 * Builds Spring-wrapped Quartz triggers that carry their own job detail for job type T, either
 * repeating at a fixed interval or following a cron expression. The public overloads only reorder
 * arguments and pass a null job data map where none is given, then hand off to one private builder
 * per trigger kind.
 */
using System;
using System.Collections.Generic;
using Quartz;
using Spring.Scheduling.Quartz;

namespace Alvetia.Gaia.Service.AsyncTasks
{
    public static class QuartzFactory
    {
        public static ITrigger CreateSimpleTrigger<T>(string nome, TimeSpan repeatInterval, DateTime startTime)
        {
            return CreateSimpleTrigger<T>(nome, null, startTime, repeatInterval);           
        }

        public static ITrigger CreateCronTrigger<T>(string nome, DateTime startTime, string cronExpression)
        {
            return CreateCronTrigger<T>(nome, null, startTime, cronExpression);
        }

        public static ITrigger CreateCronTrigger<T>(string nome, DateTime startTime, Dictionary<string, object> jobDataMap, string cronExpression)
        {
            return CreateCronTrigger<T>(nome, jobDataMap, startTime, cronExpression);
        }

        /// <summary>
        /// The job detail and JobName use nome itself and the trigger is named "Trigger_" plus
        /// nome, so for nome "Limpeza" the job is "Limpeza" and the trigger "Trigger_Limpeza".
        /// </summary>
        private static ICronTrigger CreateCronTrigger<T>(string nome, Dictionary<string, object> jobDataMap, DateTime startTime, string cronExpression)
        {
            CronTriggerObject cronTrigger = new CronTriggerObject();
            JobDetailObject jobDetailObject = new JobDetailObject
            {
                Name = nome,
                JobType = typeof(T),
                JobDataAsMap = jobDataMap
            };

            cronTrigger.Name = string.Format("Trigger_{0}", nome);
            cronTrigger.JobDetail = jobDetailObject;
            cronTrigger.JobName = nome;
            cronTrigger.CronExpressionString = cronExpression;
            // ToUniversalTime treats a DateTime of unspecified kind as local time, and keeps a
            // value already in UTC as it is.
            cronTrigger.StartTimeUtc = startTime.ToUniversalTime();

            return cronTrigger;
        }

        /// <summary>
        /// Follows the cron builder step by step but sets RepeatInterval instead of a cron
        /// expression; naming and start time follow the same rules.
        /// </summary>
        private static ISimpleTrigger CreateSimpleTrigger<T>(string nome, Dictionary<string, object> jobDataMap, DateTime startTime, TimeSpan repeatInterval)
        {
            SimpleTriggerObject simpleTrigger = new SimpleTriggerObject();
            JobDetailObject jobDetailObject = new JobDetailObject
            {
                Name = nome,
                JobType = typeof(T),
                JobDataAsMap = jobDataMap
            };

            simpleTrigger.Name = string.Format("Trigger_{0}", nome);
            simpleTrigger.JobDetail = jobDetailObject;
            simpleTrigger.JobName = nome;
            simpleTrigger.RepeatInterval = repeatInterval;
            simpleTrigger.StartTimeUtc = startTime.ToUniversalTime();

            return simpleTrigger;
        }
    }
}
