/*
 * Four directions numbered Up 0 to Right 3.
 */
namespace Cytato.Data.Modules.SYS.Data.Enums
{
    public enum MoveDirectionType
    {
        Up,
        Down,
        Left,
        Right,
    }
}
