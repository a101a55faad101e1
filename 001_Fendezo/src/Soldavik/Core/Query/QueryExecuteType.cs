/*
 * Three execution lengths ordered Long, Normal, Short, Long being zero.
 */
namespace Fendezo.Soldavik.Core.Query
{
	public enum QueryExecuteType
	{
		Long,
		Normal,
		Short
	}
}
