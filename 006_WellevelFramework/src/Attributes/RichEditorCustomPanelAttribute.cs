/*
 * Holds an on/off flag and an untyped Type value. With no arguments, Enabled is false and Type is
 * null.
 */
namespace Wellevel.Framework.Attributes
{
    public class RichEditorCustomPanelAttribute : CustomAttribute
    {
        public bool Enabled { get; set; }
        public object Type { get; set; }

        public RichEditorCustomPanelAttribute()
        { }

        public RichEditorCustomPanelAttribute(bool enabled, object type)
        {
            Enabled = enabled;
            Type = type;
        }

    }
}
