// Stand-in for WDClasse, the WLanguage runtime's base class of the .NET classes that wrap
// WLanguage classes. The real runtime cannot be had here, and the wrappers need nothing in it.
namespace WL
{
	/// <summary>
	/// Base class of the .NET classes that wrap a WLanguage class.
	/// </summary>
	public class WDClasse
	{
	}
}
