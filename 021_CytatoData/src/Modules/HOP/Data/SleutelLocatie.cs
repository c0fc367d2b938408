/*
 * Stores a SleutelLocatie record in HOP_SleutelLocatie, and Sleutel.SleutelLocatie points to it.
 * Code is required, unique and up to 20 characters, and it also serves as the display value. A
 * static helper builds a lookup query that projects ID, Code and Locatie.
 */
using System.Linq;
using System.Linq.Expressions;

using DevExpress.Xpo;

using Wellevel.Framework.Attributes;
using Wellevel.Framework.Data;
using Wellevel.Framework.Lookup;
using Cytato.Data.Attributes;
using Cytato.Data.Modules.SYS.Data.Enums;
using Cytato.Data.Vertalingen.Literals;

namespace Cytato.Data.Modules.HOP.Data
{
    /// <summary>
    /// The menu entry is tied to the two Applicatie flags combined with a bitwise OR.
    /// </summary>
    [ShowInMenu(ApplicatieModule.HOP, "Sleutellocaties", Applicatie.Syndic | Applicatie.Rentmeester)]
    [ClsGuid("d61fa515-66df-437e-96d3-5a02e496b84e")]
    [Caption("Sleutellocaties")]
    [Persistent("HOP_SleutelLocatie")]
    [DefaultPropertyEnabled]
    [DeferredDeletion(false)]
    public sealed class SleutelLocatie : CustomXPObject<SleutelLocatie>
    {
        public SleutelLocatie(Session session) : base(session) { }

        #region Properties

        private string _code;
        private string _locatie;

        public override string DisplayValue {
            get {
                return Code;
            }
        }

        public override string Caption {
            get {
                // New records show the add caption, and saved records put Code into the formatted
                // caption.
                if (this.IsNewRecord)
                    return Resources.SleutelLocatie_Caption_Locatie___Toevoegen;
                else
                    return string.Format(Resources.SleutelLocatie_Caption_Locatie____0_, Code);
            }
        }

        /// <summary>
        /// The unique index blocks duplicate codes when saving, and Size(20) limits the stored
        /// length.
        /// </summary>
        [EditCategory("Algemeen")]
        [ShowInSearcher(true, false)]
        [RequiredField]
        [Casing]
        [Indexed(Unique = true)]
        [Size(20)]
        [IsLookupDisplayField]
        public string Code
        {
            get
            {
                return _code;
            }
            set
            {
                SetPropertyValue("Code", ref _code, value);
            }
        }

        [EditCategory("Algemeen")]
        [ShowInSearcher(true, false)]
        [Size(255)]
        public string Locatie
        {
            get
            {
                return _locatie;
            }
            set
            {
                SetPropertyValue("Locatie", ref _locatie, value);
            }
        }

        #endregion

        #region Extra methodes

        /// <summary>
        /// The incoming expression is cast with "as" to a SleutelLocatie predicate. If it is null
        /// or has any other shape, the cast yields null and the filter falls back to a =&gt; true,
        /// so every row is returned. The anonymous projection makes the result a non-generic
        /// IQueryable that runs against uow only when it is enumerated.
        /// </summary>
        public static IQueryable GetQueryableLookupList(UnitOfWork uow, Expression expression)
        {
            return
                        from k in
                            new XPQuery<SleutelLocatie>(uow).Where(expression as Expression<System.Func<SleutelLocatie, bool>> ?? (a => true))
                        select
                            new
                            {
                                k.ID,
                                k.Code,
                                k.Locatie
                            };
        }

        #endregion
    }
}
