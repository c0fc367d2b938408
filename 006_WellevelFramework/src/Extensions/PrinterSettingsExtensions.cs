/*
 * Stores printer settings as Base64 text and repairs printer names that no longer match an
 * installed printer. ConvertToString binary-serializes the settings. ConvertFromString reverses
 * this through a binder limited to System.Drawing.Printing types, and falls back to default
 * settings on any failure. CheckRedirectedPrinter strips the redirected suffix from the name and
 * picks the first installed printer whose name starts with the remaining text.
 */
namespace Wellevel.Framework.Extensions
{
    using System;
    using System.Drawing.Printing;
    using System.IO;
    using System.Runtime.Serialization;
    using System.Runtime.Serialization.Formatters.Binary;
    using System.Text.RegularExpressions;

    public static class PrinterSettingsExtensions
    {
        private sealed class PrinterSettingsBinder : SerializationBinder
        {
            public override Type BindToType(string assemblyName, string typeName)
            {
                // Only type names starting with System.Drawing.Printing. and assembly names
                // starting with "System.Drawing," are resolved. Any other type in the stream
                // throws a SerializationException, which stops deserialization.
                if (typeName != null && assemblyName != null
                    && typeName.StartsWith("System.Drawing.Printing.", StringComparison.Ordinal)
                    && assemblyName.StartsWith("System.Drawing,", StringComparison.Ordinal))
                {
                    return Type.GetType(typeName + ", " + assemblyName, true);
                }

                throw new SerializationException("Type not allowed: " + typeName);
            }
        }

        public static string GetFriendlyPrinterName(this PrinterSettings printerSettings)
        {
            // Removes text such as "(redirected 2)", so "Office (redirected 2)" becomes "Office "
            // with its trailing space left in place.
            return Regex.Replace(printerSettings.PrinterName, @"\(redirected \d*\)", "");
        }
        public static PrinterSettings CheckRedirectedPrinter(this PrinterSettings printerSettings)
        {
            // Valid settings are returned untouched. Otherwise the same instance is changed and
            // returned, even when no installed printer matches.
            if (printerSettings.IsValid)
            {
                return printerSettings;
            }

            var friendlyName = GetFriendlyPrinterName(printerSettings);

            foreach (var printName in Global.Data.InstalledPrintersList)
            {
                // The match is a case-insensitive prefix test, so "Office " matches "Office
                // (redirected 5)". The first matching name in the list wins.
                if (printName.StartsWith(friendlyName, StringComparison.InvariantCultureIgnoreCase))
                {
                    printerSettings.PrinterName = printName;
                    return printerSettings;
                }
            }

            return printerSettings;
        }

        public static string ConvertToString(this PrinterSettings printerSettings)
        {
            if (printerSettings == null)
                return null;

            BinaryFormatter formatter = new BinaryFormatter();
            using (MemoryStream stream = new MemoryStream())
            {
                formatter.Serialize(stream, printerSettings);
                return Convert.ToBase64String(stream.ToArray());
            }
        }
        public static PrinterSettings ConvertFromString(this PrinterSettings printerSettings, string base64)
        {
            try
            {
                BinaryFormatter formatter = new BinaryFormatter();
                formatter.Binder = new PrinterSettingsBinder();
                using (MemoryStream stream = new MemoryStream(Convert.FromBase64String(base64)))
                {
                    return (PrinterSettings)formatter.Deserialize(stream);
                }
            }
            catch (Exception)
            {
                // Bad Base64, a disallowed type, a failed cast or a null string all end here and
                // return new default PrinterSettings.
                return new PrinterSettings();
            }
        }
    }
}
