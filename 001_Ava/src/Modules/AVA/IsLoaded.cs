/*
 * Event handler delegate whose only argument is the sender object.
 */
namespace AVA.Modules.AVA
{
	public delegate void IsLoadedEventHandler(object sender);
}
