/*
 * Grants or denies one user (Gebruiker) read, write and delete rights on one Secureable. The
 * Secureable reference is the other end of the aggregated Secureable.UserRules collection, so
 * deleting a secureable also deletes its user rules. A new rule starts as an enabled Allow rule
 * with all three rights switched on, and an edited rule keeps whatever values were stored.
 */
#region

using System;
using DevExpress.Data.Filtering;
using DevExpress.Xpo;
using Wellevel.Framework.Attributes;
using Wellevel.Framework.Data;
using Wellevel.Framework.Lookup;
using Cytato.Data.Modules.AUT.Data.Enums;
using Cytato.Data.Modules.SYS.Data;

#endregion

namespace Cytato.Data.Modules.AUT.Data
{
    [ClsGuid("0c3693d8-2601-413b-8b7a-32c84a4027e7")]
    [DeferredDeletion(false)]
    [Persistent("AUT_UserRule")]
    public class UserRule : CustomXPObject<UserRule>
    {
        private bool _delete;
        private bool _enabled;
        private Gebruiker _gebruiker;
        private bool _read;

        private Right _right;
        private RuleType _ruleType;
        private Secureable _secureable;
        private bool _write;

        /// <summary>
        /// The Obsolete mark makes the compiler warn wherever this is used. The reference is still
        /// mapped to the column RightFK.
        /// </summary>
        [Persistent("RightFK")]
        [Obsolete]
        public Right Right
        {
            get { return _right; }
            set { SetPropertyValue("Right", ref _right, value); }
        }

        /// <summary>
        /// Stored in column SecureableFK. The shared association name pairs this reference with
        /// Secureable.UserRules.
        /// </summary>
        [Association("UserRule-Secureable")]
        [Persistent("SecureableFK")]
        public Secureable Secureable
        {
            get { return _secureable; }
            set { SetPropertyValue("Secureable", ref _secureable, value); }
        }

        [EditCategory("Rechten")]
        [Tooltip("Leesrecht")]
        public bool Read
        {
            get { return _read; }
            set { SetPropertyValue("Read", ref _read, value); }
        }

        [EditCategory("Rechten")]
        [Tooltip("Schrijfrecht")]
        public bool Write
        {
            get { return _write; }
            set { SetPropertyValue("Write", ref _write, value); }
        }

        [EditCategory("Rechten")]
        [Tooltip("Verwijderrecht")]
        public bool Delete
        {
            get { return _delete; }
            set { SetPropertyValue("Delete", ref _delete, value); }
        }

        /// <summary>
        /// RuleType decides whether the Read, Write and Delete flags allow or deny.
        /// </summary>
        [EditCategory("Rechten")]
        public RuleType RuleType
        {
            get { return _ruleType; }
            set { SetPropertyValue("RuleType", ref _ruleType, value); }
        }

        public bool Enabled
        {
            get { return _enabled; }
            set { SetPropertyValue("Enabled", ref _enabled, value); }
        }

        [Association("UserRule-Gebruiker")]
        public Gebruiker Gebruiker
        {
            get { return _gebruiker; }
            set { SetPropertyValue("Gebruiker", ref _gebruiker, value); }
        }

        /// <summary>
        /// This runs only for newly created objects. A new rule therefore allows read, write and
        /// delete until someone narrows it, while loaded rules keep their stored flags.
        /// </summary>
        public override void AfterConstruction()
        {
            base.AfterConstruction();
            RuleType = RuleType.Allow;
            Enabled = true;
            Read = true;
            Write = true;
            Delete = true;
        }

        public UserRule(Session session) : base(session)
        {
        }
    }
}
