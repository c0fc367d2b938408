/*
 * Keeps the list of work-order origins, each identified by a unique short description, and exposes
 * whether an origin is the default. The description serves as both the display value and the
 * caption text. GetQueryableLookupList turns the list into a light query of ID and description for
 * lookup controls, optionally filtered by the caller's expression.
 */
using System;
using System.Linq;
using DevExpress.Data.Filtering;
using DevExpress.Xpo;
using Wellevel.Framework;
using Wellevel.Framework.Attributes;
using Wellevel.Framework.Attributes.Enum;
using Wellevel.Framework.Data;
using Cytato.Data.Attributes;
using Cytato.Data.Modules.HOP.Data.Enums;
using Cytato.Data.Modules.SYS.Data.Enums;
using Cytato.Data.Vertalingen.Literals;

namespace Cytato.Data.Modules.HOP.Data
{
        [Persistent("HOP_OpdrachtOorsprong"), DeferredDeletion(false), ClsGuid("c63a2a86-460e-416d-877c-5e8faf41f468"), ShowInMenu(ApplicatieModule.HOP, "Opdracht oorsprongen", Applicatie.Syndic | Applicatie.Rentmeester), Caption("Opdracht oorsprongen")]
        [DefaultPropertyEnabled]
        public sealed class OpdrachtOorsprong : CustomXPObject<OpdrachtOorsprong>
        {
            private string _omschrijving;

            /// <summary>
            /// References to an origin show its description text.
            /// </summary>
            public override string DisplayValue => Omschrijving;

            /// <summary>
            /// A new record gets the add text; otherwise the description is formatted into the
            /// caption.
            /// </summary>
            public override string Caption => IsNewRecord ? Resources.OpdrachtOorsprong_Caption_Oorsprong___Toevoegen : string.Format(Resources.OpdrachtOorsprong_Caption_Oorsprong____0_, Omschrijving);

            /// <summary>
            /// Required, at most 40 characters, and unique across all rows, so a second origin with
            /// the same text is rejected by the database index.
            /// </summary>
            [EditCategory("Algemeen")]
            [RequiredField, ShowInSearcher(true, false), Size(40)]
            [Indexed(Unique = true)]
            public String Omschrijving
            {
                get
                {
                    return _omschrijving;
                }
                set
                {
                    base.SetPropertyValue(nameof(Omschrijving), ref _omschrijving, value);
                }
            }


            /// <summary>
            /// Read-only; it reflects IsDefaultValue from the base class and is shown in the
            /// searcher under this caption.
            /// </summary>
            [ShowInSearcher(true, false), Caption("Gebruik als standaard oorsprong")]
            public bool Default => IsDefaultValue;

            /// <summary>
            /// Builds a lookup query on the given unit of work; the expression is expected to be a
            /// predicate over OpdrachtOorsprong.
            /// </summary>
            public static IQueryable GetQueryableLookupList(UnitOfWork uow, System.Linq.Expressions.Expression expression)
            {
                var oc = new XPQuery<OpdrachtOorsprong>(uow);
                // A null expression, or one of any other shape, falls back to k => true, which
                // returns every origin.
                var expr = expression as System.Linq.Expressions.Expression<Func<OpdrachtOorsprong, bool>> ?? (k => true);

                // Projects each row to ID and Omschrijving only; the query stays deferred and runs
                // only when the caller enumerates the returned IQueryable.
                var classInfo = oc.Where(expr).Select(k =>
                            new
                            {
                                k.ID,
                                k.Omschrijving,
                            });

                return classInfo;
            }


            public OpdrachtOorsprong(Session session) : base(session) { }
        }
}      
