/*
 * Declares RekeningLogic as a LogicBase subclass without members of its own.
 */
using Cytato.Data.Modules.SYS.Data;

namespace Cytato.BusinessLogic.Modules.SYS.Logic
{
    public class RekeningLogic : LogicBase
    {
        
    }
}
