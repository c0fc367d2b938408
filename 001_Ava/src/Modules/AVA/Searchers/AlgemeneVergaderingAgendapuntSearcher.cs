/*
 * A search controller for agenda items whose child-edit hook opens
 * FEditAlgemeneVergaderingAgendapunt as a modal dialog owned by Data.MainHandle. When an object is
 * given, it is bound with its unit of work and master first. With null, the form is shown without
 * SetDataObject. The dialog result is returned after the form is disposed.
 */
using System.Windows.Forms;
using Wellevel.Framework.Data;
using DevExpress.Xpo;
using Cytato.Data.Ava.Modules.AVA.Data;
using Cytato.Data.Ava.Modules.AVA.Searchers;
using static Cytato.Data.Global;
using Cytato.Generic.Controllers;

namespace AVA.Modules.AVA.Searchers
{
	public class AlgemeneVergaderingAgendapuntSearcher : SearchController<AlgemeneVergaderingAgendapunt, AlgemeneVergaderingAgendapuntSearchDataSource, FEditAlgemeneVergaderingAgendapunt>
	{
		public override DialogResult ShowChildEditForm(ICustomXPObject customXpObject, UnitOfWork uow, ICustomXPObject master, string controlname)
		{
			using (var frmEdit = new FEditAlgemeneVergaderingAgendapunt())
			{
				if (customXpObject != null)
				{
					frmEdit.SetDataObject<AlgemeneVergaderingAgendapunt>(customXpObject, uow, master);
				}

				var result = frmEdit.ShowDialog(Data.MainHandle);
				return result;
			}
		}
	}
}
