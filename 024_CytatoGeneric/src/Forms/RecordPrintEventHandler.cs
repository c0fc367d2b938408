/*
 * Handler signature passing the record to print as an untyped object.
 */
namespace Cytato.Generic.Forms
{
    public delegate void RecordPrintEventHandler(object sender, object record);
}
