/*
 * Describes how a property is grouped and accessed in an editor: a category name, an
 * Accessibility, visibility, an optional ImageList and a multi-row group name. ShowProperty treats
 * a property as shown only when it has a non-empty category and Visible is true. Each constructor
 * that takes a category sets Visible to true and uses ReadWrite access unless another access is
 * passed.
 */
using Wellevel.Framework.Attributes.Enum;
using System;

namespace Wellevel.Framework.Attributes
{
    [AttributeUsage(AttributeTargets.Property)]
    public class EditCategoryAttribute : CustomAttribute
    {
        public string Category { get; set; }

        public bool Visible { get; set; }

        public Accessibility Access { get; set; }

        public ImageList Image { get; set; }

        public string MultiRowGroup { get; set; }

        /// <summary>
        /// With the parameterless constructor this is false even though Category is filled, because
        /// that constructor sets Visible to false.
        /// </summary>
        public bool ShowProperty => !String.IsNullOrEmpty(Category) && Visible;

        public override string AsString()
        {
            // Example: category "Extra" with ReadWrite access gives "Extra, ReadWrite".
            return String.Format("{0}, {1}", Category, Access);
        }

        /// <summary>
        /// MultiRowGroup is "A" only here; the other constructors leave it null unless they take a
        /// multirowgroup argument.
        /// </summary>
        public EditCategoryAttribute()
        {
            Category = "Algemeen";
            Access = Accessibility.ReadWrite;
            Visible = false;
            MultiRowGroup = "A";
        }

        public EditCategoryAttribute(string categorie, Accessibility access)
        {
            Category = categorie;
            Access = access;
            Visible = true;
        }

        public EditCategoryAttribute(string category)
        {
            Category = category;
            Access = Accessibility.ReadWrite;
            Visible = true;
        }

        public EditCategoryAttribute(string category, string multirowgroup)
        {
            Category = category;
            Access = Accessibility.ReadWrite;
            Visible = true;
            MultiRowGroup = multirowgroup;
        }

        public EditCategoryAttribute(string categorie, ImageList image)
        {
            Category = categorie;
            Access = Accessibility.ReadWrite;
            Visible = true;
            Image = image;
        }

        public EditCategoryAttribute(string categorie, ImageList image, string multirowgroup)
        {
            Category = categorie;
            Access = Accessibility.ReadWrite;
            Visible = true;
            Image = image;
            MultiRowGroup = multirowgroup;
        }

        public EditCategoryAttribute(string categorie, ImageList image, Accessibility access)
        {
            Category = categorie;
            Access = access;
            Visible = true;
            Image = image;
        }

        public EditCategoryAttribute(string categorie, ImageList image, Accessibility access, string multirowgroup)
        {
            Category = categorie;
            Access = access;
            Visible = true;
            Image = image;
            MultiRowGroup = multirowgroup;
        }

        /// <summary>
        /// Sets only Visible, so Category stays null and ShowProperty is false even when true is
        /// passed.
        /// </summary>
        public EditCategoryAttribute(bool visible)
        {
            Visible = visible;
        }        
    }
}
