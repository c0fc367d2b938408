/*
 * Checks whether an object, identified by reference type and ID, is linked to an AfpuntingDetail
 * in the current Applicatie, and either reports a blocking message or deletes that link; both
 * methods use the same filter and take the first match.
 */
using DevExpress.Xpo;
using Wellevel.Framework.Data;
using Cytato.Data.Modules.BOE.Data;
using Cytato.Data.Modules.BOE.Data.Enums;
using System.Linq;

namespace Cytato.BusinessLogic.Modules.BOE.Logic
{
    public class AfpuntingLogic
    {
        /// <summary>
        /// Returns (true, null) when nothing matches; otherwise false with a message built from
        /// objectCaption, worded by isModify, ending with the parent Afpunting ID or empty text.
        /// </summary>
        public (bool, string) CheckAfpuntingExists(AfpuntingType type, int objectID, string objectCaption, bool isModify)
        {
            (bool, string) result = (true, null);
            AfpuntingDetail detail;
            using (var uow = new UnitOfWork())
            {
                detail = uow.Query<AfpuntingDetail>()
                .Where(a => a.Afpunting.Applicatie == Cytato.Data.Global.Data.Applicatie &&
                            a.ReferentieType == type &&
                            a.Referentie == objectID)
                .FirstOrDefault();

                if (detail != null)
                {
                    var afpuntingcode = detail.Afpunting?.ID.ToString() ?? "";
                    
                    result.Item2  = isModify ? objectCaption + " is reeds afgepunt en kan daarom niet aangepast worden.\n" :  objectCaption + " is reeds afgepunt en kan daarom niet geschrapt worden.\n";
                    result.Item2 += "Gelieve eerst de afpunting aan te passen.\nAfpunting: " + afpuntingcode;
                    result.Item1  = false;
                }
                else
                {
                    result = (true, null);
                }
            }

            return result;
        }

        /// <summary>
        /// Works in the caller's session, so nothing is committed here; only the first match is
        /// deleted, and the result is always (true, null).
        /// </summary>
        public (bool, string) DeleteAfpunting(AfpuntingType type, int objectID, Session session)
        {
            (bool, string) result = (true, null);

            AfpuntingDetail detail = session.Query<AfpuntingDetail>()
            .Where(a => a.Afpunting.Applicatie == Cytato.Data.Global.Data.Applicatie &&
                        a.ReferentieType == type &&
                        a.Referentie == objectID)
            .FirstOrDefault();

            detail?.Delete();

            return result;
        }
    }
}
