/*
 * Handler signature passing the selected record as an untyped object.
 */
namespace Cytato.Generic.Forms
{
    public delegate void RecordSelectEventHandler(object sender, object record);
}
