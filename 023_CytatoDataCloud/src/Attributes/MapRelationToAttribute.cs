/*
 * Attribute that carries a single name, MatchingName, set by its only constructor and changeable
 * afterwards.
 */
using System;

namespace Cytato.Data.Cloud.Attributes
{
    public class MapRelationToAttribute : Attribute
    {
        public string MatchingName { get; set; }

        public MapRelationToAttribute(string matchingName)
        {
            this.MatchingName = matchingName;
        }
    }
}
