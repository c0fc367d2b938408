/*
 * Handler signature carrying only the sender to request adding a record.
 */
namespace Cytato.Generic.Forms
{
    public delegate void RecordAddEventHandler(object sender);
}
