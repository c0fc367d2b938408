/*
 * A single shared registry of mappings keyed by type, looked up by DTO type. Made once, on first use:
 * one entry per CustomCloudXPObject<T, P> of this assembly, holding the relations its [MapRelationTo]
 * attributes name, and AutoMapper's maps from each record type to its DTO type.
 */
using AutoMapper;
using Cytato.Data.Cloud.Attributes;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace Cytato.Data.Cloud
{
    public class CloudMapData
    {
        public static CloudMapData Instance { get; } = new CloudMapData();

        public Dictionary<Type, CloudMap> MapTypes = new Dictionary<Type, CloudMap>();

        public CloudMapData()
        {
        }

        static CloudMapData()
        {
            foreach (var type in typeof(CloudMapData).Assembly.GetTypes().Where(t => t.BaseType != null && t.BaseType.IsGenericType
                         && t.BaseType.GetGenericTypeDefinition() == typeof(CustomCloudXPObject<,>)))
            {
                var map = new CloudMap { DatabaseType = type, DtoType = type.BaseType.GetGenericArguments()[1] };
                foreach (var property in type.GetProperties())
                {
                    // A relation named after a member its DTO does not have is left out.
                    var relation = property.GetCustomAttribute<MapRelationToAttribute>();
                    var dtoProperty = relation == null ? null : map.DtoType.GetProperty(relation.MatchingName);
                    if (dtoProperty != null)
                        map.Properties.Add(new CloudMapDetail
                        {
                            DatabasePropertyName = property.Name, DatabasePropertyInfo = property, IsRelation = true,
                            DtoPropertyName = dtoProperty.Name, DtoPropertyInfo = dtoProperty
                        });
                }
                Instance.MapTypes[map.DtoType] = map;
            }

            // A relation is filled in by GenerateDtoData, not by AutoMapper.
            Mapper.Initialize(cfg =>
            {
                foreach (var map in Instance.MapTypes.Values)
                {
                    var expression = cfg.CreateMap(map.DatabaseType, map.DtoType);
                    foreach (var relation in map.Properties)
                        expression.ForMember(relation.DtoPropertyName, o => o.Ignore());
                }
            });
        }
    }
}
