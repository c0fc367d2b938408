/*
 * Handler signature passing the record to delete as an untyped object.
 */
namespace Cytato.Generic.Forms
{
    public delegate void RecordDeleteEventHandler(object sender, object record);
}
