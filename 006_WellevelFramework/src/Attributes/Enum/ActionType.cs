namespace Wellevel.Framework.Attributes.Enum
{
    public enum ActionType
    {
        ShowSearcher,
        ShowDefaultForm,
        GenerateEvent
    }
}
