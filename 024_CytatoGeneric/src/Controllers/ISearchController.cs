/*
 * Contract for a controller that drives a search screen. It can show the search form on its own or
 * as a lookup built from SearchArguments, and it opens edit, dialog and child edit forms by ID or
 * by object. It also deletes records by ID. Child edit forms receive a UnitOfWork and a master
 * object along with the record. The controller raises events when data is committed and when a
 * record is selected.
 */
using System.Windows.Forms;
using DevExpress.Xpo;
using Wellevel.Framework.Data;
using Cytato.Generic.Forms;

namespace Cytato.Generic.Controllers
{
    /// <summary>
    /// The selected record is identified only by its integer id.
    /// </summary>
    public delegate void RecordSelectedEventHandler(object sender, int recid);
    public interface ISearchController
    {
        Form MDIForm { get; set; }
        string LookupForeignKeyFieldName { get; set; }
        IFGenericSearch FGenericSearchForm { get; set; }
        void Show();
        void ShowAsLookup(SearchArguments args);
        void InitializeImmoFilterSearcher();
        void ClearColumnsFilter();
        void ShowEditForm(ICustomXPObject customXPObject);
        void ShowEditForm(int? ID);
        void ShowDialogEditForm(int ID);
        bool DeleteRecord(int ID);
        FGenericEditForm GetEditForm(int? ID);
        DialogResult ShowDialogEditForm(ICustomXPObject customXpObject);
        DialogResult ShowChildEditForm(ICustomXPObject customXPObject, UnitOfWork uow, ICustomXPObject master);
        DialogResult ShowChildEditForm(ICustomXPObject customXPObject, UnitOfWork uow, ICustomXPObject master, string controlname);
        Form GetChildEditForm(ICustomXPObject customXpObject, UnitOfWork uow, ICustomXPObject master);
        event DataContextCommittedEventHandler DataContextCommitted;
        event RecordSelectedEventHandler RecordSelected;
    }
}
