/*
 * Tags a class with its TableType. The one constructor requires it, and AsString returns its name,
 * for example "LinkTable".
 */
using System;

namespace Wellevel.Framework.Attributes
{
    [AttributeUsage(AttributeTargets.Class)]
    public class TableTypeAttribute : CustomAttribute
    {
        public Enum.TableType TableType { get; set; }

        public override string AsString()
        {
            return TableType.ToString();
        }

        public TableTypeAttribute(Enum.TableType tabletype)
        {
            TableType = tabletype;
        }
    }
}
