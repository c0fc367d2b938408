/*
 * Stores one license entry for a single Media record in EXP_LicentieMedia, using the foreign key
 * column MediaFK.
 */
#region Using Directives

using System.Linq.Expressions;
using Wellevel.Framework;
using Wellevel.Framework.Attributes;
using Wellevel.Framework.Data;
using Wellevel.Framework.Lookup;

using DevExpress.Xpo;

using Cytato.Data.Attributes;
using Cytato.Data.Modules.EXP.Data;
using Cytato.Data.Modules.SYS.Data.Enums;
#endregion

namespace Cytato.Data.Modules.EXP.Data
{
    [DeferredDeletion(false)]
    [Persistent("EXP_LicentieMedia")]
    [ClsGuid("e2863957-19bc-4bbd-8b05-288a006e4f00")]
    public class LicentieMedia : CustomXPObject<LicentieMedia>
    {
        #region BD

        private Media _media;
        #endregion
        #region Builders

        public LicentieMedia(Session session) : base(session) { }

        #endregion

        #region Formu
        /// <summary>
        /// This reference shares the association name LicentieMedia-Media with
        /// Media.LicentieMediaCollection, so setting it places the row in that collection. The
        /// presence of such a row is what makes Media.Geactiveerd true.
        /// </summary>
        [RequiredField]
        [Persistent("MediaFK")]
        [Association("LicentieMedia-Media")]
        public Media Media
        {
            get { return _media; }
            set { SetPropertyValue("Media", ref _media, value); }
        }

        #endregion

    }
}
