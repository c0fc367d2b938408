/*
 * Keeps VolmachtNP entries in a CollectionBase list and offers two membership checks: Contains
 * matches entries by Guid and ContainsName matches them by Naam.
 */
using System.Linq;

namespace Cytato.Data.Ava.Modules.AVA.Data
{
    public class VolmachtList : System.Collections.CollectionBase
    {
        /// <summary>
        /// Appends the entry without checking for duplicates and returns its new index, so Contains
        /// or ContainsName has to be called first to avoid repeats.
        /// </summary>
        public int Add (VolmachtNP value)
        {
            return base.List.Add(value);
        }

        public bool Contains (VolmachtNP value)
        {
            return InnerList.Cast<VolmachtNP>().Any(v => v.Guid == value.Guid);
        }

        public bool ContainsName(VolmachtNP value)
        {
            return InnerList.Cast<VolmachtNP>().Any(v => v.Naam == value.Naam);
        }
    }

    public class VolmachtNP
    {
        public int ID { get; set; }
        public string Naam { get; set; }
        public System.Guid Guid { get; set; }

        public VolmachtNP(string name, int id, System.Guid guid)
        {
            ID = id;
            Naam = name;
            Guid = guid;
        }
    }
}
