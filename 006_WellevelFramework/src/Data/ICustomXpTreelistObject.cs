/*
 * Extends ICustomXPObject with tree data: children, a level, a unique id, attachment to a parent,
 * and DevExpress virtual tree callbacks for reading cells, setting cells and listing child nodes.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using DevExpress.XtraTreeList;
using DevExpress.Xpo;

namespace Wellevel.Framework.Data
{
    public interface ICustomXPTreelistObject : ICustomXPObject
    {
        IList Children { get; }
        string UniqueObjectID { get; }
        int Level { get; set; }
        bool HasChildRecords { get; }
        void AttachToParent(ICustomXPTreelistObject parent);
        void GetUniqueObjectIDPath(ref Stack<string> stack);
        Type GetChildrenDataType();

        void VirtualTreeGetCellValue(VirtualTreeGetCellValueInfo info);
        void VirtualTreeGetChildNodes(VirtualTreeGetChildNodesInfo info);
        void VirtualTreeSetCellValue(VirtualTreeSetCellValueInfo info);
    }
}
