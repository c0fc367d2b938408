namespace Cytato.Data.Modules.AUT.Data
{
    /// <summary>
    /// Een deligate om te vernieuwen.
    /// </summary>
    /// <param name="sender">De sender.</param>
    public delegate void AccessRuleCacheReloadedEventHandler(object sender);
}
