namespace Wellevel.Framework.Attributes.Enum
{
    public enum ControlType
    {
        ClientSideLookup,
        ServerSideLookup,
        ImageCombo,
        ServerSideSearchLookup,
        NoLookup
    }
}
