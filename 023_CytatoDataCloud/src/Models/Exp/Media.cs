/*
 * Two data shapes built on GlobalDTO. The first is a media entry with code, name, logo and URL.
 * The second is a link record that points to one media entry through a RelationDTO and adds four
 * description strings.
 */
using System.Xml.Serialization;


using DevExpress.Xpo;

namespace Cytato.Data.Cloud.Models.Exp
{
	public class MediaDTO : GlobalDTO
	{
	    public  int        Application                   { get; set; }
	    /// <summary>
	    /// As a byte, Number is limited to 0 through 255.
	    /// </summary>
	    public  byte       Number                        { get; set; }
	    public  string     Code                          { get; set; }
	    public  string     Name                          { get; set; }
	    public  string     Logo                          { get; set; }
	    public  string     Url                           { get; set; }
    }

	public class MediaLinkDTO : GlobalDTO
	{
        /// <summary>
        /// Related to 'Media'
        /// </summary>
        [Attributes.CloudRelation("Media")]
	    public  RelationDTO Media                         { get; set; }
	    /// <summary>
	    /// The Media relation above uses the one-argument CloudRelation, so its controller is
	    /// "Media" and its method stays "GetDataObject".
	    /// </summary>
	    public  int        MediaType                    { get; set; }
	    public  string     ExternalReference             { get; set; }
	    public  string     DescriptionN                  { get; set; }
	    public  string     DescriptionF                  { get; set; }
	    public  string     DescriptionE                  { get; set; }
	    public  string     DescriptionD                  { get; set; }
   }
}
