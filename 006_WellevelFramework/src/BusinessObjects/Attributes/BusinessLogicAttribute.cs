/*
 * Marks a business-logic class with the record type whose events it handles.
 */
using System;

namespace Wellevel.Framework.BusinessObjects.Attributes
{
    [AttributeUsage(AttributeTargets.Class)]
    public class BusinessLogicAttribute : Attribute
    {
        public Type Type { get; }

        public BusinessLogicAttribute(Type type)
        {
            Type = type;
        }
    }
}
