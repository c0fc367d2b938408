/*
 * Configures DevExpress editors inside a WinForms container from attributes declared on model
 * properties. Each editor's first data binding supplies a member name. For a TextEdit, that name
 * is looked up on the model type taken from S's generic base class, and the property's
 * TooltipAttribute and EditMaskAttribute set the tooltip and a regular-expression mask. For a
 * LookUpEdit, the name is looked up on S itself, and a DataTypeAttribute type is passed with the
 * data context's unit of work to LookupEdit.Bind. Any exception, such as an editor with no
 * binding, is logged and the loop moves on to the next control.
 */
using System;
using System.Reflection;
using System.Windows.Forms;

using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Mask;

using Wellevel.Framework.Attributes;
using Wellevel.Framework.Data;
using Wellevel.Framework.Service;

using Wellevel.Logging;
using Wellevel.Logging.Enums;

namespace Wellevel.Framework.Extensions
{
    public static class TableLayoutPanel
    {
        #region Methods

		#region Private Methods

        /// <summary>
        /// Recursive walk behind the Form overload: it visits every descendant control, not only
        /// direct children.
        /// </summary>
        private static void BindUIControls<S>(Control control, IDataContext datacontext) where S : IServiceBase
        {
            if (control == null) return;

            foreach (Control c in control.Controls)
            {
                // LookUpEdit is tested first because it is itself a TextEdit; with the order
                // reversed, lookups would get the text-edit treatment instead.
                if (c is LookUpEdit) 
                    BindLookupEditControl<S>(c, datacontext.UnitOfWork);
                else if (c is TextEdit) 
                    BindTextEditControl<S>(c);

                // Recursion also covers editors just handled, so editors nested in panels or group
                // controls at any depth are reached.
                BindUIControls<S>(c, datacontext);
            }
        }

        private static void BindTextEditControl<S>(Control control) where S : IServiceBase
        {
            try
            {
                var textedit = (TextEdit)control;
                var bindingName = textedit.DataBindings[0].BindingMemberInfo.BindingField;                
                // For S derived from a generic base over model type M, this yields M; it is null
                // when S has no base type.
                var modelType = typeof(S).BaseType?.GetGenericArguments()[0];
                var property = modelType?.GetProperty(bindingName);
                if (property != null) {
                    textedit.ToolTip = property.GetCustomAttribute<TooltipAttribute>().Tooltip;

                    var editmask = property.GetCustomAttribute<EditMaskAttribute>();
                    // The mask is reset before the regex check, so a property without a regex
                    // leaves the editor with no mask.
                    textedit.Properties.Mask.MaskType = MaskType.None;
                    if (!string.IsNullOrEmpty(editmask.RegEx))
                    {
                        textedit.Properties.Mask.EditMask = editmask.RegEx;
                        textedit.Properties.Mask.MaskType = MaskType.Regular;
                        textedit.Properties.Mask.BeepOnError = true;
                        textedit.Properties.Mask.ShowPlaceHolders = true;
                    }

                };
            }
            catch (Exception ex)
            {
                LogHandler.Instance.LogErrorOld(LogTypeEnum.ServiceHandler, ex, "BC Framework -> TableLayoutPanel");
            }
        }

        private static void BindLookupEditControl<S>(Control control, DevExpress.Xpo.UnitOfWork unitofwork) where S : IServiceBase
        {
            try
            {
                var lookupedit = (LookUpEdit)control;
                var bindingName = lookupedit.DataBindings[0].BindingMemberInfo.BindingField;               
                // Unlike text edits, lookup properties are resolved on the service type S, not on
                // its model type.
                var modelType = typeof(S);
                var property = modelType.GetProperty(bindingName);
                if (property != null)
                {
                    var datatype = property.GetCustomAttribute<DataTypeAttribute>();
                    if (datatype.Type != null)
                    {                        
                        var lineType = datatype.Type;
                        LookupEdit.Bind(lookupedit, lineType, unitofwork, null);
                    }
                }
            }
            catch (Exception ex)
            {
                LogHandler.Instance.LogErrorOld(LogTypeEnum.ServiceHandler, ex, "BC Framework -> TableLayoutPanel");
            }
        }

		#endregion

		#region Public Methods

        /// <summary>
        /// Only the panel's direct children are bound; editors inside nested containers are not
        /// visited.
        /// </summary>
        public static void BindUIControls<S>(this System.Windows.Forms.TableLayoutPanel tableLayoutPanel, IDataContext datacontext) where S : IServiceBase
        {            
            foreach (Control control in tableLayoutPanel.Controls)
            {
                if (control is LookUpEdit)
                    BindLookupEditControl<S>(control, datacontext.UnitOfWork);
                else if (control is TextEdit)
                    BindTextEditControl<S>(control);
            }             
        }

        public static void BindUIControls<S>(this Form form, IDataContext datacontext) where S : IServiceBase
        {
            // The cast selects the private recursive overload; without it, overload resolution
            // would pick this Form method again and recurse endlessly.
            BindUIControls<S>((Control)form, datacontext);
        }

		#endregion

		#endregion
    }
}
