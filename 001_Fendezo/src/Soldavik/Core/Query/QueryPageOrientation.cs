/*
 * Two page orientations, with Portrait as the zero default.
 */
namespace Fendezo.Soldavik.Core.Query
{
	public enum QueryPageOrientation
	{
		Portrait,
		Landscape
	}
}
