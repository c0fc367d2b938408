/*
 * Turns attributed properties into DevExpress NavBar items. The constructor reflects over the
 * public properties of the runtime type, so properties declared on a derived class are included.
 * For each property marked with ActionMenuItemAttribute and a non-empty Guid, it adds one item to
 * the given group and stores that item back into the property. ActionsVisible later finds those
 * same items by property type and shows or hides them together inside one BeginUpdate/EndUpdate
 * batch.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraNavBar;

namespace Cytato.Generic.Controls
{
    /// <summary>
    /// Describes one menu entry: its caption, an index into the image collection, and the action
    /// Guid that ends up in the item's Tag.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property)]
    public class ActionMenuItemAttribute : Wellevel.Framework.Attributes.CustomAttribute
    {
        public string Text { get; set; }

        public int ImageIndex { get; set; }

        public Guid Guid { get; set; }

        /// <summary>
        /// Guid.Parse throws FormatException on a malformed string, and attribute constructors run
        /// when GetCustomAttribute reads them, so a bad value surfaces in the ActionMenu
        /// constructor.
        /// </summary>
        public ActionMenuItemAttribute(string text, int imageindex, string guid)
        {
            this.Text = text;
            this.ImageIndex = imageindex;
            this.Guid = Guid.Parse(guid);
        }

        /// <summary>
        /// The empty Guid makes the ActionMenu constructor skip the property, so no item is created
        /// for it.
        /// </summary>
        public ActionMenuItemAttribute()
        {
            this.Text = "";
            this.ImageIndex = -1;
            this.Guid = Guid.Empty;
        }
    }

    public class ActionMenu
    {
        private readonly NavBarGroup _navbargroup;
        private bool _actionsVisible;

        public bool ActionsVisible
        {
            get
            {
                return this._actionsVisible;
            }
            set
            {
                if (this._navbargroup.NavBar != null)
                    this._navbargroup.NavBar.BeginUpdate();

                this._actionsVisible = value;
                // Only properties typed exactly NavBarItem are touched, and any whose value is
                // still null are skipped.
                foreach (var property in this.GetType().GetProperties())
                {
                    if (property.MemberType == System.Reflection.MemberTypes.Property && property.PropertyType.UnderlyingSystemType == typeof(NavBarItem))
                    {
                        var item = property.GetValue(this) as NavBarItem;
                        if (item != null)
                            item.Visible = value;
                    }
                }

                if (this._navbargroup.NavBar != null)
                    this._navbargroup.NavBar.EndUpdate();
            }
        }

        /// <summary>
        /// Splits a caption at its mnemonic ampersand, so "Save &amp;As" gives ["Save ", "A", "s"]
        /// with the letter upper-cased. A caption with no ampersand, or with more than one, comes
        /// back whole, and a trailing "&amp;" yields only the prefix.
        /// </summary>
        List<string> CaptionElements(string caption)
        {
            var rval = new List<string>();

            var stuff = caption.Split('&');
            if (stuff.Length == 2)
            {
                rval.Add(stuff[0]);
                if (stuff[1].Length > 0)
                {
                    rval.Add(stuff[1].Substring(0, 1).ToUpper());
                    rval.Add(stuff[1].Substring(1, stuff[1].Length - 1));
                }
            }
            else
            {
                rval.Add(caption);
            }

            return rval;
        }

        /// <summary>
        /// For example, "&amp;open" gives "O"; any caption that CaptionElements does not split into
        /// three parts gives an empty string.
        /// </summary>
        string GetShortcutString(string caption)
        {
            string rval = string.Empty;
            var stuff = this.CaptionElements(caption);
            if (stuff.Count == 3)
            {
                rval = stuff[1];
            }

            return rval;
        }

        /// <summary>
        /// The property name becomes the item Name and the Guid goes into Tag, so click handlers
        /// can tell the actions apart.
        /// </summary>
        NavBarItem AddAction(string text, string name, System.Drawing.Image image, Guid guid)
        {
            //Create the item
            var item = new NavBarItem();

            item.Caption = text;

            //Set a name
            item.Name = name;

            //Store the action guid
            item.Tag = guid;

            //Set an image
            item.SmallImage = image;

            var lni = this._navbargroup.ItemLinks.Add(item);

            return item;
        }

        public ActionMenu(NavBarGroup navbargroup, DevExpress.Utils.ImageCollection imagecollection)
        {
            this._navbargroup = navbargroup;
            this._navbargroup.NavBar.BeginUpdate();
            foreach (var property in this.GetType().GetProperties())
            {
                if (property.MemberType == System.Reflection.MemberTypes.Property)
                {
                    var attr = property.GetCustomAttribute<ActionMenuItemAttribute>();
                    if (attr != null)
                    {
                        if (attr.Guid != Guid.Empty)
                        {
                            // An ImageIndex inside the collection picks that image, e.g. index 4
                            // with 5 images; index 5 or higher falls back to the star_blue
                            // resource.
                            var item = this.AddAction(attr.Text, property.Name, imagecollection.Images.Count - 1 >= attr.ImageIndex ? imagecollection.Images[attr.ImageIndex] : Properties.Resources.star_blue, attr.Guid);
                            property.SetValue(this, item);
                        }
                    }
                }
            }

            this._navbargroup.NavBar.EndUpdate();
        }
    }
}
