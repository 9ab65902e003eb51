/*
 * Declares a border style enum: FixedSingle is 0, Fixed3D is 1.
 */
namespace RalleTo.Form_Controls
{
	public enum BorderStyle
	{
		FixedSingle = 0,
		Fixed3D = 1
	}
}
