/*
 * Handler signature passing the record to edit as an untyped object.
 */
namespace Cytato.Generic.Forms
{
    public delegate void RecordEditEventHandler(object sender, object record);
}
