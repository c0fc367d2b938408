/*
 * A search controller for Volmacht whose child-edit hook shows FEditVolmacht modally, owned by
 * Data.MainHandle. When an object is given, it is bound with its unit of work and master first.
 * The form is disposed after it returns its dialog result.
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
	public class VolmachtSearcher : SearchController<Volmacht, VolmachtSearchDataSource, FEditVolmacht>
	{
		public override DialogResult ShowChildEditForm(ICustomXPObject customXpObject, UnitOfWork uow, ICustomXPObject master, string controlname)
		{
			using (var frmEdit = new FEditVolmacht())
			{
				if (customXpObject != null)
				{
					frmEdit.SetDataObject<Volmacht>(customXpObject, uow, master);
				}

				var result = frmEdit.ShowDialog(Data.MainHandle);
				return result;
			}
		}
	}
}
