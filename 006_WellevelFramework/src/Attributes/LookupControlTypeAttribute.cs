/*
 * Configures a lookup control for a property: its ControlType, visible Buttons, ActionType,
 * whether a form is displayed or opened, a form name and a filter-row flag. The parameterless
 * constructor calls SetDefault, so it ends with exactly SetDefault's values. Each other
 * constructor sets DisplayForm to true. They also set OpenDefaultForm to true, except the last
 * one, which takes it as an argument.
 */
using Wellevel.Framework.Attributes.Enum;
using System;

namespace Wellevel.Framework.Attributes
{
    [AttributeUsage(AttributeTargets.Property)]
    public class LookupControlTypeAttribute : CustomAttribute
    {
        public ControlType ControlType { get; set; }

        public Buttons VisibleButtons { get; set; }

        public ActionType ActionType { get; set; }

        /// <summary>
        /// DisplayForm does not override ActionType!
        /// When DisplayForm = true and ActionType is "Get" then
        /// a Form will be shown after the selection has been set.
        /// </summary>
        /// <value><c>true</c> if display form; otherwise, <c>false</c>.</value>
        public bool DisplayForm { get; set; }

        public bool FilterRow { get; set; }

        public string FormName { get; set; }

        public bool OpenDefaultForm { get; set; }

        /// <summary>
        /// Ignores its argument. The defaults are a ClientSideLookup showing the dropdown and
        /// action buttons, with ActionType ShowSearcher and no filter row; FormName is not touched
        /// here.
        /// </summary>
        public override void SetDefault(object obj)
        {
            OpenDefaultForm = true;
            ControlType = ControlType.ClientSideLookup;
            VisibleButtons = Buttons.DropdownButton | Buttons.ActionButton;
            ActionType = ActionType.ShowSearcher;
            DisplayForm = true;
            FilterRow = false;
        }

        public LookupControlTypeAttribute()
        {
            SetDefault(null);
        }

        /// <summary>
        /// FilterRow and FormName keep their defaults of false and null here.
        /// </summary>
        public LookupControlTypeAttribute(ControlType controlType, ActionType actionType, Buttons visibleButtons)
        {
            OpenDefaultForm = true;
            ControlType = controlType;
            VisibleButtons = visibleButtons;
            ActionType = actionType;
            DisplayForm = true;
        }

        public LookupControlTypeAttribute(ControlType controlType, ActionType actionType, Buttons visibleButtons, bool filterRow)
        {
            OpenDefaultForm = true;
            ControlType = controlType;
            VisibleButtons = visibleButtons;
            ActionType = actionType;
            DisplayForm = true;
            FilterRow = filterRow;
        }

        /// <summary>
        /// FormName is set only by this constructor and the next one.
        /// </summary>
        public LookupControlTypeAttribute(ControlType controlType, ActionType actionType, Buttons visibleButtons, string form)
        {
            OpenDefaultForm = true;
            ControlType = controlType;
            VisibleButtons = visibleButtons;
            ActionType = actionType;
            DisplayForm = true;
            FormName = form;
        }

        public LookupControlTypeAttribute(ControlType controlType, ActionType actionType, Buttons visibleButtons, string form, bool openform)
        {
            OpenDefaultForm = openform;
            ControlType = controlType;
            VisibleButtons = visibleButtons;
            ActionType = actionType;
            DisplayForm = true;
            FormName = form;
        }
    }
}
