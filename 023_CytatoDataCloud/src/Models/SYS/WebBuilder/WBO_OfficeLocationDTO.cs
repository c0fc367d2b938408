/*
 * Reduced office location built from an OfficeLocationDTO. The constructor copies ID, timestamps
 * and selected contact fields, then splits each language's open text into two parts of at most 100
 * characters through SetDescription and setter lambdas.
 */
using System;

namespace Cytato.Data.Cloud.Models.SYS.WebBuilder
{
    public class WBO_OfficeLocationDTO : GlobalDTO
    {
        /// <summary>
        /// Needed by XmlSerializer, because CustomSerializerOutputFormatter registers every
        /// GlobalDTO subclass.
        /// </summary>
        public WBO_OfficeLocationDTO()
        { }

        /// <summary>
        /// base(dto) copies ID and timestamps first and also returns early on null.
        /// </summary>
        public WBO_OfficeLocationDTO(OfficeLocationDTO dto) : base(dto)
        {
            // A null source leaves every field at its default.
            if (dto == null)
                return;

            Name = dto.Name;
            Address = dto.Address;
            City = dto.City;
            Telephone = dto.Telephone;
            Telephone2 = dto.Telephone2;
            Fax = dto.Fax;
            Fax2 = dto.Fax2;
            Email = dto.Email;
            Email2 = dto.Email2;
            Website = dto.Website;
            BIVNumber = dto.BIVNumber;
            Reference = dto.Reference;
            Headquarters = dto.Headquarters;
            // Each lambda writes one language's two properties, so one helper serves all four
            // languages.
            SetDescription(dto.OpenTextDutch, (l) => OpenText1Dutch = l, (l) => OpenText2Dutch = l);
            SetDescription(dto.OpenTextFrench, (l) => OpenText1French = l, (l) => OpenText2French = l);
            SetDescription(dto.OpenTextGerman, (l) => OpenText1German = l, (l) => OpenText2German = l);
            SetDescription(dto.OpenTextEnglish, (l) => OpenText1English = l, (l) => OpenText2English = l);
        }

        /// <summary>
        /// Null or empty text sets nothing. Text of 100 characters or fewer goes only to text1, so
        /// text2 stays null. For 150 characters, text1 gets characters 0–99 and text2 the remaining
        /// 50. For 250 characters, text2 gets characters 100–199 and the last 50 are dropped.
        /// </summary>
        private void SetDescription(string fullText, Action<string> text1, Action<string> text2)
        {
            if (string.IsNullOrEmpty(fullText))
                return;
            else if (fullText.Length <= 100)
                text1(fullText);
            else
            {
                text1(fullText.Substring(0, 100));
                // The check passes when the length is at most 200, and then Substring(100) takes
                // the rest; otherwise exactly 100 characters are taken.
                text2((fullText.Length - 100) <= 100 ? fullText.Substring(100) : fullText.Substring(100, 100));
            }
        }

        public string Name { get; set; }

        public string Address { get; set; }

        public string City { get; set; }

        public string Telephone { get; set; }

        public string Telephone2 { get; set; }

        public string Fax { get; set; }

        public string Fax2 { get; set; }

        public string Email { get; set; }

        public string Email2 { get; set; }

        public string Website { get; set; }

        public string BIVNumber { get; set; }

        public string OpenText1Dutch { get; set; }

        public string OpenText1French { get; set; }

        public string OpenText1German { get; set; }

        public string OpenText1English { get; set; }

        public string OpenText2Dutch { get; set; }

        public string OpenText2French { get; set; }

        public string OpenText2German { get; set; }

        public string OpenText2English { get; set; }

        public string Reference { get; set; }

        public bool Headquarters { get; set; }
    }
}
