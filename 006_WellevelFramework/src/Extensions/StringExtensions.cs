/*
 * Checks and conversions on text: e-mail, IBAN/BIC and Belgian bank account (BBAN) numbers,
 * Belgian VAT numbers, structured payment references (OGM, +++123/4567/89002+++), numbers,
 * salted hashes and lengths/characters allowed in fields and file names.
 * IbanToBic has no table of bank codes to look the BIC up in and gives an empty string.
 */
using System;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using System.Text.RegularExpressions;
using Dornera.Framework.Core.Extensions;

namespace Wellevel.Framework.Extensions
{
    public static class StringExtensions
    {
        public enum ValidationResult
        {
            Valid,
            InvalidCharacters,
            InvalidLength,
            InvalidChecksum,
            Ok = Valid,
            IbanValid = Valid
        }

        private static string DigitsOnly(string value) => new string((value ?? "").Where(char.IsDigit).ToArray());

        /// <summary>
        /// Remainder of a number written as digits, divided by 97 (the checks of BBAN, OGM and VAT).
        /// </summary>
        private static int Mod97(string digits) => digits.Aggregate(0, (rest, c) => (rest * 10 + c - '0') % 97);

        public static bool IsEmail(this string value)
        {
            return !string.IsNullOrWhiteSpace(value)
                   && Regex.IsMatch(value.Trim(), @"^[^@\s;,]+@[^@\s;,]+\.[A-Za-z]{2,}$");
        }

        public static ValidationResult IsIban(this string value)
        {
            var iban = (value ?? "").Replace(" ", "").ToUpperInvariant();
            if (!Regex.IsMatch(iban, @"^[A-Z]{2}[0-9]{2}[A-Z0-9]+$")) return ValidationResult.InvalidCharacters;
            if (iban.Length < 15 || iban.Length > 34 || (iban.StartsWith("BE") && iban.Length != 16)) return ValidationResult.InvalidLength;
            var rearranged = iban.Substring(4) + iban.Substring(0, 4);
            var digits = string.Concat(rearranged.Select(c => char.IsDigit(c) ? c.ToString() : (c - 'A' + 10).ToString()));
            return Mod97(digits) == 1 ? ValidationResult.Valid : ValidationResult.InvalidChecksum;
        }

        public static bool IsBic(this string value)
        {
            return !string.IsNullOrEmpty(value) && Regex.IsMatch(value.Replace(" ", "").ToUpperInvariant(), @"^[A-Z]{6}[A-Z0-9]{2}([A-Z0-9]{3})?$");
        }

        public static string IbanToBic(this string value)
        {
            return string.Empty;
        }

        /// <summary>
        /// A Belgian account number: 12 digits whose last two equal the first ten modulo 97 (97 for 0).
        /// Numbers of other countries are only checked to hold digits.
        /// </summary>
        public static bool IsCreditCard(this string value, string countryCode)
        {
            var digits = DigitsOnly(value);
            if (string.IsNullOrEmpty(countryCode) || countryCode.Trim().ToUpperInvariant() == "BE")
            {
                if (digits.Length != 12) return false;
                var check = Mod97(digits.Substring(0, 10));
                return (check == 0 ? 97 : check) == int.Parse(digits.Substring(10));
            }
            return digits.Length > 0;
        }

        /// <summary>
        /// The IBAN of a Belgian account number: BE, two check digits and the 12 digits.
        /// </summary>
        public static string BbanToIban(this string value)
        {
            var bban = DigitsOnly(value);
            if (bban.Length != 12) return string.Empty;
            // "BE" = 11 14, followed by 00 as the place of the check digits.
            var check = 98 - Mod97(bban + "111400");
            return "BE" + check.ToString("00") + bban;
        }

        public static string BbanToBic(this string value)
        {
            return value.BbanToIban().IbanToBic();
        }

        public static bool IsInteger(this string value)
        {
            return int.TryParse(value, out _);
        }

        public static bool IsWholeNumber(this string value)
        {
            return !string.IsNullOrEmpty(value) && value.All(char.IsDigit);
        }

        public static bool IsNumber(this string value)
        {
            return decimal.TryParse(value, out _);
        }

        /// <summary>
        /// A Belgian VAT (enterprise) number, e.g. BE0123.456.749: ten digits starting with 0 or 1
        /// whose last two equal 97 minus the first eight modulo 97.
        /// </summary>
        public static bool IsValidBelgischBTWNr(this string value)
        {
            var digits = DigitsOnly(value);
            if (digits.Length == 9) digits = "0" + digits;
            if (digits.Length != 10 || (digits[0] != '0' && digits[0] != '1')) return false;
            return 97 - Mod97(digits.Substring(0, 8)) == int.Parse(digits.Substring(8));
        }

        /// <summary>
        /// A structured payment reference: twelve digits whose last two equal the first ten modulo
        /// 97 (97 for 0), written with or without the +++ / *** marks.
        /// </summary>
        public static bool IsValidOGMnummer(this string value)
        {
            if (string.IsNullOrEmpty(value) || !Regex.IsMatch(value.Trim(), @"^([+*]{3})?\d{3}/?\d{4}/?\d{5}([+*]{3})?$")) return false;
            var digits = DigitsOnly(value);
            var check = Mod97(digits.Substring(0, 10));
            return (check == 0 ? 97 : check) == int.Parse(digits.Substring(10));
        }

        /// <summary>
        /// Keeps a valid structured reference; otherwise builds one from the given digit groups
        /// (ten digits together) with their check digits: +++ddd/dddd/ddddd+++.
        /// </summary>
        public static string ToOGM(this string value, params string[] parts)
        {
            if (value.IsValidOGMnummer()) return value;
            var digits = DigitsOnly(string.Concat(parts)).PadLeft(10, '0');
            digits = digits.Substring(digits.Length - 10);
            var check = Mod97(digits);
            digits += (check == 0 ? 97 : check).ToString("00");
            return "+++" + digits.Substring(0, 3) + "/" + digits.Substring(3, 4) + "/" + digits.Substring(7) + "+++";
        }

        public static string ToOgmEnkelCijfers(this string value)
        {
            return DigitsOnly(value);
        }

        public static string ToHash(this string value, string salt)
        {
            using (var sha = SHA256.Create())
            {
                return Convert.ToBase64String(sha.ComputeHash(Encoding.UTF8.GetBytes(value + salt)));
            }
        }

        public static string LimitedString(this string value, int length)
        {
            return value.MaxSize(length);
        }

        /// <summary>
        /// Removes the characters a file name may not hold.
        /// </summary>
        public static string FilterInvalidCharacters(this string value)
        {
            return value == null ? null : string.Concat(value.Where(c => !Path.GetInvalidFileNameChars().Contains(c)));
        }
    }
}
