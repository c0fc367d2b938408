/*
 * Shows one image from a caller-supplied list in a maximised, fixed-size window and steps backward
 * or forward through that list. The arrow keys (made input keys in PreviewKeyDown) and the two
 * context buttons both lead to ShowPrevious or ShowNext, and Escape closes the form. The position
 * is not stored after loading. Each step finds the displayed image in the list and then recomputes
 * which buttons are visible.
 */
#region Using Directives

using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;

#endregion

namespace Cytato.Generic.Forms
{
    public partial class FPhotoViewer : FGenericExtraForm
    {
        #region Instance variables

        /// <summary>
        /// Holds the caller's list by reference. Navigation finds the shown image with IndexOf, so
        /// the displayed image must be an element of this list.
        /// </summary>
        private readonly List<Image> _images;
        /// <summary>
        /// Starting position only. It is read in Load and never updated while stepping.
        /// </summary>
        private readonly int _currentImageIndex;

        #endregion

        #region Constructors

        public FPhotoViewer(List<Image> images, int currentImageIndex)
        {
            InitializeComponent();
            _images = images;
            _currentImageIndex = currentImageIndex;

            // A button is hidden when no image lies beyond it. For example, with 3 images and
            // index 2, Next is hidden and Previous is shown.
            int shownIndex = (currentImageIndex >= 0 && currentImageIndex < _images.Count) ? currentImageIndex : 0;
            btnNext.Visibility = (shownIndex + 1 >= _images.Count ? ContextItemVisibility.Hidden : ContextItemVisibility.Visible);
            btnPrevious.Visibility = ((shownIndex - 1) < 0 ? ContextItemVisibility.Hidden : ContextItemVisibility.Visible);
        }

        #endregion

        #region Private overrides
        private void FPhotoViewer_Load(object sender, EventArgs e)
        {
            // An index outside the list falls back to the first image, or to no image when the
            // list is empty.
            if (_currentImageIndex >= 0 && _currentImageIndex < _images.Count)
            {
                photoViewer.Image = _images[_currentImageIndex];
            }
            else
            {
                photoViewer.Image = _images.FirstOrDefault();
            }
        }
        #endregion

        #region Event handlers

        private void photoViewer_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Escape:
                    Close();
                    break;
                case Keys.Left:
                    ShowPrevious();
                    break;
                case Keys.Right:
                    ShowNext();
                    break;
            }
        }

        /// <summary>
        /// Marks the arrow keys as input keys so they reach KeyDown instead of being used to move
        /// focus.
        /// </summary>
        private void photoViewer_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Left:
                case Keys.Right:
                    e.IsInputKey = true;
                    break;
            }
        }

        private void photoViewer_Properties_ContextButtonClick(object sender, DevExpress.Utils.ContextItemClickEventArgs e)
        {
            switch (e.Item.Name)
            {
                // Matches on the item name, which the designer sets equal to the field name.
                case nameof(btnPrevious):
                    ShowPrevious();
                    break;
                case nameof(btnNext):
                    ShowNext();
                    break;
            }
        }
        #endregion

        private void ShowPrevious()
        {
            int imageIndex = _images.IndexOf(photoViewer.Image);
            int newImageIndex = imageIndex - 1;
            if (newImageIndex >= 0 && newImageIndex < _images.Count)
            {
                photoViewer.Image = _images[newImageIndex];
            }

            // At the first image newImageIndex is -1, so the image stays unchanged and Previous
            // stays hidden.
            int shownIndex = _images.IndexOf(photoViewer.Image);
            btnNext.Visibility = (shownIndex + 1 >= _images.Count ? ContextItemVisibility.Hidden : ContextItemVisibility.Visible);
            btnPrevious.Visibility = ((shownIndex - 1) < 0 ? ContextItemVisibility.Hidden : ContextItemVisibility.Visible);
        }

        private void ShowNext()
        {
            // If the shown image is not in the list, IndexOf gives -1 and the viewer moves to the
            // first image.
            int imageIndex = _images.IndexOf(photoViewer.Image);
            int newImageIndex = imageIndex + 1;
            if (newImageIndex >= 0 && newImageIndex < _images.Count)
            {
                photoViewer.Image = _images[newImageIndex];
            }

            int shownIndex = _images.IndexOf(photoViewer.Image);
            btnNext.Visibility = (shownIndex + 1 >= _images.Count ? ContextItemVisibility.Hidden : ContextItemVisibility.Visible);
            btnPrevious.Visibility = ((shownIndex - 1) < 0 ? ContextItemVisibility.Hidden : ContextItemVisibility.Visible);
        }
    }
}
