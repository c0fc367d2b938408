/*
 * Base class for stored records that can be turned into DTOs of type P. ConvertToDto serves only
 * NORMAL requests. GenerateDtoData maps the record with AutoMapper (whose maps CloudMapData makes on
 * first use), turns unset dates into null, and then replaces each relation listed in CloudMapData
 * with a RelationDTO. Related records
 * are expanded through their own ConvertToDto with one less depth, so depth limits how far the
 * walk goes.
 */
using AutoMapper;
using DevExpress.Xpo;
using Wellevel.Framework.Data;
using Cytato.Data.Cloud.Enums;
using Cytato.Data.Cloud.Interfaces;
using Cytato.Data.Cloud.Models;
using System;
using System.Linq;

namespace Cytato.Data.Cloud
{
    public class CustomCloudXPObject<T, P> : CustomXPObject<T>, Interface.ICloudData, ICloudMap
        where T : ICustomXPObject
        where P : GlobalDTO
    {
        public virtual GlobalDTO ConvertToDto(ApiStructType structType, int depth)
        {
            switch (structType)
            {
                case ApiStructType.NORMAL:
                    return GenerateDtoData(depth);
            }

            // Every struct type other than NORMAL gets a denial instead of data.
            return new DeniedDTO()
            {
                Message = "Insufficient permissions.",
            };
        }

        public GlobalDTO GenerateDtoData(int depth)
        {
            var mapTypes = CloudMapData.Instance.MapTypes;
            var dtoData = Mapper.Map<P>(this);

            // DateTime.MinValue marks a date that was never set, and it becomes null in the DTO
            // instead of a date in year 1.
            if (CreatieDatum != DateTime.MinValue)
                dtoData.CreationDateTime = CreatieDatum;
            else
                dtoData.CreationDateTime = null;

            if (WijzigingsDatum != DateTime.MinValue)
                dtoData.ModificationDateTime = WijzigingsDatum;
            else
                dtoData.ModificationDateTime = null;

            // Without an entry for P, the AutoMapper result is returned unchanged.
            if (mapTypes.TryGetValue(typeof(P), out CloudMap value))
            {
                foreach (var property in value.Properties.Where(l => l.DatabasePropertyInfo != null && l.IsRelation))
                {
                    object objId = null;
                    var relatedObject = property.DatabasePropertyInfo.GetValue(this);

                    // A relation has to be a record, which supplies its ID, or a string, which is
                    // used as the ID itself.
                    if (relatedObject is ICustomXPObject relationRecord)
                    {
                        objId = relationRecord.ID;
                    }
                    else if (relatedObject is string str)
                    {
                        objId = str;
                    }
                    else
                    {
                        // A null value or any other type leaves the DTO property as AutoMapper set
                        // it.
                        continue;
                    }

                    GlobalDTO goVal;

                    // At depth 0 only the ID is sent. For example, depth 1 expands the direct
                    // relations, and their own relations get depth 0 and carry just their IDs.
                    if (relatedObject is Interface.ICloudData relationData && depth > 0)
                    {
                        goVal = relationData.ConvertToDto(ApiStructType.NORMAL, depth - 1);
                    }
                    else
                    {
                        goVal = null;
                    }

                    RelationDTO temporaryRelation = new RelationDTO()
                    {
                        ObjectID = objId,
                        Value = goVal
                    };

                    property.DtoPropertyInfo.SetValue(dtoData, temporaryRelation);
                }
            }

            return (dtoData);
        }

        public CustomCloudXPObject()
        {
        }

        public CustomCloudXPObject(Session session) : base(session)
        {
        }
    }
}
