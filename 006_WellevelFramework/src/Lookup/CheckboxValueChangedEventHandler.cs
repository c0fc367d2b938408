/*
 * Callback with only the sender when a checkbox value changes.
 */
namespace Wellevel.Framework.Lookup
{
    public delegate void CheckboxValueChangedEventHandler(object sender);
}
