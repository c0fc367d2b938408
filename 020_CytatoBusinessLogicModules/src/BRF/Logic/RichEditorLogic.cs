/*
 * Removes recipients from a correspondence merge tree when the user deletes a node.
 * HandleDeleteNodes reads the "DataObj" and "ObjectType" values of the tree nodes, asks for
 * confirmation, and passes each data object to HandleDelete, which clears the communication flag
 * that matches the tree type. Objects left with none of the print, email, fax or registered flags
 * set are collected in one list and returned.
 */
using System.Collections.Generic;
using DevExpress.XtraRichEdit;
using Wellevel.RichEditor;
using DevExpress.Xpo;
using Cytato.Data.Modules.BRF.Data;
using Cytato.Data.Modules.BRF.Data.MergeFields.Interfaces;
using Cytato.Data.Modules.BRF.Data.Enums;
using System.Data;
using Cytato.Data.Modules.SYS.Data;
using Cytato.Data.Modules.SYS.Data.Enums;
using Cytato.Data.Modules.BRF.Data.MergeFields;
using DevExpress.XtraTreeList.Nodes;
using Cytato.BusinessLogic.Vertalingen.Literals;
using Wellevel.Framework.UI;
using System.Windows.Forms;
using MessageBox = Wellevel.Framework.UI.MessageBox;

namespace Cytato.BusinessLogic.Modules.BRF.Logic
{
    public class RichEditorLogic
    {
        #region Methods

        /// <summary>
        /// Adds dataObject to result only when all four flags are false after clearing; e.g. an
        /// object with COM_AFDRUK and COM_EMAIL set, removed from the Email tree, keeps COM_AFDRUK
        /// and is not added.
        /// </summary>
        private void HandleDelete(ref List<IMergeFieldsGlobalData> result, BriefwisselingTreeType treeType, IMergeFieldsGlobalData dataObject)
        {
            if (dataObject == null)
                return;

            switch (treeType)
            {
                case BriefwisselingTreeType.Afdruk:
                    dataObject.COM_AFDRUK = false;
                    break;
                // An invalid-email entry loses both its print and its email flag.
                case BriefwisselingTreeType.OngeldigEmail:
                    dataObject.COM_AFDRUK = false;
                    dataObject.COM_EMAIL = false;
                    break;
                case BriefwisselingTreeType.Email:
                    dataObject.COM_EMAIL = false;
                    break;
                case BriefwisselingTreeType.Aangetekend:
                    // When COM_EMPTY is set, removing a registered entry also clears print and
                    // email, so the object reaches result unless COM_FAX is still set.
                    if (dataObject.COM_EMPTY)
                    {
                        dataObject.COM_AFDRUK = false;
                        dataObject.COM_EMAIL = false;
                    }

                    dataObject.COM_AANGETEKEND = false;
                    break;
                case BriefwisselingTreeType.Fax:
                    dataObject.COM_FAX = false;
                    break;
            }

            if (!dataObject.COM_AFDRUK && !dataObject.COM_EMAIL && !dataObject.COM_FAX && !dataObject.COM_AANGETEKEND)
                result.Add(dataObject);
        }


        /// <summary>
        /// Treenodes kunnen op meerdere vlakken worden verwijderd via deze methode worden deze nodes verwijdert uit de Merge tekst
        /// </summary>
        /// <param name="rowObject">de node die verwijderd wordt</param>
        /// <returns>de objecten die via geen enkele communicatiewijze meer verstuurd worden</returns>
        public List<IMergeFieldsGlobalData> HandleDeleteNodes(TreeListNode rowObject)
        {
            // Stays empty when the user declines, when deletion is not allowed, or when a root
            // node has no children, since that case falls straight through to the return.
            List<IMergeFieldsGlobalData> result = new List<IMergeFieldsGlobalData>();

            // Controleer of er een parent aan het object hangt was het object zelf
            if (rowObject.ParentNode == null)
            {
                // Indien er childs onder het object bestaan dien eerst vooraf gevraagd te worden wat wordt bedoeld door het volledige object te verwijderen
                if (rowObject.HasChildren)
                {
                    rowObject.ExpandAll();
                    var firstNode = rowObject.Nodes.FirstNode;
                    var firstObject = firstNode.GetValue("DataObj") as IMergeFieldsGlobalData;

                    // Only the first child's DELETEALLOWED is checked, and it decides for the
                    // whole group.
                    if (firstObject == null || !firstObject.DELETEALLOWED)
                        return result;

                    if (MessageBox.ShowYesNo(string.Format(Resources.RichEditorLogic_HandleDeleteNodes_Wilt_u_zeker_alle_bestemmelingen_uit__0__verwijderen_uit_de_briefwisseling__, rowObject.GetDisplayText(0)), MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        // The root's ObjectType is applied to every child, so all children lose
                        // the same flag.
                        var treeType = (BriefwisselingTreeType)rowObject.GetValue("ObjectType");

                        foreach (TreeListNode childObject in rowObject.Nodes)
                        {
                            var dataObject = childObject.GetValue("DataObj") as IMergeFieldsGlobalData;
                            // Children whose DataObj is not an IMergeFieldsGlobalData arrive as
                            // null and are skipped by HandleDelete.
                            HandleDelete(ref result, treeType, dataObject);
                        }
                    }
                }
            }
            else
            {
                var dataObject = rowObject.GetValue("DataObj") as IMergeFieldsGlobalData;

                if (dataObject != null)
                {
                    if (!dataObject.DELETEALLOWED)
                        return result;

                    // A leaf uses its own ObjectType, which is also shown in the prompt.
                    var treeType = (BriefwisselingTreeType)rowObject.GetValue("ObjectType");

                    if (MessageBox.ShowYesNo(string.Format(Resources.RichEditorLogic_HandleDeleteNodes_Wilt_u_zeker__0____1___verwijderen_uit_de_briefwisseling__, dataObject.NAAM1, treeType), MessageBoxIcon.Question) == DialogResult.Yes)
                        HandleDelete(ref result, treeType, dataObject);
                }
            }

            return result;
        }

        #endregion
    }
}
