/*
 * Writes the configured update pool into the extra config file in the application's config folder.
 */
using Wellevel.Framework.Data;
using Dornera.Framework.Update;
using Cytato.Data.Settings.Base;
using Cytato.Data.Settings;
using Wellevel.Framework.Configuration;
using Dornera.Framework.Update.Models;
using Dornera.Framework.Update.Enums;

namespace Cytato.BusinessLogic.Modules.SYS.Logic
{
  public class UpdaterPoolLogic
  {
    public void CheckUpdaterFile()
    {

      // CurrentPool is stored as an empty string; any other pool is stored under its enum name.
      var mytypeUpdate = SettingsBase<Application>.Settings.UpdatePool != UpdatePoolType.CurrentPool ? SettingsBase<Application>.Settings.UpdatePool.ToString() : string.Empty;
      var configFileLocationUpdate = Cytato.Data.Global.Data.AppConfigFile.ConfigFileFolder;
      var extraConfigHelper = new ExtraConfigHelper();
      extraConfigHelper.UpdateConfig(new ExtraConfig() { Pool = mytypeUpdate }, configFileLocationUpdate);
 
    }
  }

}
