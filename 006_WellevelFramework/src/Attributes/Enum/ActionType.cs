/*
 * Three action kinds. The later members are aliases that reuse those three values.
 */
namespace Wellevel.Framework.Attributes.Enum
{
    public enum ActionType
    {
        ShowSearcher,
        ShowDefaultForm,
        GenerateEvent,
        Controller = ShowSearcher,
        Search = ShowSearcher,
        Form = ShowDefaultForm,
        Event = GenerateEvent
    }
}
