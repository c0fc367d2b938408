/*
 * Contract with one member, Save, which takes and returns nothing.
 */
namespace Cytato.Data.Settings.Base
{
    public interface ISettingsBase
    {
        void Save();
    }
}
