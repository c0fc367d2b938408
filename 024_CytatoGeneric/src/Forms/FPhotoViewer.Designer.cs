namespace Cytato.Generic.Forms
{
    partial class FPhotoViewer
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.btnPrevious = new DevExpress.Utils.ContextButton();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FPhotoViewer));
            this.btnNext = new DevExpress.Utils.ContextButton();
            this.photoViewer = new DevExpress.XtraEditors.PictureEdit();
            ((System.ComponentModel.ISupportInitialize)(this.photoViewer.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // photoViewer
            // 
            this.photoViewer.Cursor = System.Windows.Forms.Cursors.Default;
            this.photoViewer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.photoViewer.Location = new System.Drawing.Point(0, 0);
            this.photoViewer.Name = "photoViewer";
            // 
            // btnPrevious
            // 
            this.btnPrevious.AlignmentOptions.Panel = DevExpress.Utils.ContextItemPanel.Bottom;
            this.btnPrevious.Id = new System.Guid("4e5cc9a3-6a7b-4d63-89e8-d8b658f4e69b");
            this.btnPrevious.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("resource.Image")));
            this.btnPrevious.Name = "btnPrevious";
            // 
            // btnNext
            // 
            this.btnNext.AlignmentOptions.Panel = DevExpress.Utils.ContextItemPanel.Bottom;
            this.btnNext.AlignmentOptions.Position = DevExpress.Utils.ContextItemPosition.Far;
            this.btnNext.Id = new System.Guid("a2934d20-2e4d-4222-8014-d1a9c992357f");
            this.btnNext.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("resource.Image1")));
            this.btnNext.Name = "btnNext";
            // 
            // photoViewer
            // 
            this.photoViewer.Properties.ContextButtons.Add(this.btnNext);
            this.photoViewer.Properties.ContextButtons.Add(this.btnPrevious);
            this.photoViewer.Properties.NullText = "Geen foto";
            this.photoViewer.Properties.ReadOnly = true;
            this.photoViewer.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            this.photoViewer.Properties.ShowMenu = false;
            this.photoViewer.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Zoom;
            this.photoViewer.Properties.AllowScrollViaMouseDrag = true;
            this.photoViewer.Properties.ShowScrollBars = true;
            this.photoViewer.Properties.ZoomingOperationMode = DevExpress.XtraEditors.Repository.ZoomingOperationMode.MouseWheel;
            this.photoViewer.Properties.AllowZoomOnMouseWheel = DevExpress.Utils.DefaultBoolean.True;
            this.photoViewer.KeyDown += new System.Windows.Forms.KeyEventHandler(this.photoViewer_KeyDown);
            this.photoViewer.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.photoViewer_PreviewKeyDown);
            this.photoViewer.ContextButtonClick += new DevExpress.Utils.ContextItemClickEventHandler(this.photoViewer_Properties_ContextButtonClick);
            this.photoViewer.Size = new System.Drawing.Size(150, 150);
            this.photoViewer.TabIndex = 1;
            // 
            // FPhotoViewer
            // 
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Size = DevExpress.Utils.Extensions.ControlExtensions.GetWorkingArea(this, new System.Drawing.Rectangle()).Size;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.photoViewer);
            this.MaximumSize = Size;
            this.MinimumSize = Size;
            this.Name = "FPhotoViewer";
            this.Text = "Cytato Verhuur - Foto weergave";
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Load += new System.EventHandler(this.FPhotoViewer_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.photoViewer_KeyDown);
            this.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.photoViewer_PreviewKeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.photoViewer.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        private DevExpress.Utils.ContextButton btnPrevious;
        private DevExpress.Utils.ContextButton btnNext;
        private DevExpress.XtraEditors.PictureEdit photoViewer;
        #endregion
    }
}
