/*
 * Marks a service model whose properties bind the edit controls of a form (TableLayoutPanel.BindUIControls).
 */
namespace Wellevel.Framework.Service
{
    public interface IServiceBase
    {
    }
}
