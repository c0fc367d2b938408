/*
 * Pairs a stored record type with its DTO type and the property mappings between them.
 */
using System;
using System.Collections.Generic;

namespace Cytato.Data.Cloud
{
    public class CloudMap
    {
        public Type DatabaseType { get; set; }

        public Type DtoType { get; set; }

        public IList<CloudMapDetail> Properties = new List<CloudMapDetail>();
    }
}
