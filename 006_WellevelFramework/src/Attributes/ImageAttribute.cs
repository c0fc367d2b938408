/*
 * Attaches an Images value to a property; with no argument it keeps the enum's zero value.
 */
using Wellevel.Framework.Attributes.Enum;
using System;

namespace Wellevel.Framework.Attributes
{
    [AttributeUsage(AttributeTargets.Property)]
    public class ImageAttribute : CustomAttribute
    {
        public Images Image { get; set; }

        public ImageAttribute() { }

        public ImageAttribute(Images image)
        {
            Image = image;
        }
    }
}
