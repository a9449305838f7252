/*
 * Declares a parameterless delegate type that returns nothing, visible within this assembly.
 */
namespace ProjectorControl
{
	internal delegate void ReadDataDelegate();
}
