/*
 * Handler signature passing the resource data source as an untyped object.
 */
namespace Cytato.Generic.Controls
{
    public delegate void SchedulerStorageResourceCollectionLoadedEventHandler(object sender, object datasource);
}
