/*
 * Checks text and value helpers: IBAN length and check-digit validation, email recognition,
 * building and checking structured references, the AES string converter round trip, TimeSpan
 * truncation, and AppConfigFile reading a config named after the running program.
 */
using System;
using System.IO;
using System.Reflection;
using Wellevel.Framework.Configuration;
using Wellevel.Framework.Encryption;
using Wellevel.Framework.Extensions;
using Xunit;

namespace Wellevel.Framework.Tests
{
    public class TextTests
    {
        [Theory]
        [InlineData("BE71 0961 2345 6769", StringExtensions.ValidationResult.Valid)]
        [InlineData("BE71 0961 2345 6768", StringExtensions.ValidationResult.InvalidChecksum)]
        [InlineData("BE71 0961 2345 676", StringExtensions.ValidationResult.InvalidLength)]
        public void IbanIsCheckedOnLengthAndCheckDigits(string iban, StringExtensions.ValidationResult expected)
        {
            Assert.Equal(expected, iban.IsIban());
        }

        [Theory]
        [InlineData("jan.peeters@syndic.be", true)]
        [InlineData("jan.peeters@syndic", false)]
        [InlineData("jan peeters@syndic.be", false)]
        public void EmailAddressIsRecognised(string address, bool expected)
        {
            Assert.Equal(expected, address.IsEmail());
        }

        [Fact]
        public void StructuredReferenceIsBuiltAndChecked()
        {
            // The parts join to 1234567890; 1234567890 mod 97 is 2, which matches the expected
            // check digits 02, and with check digits 03 the same reference fails.
            var ogm = "".ToOGM("12345", "6", "7890");
            Assert.Equal("+++123/4567/89002+++", ogm);
            Assert.True(ogm.IsValidOGMnummer());
            // Stripping the plus signs and slashes leaves the twelve digits.
            Assert.Equal("123456789002", ogm.ToOgmEnkelCijfers());
            Assert.False("+++123/4567/89003+++".IsValidOGMnummer());
        }

        [Fact]
        public void EncryptedTextReadsBack()
        {
            var converter = new AesStringConverter();
            // ConvertToStorageType returns an object; its text must differ from the input yet
            // convert back to it.
            var stored = converter.ConvertToStorageType("geheim paswoord").ToString();
            Assert.NotEqual("geheim paswoord", stored);
            Assert.Equal("geheim paswoord", converter.ConvertFromStorageType(stored));
        }

        [Fact]
        public void TimeSpanIsTruncatedToWholeMinutesKeepingItsDays()
        {
            // A job that runs from Monday 08:00 until Tuesday 10:30 lasts 26.5 hours.
            Assert.Equal(new TimeSpan(1, 2, 30, 0), new TimeSpan(1, 2, 30, 45).Truncate());
        }

        [Fact]
        public void ConfigFileOfTheProgramIsRead()
        {
            // The file is looked for under the name of the running program plus AppendName.
            var program = Assembly.GetEntryAssembly().ManifestModule.Name.Replace(".exe", "");
            var file = program + ".fwtest.config";
            File.WriteAllText(file, "<?xml version=\"1.0\"?><Config><ConnectionString>LOCAL/ava</ConnectionString><Database>ava</Database></Config>");
            try
            {
                // With AppendName ".fwtest" the file sought is the program name plus
                // ".fwtest.config", the file written above.
                var config = new AppConfigFile<Config> { AppendName = ".fwtest" };
                config.Read();
                Assert.Equal("LOCAL/ava", config.GetValue("ConnectionString"));
                // GetValue reads a setting by name, while Configuration exposes the same file as
                // the typed Config.
                Assert.Equal("ava", config.Configuration.Database);
                Assert.Equal(file, config.ConfigFileName);
            }
            finally
            {
                File.Delete(file);
            }
        }
    }
}
