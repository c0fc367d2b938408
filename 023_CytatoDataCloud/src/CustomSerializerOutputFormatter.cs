/*
 * Builds the XML serializer for API output: when the type is or derives from GlobalDTO, or is a
 * list assignable to IList<GlobalDTO>, every GlobalDTO subclass in the Cytato.Data.Cloud assembly
 * is registered, and any other type gets the base formatter's serializer.
 */
using Microsoft.AspNetCore.Mvc.Formatters;
using Cytato.Data.Cloud.Models;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Xml.Serialization;

namespace Cytato.Data.Cloud
{
    public class CustomSerializerOutputFormatter : XmlSerializerOutputFormatter
    {
        protected override XmlSerializer CreateSerializer(System.Type type)
        {
            // Matches List<GlobalDTO> but not List<CustomerDTO>, because IList<T> is invariant.
            if (typeof(IList<GlobalDTO>).IsAssignableFrom(type) ||
                typeof(GlobalDTO).IsAssignableFrom(type))
            {
                List<Type> dtoTypes = new List<Type>();
                // The types found include GlobalDTO itself, and each one needs a public
                // parameterless constructor, or building the serializer fails for every GlobalDTO
                // output.
                foreach (Type dtoType in Assembly.Load("Cytato.Data.Cloud").GetTypes().Where(
                    t => typeof(GlobalDTO).IsAssignableFrom(t)))
                {
                    dtoTypes.Add(dtoType);                    
                }
                // With the extra types, a member typed GlobalDTO, such as RelationDTO.Value, can
                // hold a CustomerDTO without the serializer rejecting the unexpected type.
                return new XmlSerializer(type, dtoTypes.ToArray());
            }

            return base.CreateSerializer(type);
        }
    }
}
