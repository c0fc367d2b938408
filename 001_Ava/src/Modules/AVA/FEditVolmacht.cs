/*
 * Edits one Volmacht record of a meeting. Load takes the record from the DataContext, fills two
 * search-lookup editors (owner and holder) from the meeting's attendance entries, and binds the
 * edit grid and the detail grid. Cell changes in the grid keep the two lists, the holder's share
 * and the free-text holder field in step with each other. Before a save, the form checks the
 * required fields, adds an attendance entry for a free-text holder, and offers to redirect chains
 * of proxies. Every handler reads `_volmacht`, so all of them depend on Load having found a
 * Volmacht.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Wellevel.Framework.UI;
using DevExpress.Data;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraVerticalGrid.Events;
using DevExpress.XtraVerticalGrid.Rows;
using Cytato.Data.Ava.Modules.AVA.Data;
using Cytato.Generic.Controls;
using Cytato.Generic.Forms;
using Cytato.Data.Modules.AVA.Data.Enums;
using MessageBox = Wellevel.Framework.UI.MessageBox;

namespace AVA.Modules.AVA
{
    public partial class FEditVolmacht : FGenericEditForm
    {
        /// <summary>
        /// Editor for the "Eigenaar" row. It shows Naam and stores the attendance entry's Klant, so
        /// the row holds the owning client directly.
        /// </summary>
        private readonly RepositoryItemSearchLookUpEdit _repositoryEigenaar = new RepositoryItemSearchLookUpEdit();
        /// <summary>
        /// Editor for the "VolmachthebberGuid" row. It stores the attendance entry's Guid rather
        /// than a client, and VolmachthebberLookupChanged turns that Guid into a client or a name.
        /// </summary>
        private readonly RepositoryItemSearchLookUpEdit _repositoryVolmachthebber = new RepositoryItemSearchLookUpEdit();
        /// <summary>
        /// Set in Load from DataContext.DataSource and dereferenced without a null check by every
        /// handler.
        /// </summary>
        private Volmacht _volmacht;

        /// <summary>
        /// Chains to the parameterless constructor so InitializeComponent runs first, then replaces
        /// the DataContext with one built from the given id.
        /// </summary>
        public FEditVolmacht(int? id)
            : this()
        {
            DataContext = new Wellevel.Framework.Data.DataContext<Volmacht>(id);
        }

        public FEditVolmacht()
            : base(typeof(Volmacht))
        {
            InitializeComponent();
        }


        /// <summary>
        /// A client holder and the free-text holder name exclude each other. When Volmachthebber
        /// has a value, the text is cleared and locked; otherwise the field becomes editable.
        /// </summary>
        private void SetFieldAnderDanEigenaar()
        {
            if (_volmacht.Volmachthebber.HasValue)
            {
                uVolmacht.SetFieldReadOnly("AnderDanEigenaar");
                _volmacht.AnderDanEigenaar = string.Empty;
            }
            else
            {
                uVolmacht.SetFieldReadWrite("AnderDanEigenaar");
            }
        }

        /// <summary>
        /// Recomputes the holder after the Guid cell changes. The share adds up every attendance
        /// entry that is the selected one (Guid match) or is represented by it (VolmachthebberGuid
        /// match). For example, an own entry of 10 and two represented entries of 5 and 3 give 18.
        /// </summary>
        private void VolmachthebberLookupChanged()
        {
            if (_volmacht.VolmachthebberGuid != null)
            {
                var aanwezigheidsContainers =
                    _volmacht.Vergadering.AanwezigheidCollection.Where(
                        a =>
                        a.VolmachthebberGuid == _volmacht.VolmachthebberGuid ||
                        a.Guid == _volmacht.VolmachthebberGuid).ToList();

                _volmacht.VolmachthebberAandeel = aanwezigheidsContainers.Sum(a => a.Aandeel);

                var aanwezigheidsContainer = aanwezigheidsContainers.FirstOrDefault(a => a.Guid == _volmacht.VolmachthebberGuid);

                // The share has already been written at this point, so the early return leaves
                // Volmachthebber unchanged and skips the list rebuild.
                if (aanwezigheidsContainer is null)
                {
                    // een aanwezigheidscontainer zonder guid kan geen volmachthebber zijn
                    return;
                }

                // Entries of type Volmachthebber are the external holders created at save.
                // Selecting one clears the client and Guid and moves its name into
                // AnderDanEigenaar.
                if (aanwezigheidsContainer.Type == AanwezigheidsType.Volmachthebber)
                {
                    _volmacht.Volmachthebber = null;
                    _volmacht.VolmachthebberGuid = null;
                    _volmacht.AnderDanEigenaar = aanwezigheidsContainer.Naam;
                }
                else
                {
                    _volmacht.Volmachthebber = aanwezigheidsContainer.Klant;
                }
            }
            else
            {
                _volmacht.Volmachthebber = null;
                _volmacht.VolmachthebberAandeel = 0;
            }

            // Closes the active cell editor before the lookup lists are rebuilt from the updated
            // record.
            uVolmacht.GridControl.CloseEditor();

            // The owner list excludes the current holder, so it must be rebuilt after
            // Volmachthebber is set. The field lock below reads the same value.
            SetEigenaarSource();
            SetFieldAnderDanEigenaar();
        }

        /// <summary>
        /// Configures the owner lookup and subscribes to its value changes. Call it once, because
        /// each call adds another handler.
        /// </summary>
        private void InitEigenaarLookup()
        {
            _repositoryEigenaar.NullText = "Maak uw keuze...";
            _repositoryEigenaar.DisplayMember = "Naam";
            _repositoryEigenaar.ValueMember = "Klant";

            SetEigenaarSource();

            // Columns are generated from the anonymous rows set in SetEigenaarSource (ID, Klant,
            // Naam, Nummer, Aandeel), so this must follow that call. Index 0 and 1 hide ID and
            // Klant, and index 2 sorts by Naam.
            _repositoryEigenaar.PopulateViewColumns();
            if (_repositoryEigenaar.View.Columns.Count > 2)
            {
                if (_repositoryEigenaar.View.Columns[0] != null)
                {
                    _repositoryEigenaar.View.Columns[0].Visible = false;
                }

                if (_repositoryEigenaar.View.Columns[1] != null)
                {
                    _repositoryEigenaar.View.Columns[1].Visible = false;
                }

                if (_repositoryEigenaar.View.Columns[2] != null)
                {
                    _repositoryEigenaar.View.Columns[2].SortOrder = ColumnSortOrder.Ascending;
                }
            }

            _repositoryEigenaar.EditValueChanged += _repositoryEigenaar_EditValueChanged;
        }

        /// <summary>
        /// Same setup as the owner lookup, but keyed on Guid and with one more hidden column.
        /// </summary>
        private void InitVolmachthebberLookup()
        {
            _repositoryVolmachthebber.NullText = "Maak uw keuze...";
            _repositoryVolmachthebber.DisplayMember = "Naam";
            _repositoryVolmachthebber.ValueMember = "Guid";

            SetVolmachthebberSource();

            _repositoryVolmachthebber.PopulateViewColumns();
            // Generated columns are ID, Guid, Klant, Naam, Nummer, Aandeel. The first three are
            // hidden and Naam, at index 3, is sorted.
            if (_repositoryVolmachthebber.View.Columns.Count > 3)
            {
                if (_repositoryVolmachthebber.View.Columns[0] != null)
                {
                    _repositoryVolmachthebber.View.Columns[0].Visible = false;
                }

                if (_repositoryVolmachthebber.View.Columns[1] != null)
                {
                    _repositoryVolmachthebber.View.Columns[1].Visible = false;
                }

                if (_repositoryVolmachthebber.View.Columns[2] != null)
                {
                    _repositoryVolmachthebber.View.Columns[2].Visible = false;
                }

                if (_repositoryVolmachthebber.View.Columns[3] != null)
                {
                    _repositoryVolmachthebber.View.Columns[3].SortOrder = ColumnSortOrder.Ascending;
                }
            }

            _repositoryVolmachthebber.EditValueChanged += _repositoryVolmachthebber_EditValueChanged;
            // Clearing the row through the edit control also triggers the holder recalculation,
            // via uVolmacht_EditValueCleared.
            uVolmacht.EditValueCleared += uVolmacht_EditValueCleared;

            // Lets the user empty the holder cell, which leads to the else branch of
            // VolmachthebberLookupChanged (no holder, share 0).
            _repositoryVolmachthebber.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
        }

        /// <summary>
        /// Rebuilds the owner choices: attendance entries of type Eigenaar whose client is not
        /// already the owner of another open proxy and is not this proxy's holder. Entries are
        /// grouped by client and name, so a client with entries of 0.4 and 0.6 appears once with
        /// share 1.0.
        /// </summary>
        private void SetEigenaarSource()
        {
            if (_repositoryEigenaar == null)
                return;

            //als volmachthebber ook eigenaar (overdrachtsvolmacht) is, kan deze niet eigenaar zijn. Deze klant moet in de lijst blijven
            var lijsteigenaarsid = _volmacht.Vergadering.VolmachtCollection
                                    .Where(l => l.ID != _volmacht.ID && !l.Afgesloten)
                                   .Select(a => a.Eigenaar)
                                   .ToList();

            // Keeps the current holder out of the owner list, so one client cannot be both sides
            // of this proxy.
            if (_volmacht.Volmachthebber.HasValue)
                lijsteigenaarsid.Add(_volmacht.Volmachthebber);

            _repositoryEigenaar.DataSource = _volmacht.Vergadering.AanwezigheidCollection
                .Where(a => a.Type == AanwezigheidsType.Eigenaar && !lijsteigenaarsid.Contains(a.Klant))
                .GroupBy(l => new { l.Klant, l.Naam })
                .Select(l => new
                {
                    ID = l.First().ID,
                    Klant = l.First().Klant,
                    Naam = l.First().Naam,
                    Nummer = l.First().Nummer,
                    Aandeel = l.Sum(o => o.Aandeel),
                })
                .ToList();
        }

        /// <summary>
        /// Rebuilds the holder choices from attendance entries of any type. It excludes owners of
        /// every other proxy that has an owner, closed ones included (unlike the owner list), and
        /// this proxy's owner. Each row carries the first entry's Guid for the ValueMember.
        /// </summary>
        private void SetVolmachthebberSource()
        {
            if (_repositoryVolmachthebber == null)
                return;


            //als eigenaar ook volmachthebber (overdrachtsvolmacht) is, kan deze niet volmachthebber zijn. Deze klant moet in de lijst blijven
            var lijsteigenaarsid = _volmacht.Vergadering.VolmachtCollection
                                    .Where(a => a.ID != _volmacht.ID && a.Eigenaar.HasValue)
                                    .Select(a => a.Eigenaar)
                                   .ToList();

            if (_volmacht.Eigenaar.HasValue)
                lijsteigenaarsid.Add(_volmacht.Eigenaar);

            _repositoryVolmachthebber.DataSource = _volmacht.Vergadering.AanwezigheidCollection
                .Where(a => !lijsteigenaarsid.Contains(a.Klant))
                .GroupBy(l => new { l.Klant, l.Naam })
                .Select(l => new
                {
                    ID = l.First().ID,
                    Guid = l.First().Guid,
                    Klant = l.First().Klant,
                    Naam = l.First().Naam,
                    Nummer = l.First().Nummer,
                    Aandeel = l.Sum(o => o.Aandeel)
                })
                .ToList();
        }

        /// <summary>
        /// Steps run in order: resolve the record, map a stored holder client to its Guid, build
        /// both lookups, bind the grids, lock the text field, then apply the defaults for a new
        /// record.
        /// </summary>
        private void FEditVolmacht_Load(object sender, EventArgs e)
        {
            _volmacht = DataContext.DataSource as Volmacht;

            if (_volmacht == null)
                return;

            // The holder row is bound to a Guid, so an existing holder client is mapped to the
            // Guid of its first attendance entry. Otherwise the lookup would show nothing.
            if (_volmacht.Volmachthebber != null)
            {
                var aanwezigheid = _volmacht.Vergadering.AanwezigheidCollection.FirstOrDefault(l => l.Klant == _volmacht.Volmachthebber);
                if (aanwezigheid != null)
                {
                    _volmacht.VolmachthebberGuid = aanwezigheid.Guid;
                }
            }

            // Both lists read `_volmacht.Vergadering`, so they can only be built after the record
            // is known.
            InitEigenaarLookup();
            InitVolmachthebberLookup();

            //Zetten caption
            Text = _volmacht.Caption;

            uVolmacht.SetDataContext<Volmacht>(DataContext);

            // Binds the detail grid to this proxy's detail rows and then makes every column
            // read-only. Rows come from CreateVolmachtDetail when the owner changes, not from
            // manual editing.
            uVolmachtDetail.SetData<VolmachtDetail, Volmacht>(
                _volmacht.VolmachtDetailCollection,
                DataContext,
                "Privatieven",
                EditMode.Internal);

            uVolmachtDetail.SetAllColumnsReadOnly();

            SetFieldAnderDanEigenaar();

            uVolmachtDetail.UserStoreDataSettings(false);
            uVolmachtDetail.SetColumnDontAllowEdit("Privatiefnaam");
            uVolmachtDetail.SetColumnDontAllowEdit("Aandeel");
            uVolmachtDetail.SetColumnSummary("Aandeel", SummaryItemType.Sum, "{0:n2}");

            // A new record gets today's date as OntvangenOp, and UitAva set to true.
            if (_volmacht.IsNewRecord)
            {
                _volmacht.OntvangenOp = DateTime.Today;
                _volmacht.UitAva = true;
            }

            uVolmacht.GridControl.FocusNext();
            uVolmacht.GridControl.FocusPrev();
        }


        /// <summary>
        /// Closing the editor on every pick posts the value right away, so
        /// uVolmacht_CellValueChangedVGrid reacts to the selection itself.
        /// </summary>
        private void _repositoryVolmachthebber_EditValueChanged(object sender, EventArgs e)
        {
            uVolmacht.GridControl.CloseEditor();
        }

        private void _repositoryEigenaar_EditValueChanged(object sender, EventArgs e)
        {
            uVolmacht.GridControl.CloseEditor();
        }

        /// <summary>
        /// Swaps in the custom lookups only for the two named rows; every other row keeps its
        /// default editor.
        /// </summary>
        private void uVolmacht_CustomRecordCellEdit(object sender, GetCustomRowCellEditEventArgs e)
        {
            switch (e.Row.Name)
            {
                case "Eigenaar":
                    e.RepositoryItem = _repositoryEigenaar;
                    break;

                case "VolmachthebberGuid":
                    e.RepositoryItem = _repositoryVolmachthebber;
                    break;
            }
        }

        /// <summary>
        /// A new owner rebuilds the detail rows through Vergadering.CreateVolmachtDetail in the
        /// form's unit of work. The holder list is then rebuilt so it excludes the new owner.
        /// </summary>
        private void uVolmacht_CellValueChangedVGrid(object sender, CellValueChangedEventArgs e)
        {
            switch (e.Row.Name)
            {
                case "VolmachthebberGuid":
                    VolmachthebberLookupChanged();
                    break;

                case "Eigenaar":
                    _volmacht.Vergadering.CreateVolmachtDetail(_volmacht, DataContext.UnitOfWork);
                    SetVolmachthebberSource();
                    break;
            }
        }

        /// <summary>
        /// Same path as a changed holder cell, so a cleared holder also resets the share to 0 and
        /// unlocks the text field.
        /// </summary>
        private void uVolmacht_EditValueCleared(object sender, EditorRow row)
        {
            if (row.Properties.FieldName == "VolmachthebberGuid")
            {
                VolmachthebberLookupChanged();
            }
        }

        /// <summary>
        /// Because `&amp;&amp;` binds tighter than `||`, the save is blocked when there is no
        /// meeting, no owner, or neither a client holder nor a holder name.
        /// </summary>
        private void FEditVolmacht_BeforeSaveButtonClicked(object sender, CommandCompletedEventArgs e)
        {
            if (_volmacht.Vergadering == null || !_volmacht.Volmachthebber.HasValue && string.IsNullOrEmpty(_volmacht.AnderDanEigenaar) || _volmacht.Eigenaar == null)
            {
                e.Success = false;
                return;
            }


            // maak een aanwezigheid container aan de niet-eigenaar (extern) persoon
            if (!string.IsNullOrEmpty(_volmacht.AnderDanEigenaar) && !_volmacht.Vergadering.AanwezigheidCollection.Any(a => a.Naam == _volmacht.AnderDanEigenaar && a.Type == AanwezigheidsType.Volmachthebber))
            {
                // Registers the free-text holder as an attendance entry of type Volmachthebber
                // with a fresh Guid. Later selections of that entry are turned back into
                // AnderDanEigenaar. The entry is added only once per name.
                var aanwezigheid = new Aanwezigheid(DataContext.UnitOfWork)
                {
                    Type = AanwezigheidsType.Volmachthebber,
                    Naam = _volmacht.AnderDanEigenaar,
                    Aanwezigheid_SID = -1,
                    AlgemeneVergadering = _volmacht.Vergadering,
                    Guid = Guid.NewGuid()
                };
                _volmacht.Vergadering.AanwezigheidCollection.Add(aanwezigheid);
            }

            // is de volmacht hebber is zelf eigenaar van een andere volmacht ?
            if (_volmacht.Vergadering.VolmachtCollection.Any(a => a.Eigenaar.HasValue && a.Eigenaar == _volmacht.Volmachthebber))
            {
                // Only the first proxy owned by the holder is considered. With a free-text holder
                // (Volmachthebber null) the branch never matches, because the owner must have a
                // value.
                var volmacht = _volmacht.Vergadering.VolmachtCollection.First(a => a.Eigenaar.HasValue && a.Eigenaar == _volmacht.Volmachthebber);
                bool overzetten = false;
                bool annuleren = false;


                // vraag of we de volmacht moeten overzetten
                string vraag = string.Format("Volmachthebber {0} heeft zelf volmacht gegeven aan {1}. Volmacht eigenaar {2} op volmachthebber {1} zetten ?", _volmacht.VolmachthebberString, volmacht.VolmachthebberString, _volmacht.EigenaarNaam);
                // Yes moves this proxy to the other proxy's holder, No saves unchanged, and Cancel
                // blocks the save. Any other result leaves e.Success as it was.
                var antwoord = MessageBox.ShowYesNoCancel(vraag, MessageBoxIcon.Asterisk);

                switch (antwoord)
                {
                    case DialogResult.Yes:
                        overzetten = true;
                        break;
                    case DialogResult.No:
                        overzetten = false;
                        break;
                    case DialogResult.Cancel:
                        annuleren = true;
                        break;
                }

                // overzetten
                if (overzetten)
                {
                    // overzetten van de volmacht
                    _volmacht.Volmachthebber = volmacht.Volmachthebber;
                }
                else if (annuleren)
                {
                    e.Success = false;
                }
            }
            //nu op de ouder volmachten controleren of de eigenaar gelijk is aan de volmachthebber van de huidige, die wordt gecreëerd
            else if (_volmacht.Vergadering.VolmachtCollection.Any(a => a.Volmachthebber == _volmacht.Eigenaar))
            {
                // Reached only when the holder owns no other proxy but this owner already holds
                // proxies. The question offers to move all of them to this proxy's holder.
                var vraag = "Eigenaar " + _volmacht.EigenaarNaam + " is reeds volmachthebber. Alle volmachten overzetten naar " + _volmacht.VolmachthebberString + " ?";
                var antwoord = MessageBox.ShowYesNoCancel(vraag, MessageBoxIcon.Asterisk);

             

                // On Yes, every proxy held by this owner is replaced by a new Algemeen proxy from
                // its own owner to the current holder, with its detail rows copied. No changes
                // nothing, and Cancel blocks the save.
                switch (antwoord)
                {
                    case DialogResult.Yes:
                        // A snapshot, because the loop adds new proxies to VolmachtCollection. The
                        // new proxies are not visited by this loop.
                        var volmachten = new System.Collections.ArrayList(_volmacht.Vergadering.VolmachtCollection);

                        foreach (Volmacht volmacht in volmachten)
                        {
                            if (volmacht.Volmachthebber == _volmacht.Eigenaar)
                            {
                                //controleren of overeenkomstige volmachthebber in de aanwezigheid voorkomt
                                var aanwezigheidVolmacht =
                                    _volmacht.Vergadering.AanwezigheidCollection.FirstOrDefault(a=>a.Klant ==_volmacht.Volmachthebber);

                                // The new proxy takes its owner, date, remark and meeting from the
                                // old proxy, but its holder from the proxy being saved.
                                var newvolmacht = new Volmacht(DataContext.UnitOfWork)
                                {
                                    Eigenaar = volmacht.Eigenaar,
                                    OntvangenOp = volmacht.OntvangenOp,
                                    Opmerking = volmacht.Opmerking,
                                    Type = VolmachtType.Algemeen,
                                    Vergadering = volmacht.Vergadering,
                                    Volmachthebber = _volmacht.Volmachthebber
                                    ,UitAva  = true
                                };

                                //bestaat volmachthebber in aanwezigheid
                                if (aanwezigheidVolmacht != null)
                                {
                                    // The share counts only entries whose Guid matches. Unlike
                                    // VolmachthebberLookupChanged, it does not add entries
                                    // represented by that holder.
                                    var aanwezigheidsContainers =
                                        _volmacht.Vergadering.AanwezigheidCollection.Where(
                                            a => a.Guid == aanwezigheidVolmacht.Guid).ToList();

                                    newvolmacht.VolmachthebberAandeel = aanwezigheidsContainers.Sum(a => a.Aandeel);
                                }
                                else if (!string.IsNullOrEmpty(_volmacht.AnderDanEigenaar))
                                {
                                    newvolmacht.Volmachthebber = null;
                                    newvolmacht.VolmachthebberAandeel = 0;
                                    newvolmacht.AnderDanEigenaar = _volmacht.AnderDanEigenaar;
                                }

                                // Each detail row is copied as a new VolmachtDetail in the same
                                // unit of work, pointing at the new proxy.
                                foreach (var newprivatief in volmacht.VolmachtDetailCollection.Select(volmachtDetail => new VolmachtDetail(DataContext.UnitOfWork)
                                {
                                    Privatief = volmachtDetail.Privatief,
                                    Volmacht = newvolmacht,
                                    Aandeel = volmachtDetail.Aandeel
                                }))
                                {
                                    newvolmacht.VolmachtDetailCollection.Add(newprivatief);
                                }

                                _volmacht.Vergadering.VolmachtCollection.Add(newvolmacht);
                                // The old proxy is kept but marked invalid and closed. Closed
                                // proxies no longer exclude their owner from SetEigenaarSource,
                                // although SetVolmachthebberSource still does.
                                volmacht.Geldig = false;
                                volmacht.Afgesloten = true;
                            }
                        }


                        break;
                    case DialogResult.Cancel:
                        e.Success = false;
                        break;
                }
            }
        }
    }
}
