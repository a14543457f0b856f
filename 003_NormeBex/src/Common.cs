/*
 * Declares an empty class whose only member is a parameterless constructor.
 */
namespace NormeBex
{
	public class Common
	{
		
		public Common() {}
	}
}
