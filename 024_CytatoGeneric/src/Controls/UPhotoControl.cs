/*
 * Shows the photos of one referenced object in a card grid and an image slider, and lets the user
 * delete one photo and set its two publication flags. The host calls SetObjectTypeAndId and then
 * SetData. SetData copies each stored file to the temp folder and passes it to AddNewPhoto, which
 * writes a print-size copy and rebinds both views. _persistentPhotoCards is the shared list behind
 * both views, and PhotoIndex links a card to its slider position. A deletion only sets DeleteReq
 * and queues an ID, and DeletePhotoDocs and SaveToDocumentBeheer later act on those marks.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Wellevel.Framework.Extensions;
using Wellevel.Framework.UI;
using DevExpress.Utils.Drawing;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Layout;
using DevExpress.Xpo;
using Cytato.Data.Modules.GEN.Data;
using Cytato.Data.Modules.HOP.Data;
using Cytato.Data.Modules.HOP.Data.Enums;
using Cytato.Generic.Logic;
using Cytato.Generic.Vertalingen.Literals;

namespace Cytato.Generic.Controls
{
  public partial class UPhotoControl : UserControl
  {
    #region Events

    /// <summary>
    /// Raised when a publication checkbox writes a new value into the focused photo's settings.
    /// </summary>
    public delegate void PhotoChangedEvent();

    /// <summary>
    /// Raised after btnDelete_Click marks a photo as deleted, before its unit of work commits.
    /// </summary>
    public delegate void PhotoDeletedEvent();

    #endregion

    #region Private Fields

    /// <summary>
    /// Holds only the single view built in SetLayout, which becomes the grid's main view.
    /// </summary>
    private readonly List<LayoutView> _cardViews = new List<LayoutView>();
    /// <summary>
    /// IDs queued by btnDelete_Click, and consumed by DeletePhotoDocs.
    /// </summary>
    private readonly IList<int> _deleteList = new List<int>();
    private readonly Documentbeheer _documentbeheer = new Documentbeheer();

    private readonly PhotoControlLogic _photoControlLogic = new PhotoControlLogic();

    /// <summary>
    /// The photo shown in the slider. _focusedCardSettings is its first OpdrachtFoto, which the two
    /// checkboxes write to.
    /// </summary>
    private Foto _focusedCard;
    private OpdrachtFoto _focusedCardSettings;
    private int _objectId;
    private Type _objectType;
    /// <summary>
    /// Backing list for both views. Deleted photos stay in it with DeleteReq set until
    /// DeletePhotoDocs or SaveToDocumentBeheer drops them.
    /// </summary>
    private List<Foto> _persistentPhotoCards = new List<Foto>();

    #endregion

    #region CTor

    public UPhotoControl()
    {
      InitializeComponent();
      SetLayout();
    }

    #endregion

    #region Public Events

    public event PhotoDeletedEvent PhotoDeleted;
    public event PhotoChangedEvent PhotoChanged;

    #endregion

    #region Public Properties

    /// <summary>
    /// Write-only; SaveToDocumentBeheer passes it on, so it must be set before that call.
    /// </summary>
    public UnitOfWork Uow { private get; set; }

    #endregion

    #region Private methods

    private void SetLayout()
    {
      imageSlider.LayoutMode = ImageLayoutMode.MiddleCenter;

      var defaultView = new LayoutView(photoGridControl);
      defaultView.OptionsBehavior.AutoPopulateColumns = false;
      defaultView.OptionsView.ViewMode = LayoutViewMode.MultiColumn;
      defaultView.OptionsHeaderPanel.ShowCarouselModeButton = false;
      defaultView.OptionsHeaderPanel.ShowColumnModeButton = false;
      defaultView.OptionsHeaderPanel.ShowCustomizeButton = false;
      defaultView.OptionsHeaderPanel.ShowMultiColumnModeButton = false;
      defaultView.OptionsHeaderPanel.ShowPanButton = false;
      defaultView.OptionsHeaderPanel.ShowRowModeButton = false;
      defaultView.OptionsHeaderPanel.ShowSingleModeButton = false;
      defaultView.OptionsHeaderPanel.ShowMultiRowModeButton = false;
      defaultView.OptionsBehavior.AutoFocusNewCard = true;
      defaultView.OptionsView.ShowCardExpandButton = false;
      defaultView.OptionsView.ShowHeaderPanel = false;
      defaultView.OptionsView.ShowFilterPanelMode = ShowFilterPanelMode.Never;
      defaultView.Appearance.ViewBackground.BackColor = Color.GhostWhite;
      defaultView.CardMinSize = new Size(100, 100);
      defaultView.CustomDrawCardCaption += cardView_CustomDrawCardCaption;
      defaultView.FocusedRowChanged += cardView_FocusedRowChanged;
      defaultView.OptionsCustomization.AllowFilter = false;
      defaultView.OptionsCustomization.AllowSort = false;

      // Replaced by a filtered query in AddNewPhoto and btnDelete_Click.
      photoGridControl.DataSource = _persistentPhotoCards;

      var photoColumn = defaultView.Columns.AddField("Image");
      photoColumn.OptionsField.SortFilterButtonShowMode = SortFilterButtonShowMode.Nowhere;
      photoColumn.Visible = true;
      photoColumn.OptionsColumn.ShowCaption = false;
      var imageRepo = photoGridControl.RepositoryItems.Add("PictureEdit") as RepositoryItemPictureEdit;
      if (imageRepo != null)
      {
        imageRepo.SizeMode = PictureSizeMode.Squeeze;
        imageRepo.PictureStoreMode = PictureStoreMode.Image;
        imageRepo.ShowMenu = false;
        imageRepo.NullText = Resources.UPhotoControl_SetLayout_Selecteer_foto;

        photoColumn.ColumnEdit = imageRepo;
      }
      photoColumn.Caption = string.Empty;

      _cardViews.Add(defaultView);
      photoGridControl.MainView = _cardViews.FirstOrDefault();
    }

    private void SetTypeUI()
    {
    }

    private void GetCardData(Foto foto, bool setSlider)
    {
      if (foto == null) return;

      // Setting the slider index raises imageSlider_CurrentImageIndexChanged, which updates
      // _focusedCard and calls back here with setSlider false.
      if (setSlider)
      {
        imageSlider.SetCurrentImageIndex(foto.PhotoIndex);
      }

      pnlButtons.Enabled = true;
      btnDelete.Enabled = true;

      // Detached so that showing the stored flags does not run the handlers, which would write
      // them into _focusedCardSettings and raise PhotoChanged.
      cbPubliceerOpOpdracht.CheckedChanged -= cbPubliceerOpOpdracht_CheckedChanged;
      cbPubliceerOpBestek.CheckedChanged -= cbPubliceerOpBestek_CheckedChanged;

      var setting = foto.OpdrachtFotoCollection.FirstOrDefault();
      // Without a settings row the checkboxes keep the previous photo's values.
      if (setting != null)
      {
        cbPubliceerOpOpdracht.Checked = setting.PubliceerOpOpdracht;
        cbPubliceerOpBestek.Checked = setting.PubliceerOpBestek;
      }

      cbPubliceerOpOpdracht.CheckedChanged += cbPubliceerOpOpdracht_CheckedChanged;
      cbPubliceerOpBestek.CheckedChanged += cbPubliceerOpBestek_CheckedChanged;
    }

    private void RefreshSlider()
    {
      imageSlider.Images.Clear();
      int index = 0;
      // Renumbers PhotoIndex 0, 1, 2… over the shown photos only. For example, with three photos
      // where the second has DeleteReq set, the first and third get 0 and 1. The skipped photo
      // keeps its old PhotoIndex.
      foreach (var photoCard in _persistentPhotoCards.Where(l => l.Image != null && !l.DeleteReq && l.IndexNummer < 215))
      {
        photoCard.PhotoIndex = index;
        imageSlider.Images.Add(photoCard.Image);
        index++;
      }
    }

    private void ReCalcNumber()
    {
      // Uses its own unit of work and commits at once, independent of Uow.
      using (var uow = new UnitOfWork())
      {
        var index = 1;
        const FotoReferentieType refType = FotoReferentieType.Opdracht;
        // Packs the numbers below 216 into 1, 2, 3… in their current order, so stored numbers 2, 5
        // and 9 become 1, 2 and 3.
        var fotos = uow.Query<Foto>().Where(l => l.ReferentieType == refType && l.ReferentieID == _objectId && l.IndexNummer < 216).OrderBy(l => l.IndexNummer);
        foreach (var foto in fotos)
        {
          foto.IndexNummer = (byte)index;
          index++;
        }

        // Photos of this object with no document are deleted from the database, together with
        // their first settings row.
        var verwijderen = uow.Query<Foto>().Where(l => l.ReferentieType == refType && l.ReferentieID == _objectId && l.Document == null);
        foreach (var foto in verwijderen)
        {
          var setting = foto.OpdrachtFotoCollection.FirstOrDefault();
          setting?.Delete();
          foto.Delete();
        }
        uow.CommitChanges();
      }
    }

    #endregion

    #region Public Methods

    public void ActiveSmallViewer()
    {
      pnlButtons.Visible = false;
      photoGridControl.Height = 60;
    }

    public void SetObjectTypeAndId(Type objectType, int objectId)
    {
      _objectType = objectType;
      _objectId = objectId;

      // An ID of zero or less skips renumbering, so nothing is committed then.
      if (_objectId > 0)
      {
        ReCalcNumber();
      }

      SetTypeUI();
    }

    public void SetData(IEnumerable<Foto> photoData)
    {
      // Photos without a document or document group, or whose file is missing, are skipped.
      foreach (var foto in photoData.Where(l => l.Document?.Documentgroep != null))
      {
        var sourceFile = _documentbeheer.ToonPath(foto.Document.BestandsnaamN, foto.Document.Documentgroep.ID);
        if (!File.Exists(sourceFile)) continue;

        // Image.FromFile keeps its file locked while the image lives, so the image is loaded from
        // a copy with a GUID name.
        var newFile = Path.Combine(Cytato.Data.Global.Data.GetTempAppFolder(), $"{Guid.NewGuid()}{Path.GetExtension(sourceFile)}");
        File.Copy(sourceFile, newFile, true);
        foto.Image = Image.FromFile(newFile);
        AddNewPhoto(foto, newFile);
      }

      photoGridControl.RefreshDataSource();
    }

    public void AddNewPhoto(Foto photoCard, string oldPath, bool selectPhoto = false)
    {
      _persistentPhotoCards.Add(photoCard);

      var fullprintUrl = Path.Combine(Cytato.Data.Global.Data.GetTempAppFolder(), "PRINT_" + Path.GetFileName(oldPath));
      // An image wider than 600 pixels is resized against 600×1000, saved as the PRINT_ file and
      // replaces the card image. A narrower one has its source file copied unchanged. For example,
      // a 1200-pixel-wide photo is resized, and a 500-pixel-wide one is copied.
      if (photoCard.Image.Width > 600)
      {
        var newSize = new Size(600, 1000);
        var original = photoCard.Image;
        var img = original.ResizeImage(newSize, true, true);
        img.Save(fullprintUrl);
        photoCard.Image = img;
        if (!ReferenceEquals(original, img)) original.Dispose();
      }
      else
      {
        File.Copy(oldPath, fullprintUrl, true);
      }

      photoCard.PrintUrl = fullprintUrl;

      if (photoGridControl.FocusedView is LayoutView fv)
      {
        fv.RefreshData();
      }

      //reloading, to show added image simultaneously for imageslider and gridview
      photoGridControl.DataSource = null;
      photoGridControl.DataSource = _persistentPhotoCards.Where(l => !l.DeleteReq);

      photoGridView.RefreshData();
      // Must run before the selection below, because it assigns the PhotoIndex used there.
      RefreshSlider();

      if (selectPhoto)
      {
        if (imageSlider.Images.Count > 0)
        {
          // A photo left out by RefreshSlider keeps a stale PhotoIndex, which this bound check
          // guards.
          if (photoCard.PhotoIndex < imageSlider.Images.Count)
          {
            imageSlider.SetCurrentImageIndex(photoCard.PhotoIndex);
          }
        }
      }
    }

    public void NextImage()
    {
      imageSlider.SlideNext();
    }

    public void PrevImage()
    {
      imageSlider.SlidePrev();
    }

    public void SaveToDocumentBeheer()
    {
      // Afterwards, photos marked deleted are kept only if they still have a document.
      _photoControlLogic.SaveToDocumentBeheer(_persistentPhotoCards, _objectType, Uow);
      var newList = _persistentPhotoCards.Where(f => !f.DeleteReq || f.Document != null).ToList();
      _persistentPhotoCards = newList;
    }

    public void DeletePhotoDocs()
    {
      // Each queued ID is matched against the list. IDs with no match are skipped.
      foreach (var storeId in _deleteList)
      {
        var photo = _persistentPhotoCards.FirstOrDefault(l => l.ID == storeId);
        if (photo == null) continue;

        var setting = photo.OpdrachtFotoCollection.FirstOrDefault();
        setting?.Delete();
        _persistentPhotoCards.Remove(photo);
        photo.Delete();
      }
    }

    public int GetActiveImages()
    {
      // Counts all photos not marked deleted, including ones RefreshSlider leaves out, so it can
      // exceed the slider's image count.
      return _persistentPhotoCards.Count(p => !p.DeleteReq);
    }

    #endregion

    #region Private EventHandlers

    private void btnDelete_Click(object sender, EventArgs e)
    {
      if (Wellevel.Framework.UI.MessageBox.ShowYesNo(Resources.UPhotoControl_btnDelete_Click_Wilt_u_deze_foto_zeker_verwijderen__, MessageBoxIcon.Asterisk) != DialogResult.Yes) return;

      // With nothing focused and exactly one active photo, the delete applies to the first photo
      // in the list.
      if (_focusedCard == null && _persistentPhotoCards.Count(l => !l.DeleteReq) == 1)
      {
        _focusedCard = _persistentPhotoCards.FirstOrDefault();
        if (_focusedCard != null)
        {
          _focusedCardSettings = _focusedCard.OpdrachtFotoCollection.FirstOrDefault();
        }
      }

      var card = _focusedCard;
      if (card != null)
      {
        using (var uow = new UnitOfWork())
        {
          // Marks the photo rather than removing it. The rebind and slider refresh then hide it
          // from both views.
          card.DeleteReq = true;
          photoGridControl.DataSource = null;
          photoGridControl.DataSource = _persistentPhotoCards.Where(l => !l.DeleteReq);

          //reloading, to show removed image simultaneously for imageslider and gridview
          photoGridView.RefreshData();
          RefreshSlider();

          // With no images left, the panel is disabled and both flags are cleared.
          if (imageSlider.Images.Count == 0)
          {
            pnlButtons.Enabled = false;
            cbPubliceerOpOpdracht.CheckState = CheckState.Unchecked;
            cbPubliceerOpBestek.CheckState = CheckState.Unchecked;
          }

          // The ID of the returned clone is what DeletePhotoDocs later looks up. A null clone ends
          // the method before the event, the commit and the renumbering.
          var clonedFoto = card.Clone(uow);
          if (clonedFoto == null) return;

          _deleteList.Add(clonedFoto.ID);
          PhotoDeleted?.Invoke();
          uow.CommitChanges();
        }
      }

      if (_objectId > 0)
      {
        ReCalcNumber();
      }
    }

    private void btnDeleteAll_Click(object sender, EventArgs e)
    {
    }

    private void UPhotoControl_DragDrop(object sender, DragEventArgs e)
    {
      if (e.Data == null) return;
    }


    private void cardView_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
    {
      // Reacts only when a previous row existed, so the first focus after binding does not move
      // the slider.
      if (!(photoGridControl.FocusedView is LayoutView fv) || e.PrevFocusedRowHandle < 0) return;
      GetCardData(fv.GetFocusedRow() as Foto, true);
    }

    private void imageSlider_CurrentImageIndexChanged(object sender, ImageSliderCurrentImageIndexChangedEventArgs e)
    {
      // Matches the slider position to the active photo with the same PhotoIndex.
      var newRow = _persistentPhotoCards.FirstOrDefault(l => !l.DeleteReq && l.PhotoIndex == e.CurrentIndex);
      if (_focusedCard != null)
      {
        // When a photo is already focused, a missing match or the same photo leaves the focus and
        // checkboxes unchanged.
        if (newRow == null || newRow.ID == _focusedCard.ID) return;
      }

      _focusedCard = newRow;
      if (newRow != null)
      {
        _focusedCardSettings = newRow.OpdrachtFotoCollection.FirstOrDefault();
        GetCardData(newRow, false);
      }
    }

    private void imageSlider_KeyPress(object sender, KeyPressEventArgs e)
    {
      if (e.KeyChar == 23)
      {
        imageSlider.SlidePrev();
      }
      else if (e.KeyChar == 23)
      {
        imageSlider.SlideNext();
      }
    }

    private void cardView_CustomDrawCardCaption(object sender, DevExpress.XtraGrid.Views.Layout.Events.LayoutViewCustomDrawCardCaptionEventArgs e)
    {
      // Blanking the caption and marking the event handled stops the default card caption from
      // being drawn.
      e.CardCaption = "";
      e.Handled = true;
    }

    private void cbPubliceerOpBestek_CheckedChanged(object sender, EventArgs e)
    {
      // With no focused settings row the change is not stored and no event is raised.
      if (_focusedCardSettings != null)
      {
        _focusedCardSettings.PubliceerOpBestek = cbPubliceerOpBestek.Checked;
        PhotoChanged?.Invoke();
      }
    }

    private void cbPubliceerOpOpdracht_CheckedChanged(object sender, EventArgs e)
    {
      if (_focusedCardSettings != null)
      {
        _focusedCardSettings.PubliceerOpOpdracht = cbPubliceerOpOpdracht.Checked;
        PhotoChanged?.Invoke();
      }
    }

    #endregion
  }
}
