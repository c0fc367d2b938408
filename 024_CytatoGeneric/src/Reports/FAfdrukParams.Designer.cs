using System;
using System.Drawing;
using Cytato.Generic.Forms;
using Cytato.Generic.Helper;
using Cytato.Generic.Controls;
using Cytato.Generic.Vertalingen;

namespace Cytato.Generic.Reports
{
    partial class FAfdrukParams<T>
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new CustomComponentResourceManager(typeof(FAfdrukParams<>), "FAfdrukParams");
            this.uAfdrukParameters = new Cytato.Generic.Controls.UGenericEditControl();
            this.SuspendLayout();
            // 
            // ExtraButton
            // 
            resources.ApplyResources(this.ExtraButton, "ExtraButton");
            // 
            // uAfdrukParameters
            // 
            this.uAfdrukParameters.Caption = null;
            this.uAfdrukParameters.ClsGuid = null;
            this.uAfdrukParameters.DataContext = null;
            resources.ApplyResources(this.uAfdrukParameters, "uAfdrukParameters");
            this.uAfdrukParameters.Name = "uAfdrukParameters";
            this.uAfdrukParameters.ReadOnly = false;
            this.uAfdrukParameters.UserSettingShiftkey = false;
            this.uAfdrukParameters.LookupSelectionChanged += new Wellevel.Framework.Lookup.EditValueChangedEventHandler(this.uAfdrukParameters_LookupSelectionChanged);
            this.uAfdrukParameters.LookupEditCreated += new Cytato.Generic.Controls.LookupEditCreatedEventHandler(this.uAfdrukParameters_LookupEditCreated);
            this.uAfdrukParameters.CellValueChangedVGrid += new Cytato.Generic.Controls.CellValueChangedVGridEventHandler(this.uAfdrukParameters_CellValueChangedVGrid);
            this.uAfdrukParameters.EditValueCleared += new Cytato.Generic.Controls.EditValueClearedEventHandler(this.uAfdrukParameters_EditValueCleared);
            this.uAfdrukParameters.CustomRecordCellEditForEditing += new Cytato.Generic.Controls.CustomRecordCellEditForEditingEventHandler(this.uAfdrukParameters_CustomRecordCellEditForEditing);
            // 
            // FAfdrukParams
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButtonVisible = true;
            this.Controls.Add(this.uAfdrukParameters);
            this.Name = "FAfdrukParams";
            this.SaveButtonNoCloseVisible = true;
            this.SaveButtonVisible = true;
            this.CancelButtonClicked += new Cytato.Generic.Forms.CancelClickedEventHandler(this.FAfdrukParams_CancelButtonClicked);
            this.PrintButtonClicked += new Cytato.Generic.Forms.PrintClickedEventHandler(this.FAfdrukParams_PrintButtonClicked);
            this.Load += new System.EventHandler(this.FAfdrukParams_Load);
            this.Controls.SetChildIndex(this.uAfdrukParameters, 0);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
