/*
 * Creates and updates Media records and their MediaLink code lists for an application through XPO
 * sessions. CreateOrUpdateMedia upserts one Media by application and guid and can also add a
 * LicentieMedia for it. The two CreateOrUpdateMediaLinkFor methods each open one UnitOfWork and
 * find the Media. They then call the private CreateUpdateMediaLink once per fixed code and commit
 * once at the end. Links are matched on media, type and code, so running a seeding method again
 * updates the stored links instead of adding duplicates. GetMediaLinkForMediaByMediaType checks a
 * media and a media type against a session the caller supplies.
 */
using System;
using System.Linq;
using Cytato.Data.Modules.EXP.Data;
using Cytato.Data.Modules.EXP.Data.Enums;
using Cytato.Data.Modules.SYS.Data.Enums;
using DevExpress.Xpo;

namespace Cytato.BusinessLogic.Modules.EXP.Logic
{
    public class MediaLogic : LogicBase
    {
        /// <summary>
        /// Upserts a single MediaLink and only calls Save. Committing is up to the caller, which
        /// lets one UnitOfWork collect a whole list of links. pCode is stored as ExterneReferentie
        /// and takes part in matching; pDescriptionN is required, while the other three
        /// descriptions are optional.
        /// </summary>
        private void CreateUpdateMediaLink(Session pSession, Media pMediaObject,
            string pMediaGuid, string pMedialLinkGuid, Applicatie pApplication,
            MediaType pType, string pCode,
            string pDescriptionN, string pDescriptionF = null, string pDescriptionD = null, string pDescriptionE = null)
        {
            Media media = pMediaObject;

            // Both guids are checked before any query runs. A null or empty guid throws a plain
            // Exception with no lookup done.
            if (string.IsNullOrEmpty(pMediaGuid))
                throw new Exception("The parameter Media Guid cannot be null or empty");

            if (string.IsNullOrEmpty(pMedialLinkGuid))
                throw new Exception("The parameter MediaLink Guid cannot be null or empty");

            // The media that is used is the one found in pSession by application and pMediaGuid,
            // so it must exist in the session the caller passed. If none is found, a plain
            // Exception is thrown.
            media = pSession.Query<Media>().FirstOrDefault(a => a.Applicatie == pApplication && a.Guid == pMediaGuid);

            if (media == null)
                throw new Exception("The object media cannot be null");

            if (string.IsNullOrEmpty(pDescriptionN))
                throw new Exception("Parameter descriptionN cannot be null or empty");

            // A link matches either on its own guid or on the same media, type and code. The
            // seeding callers pass a new guid on every call, so in practice the second test finds
            // the match. For example, a second run of the default seeding for Ligging "0" misses
            // on guid, then matches media, Ligging and "0", and updates that link. Because the
            // type takes part, Comforten "1" and Plaats "1" stay separate links. If several links
            // match, FirstOrDefault returns only one of them.
            MediaLink mediaLink = media.Session.Query<MediaLink>().FirstOrDefault(a =>a.Guid == pMedialLinkGuid || (a.Media == media && a.MediaType == pType && a.ExterneReferentie == pCode));
            if (mediaLink == null)
            {
                // The media, type, code and guid are set only when the link is new. A link that
                // already exists keeps its original guid and identity.
                mediaLink = new MediaLink(media.Session);
                mediaLink.Media = media;
                mediaLink.MediaType = pType;
                mediaLink.ExterneReferentie = pCode;
                mediaLink.Guid = pMedialLinkGuid;
            }
            // The Dutch description is overwritten on every call.
            mediaLink.OmschrijvingN = pDescriptionN;

            // Empty optional descriptions leave the stored values alone. Calls that pass only a
            // Dutch text therefore keep any French, German or English text that was set earlier.
            if (!string.IsNullOrEmpty(pDescriptionF)) mediaLink.OmschrijvingF = pDescriptionF;
            if (!string.IsNullOrEmpty(pDescriptionD)) mediaLink.OmschrijvingD = pDescriptionD;
            if (!string.IsNullOrEmpty(pDescriptionE)) mediaLink.OmschrijvingE = pDescriptionE;

            // Save only registers the change in the session. It reaches the store when the caller
            // commits, and if the caller's UnitOfWork is disposed without a commit, the change is
            // discarded.
            mediaLink.Save();
        }


        /// <summary>
        /// Static upsert that runs in its own default UnitOfWork and ignores any session the caller
        /// has. The media is matched by application and guid.
        /// </summary>
        public static void CreateOrUpdateMedia(Applicatie application, byte number, string code, string name, string logo, string website, MediaType availableMediaType, string guid, Boolean createMediaLicentie = false)
        {
            using (UnitOfWork unitOfWork = new UnitOfWork())
            {
                Media nieuweMedia = unitOfWork.Query<Media>().FirstOrDefault(a => a.Applicatie == application && a.Guid == guid);
                if (nieuweMedia == null)
                {
                    // Nummer and Code are set only on creation, so later calls with a different
                    // number or code do not change an existing media.
                    nieuweMedia = new Media(unitOfWork);
                    nieuweMedia.Applicatie = application;
                    nieuweMedia.Nummer = number;
                    nieuweMedia.Code = code;
                }
                // Naam, Logo and Url are overwritten on every call, even with null. Guid is
                // reassigned the same value it was matched on.
                nieuweMedia.Naam = name;
                nieuweMedia.Logo = logo;
                nieuweMedia.Url = website;
                nieuweMedia.Guid = guid;
                nieuweMedia.Save();
                // The first commit stores the media before the license step. The license step then
                // queries by the media's stored ID, and a failure there leaves the media
                // committed.
                unitOfWork.CommitChanges();

                if (createMediaLicentie)
                {
                    // The license is looked up through its media's ID, so at most one new
                    // LicentieMedia is created per media. An existing one is simply saved again.
                    LicentieMedia licentieMedia = unitOfWork.Query<LicentieMedia>().FirstOrDefault(a => a.Media.ID == nieuweMedia.ID);
                    if (licentieMedia == null)
                    {
                        licentieMedia = new LicentieMedia(unitOfWork);
                        licentieMedia.Media = nieuweMedia;
                    }

                    licentieMedia.Save();
                    unitOfWork.CommitChanges();
                }
            }
        }

        /// <summary>
        /// Seeds the standard code lists for one media: six Ligging codes "0" to "5" with four
        /// descriptions each, then twelve codes each for Subsoort, Comforten and Plaats with a
        /// Dutch description only. pMediaCode is used only in the error message; the media is found
        /// by guid.
        /// </summary>
        public void CreateOrUpdateMediaLinkForDefault(Applicatie pApplication, string pMediaCode, string pMediaGuid)
        {
            using (UnitOfWork unitOfWork = new UnitOfWork())
            {
                Media media = unitOfWork.Query<Media>().FirstOrDefault(a => a.Applicatie == pApplication && a.Guid == pMediaGuid);

                if (media == null)
                    throw new Exception(String.Format("The object media cannot be null. Media with code {0} cannot be found for application {1}.", pMediaCode, pApplication));

                //Relaties
                CreateUpdateMediaLink(unitOfWork, media, media.Guid, Guid.NewGuid().ToString(), pApplication, MediaType.Ligging, "0", "In de buurt van water", "Le long de l'eau", "In de buurt van water", "Nearby water");
                // Every call passes this UnitOfWork and the media's own guid, so each lookup
                // inside CreateUpdateMediaLink finds this same media again. A new link guid is
                // generated per call, and it is kept only when the link is created.
                CreateUpdateMediaLink(unitOfWork, media, media.Guid, Guid.NewGuid().ToString(), pApplication, MediaType.Ligging, "1", "In de bossen", "Dans la forêts", "In de bossen", "In the woods");
                CreateUpdateMediaLink(unitOfWork, media, media.Guid, Guid.NewGuid().ToString(), pApplication, MediaType.Ligging, "2", "Dicht bij een meer", "Près d'un lac", "Dicht bij een meer", "Close to a lake");
                CreateUpdateMediaLink(unitOfWork, media, media.Guid, Guid.NewGuid().ToString(), pApplication, MediaType.Ligging, "3", "Dicht bij water", "Près d'un plan d'eau", "Dicht bij water", "Close to water");
                CreateUpdateMediaLink(unitOfWork, media, media.Guid, Guid.NewGuid().ToString(), pApplication, MediaType.Ligging, "4", "Zeedijk", "Digue", "Zeedijk", "Sea front");
                CreateUpdateMediaLink(unitOfWork, media, media.Guid, Guid.NewGuid().ToString(), pApplication, MediaType.Ligging, "5", "Aan zee", "Aan zee", "Aan zee", "Aan zee");

                //Type
                CreateUpdateMediaLink(unitOfWork, media, media.Guid, Guid.NewGuid().ToString(), pApplication, MediaType.Subsoort, "A+", "Appartement meer dan 4 slaapkamers");
                // Subsoort codes are two-character keys such as "A1" or "V+", which are stored as
                // ExterneReferentie and matched literally.
                CreateUpdateMediaLink(unitOfWork, media, media.Guid, Guid.NewGuid().ToString(), pApplication, MediaType.Subsoort, "A1", "Appartement 1 slaapkamer");
                CreateUpdateMediaLink(unitOfWork, media, media.Guid, Guid.NewGuid().ToString(), pApplication, MediaType.Subsoort, "A2", "Appartement 2 slaapkamers");
                CreateUpdateMediaLink(unitOfWork, media, media.Guid, Guid.NewGuid().ToString(), pApplication, MediaType.Subsoort, "A3", "Appartement 3 slaapkamers");
                CreateUpdateMediaLink(unitOfWork, media, media.Guid, Guid.NewGuid().ToString(), pApplication, MediaType.Subsoort, "A4", "Appartement 4 slaapkamers");
                CreateUpdateMediaLink(unitOfWork, media, media.Guid, Guid.NewGuid().ToString(), pApplication, MediaType.Subsoort, "V+", "Villa meer dan 4 slaapkamers");
                CreateUpdateMediaLink(unitOfWork, media, media.Guid, Guid.NewGuid().ToString(), pApplication, MediaType.Subsoort, "V1", "Villa 1 slaapkamer");
                CreateUpdateMediaLink(unitOfWork, media, media.Guid, Guid.NewGuid().ToString(), pApplication, MediaType.Subsoort, "V2", "Villa 2 slaapkamers");
                CreateUpdateMediaLink(unitOfWork, media, media.Guid, Guid.NewGuid().ToString(), pApplication, MediaType.Subsoort, "V3", "Villa 3 slaapkamers");
                CreateUpdateMediaLink(unitOfWork, media, media.Guid, Guid.NewGuid().ToString(), pApplication, MediaType.Subsoort, "V4", "Villa 4 slaapkamers");
                CreateUpdateMediaLink(unitOfWork, media, media.Guid, Guid.NewGuid().ToString(), pApplication, MediaType.Subsoort, "DI", "Divers/andere");
                CreateUpdateMediaLink(unitOfWork, media, media.Guid, Guid.NewGuid().ToString(), pApplication, MediaType.Subsoort, "ST", "Studio");

                //Toestel
                CreateUpdateMediaLink(unitOfWork, media, media.Guid, Guid.NewGuid().ToString(), pApplication, MediaType.Comforten, "1", "Hi-Fi");
                // Comforten and Plaats both use the numeric codes "1" to "12". The MediaType keeps
                // them apart during matching.
                CreateUpdateMediaLink(unitOfWork, media, media.Guid, Guid.NewGuid().ToString(), pApplication, MediaType.Comforten, "2", "Radio");
                CreateUpdateMediaLink(unitOfWork, media, media.Guid, Guid.NewGuid().ToString(), pApplication, MediaType.Comforten, "3", "Video/DVD speler");
                CreateUpdateMediaLink(unitOfWork, media, media.Guid, Guid.NewGuid().ToString(), pApplication, MediaType.Comforten, "4", "Accomodatie voor baby's");
                CreateUpdateMediaLink(unitOfWork, media, media.Guid, Guid.NewGuid().ToString(), pApplication, MediaType.Comforten, "5", "Kinderstoel");
                CreateUpdateMediaLink(unitOfWork, media, media.Guid, Guid.NewGuid().ToString(), pApplication, MediaType.Comforten, "6", "Plooibed");
                CreateUpdateMediaLink(unitOfWork, media, media.Guid, Guid.NewGuid().ToString(), pApplication, MediaType.Comforten, "7", "Bedlinnen");
                CreateUpdateMediaLink(unitOfWork, media, media.Guid, Guid.NewGuid().ToString(), pApplication, MediaType.Comforten, "8", "Haardroger");
                CreateUpdateMediaLink(unitOfWork, media, media.Guid, Guid.NewGuid().ToString(), pApplication, MediaType.Comforten, "9", "Barbecue");
                CreateUpdateMediaLink(unitOfWork, media, media.Guid, Guid.NewGuid().ToString(), pApplication, MediaType.Comforten, "10", "Jacuzzi");
                CreateUpdateMediaLink(unitOfWork, media, media.Guid, Guid.NewGuid().ToString(), pApplication, MediaType.Comforten, "11", "Sauna");
                CreateUpdateMediaLink(unitOfWork, media, media.Guid, Guid.NewGuid().ToString(), pApplication, MediaType.Comforten, "12", "Strijkijzer");

                //Lokaal
                CreateUpdateMediaLink(unitOfWork, media, media.Guid, Guid.NewGuid().ToString(), pApplication, MediaType.Plaats, "1", "Inkomhal");
                CreateUpdateMediaLink(unitOfWork, media, media.Guid, Guid.NewGuid().ToString(), pApplication, MediaType.Plaats, "2", "Woonkamer");
                CreateUpdateMediaLink(unitOfWork, media, media.Guid, Guid.NewGuid().ToString(), pApplication, MediaType.Plaats, "3", "Keuken");
                CreateUpdateMediaLink(unitOfWork, media, media.Guid, Guid.NewGuid().ToString(), pApplication, MediaType.Plaats, "4", "Berging");
                CreateUpdateMediaLink(unitOfWork, media, media.Guid, Guid.NewGuid().ToString(), pApplication, MediaType.Plaats, "5", "Slaapkamer 1");
                CreateUpdateMediaLink(unitOfWork, media, media.Guid, Guid.NewGuid().ToString(), pApplication, MediaType.Plaats, "6", "Slaapkamer 2");
                CreateUpdateMediaLink(unitOfWork, media, media.Guid, Guid.NewGuid().ToString(), pApplication, MediaType.Plaats, "7", "Slaapkamer 3");
                CreateUpdateMediaLink(unitOfWork, media, media.Guid, Guid.NewGuid().ToString(), pApplication, MediaType.Plaats, "8", "Slaapkamer 4");
                CreateUpdateMediaLink(unitOfWork, media, media.Guid, Guid.NewGuid().ToString(), pApplication, MediaType.Plaats, "9", "Slaapkamer 5");
                CreateUpdateMediaLink(unitOfWork, media, media.Guid, Guid.NewGuid().ToString(), pApplication, MediaType.Plaats, "10", "Badkamer");
                CreateUpdateMediaLink(unitOfWork, media, media.Guid, Guid.NewGuid().ToString(), pApplication, MediaType.Plaats, "11", "Toilet");
                CreateUpdateMediaLink(unitOfWork, media, media.Guid, Guid.NewGuid().ToString(), pApplication, MediaType.Plaats, "12", "Terras");
                // The one commit writes every link together. An exception in any earlier call
                // leaves the UnitOfWork uncommitted, so the using block drops all links from this
                // run.
                unitOfWork.CommitChanges();
            }
        }

        /// <summary>
        /// Follows the same pattern as the default seeding with a different set of codes: ten Soort
        /// codes, five Waarborg codes and eight ContractType codes. All use English keys as codes
        /// and only a Dutch description. pMediaCode appears only in the error message.
        /// </summary>
        public void CreateOrUpdateMediaLinkForMyRentPro(Applicatie pApplication, string pMediaCode, string pMediaGuid)
        {
            using (UnitOfWork unitOfWork = new UnitOfWork())
            {
                Media media = unitOfWork.Query<Media>().FirstOrDefault(a => a.Applicatie == pApplication && a.Guid == pMediaGuid);

                if (media == null)
                    throw new Exception(String.Format("The object media cannot be null. Media with code {0} cannot be found for application {1}.", pMediaCode, pApplication));

                //BuildingType
                CreateUpdateMediaLink(unitOfWork, media, media.Guid, Guid.NewGuid().ToString(), pApplication, MediaType.Soort, "House", "Rijhuis");
                // The Soort codes are matched case-sensitively as literal strings, as far as the
                // data store compares them that way. A changed spelling would create a new link
                // instead of updating the old one.
                CreateUpdateMediaLink(unitOfWork, media, media.Guid, Guid.NewGuid().ToString(), pApplication, MediaType.Soort, "SemiOpenHouse", "Halfopen bebouwing");
                CreateUpdateMediaLink(unitOfWork, media, media.Guid, Guid.NewGuid().ToString(), pApplication, MediaType.Soort, "OpenHouse", "Vrijstaande woning");
                CreateUpdateMediaLink(unitOfWork, media, media.Guid, Guid.NewGuid().ToString(), pApplication, MediaType.Soort, "Appartment", "Appartement");
                CreateUpdateMediaLink(unitOfWork, media, media.Guid, Guid.NewGuid().ToString(), pApplication, MediaType.Soort, "Studio", "Studio");
                CreateUpdateMediaLink(unitOfWork, media, media.Guid, Guid.NewGuid().ToString(), pApplication, MediaType.Soort, "Room", "Kamer");
                CreateUpdateMediaLink(unitOfWork, media, media.Guid, Guid.NewGuid().ToString(), pApplication, MediaType.Soort, "Villa", "Villa");
                CreateUpdateMediaLink(unitOfWork, media, media.Guid, Guid.NewGuid().ToString(), pApplication, MediaType.Soort, "SecondResidence", "Tweede verblijf");
                CreateUpdateMediaLink(unitOfWork, media, media.Guid, Guid.NewGuid().ToString(), pApplication, MediaType.Soort, "StudentsRental", "Studentenverhuur");
                CreateUpdateMediaLink(unitOfWork, media, media.Guid, Guid.NewGuid().ToString(), pApplication, MediaType.Soort, "Other", "Andere");
                
                //DepositType
                CreateUpdateMediaLink(unitOfWork, media, media.Guid, Guid.NewGuid().ToString(), pApplication, MediaType.Waarborg, "BlockedBankaccount", "Huurwaarborg gestort op een geblokkeerde rekenng op naam van de huurder");
                // Waarborg links use media type Waarborg. Each call adds or updates one deposit
                // option for the media.
                CreateUpdateMediaLink(unitOfWork, media, media.Guid, Guid.NewGuid().ToString(), pApplication, MediaType.Waarborg, "FinancialInstitution", "Huurwaarborg afgeleverd door een kredietinstelling");
                CreateUpdateMediaLink(unitOfWork, media, media.Guid, Guid.NewGuid().ToString(), pApplication, MediaType.Waarborg, "OCMW", "Huurwaarborg afgeleverd door het OCMW");
                CreateUpdateMediaLink(unitOfWork, media, media.Guid, Guid.NewGuid().ToString(), pApplication, MediaType.Waarborg, "InsuranceVoucher", "Deponeren van een verzekeringsbon");
                CreateUpdateMediaLink(unitOfWork, media, media.Guid, Guid.NewGuid().ToString(), pApplication, MediaType.Waarborg, "NoDeposit", "Geen waarborg");

                //ContractType
                CreateUpdateMediaLink(unitOfWork, media, media.Guid, Guid.NewGuid().ToString(), pApplication, MediaType.ContractType, "Housing", "Huisvesting");
                // ContractType links are stored under their own media type, so their codes cannot
                // collide with the Soort or Waarborg codes.
                CreateUpdateMediaLink(unitOfWork, media, media.Guid, Guid.NewGuid().ToString(), pApplication, MediaType.ContractType, "Commercial", "Handelshuur");
                CreateUpdateMediaLink(unitOfWork, media, media.Guid, Guid.NewGuid().ToString(), pApplication, MediaType.ContractType, "Common", "Gemeen recht");
                CreateUpdateMediaLink(unitOfWork, media, media.Guid, Guid.NewGuid().ToString(), pApplication, MediaType.ContractType, "Mixed", "Gemengde bestemming");
                CreateUpdateMediaLink(unitOfWork, media, media.Guid, Guid.NewGuid().ToString(), pApplication, MediaType.ContractType, "University", "Hogeschool en universiteit");
                CreateUpdateMediaLink(unitOfWork, media, media.Guid, Guid.NewGuid().ToString(), pApplication, MediaType.ContractType, "Special", "Gewone huur van bijzonder regeling");
                CreateUpdateMediaLink(unitOfWork, media, media.Guid, Guid.NewGuid().ToString(), pApplication, MediaType.ContractType, "Farm", "Landpacht");
                CreateUpdateMediaLink(unitOfWork, media, media.Guid, Guid.NewGuid().ToString(), pApplication, MediaType.ContractType, "Huntingandfishing", "Jacht en vispacht");
        
                // A single commit stores all 23 links, or none of them if an earlier call threw.
                unitOfWork.CommitChanges();
            }
        }

        /// <summary>
        /// Resolves the media by application and guid in the caller's session. If it is missing,
        /// this throws with the guid and application in the message.
        /// </summary>
        public MediaLink GetMediaLinkForMediaByMediaType(Session session, Applicatie pApplication, string pMediaGuid, 
            MediaType pMediaType, int pMediaTypeId)
        {
            Media media = session.Query<Media>().FirstOrDefault(a => a.Applicatie == pApplication && a.Guid == pMediaGuid);

            if (media == null)
                throw new Exception(String.Format("The object media cannot be null. Media with guid {0} cannot be found for application {1}.", pMediaGuid, pApplication));

            // Only Ligging, Plaats, Comforten and Subsoort pass this check. Any other MediaType,
            // such as Soort or Waarborg, throws ArgumentOutOfRangeException naming pMediaType.
            switch (pMediaType)
            {
                case MediaType.Ligging:
                    break;
                case MediaType.Plaats:
                    break;
                case MediaType.Comforten:
                    break;
                case MediaType.Subsoort:
                    break;
                default:
                    throw new ArgumentOutOfRangeException("pMediaType", pMediaType, null);
            }

            return null;
        }

    }
}
