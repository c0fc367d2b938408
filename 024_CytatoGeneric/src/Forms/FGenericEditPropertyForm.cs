/*
 * Edits one persisted object of type T through a single edit control that fills the client area.
 * The ID constructor builds a DataContext for that ID once the designer controls exist. On Load,
 * SetData hands the context to the control and copies the control's caption into the window title.
 * Both SetDataObject overrides keep the base behaviour and then disable deleting, and the print
 * button opens the control's own print preview.
 */
using Wellevel.Framework.Data;
using Wellevel.Framework.Extensions;
using DevExpress.Xpo;
using Cytato.Data.Modules.SYS.Data;
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Object = System.Object;

namespace Cytato.Generic.Forms
{
    public class FGenericEditPropertyForm<T> : FGenericEditForm where T : CustomXPObject<T>
    {
        private IContainer components = null;

        public Controls.UGenericEditControl PropertiesEditControl;

        public FGenericEditPropertyForm() : base(typeof(T))
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Chains to the parameterless constructor first, so PropertiesEditControl exists before
        /// DataContext is assigned. A null ID is passed to DataContext&lt;T&gt; as it is.
        /// </summary>
        public FGenericEditPropertyForm(int? ID) : this()
        {
            this.DataContext = new DataContext<T>(ID);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.PropertiesEditControl = new Cytato.Generic.Controls.UGenericEditControl();
            this.SuspendLayout();
            // 
            // PropertiesEditControl
            // 
            this.PropertiesEditControl.Caption = null;
            this.PropertiesEditControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PropertiesEditControl.Location = new System.Drawing.Point(307, 31);
            this.PropertiesEditControl.Name = "PropertiesEditControl";
            this.PropertiesEditControl.Padding = new System.Windows.Forms.Padding(0);
            this.PropertiesEditControl.ReadOnly = false;
            this.PropertiesEditControl.Size = new System.Drawing.Size(377, 479);
            this.PropertiesEditControl.TabIndex = 0;
            this.PropertiesEditControl.UserSettingShiftkey = false;
            // 
            // FGenericEditPropertyForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButtonVisible = true;
            this.ClientSize = new System.Drawing.Size(684, 564);
            this.Controls.Add(this.PropertiesEditControl);
            this.DeleteButtonVisible = true;
            this.Name = "FGenericEditPropertyForm";
            this.PrintButtonVisible = true;
            this.SaveButtonVisible = true;
            this.Text = "²";
            this.PrintButtonClicked += new Cytato.Generic.Forms.PrintClickedEventHandler(this.FGenericEditPropertyForm_PrintButtonClicked);
            this.Load += new System.EventHandler(this.FGenericEditPropertyForm_Load);
            this.Shown += new System.EventHandler(this.FGenericEditPropertyForm_Shown);
            this.Controls.SetChildIndex(this.PropertiesEditControl, 0);
            this.ResumeLayout(false);
        }
        /// <summary>
        /// Runs from Load. When DataContext is null the control gets no data and the title keeps
        /// its designer value. The wait cursor is shown only while the context is being bound.
        /// </summary>
        private void SetData()
        {
            Cursor.Current = Cursors.WaitCursor;
            if (this.DataContext != null)
            {
                this.PropertiesEditControl.SetDataContext<T>(this.DataContext);
                // The title is read only after SetDataContext has run, so it shows whatever
                // caption that call left on the control. The designer sets the caption to null.
                this.Text = this.PropertiesEditControl.Caption;
            }
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Both overloads disable deletion after the base call, so the delete button stays visible
        /// but unusable for objects supplied this way.
        /// </summary>
        public override void SetDataObject<T0>(ICustomXPObject customXpObject, UnitOfWork uow, ICustomXPObject master)
        {
            base.SetDataObject<T0>(customXpObject, uow, master);
            this.DeleteButtonEnabled = false;
        }

        public override void SetDataObject<T0>(ICustomXPObject customXpObject)
        {
            base.SetDataObject<T0>(customXpObject);
            this.DeleteButtonEnabled = false;
        }

        /// <summary>
        /// The sender is not used, and printing is left entirely to the edit control's preview.
        /// </summary>
        private void FGenericEditPropertyForm_PrintButtonClicked(Object sender)
        {
            this.PropertiesEditControl.ShowPrintPreview();
        }

        private void FGenericEditPropertyForm_Load(object sender, EventArgs e)
        {
            this.SetData();
        }

        private void FGenericEditPropertyForm_Shown(object sender, EventArgs e)
        {

        }





    }

}
