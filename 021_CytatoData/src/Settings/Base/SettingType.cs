/*
 * Four setting scopes numbered 0 to 3; Application is the default.
 */
namespace Cytato.Data.Settings.Base
{
    public enum SettingType
    {
        Application,
        Firma,
        User,
        Configurationfile
    }
}
