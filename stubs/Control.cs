// Stand-in for WPF's PresentationFramework, which Mono lacks: only the empty Control class, so that
// types whose members name it load under Mono. Referenced by tests/ and example/ alone, never by src/.
namespace System.Windows.Controls
{
	/// <summary>
	/// Stand-in for the WPF control class.
	/// </summary>
	public class Control
	{
	}
}
