/*
 * A single shared registry of mappings keyed by type, looked up by DTO type. MapTypes must be
 * assigned before the first lookup.
 */
using System;
using System.Collections.Generic;

namespace Cytato.Data.Cloud
{
    public class CloudMapData
    {
        public static CloudMapData Instance { get; } = new CloudMapData();

        public Dictionary<Type, CloudMap> MapTypes;

        public CloudMapData()
        {
        }
    }
}
