/*
 * Checks that a transfer object hands out its own data only for the structure name normal, and
 * that the custom output formatter writes a list of mixed transfer objects as XML.
 */
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Threading.Tasks;
using Cytato.Data.Cloud.Models;
using Cytato.Data.Cloud.Models.NAW;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Mvc.Formatters;
using Xunit;

namespace Cytato.Data.Cloud.Tests
{
    public class DtoTests
    {
        [Fact]
        public void OnlyTheNormalStructureGetsTheData()
        {
            var country = new CountryDTO { ID = 3, Name = "België" };

            Assert.Same(country, country.GetObject("normal"));
            Assert.IsType<DeniedDTO>(country.GetObject("TPSBUILDER"));
            // Another structure name and null both give a DeniedDTO instead of the object.
            Assert.IsType<DeniedDTO>(country.GetObject(null));
        }

        [Fact]
        public async Task AListOfMixedTransferObjectsIsWrittenAsXml()
        {
            var list = new List<GlobalDTO> { new CountryDTO { ID = 3, Name = "België" }, new DeniedDTO { Message = "Insufficient permissions." } };
            var http = new DefaultHttpContext();
            http.Response.Body = new MemoryStream();

            // The response body is a MemoryStream so the written bytes can be read back; the
            // declared type is List<GlobalDTO>, so each element's xsi:type names its derived type.
            await new CustomSerializerOutputFormatter().WriteAsync(new OutputFormatterWriteContext(http, (s, e) => new StreamWriter(s, e), list.GetType(), list));

            var xml = Encoding.UTF8.GetString(((MemoryStream)http.Response.Body).ToArray());
            Assert.Contains("xsi:type=\"CountryDTO\"", xml);
            Assert.Contains("<Name>België</Name>", xml);
            Assert.Contains("<Message>Insufficient permissions.</Message>", xml);
        }
    }
}
