/*
 * Holds a build-date string constant; instances carry no state.
 */
namespace Proto
{
	
	
	class AutoVersion
	{
		public const string BUILD_DATA = "2023.06.07";
		
		public AutoVersion()
		{
		}
	}
}
