/*
 * Base class of the record DTOs: an int ID, nullable creation and modification times, a copy
 * constructor, and GetObject, which returns the object itself or a DeniedDTO, depending on a
 * parsed structure type.
 */
using Cytato.Data.Cloud.Enums;
using System;

namespace Cytato.Data.Cloud.Models
{
    public class GlobalDTO
    {
        /// <summary>
        /// Needed by XmlSerializer once the copy constructor exists.
        /// </summary>
        public GlobalDTO()
        { }

        /// <summary>
        /// A null source leaves ID 0 and both times null.
        /// </summary>
        public GlobalDTO(GlobalDTO dto)
        {
            if (dto == null)
                return;

            ID = dto.ID;
            CreationDateTime = dto.CreationDateTime;
            ModificationDateTime = dto.ModificationDateTime;
        }

        public int ID { get; set; }

        public virtual GlobalDTO GetObject(string structType = null)
        {
            // The parse ignores case. A null or unparsable name leaves type at the enum default,
            // so the result then depends on whether NORMAL is that default.
            Enum.TryParse(structType, true, 
                out ApiStructType type);
            switch (type)
            {
                case ApiStructType.NORMAL:
                    return this;
                default:
                    return new DeniedDTO() { Message = "Token had no permissions (role)." };
            }
        }

        public DateTime? CreationDateTime { get; set; }
        public DateTime? ModificationDateTime { get; set; }
    }
}
