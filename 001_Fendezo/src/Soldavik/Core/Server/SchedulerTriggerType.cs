/*
 * Two trigger kinds, DaylyTask and WeekDayTask, DaylyTask being zero.
 */
namespace Fendezo.Soldavik.Core.Server
{
    public enum SchedulerTriggerType
	{
        DaylyTask,
        WeekDayTask
    }
}
