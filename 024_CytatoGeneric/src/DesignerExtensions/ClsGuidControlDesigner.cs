/*
 * Design-time support of the controls that carry a ClsGuid (IClsGuid): a smart tag that shows the
 * ClsGuid and gives the control a new one.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Windows.Forms.Design;
using Cytato.Generic.Vertalingen.Literals;

namespace Cytato.Generic.DesignerExtensions
{
    public class ClsGuidControlDesigner : ControlDesigner
    {
        private DesignerActionListCollection _actionLists;

        public override DesignerActionListCollection ActionLists =>
            _actionLists ?? (_actionLists = new DesignerActionListCollection { new IClsGuidControlActionList(Component) });
    }

    public class IClsGuidControlActionList : DesignerActionList
    {
        public IClsGuidControlActionList(IComponent component) : base(component)
        {
        }

        public string ClsGuid
        {
            get => (string)GetPropertyByName(nameof(ClsGuid)).GetValue(Component);
            set => GetPropertyByName(nameof(ClsGuid)).SetValue(Component, value);
        }

        public void NewClsGuid() => ClsGuid = Guid.NewGuid().ToString();

        public override DesignerActionItemCollection GetSortedActionItems() => new DesignerActionItemCollection
        {
            new DesignerActionPropertyItem(nameof(ClsGuid), "ClsGuid"),
            new DesignerActionMethodItem(this, nameof(NewClsGuid), "Nieuwe ClsGuid")
        };

        // The designer edits the property through its descriptor so that undo and serialization see it.
        private PropertyDescriptor GetPropertyByName(string name) =>
            TypeDescriptor.GetProperties(Component)[name] ??
            throw new ArgumentException(Resources.IClsGuidControlActionList_GetPropertyByName_Matching_property_not_found_, name);
    }
}
