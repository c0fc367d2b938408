/*
 * A single shared registry of mappings keyed by type, looked up by DTO type. It starts empty.
 */
using System;
using System.Collections.Generic;

namespace Cytato.Data.Cloud
{
    public class CloudMapData
    {
        public static CloudMapData Instance { get; } = new CloudMapData();

        public Dictionary<Type, CloudMap> MapTypes = new Dictionary<Type, CloudMap>();

        public CloudMapData()
        {
        }
    }
}
