/*
 * Gives a class a GenerateService flag that is true when applied without arguments and otherwise
 * takes the given value. SetDefault ignores its argument and sets the flag to false. AsString
 * returns "True" or "False".
 */
using System;

namespace Wellevel.Framework.Attributes
{
    [AttributeUsage(AttributeTargets.Class)]
    public class GenerateServiceObjectAttribute : CustomAttribute
    {
        public bool GenerateService { get; set; }

        public override void SetDefault(object property)
        {
            GenerateService = false;
        }

        public override string AsString()
        {
            return GenerateService.ToString();
        }

        public GenerateServiceObjectAttribute()
        {
            GenerateService = true;
        }

        public GenerateServiceObjectAttribute(bool generateService)
        {
            GenerateService = generateService;
        }
    }
}
