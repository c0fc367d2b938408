/*
 * Feeds a DevExpress TreeList in virtual mode from an in-memory tree whose nodes hold cell values
 * in column order.
 */
using System.Collections;
using DevExpress.XtraTreeList;

namespace Cytato.Data.Ava.Modules.AVA.Data
{
    public class TreeListDataModel : TreeList.IVirtualTreeListData
    {
        public ArrayList ChildrenCore = new ArrayList();
        public IList CellsCore;
        public TreeListDataModel ParentCore;
        /// <summary>
        /// Passing a parent appends this node to its children, so trees are built top-down; a null
        /// parent makes a root.
        /// </summary>
        public TreeListDataModel(TreeListDataModel parent, IList cells)
        {
            ParentCore = parent;
            CellsCore = cells;
            ParentCore?.ChildrenCore.Add(this);
        }
        public void VirtualTreeGetChildNodes(VirtualTreeGetChildNodesInfo info) =>
            info.Children = ChildrenCore;
        public void VirtualTreeGetCellValue(VirtualTreeGetCellValueInfo info) =>
            info.CellData = CellsCore[info.Column.AbsoluteIndex];
        public void VirtualTreeSetCellValue(VirtualTreeSetCellValueInfo info) =>
            CellsCore[info.Column.AbsoluteIndex] = info.NewCellData;
        /// <summary>
        /// Returns the cell text at the given position, or null when there are no cells or the
        /// index is past the end.
        /// </summary>
        public string GetNodeValue(int index)
        {
            return CellsCore != null && CellsCore.Count > index ?
                CellsCore[index].ToString() : null;
        }
    }
}
