/*
 * Four synchronization actions, with None as the zero default.
 */
namespace Fendezo.Melreno.TestSuite.FolderSynchronizer
{
	public enum SynchronizeType
	{
		None,
		Copy,
		Synchronize,
		Delete
	}
}
