// Stand-in for the third-party Skybound VisualStyles component, which no package registry serves.
// It only lets Emerald.Operation build and run; the vendor's Skybound.VisualStyles.dll replaces it
// on a real install.
namespace Skybound.VisualStyles
{
	using System.ComponentModel;

	/// <summary>
	/// Plain stand-in for the visual style provider; it applies no styles.
	/// </summary>
	public class VisualStyleProvider : Component
	{
	}
}
