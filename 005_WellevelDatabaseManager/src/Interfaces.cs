/*
 * Declares the callback signature for passing a changed connection string to listeners.
 */
namespace Wellevel.DatabaseManager
{
	public delegate void SettingChangedEventHandler(object sender, string connectionstring);
}
