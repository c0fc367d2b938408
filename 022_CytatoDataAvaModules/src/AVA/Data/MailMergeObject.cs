/*
 * Pairs a list of items, held as object, with the Type those items have.
 */
using System;
using System.Collections.Generic;

namespace Cytato.Data.Ava.Modules.AVA.Data
{
    public class MailMergeObject
    {
        public Type ObjectType { get; set; }
        public IList<object> ObjectList { get; set; }
    }
}
