/*
 * Three named task kinds plus Custom, numbered 0 to 3.
 */
namespace Fendezo.Soldavik.Core.Server
{
    public enum SchedulerTaskType
	{
        ExpensesCalculate,
        SummaryCalculate,
        GenerateOrder,
		Custom
    }
}
