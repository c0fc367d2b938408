/*
 * Defines a stored account type in table EXP_AccountType. Each one has a unique code of at most
 * three characters, a required description of up to 40 characters and the business line (Module,
 * captioned Beschikbaarheid) it is available for. Code is both the display value and the lookup
 * display field.
 */
#region Using Directives

using System;
using System.Linq;
using System.Linq.Expressions;

using Wellevel.Framework;
using Wellevel.Framework.Attributes;
using Wellevel.Framework.Data;
using Wellevel.Framework.Lookup;
using DevExpress.Xpo;
using Cytato.Data.Modules.SYS.Data.Enums;
#endregion

namespace Cytato.Data.Modules.EXP.Data
{
    [DeferredDeletion(false)]
    [Persistent("EXP_AccountType")]
    [ClsGuid("2b1ece5b-c01f-4949-b031-d90379f81fda")]
    public class AccountType : CustomXPObject<AccountType>
    {
		public AccountType(Session session) : base(session) { }

        #region Fields

        private string _code;
		private Applicatie _module;
		private string _omschrijving;
        #endregion

        #region Properties
        public override string DisplayValue => Code;

        /// <summary>
        /// The unique index means no two account types can share a code.
        /// </summary>
        [EditCategory("Algemeen")]
		[IsLookupDisplayField]
		[ShowInSearcher(true)]
		[Casing]
		[Size(3)]
		[Indexed(Unique = true)]
		[RequiredField]
		public string Code
		{
			get { return _code; }
			set { SetPropertyValue(nameof(Code), ref _code, value); }
		}
        [EditCategory("Algemeen")]
		[ShowInSearcher(true)]
		[Size(40)]
		[RequiredField]
		public string Omschrijving
		{
			get { return _omschrijving; }
			set { SetPropertyValue(nameof(Omschrijving), ref _omschrijving, value); }
		}
        [EditCategory("Algemeen")]
        [Caption("Beschikbaarheid")]
        [RequiredField]
        public Applicatie Module
        {
            get { return _module; }
            set { SetPropertyValue(nameof(Module), ref _module, value); }
        }
        #endregion

        #region Lookup

        public static IQueryable GetQueryableLookupList(UnitOfWork uow, Expression expression)
        {
            // A null expression falls back to k => true and returns every account type. The
            // description is exposed under the column name Nummer, so lookup consumers read it by
            // that name.
            return new XPQuery<AccountType>(uow)
                .Where((Expression<Func<AccountType, bool>>)expression ?? (k => true))
                .Select(k => new { k.ID, k.Code, Nummer = k.Omschrijving });
        }

        #endregion

    }
}
