/*
 * Builds the delivery-channel tree that a grid shows for merged correspondence records, using the
 * TreeListDataModel nodes returned from the method. Under one root it creates category nodes for
 * print, invalid e-mail, e-mail, fax and registered mail, each with a count in its caption,
 * depending on the type argument. When every record belongs to a parent, it also adds one group
 * node per parent per channel, kept in a lookup list. It then attaches each record, and each of
 * its mail copies, under the matching category or parent node. A node is linked to its parent by
 * passing that parent to its constructor, which is why many nodes are created without being
 * stored. The method also records type in _briefwisselingTreeType and sets _askForPrinter when a
 * category that involves the printer exists.
 */
using Cytato.BusinessLogic.Vertalingen.Literals;
using TreeListDataModel = Cytato.Data.Ava.Modules.AVA.Data.TreeListDataModel;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Cytato.Data.Modules.BRF.Data;
using Cytato.Data.Modules.BRF.Data.Enums;
using Cytato.Data.Modules.BRF.Data.MergeFields.Interfaces;
using Cytato.Data.Modules.NAW.Data.Enums;

namespace Cytato.BusinessLogic.Modules.BRF.Logic
{
    public partial class BriefwisselingLogic
    {
        /// <summary>
        /// Type 0 puts every record not marked e-mail-exclusive under print. Type 1 splits records
        /// by their channel flags into print, invalid e-mail, e-mail, fax and registered. Type 2
        /// creates only the invalid e-mail and e-mail categories.
        /// </summary>
        public TreeListDataModel GenerateGridDataSource(byte type, BriefwisselingTreeType standardBriefwisselingTreeType)
        {
            if (_mergeDataCollection == null)
            {
                // Without merge data, an empty root is returned and _askForPrinter and
                // _briefwisselingTreeType are left unchanged.
                return new TreeListDataModel(null, null);
            }

            // Runs before any counting, so the channel flags read below already include what this
            // call changes.
            ChangeEmptyComToStandard(standardBriefwisselingTreeType);

            // True when every record has a PARENTID above 0, and then the captions count distinct
            // parents instead of records. For example, 5 records spread over 2 parents show a
            // count of 2. An empty collection also gives true, because All holds for no elements.
            var multiple = _mergeDataCollection.All(l => l.PARENTID > 0);

            // Reset on each build. It becomes true only when a print, invalid e-mail, fax or
            // registered category is created; the e-mail category never sets it.
            _askForPrinter = false;

            _briefwisselingTreeType = type;

            var sourceSelection = new TreeListDataModel(null, null);
            var printSelection = (TreeListDataModel)null;
            var emailSelection = (TreeListDataModel)null;
            var invalidEmailSelection = (TreeListDataModel)null;
            var aangetektSelection = (TreeListDataModel)null;
            var faxSelection = (TreeListDataModel)null;
            // For type 0 this counts everything that is not e-mail-exclusive. For type 1 it counts
            // only printed records that are not registered, and for type 2 nothing matches, so no
            // print category appears.
            var queryableData = _mergeDataCollection.Where<IMergeFieldsGlobal>(l => (type == 0 && !l.COM_EMAILEXCLUSIVELY) || (l.COM_AFDRUK && !l.COM_AANGETEKEND && type == 1));
            int count = multiple ? queryableData.GroupBy<IMergeFieldsGlobal, int>(l => l.PARENTID).Count<IGrouping<int, IMergeFieldsGlobal>>() : queryableData.Count<IMergeFieldsGlobal>();
            if (count > 0)
            {
                _askForPrinter = true;
                // A category node holds, in order: the tree type, the caption with its count, no
                // data object, no language, and an empty e-mail value.
                printSelection = new TreeListDataModel(sourceSelection, new ArrayList()
                {
          BriefwisselingTreeType.Afdruk,
          (count > 0 ? string.Format(Resources.BriefwisselingLogic_GenerateGridDataSource_Afdruk___0__, count) : Resources.BriefwisselingLogic_GenerateGridDataSource_Afdruk),
          null,
          null,
          ""
                });
            }
            if (type == 1 || type == 2)
            {
                queryableData = _mergeDataCollection.Where<IMergeFieldsGlobal>(l => l.InValidEmail);
                count = multiple ? queryableData.GroupBy<IMergeFieldsGlobal, int>(l => l.PARENTID).Count<IGrouping<int, IMergeFieldsGlobal>>() : queryableData.Count<IMergeFieldsGlobal>();
                if (count > 0)
                {
                    _askForPrinter = true;
                    invalidEmailSelection = new TreeListDataModel(sourceSelection, new ArrayList()
            {
              BriefwisselingTreeType.OngeldigEmail,
              (count > 0 ? string.Format(Resources.BriefwisselingLogic_GenerateGridDataSource_Afdruk___Ongeldig_e_mailadres___0__, count) : Resources.BriefwisselingLogic_GenerateGridDataSource_Afdruk___Ongeldig_emailadres),
              null,
              null,
              ""
            });
                }

                // Only records with a valid e-mail count here. Records flagged InValidEmail went
                // into the invalid e-mail category just above.
                var naNodata = _mergeDataCollection.Where<IMergeFieldsGlobal>(l => l.COM_EMAIL && !l.InValidEmail);
                count = multiple ? naNodata.GroupBy<IMergeFieldsGlobal, int>(l => l.PARENTID).Count<IGrouping<int, IMergeFieldsGlobal>>() : naNodata.Count<IMergeFieldsGlobal>();
                if (count > 0)
                {
                    emailSelection = new TreeListDataModel(sourceSelection, new ArrayList()
            {
              BriefwisselingTreeType.Email,
              (count > 0 ? string.Format(Resources.BriefwisselingLogic_GenerateGridDataSource_Email___0__, count) : Resources.BriefwisselingLogic_GenerateGridDataSource_Email),
              null,
              null,
              ""
            });
                }
                // Fax and registered categories exist only for type 1.
                if (type == 1)
                {
                    var sfNodata = _mergeDataCollection.Where<IMergeFieldsGlobal>(l => l.COM_FAX);
                    count = multiple ? sfNodata.GroupBy<IMergeFieldsGlobal, int>(l => l.PARENTID).Count<IGrouping<int, IMergeFieldsGlobal>>() : sfNodata.Count<IMergeFieldsGlobal>();
                    if (count > 0)
                    {
                        _askForPrinter = true;
                        faxSelection = new TreeListDataModel(sourceSelection, new ArrayList()
            {
              BriefwisselingTreeType.Fax,
              (count > 0 ? string.Format(Resources.BriefwisselingLogic_GenerateGridDataSource_Fax___0__, count) : Resources.BriefwisselingLogic_GenerateGridDataSource_Fax),
              null,
              null,
              ""
            });
                    }

                    var aaNodata = _mergeDataCollection.Where<IMergeFieldsGlobal>(l => l.COM_AANGETEKEND);
                    count = multiple ? aaNodata.GroupBy<IMergeFieldsGlobal, int>(l => l.PARENTID).Count<IGrouping<int, IMergeFieldsGlobal>>() : aaNodata.Count<IMergeFieldsGlobal>();
                    if (count > 0)
                    {
                        _askForPrinter = true;
                        aangetektSelection = new TreeListDataModel(sourceSelection, new ArrayList()
            {
              BriefwisselingTreeType.Aangetekend,
              (count > 0 ? string.Format(Resources.BriefwisselingLogic_GenerateGridDataSource_Aangetekend___0__, count) : Resources.BriefwisselingLogic_GenerateGridDataSource_Aangetekend),
              null,
              null,
              ""
            });
                    }
                }
            }

            // Holds (parent ID, channel, group node) so each parent gets at most one group node
            // per channel, and so records can later find their parent's node.
            var list = new List<(int, BriefwisselingTreeType, TreeListDataModel)>();

            if (multiple)
            {
                // Records are visited in parent-name order, so the parent group nodes appear
                // alphabetically under each category.
                foreach ((int parentid, string parentname, bool com_afdruk, bool com_email, bool com_emailexclusively, bool com_aangetekend, bool com_fax) in _mergeDataCollection.Where<IMergeFieldsGlobal>(l => l.PARENTID > 0).OrderBy<IMergeFieldsGlobal, string>(l => l.PARENTNAME).Select(l => ((l.PARENTID, l.PARENTNAME, l.COM_AFDRUK, l.COM_EMAIL, l.COM_EMAILEXCLUSIVELY, l.COM_AANGETEKEND, l.COM_FAX))))
                {
                    if ((type == 0 || com_afdruk) && !list.Any(l => l.Item1 == parentid && l.Item2 == BriefwisselingTreeType.Afdruk && l.Item2 != BriefwisselingTreeType.Aangetekend))
                    {
                        // This continue skips the e-mail, fax and registered checks as well for
                        // this record. Another record of the same parent can still create those
                        // nodes.
                        if (com_emailexclusively)
                        {
                            continue;
                        }
                        // The group node's caption is the parent name, and its language is fixed
                        // to Nederlands.
                        list.Add((parentid, BriefwisselingTreeType.Afdruk, new TreeListDataModel(printSelection, new ArrayList()
              {
                BriefwisselingTreeType.Afdruk,
                parentname,
                null,
                Taal.Nederlands,
                ""
              })));
                    }
                    if (com_email && !list.Any(l => l.Item1 == parentid && l.Item2 == BriefwisselingTreeType.Email))
                    {
                        list.Add((parentid, BriefwisselingTreeType.Email, new TreeListDataModel(emailSelection, new ArrayList()
            {
              BriefwisselingTreeType.Email,
              parentname,
              null,
              Taal.Nederlands,
              ""
            })));
                    }
                    if (com_fax && !list.Any(l => l.Item1 == parentid && l.Item2 == BriefwisselingTreeType.Fax))
                    {
                        list.Add((parentid, BriefwisselingTreeType.Fax, new TreeListDataModel(faxSelection, new ArrayList()
            {
              BriefwisselingTreeType.Fax,
              parentname,
              null,
              Taal.Nederlands,
              ""
            })));
                    }
                    if (com_aangetekend && !list.Any(l => l.Item1 == parentid && l.Item2 == BriefwisselingTreeType.Aangetekend))
                    {
                        list.Add((parentid, BriefwisselingTreeType.Aangetekend, new TreeListDataModel(aangetektSelection, new ArrayList()
            {
              BriefwisselingTreeType.Aangetekend,
              parentname,
              null,
              Taal.Nederlands,
              ""
            })));
                    }
                }
            }

            // Records are attached in SortField order, and each one can appear under several
            // categories at once.
            foreach (IMergeFieldsGlobalData mergeFieldsGlobal in (IEnumerable)_mergeDataCollection.Cast<IMergeFieldsGlobalData>().OrderBy<IMergeFieldsGlobalData, string>(l => l.SortField))
            {
                // Maps the record's language to N, F or E; any other language gives D. With
                // VolgensTaal enabled, the caption becomes, for example, "NAME (F)".
                char ch = mergeFieldsGlobal.TaalObject == Taal.Nederlands ? 'N' : (mergeFieldsGlobal.TaalObject == Taal.Frans ? 'F' : (mergeFieldsGlobal.TaalObject == Taal.Engels ? 'E' : 'D'));
                if (type == 0 || (mergeFieldsGlobal.COM_AFDRUK && !mergeFieldsGlobal.COM_AANGETEKEND))
                {
                    if (mergeFieldsGlobal.COM_EMAILEXCLUSIVELY)
                    {
                        continue;
                    }
                    // A record without a parent goes straight under the print category. Otherwise
                    // it goes under its parent's print group node from the list, or gets null as
                    // its parent when that lookup finds nothing.
                    new TreeListDataModel(mergeFieldsGlobal.PARENTID == 0 ? printSelection : list.Where<(int, BriefwisselingTreeType, TreeListDataModel)>(l => l.Item1 == mergeFieldsGlobal.PARENTID && l.Item2 == BriefwisselingTreeType.Afdruk).Select<(int, BriefwisselingTreeType, TreeListDataModel), TreeListDataModel>(l => l.Item3).FirstOrDefault<TreeListDataModel>(), new ArrayList()
          {
            BriefwisselingTreeType.Afdruk,
            (_briefwisselingSettings.VolgensTaal ? string.Format("{0} ({1})", mergeFieldsGlobal.NAAM1, ch) : mergeFieldsGlobal.NAAM1),
            mergeFieldsGlobal,
            mergeFieldsGlobal.TAAL,
            ""
          });
                }
                // Invalid e-mail records are always attached directly to their category and are
                // never grouped by parent.
                if (mergeFieldsGlobal.InValidEmail && invalidEmailSelection != null)
                {
                    new TreeListDataModel(invalidEmailSelection, new ArrayList()
          {
            BriefwisselingTreeType.OngeldigEmail,
            (_briefwisselingSettings.VolgensTaal ? string.Format("{0} ({1})", mergeFieldsGlobal.NAAM1, ch) : mergeFieldsGlobal.NAAM1),
            mergeFieldsGlobal,
            mergeFieldsGlobal.TAAL,
            ""
          });
                }
                if (mergeFieldsGlobal.COM_EMAIL && !mergeFieldsGlobal.InValidEmail && emailSelection != null)
                {
                    // The e-mail node is stored because any mail copies of the record are attached
                    // beneath it.
                    TreeListDataModel treeListDataModel = new TreeListDataModel(mergeFieldsGlobal.PARENTID == 0 ? emailSelection : list.Where<(int, BriefwisselingTreeType, TreeListDataModel)>(l => l.Item1 == mergeFieldsGlobal.PARENTID && l.Item2 == BriefwisselingTreeType.Email).Select<(int, BriefwisselingTreeType, TreeListDataModel), TreeListDataModel>(l => l.Item3).FirstOrDefault<TreeListDataModel>(), new ArrayList()
          {
            BriefwisselingTreeType.Email,
            (_briefwisselingSettings.VolgensTaal ? string.Format("{0} ({1})", mergeFieldsGlobal.NAAM1, ch) : mergeFieldsGlobal.NAAM1),
            mergeFieldsGlobal,
            mergeFieldsGlobal.TAAL,
            ""
          });
                    IMergeFieldsMailCopies mergeFieldsMailCopies = mergeFieldsGlobal as IMergeFieldsMailCopies;
                    if (mergeFieldsMailCopies != null)
                    {
                        foreach (BriefwisselingMailCopy mailCopy in mergeFieldsMailCopies.MailCopies)
                        {
                            // A copy node carries the copy's name, the copy object and its own
                            // address in the fifth slot, which category and record nodes leave
                            // empty.
                            new TreeListDataModel(treeListDataModel, new ArrayList()
              {
                BriefwisselingTreeType.CopyMail,
                mailCopy.Naam,
                mailCopy,
                mergeFieldsGlobal.TAAL,
                mailCopy.Email
              });
                        }
                    }
                }
                // Registered and fax records are attached directly to their categories, not to the
                // parent group nodes built earlier, and are skipped entirely for type 2.
                if (type != 2 && mergeFieldsGlobal.COM_AANGETEKEND && aangetektSelection != null)
                {
                    new TreeListDataModel(aangetektSelection, new ArrayList()
          {
            BriefwisselingTreeType.Aangetekend,
            (_briefwisselingSettings.VolgensTaal ? string.Format("{0} ({1})", mergeFieldsGlobal.NAAM1, ch) : mergeFieldsGlobal.NAAM1),
            mergeFieldsGlobal,
            mergeFieldsGlobal.TAAL,
            ""
          });
                }
                if (type != 2 && mergeFieldsGlobal.COM_FAX && faxSelection != null)
                {
                    new TreeListDataModel(faxSelection, new ArrayList()
          {
            BriefwisselingTreeType.Fax,
            (_briefwisselingSettings.VolgensTaal ? string.Format("{0} ({1})", mergeFieldsGlobal.NAAM1, ch) : mergeFieldsGlobal.NAAM1),
            mergeFieldsGlobal,
            mergeFieldsGlobal.TAAL,
            ""
          });
                }
            }
            // Returns the root. Categories whose count was zero never attach to it, because their
            // variables stay null.
            return sourceSelection;
        }
    }
}
