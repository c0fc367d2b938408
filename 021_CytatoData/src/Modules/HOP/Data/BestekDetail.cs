/*
 * Holds one supplier line of a bestek: the Leverancier asked, the receipt date, the amount and a
 * remark, plus read-only address, place and phone fields taken from that Leverancier. Its main job
 * is GetMergeDataObject, which fills a MergeFieldsBestek for letter generation. The fields come
 * from the current user, the supplier's communication settings, the parent Bestek, its Opdracht
 * and building. Published Opdracht photos are copied or shrunk into temp files for the merge.
 * GetPath and ReturnPath turn a document's group chain into a file path, and ResizeImage scales
 * the larger photos.
 */
using DevExpress.Xpo;
using System;
using System.Linq;
using Cytato.Data.Settings.Base;
using Cytato.Data.Modules.BRF.Data;
using Wellevel.Framework.Extensions;
using Cytato.Data.Modules.BRF.Data.MergeFields;
using System.IO;
using Wellevel.Framework.Data;
using Cytato.Data.Settings;
using Wellevel.Framework.Attributes;
using Enum = Wellevel.Framework.Attributes.Enum;
using Cytato.Data.Modules.NAW.Data;
using Cytato.Data.Modules.DOC.Data;
using Cytato.Data.Extensions;
using Dornera.Framework.Logging;

namespace Cytato.Data.Modules.HOP.Data {
	/// <summary>
	/// DeferredDeletion(false) makes XPO delete rows from HOP_BestekDetail outright instead of only
	/// marking them.
	/// </summary>
	[DeferredDeletion(false), Persistent(@"HOP_BestekDetail"), ClsGuid("fd95c2d6-a5b8-4065-9540-b21f58aaff6d")]
	public class BestekDetail : CustomXPObject<BestekDetail> {
		#region Opmerking
		private string _opmerking;

		[Size(1000), EditCategory(@"Algemeen"), ShowInChildRecord(false, true)]
		public string Opmerking {
			get { return _opmerking; }
			set { SetPropertyValue("Opmerking", ref _opmerking, value); }
		}
		#endregion
		#region Bestek
		private Bestek _bestek;

		/// <summary>
		/// The index covers Bestek together with Leverancier, so the same supplier can appear only
		/// once under a given Bestek.
		/// </summary>
		[Indexed("Leverancier", Unique = true), RequiredField()]
		[Persistent(@"BestekFK"), Association(@"BestekDetail-Bestek")]
		public Bestek Bestek {
			get { return _bestek; }
			set { SetPropertyValue<Bestek>("Bestek", ref _bestek, value); }
		}
		#endregion
		#region Leverancier
		private Leverancier _leverancier;

		[EditCategory(@"Algemeen"), ShowInChildRecord(true, true), RequiredField()]
		[Persistent(@"LeverancierFK")]
		public Leverancier Leverancier {
			get { return _leverancier; }
			set { SetPropertyValue<Leverancier>("Leverancier", ref _leverancier, value); }
		}
		#endregion
		#region LeverancierAdres
		[EditCategory(@"Algemeen", Enum.Accessibility.ReadOnly), ShowInChildRecord, Caption("Adres"), NonPersistent()]
		public string LeverancierAdres { get { return Leverancier != null ? Leverancier.Adres : string.Empty; } }
		#endregion
		#region LeverancierPostcodeWoonplaats
		[EditCategory(@"Algemeen", Enum.Accessibility.ReadOnly), ShowInChildRecord, Caption("Woonplaats"), NonPersistent()]
		public string LeverancierWoonplaats { 
			get { 
				// With no Leverancier or no Gemeente this returns an empty string; otherwise it
				// joins postcode and place name with a space, for example "1000" and "X" give
				// "1000 X".
				return (Leverancier?.Gemeente != null) ? Leverancier.Gemeente.Postcode + " " + Leverancier.Gemeente.Naam : ""; 
			} 
		}
		#endregion
		#region LeverancierTelefoon
		[EditCategory(@"Algemeen", Enum.Accessibility.ReadOnly), ShowInChildRecord, Caption("Telefoon"), NonPersistent()]
		public string LeverancierTelefoon { get { return Leverancier != null ? Leverancier.Telefoon : string.Empty; } }
		#endregion
		#region OntvangstDatum
		private DateTime _ontvangstDatum;

		[Caption("Ontvangstdatum"), ShowInChildRecord(true, true), EditCategory(@"Algemeen")]
		public DateTime OntvangstDatum {
			get { return _ontvangstDatum; }
			set { SetPropertyValue<DateTime>("OntvangstDatum", ref _ontvangstDatum, value); }
		}
		#endregion
		#region Bedrag
		private decimal _bedrag;

		/// <summary>
		/// The amount uses a numeric two-decimal edit mask and is marked read-only in the edit
		/// category.
		/// </summary>
		[EditMask("N2", MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric), ShowInChildRecord(true, true), EditCategory(@"Algemeen", Enum.Accessibility.ReadOnly)]
		public decimal Bedrag {
			get { return _bedrag; }
			set { SetPropertyValue<decimal>("Bedrag", ref _bedrag, value); }
		}
		#endregion
		#region BriefwisselingDetailCollection
		/// <summary>
		/// Aggregated makes the linked BriefwisselingDetail rows part of this line, so XPO deletes
		/// them with it.
		/// </summary>
		[Association(@"BriefwisselingDetail-BestekDetail")]
		[Aggregated]
		public XPCollection<BriefwisselingDetail> BriefwisselingDetailCollection { get { return GetAssociatedCollection<BriefwisselingDetail>("BriefwisselingDetailCollection"); } }
		#endregion

		/// <summary>
		/// Returns a new bitmap that the caller must dispose; the source image is left untouched.
		/// </summary>
		private System.Drawing.Image ResizeImage(System.Drawing.Image image, System.Drawing.Size size, bool preserveAspectRatio = true) {
			int newWidth;
			int newHeight;
			if (preserveAspectRatio) {
				int originalWidth = image.Width;
				int originalHeight = image.Height;
				float percentWidth = (float)size.Width / (float)originalWidth;
				float percentHeight = (float)size.Height / (float)originalHeight;
				// The smaller of the two ratios wins so the result fits inside the box. For
				// example, 1200x800 into 600x1000 gives ratios 0.5 and 1.25, so 0.5 is used and
				// the result is 600x400, with the int casts truncating any fraction.
				float percent = percentHeight < percentWidth ? percentHeight : percentWidth;
				newWidth = (int)(originalWidth * percent);
				newHeight = (int)(originalHeight * percent);
			} else {
				newWidth = size.Width;
				newHeight = size.Height;
			}
			// Drawing with HighQualityBicubic onto a fresh bitmap of the target size does the
			// actual scaling.
			System.Drawing.Image newImage = new System.Drawing.Bitmap(newWidth, newHeight);
			using (System.Drawing.Graphics graphicsHandle = System.Drawing.Graphics.FromImage(newImage)) {
				graphicsHandle.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;
				graphicsHandle.DrawImage(image, 0, 0, newWidth, newHeight);
			}
			return newImage;
		}


		/// <summary>
		/// Builds the full path as the company DocumentPath setting, then one folder per
		/// Documentgroep ID from the root down, then the file name. Throws on a null filename.
		/// </summary>
		private string GetPath(string filename, int documentGroepId) {
			if (filename == null)
				throw new System.ArgumentNullException("filename");

			var documentGroep = from a in new DevExpress.Xpo.XPQuery<Documentgroep>(this.Session)
								where a.ID == documentGroepId
								select a;
			Documentgroep dg = documentGroep.FirstOrDefault();
			if (dg != null) {
				string activeDir = SettingsBase<Firma>.Settings.DocumentPath.Trim();
				activeDir = ReturnPath(activeDir, dg);
				string res = System.IO.Path.Combine(activeDir, filename);
				return res;
			}
			// An unknown group ID yields an empty string, which callers then treat as a file that
			// does not exist.
			return string.Empty;
		}

		/// <summary>
		/// Recurses to the root parent first so the IDs are added top-down. A group 7 under root
		/// group 3 with base "B" gives "B\3\7".
		/// </summary>
		private string ReturnPath(string activeDir, Documentgroep documentgroep) {
			string currentPath = activeDir;
			if (documentgroep.Parent != null) {
				activeDir = ReturnPath(currentPath, documentgroep.Parent);
				currentPath = string.Format(@"{0}\{1}", activeDir, documentgroep.ID);
			} else
				currentPath = string.Format(@"{0}\{1}", activeDir, documentgroep.ID);

			return currentPath;
		}

		/// <summary>
		/// Shorthand for the normal, non-reminder letter.
		/// </summary>
		public Modules.BRF.Data.MergeFields.MergeFieldsGlobal GetMergeObject(bool priGrouped) {
			return GetMergeDataObject(priGrouped, false);
		}

		/// <summary>
		/// The rappel flag selects the reminder communication type for the supplier and is also
		/// passed on when mail copies are created. Any exception thrown while building the object
		/// is logged, and the method then returns null instead of a partial merge object.
		/// </summary>
		public Modules.BRF.Data.MergeFields.MergeFieldsGlobal GetMergeDataObject(bool priGrouped, bool rappel) {
			try {
				// The supplier's communication settings supply the channel flags and e-mail
				// address below. InValidEmail is set when e-mail is the chosen channel but no
				// address is filled in.
				var briefwisselingCommunicatie = this.Leverancier.GetBriefwisselingCommunicatie(rappel ? Cytato.Data.Modules.NAW.Data.Enums.CommunicatieVormType.BriefwisselingRappelBestek : Cytato.Data.Modules.NAW.Data.Enums.CommunicatieVormType.BriefwisselingBestek);
				var mergeObj = new MergeFieldsBestek() {
					CustomXPObject = this,
					WType = typeof(BestekDetail),
					Id = base.ID,
					BESTEKDATUMAANVRAAG = this.Bestek.AanvraagDatum.ToStringFormat(),
					BESTEKDATUMSTART = this.Bestek.StartDatum.ToStringFormat(),
					BESTEKDATUMEINDE = this.Bestek.EindeDatum.ToStringFormat(),
					BESTEKCONTACTPERSOON = Global.Data.User.VoornaamNaam,
					COM_AANGETEKEND = briefwisselingCommunicatie.Aangetekend,
					COM_AFDRUK = briefwisselingCommunicatie.Afdruk,
					COM_EMAIL = briefwisselingCommunicatie.Email,
					COM_FAX = briefwisselingCommunicatie.Fax,
					COM_EMPTY = briefwisselingCommunicatie.Empty,
					EMAIL = briefwisselingCommunicatie.EmailUrl,
					InValidEmail = briefwisselingCommunicatie.Email && String.IsNullOrEmpty(briefwisselingCommunicatie.EmailUrl),
					AANGETEKEND = briefwisselingCommunicatie.AangetekendOmschrijving,
					GEBRUIKERINITIALEN = Global.Data.User.Initialen, 	//Gebruiker - Initialen
					GEBRUIKERNAAM = Global.Data.User.Naam,     // Gebruiker - Naam
					GEBRUIKERVOORNAAM = Global.Data.User.Voornaam,     // Gebruiker - Voornaam
					GEBRUIKERTELEFOON = Global.Data.User.Telefoon,
					GEBRUIKERFAX = Global.Data.User.Fax,
					GEBRUIKERGSM = Global.Data.User.Gsm,
					GEBRUIKEREMAIL = Global.Data.User.Email,
					GEBRUIKERHANDTEKENING = Global.Data.User.Handtekening,
					AppendBestandsnaam = $"BESTEK_{(base.ID)}"
				};

				// A MailCopies list already present on the Opdracht is reused; a new one is
				// created only when it is null.
				if (this.Bestek?.Opdracht != null)
					mergeObj.MailCopies = this.Bestek.Opdracht.MailCopies ?? this.Bestek.Opdracht.CreateMailCopiesList(true, rappel);
				if (this.Bestek.Opdracht?.Gebouw != null) {
					mergeObj.GEBOUWCODE = this.Bestek.Opdracht.Gebouw.Code;
					mergeObj.GEBOUWNAAM = this.Bestek.Opdracht.Gebouw.Naam;
					mergeObj.GEBOUWADRES = this.Bestek.Opdracht.Gebouw.Adres;
					mergeObj.GEBOUWWOONPLAATS = this.Bestek.Opdracht.Gebouw.Postcode + " " + this.Bestek.Opdracht.Gebouw.Woonplaats;
				}
				if (this.Leverancier != null) {
					mergeObj.LeverancierFk = this.Leverancier.ID;
					// NAAM1 and SortField get the same value: supplier name, the Opdracht number
					// in slash format, and "B", for example "Naam - 2023/00017 - B", or just the
					// name when there is no Opdracht.
					mergeObj.NAAM1 = ((this.Bestek.Opdracht != null) ? $"{this.Leverancier.Naam} - {this.Bestek.Opdracht.Nummer:0000/00000} - B" : this.Leverancier.Naam);
					mergeObj.SortField = ((this.Bestek.Opdracht != null) ? $"{this.Leverancier.Naam} - {this.Bestek.Opdracht.Nummer:0000/00000} - B" : this.Leverancier.Naam);

					mergeObj.BESTEKLEVERANCIERNUMMER = this.Leverancier.Nummer.ToString("D");
					mergeObj.BESTEKLEVERANCIERNAAM = this.Leverancier.Naam;
					mergeObj.BESTEKLEVERANCIERADRES = this.Leverancier.Adres;
					mergeObj.BESTEKLEVERANCIERWOONPLAATS = this.Leverancier.Postcode + " " + this.Leverancier.Woonplaats;
					mergeObj.BESTEKLEVERANCIERLAND = this.Leverancier.Land;
					mergeObj.BESTEKLEVERANCIEREMAIL = this.Leverancier.GetEmailUrl();
					mergeObj.BESTEKLEVERANCIERTELEFOON = this.Leverancier.Telefoon;
					mergeObj.BESTEKLEVERANCIERTELEFOON2 = this.Leverancier.Telefoon2;
					mergeObj.BESTEKLEVERANCIERFAX = this.Leverancier.Fax;
					mergeObj.BESTEKLEVERANCIERGSM = this.Leverancier.Gsm;
					mergeObj.TAAL = this.Leverancier.Taal.ToString();
					mergeObj.TaalObject = this.Leverancier.Taal;
				}

				if (this.Bestek?.Opdracht != null) {
					var opdracht = this.Bestek.Opdracht;
					mergeObj.OpdrachtNummerLong = opdracht.Nummer;
					mergeObj.OPDRACHTNUMMER = opdracht.Nummer.ToString("0000/00000");
					mergeObj.OPDRACHTGEBOUWOUDERDAN = (opdracht.GebouwOuderDan) ? "Ja" : "Nee";
					mergeObj.OPDRACHTGEBOUWOPMERKING = opdracht.GebouwOpmerking;
					mergeObj.BESTEKAFDELING = opdracht.Applicatie.ToString();
					mergeObj.BESTEKOORSPRONG = (opdracht.OpdrachtOorsprong != null ? opdracht.OpdrachtOorsprong.Omschrijving : string.Empty);
					mergeObj.BESTEKDOSSIERNUMMER = (opdracht.DossierDetail?.Dossier != null ? opdracht.DossierDetail.Dossier.Nummer : string.Empty);
					mergeObj.BESTEKAANVRAGER = opdracht.Aanvrager;
					mergeObj.BESTEKBETREFT = opdracht.Betreft;
					mergeObj.BESTEKOMSCHRIJVING = opdracht.Omschrijving;
					mergeObj.BESTEKBARCODE = opdracht.Barcode.ToString("D");
					mergeObj.AppendBetreftStr = this.Bestek.Opdracht.Nummer.ToString("0000/00000");
					// Only photos whose first OpdrachtFoto link has PubliceerOpBestek set are
					// taken; photos without any link are skipped.
					foreach (var fp in this.Bestek.Opdracht.FotoIEnumerable.Where(f => f.OpdrachtFotoCollection.FirstOrDefault() != null && f.OpdrachtFotoCollection.First().PubliceerOpBestek)) {
						string fullPath = string.Empty;
						if (fp.Document != null) {
							// A photo with no Document keeps an empty path and is skipped by the
							// File.Exists check below.
							fullPath = this.GetPath(fp.Document.BestandsnaamN, fp.Document.Documentgroep.ID);

						}

						if (!File.Exists(fullPath))
							continue;

						string extension = Path.GetExtension(fullPath);
						// Each photo gets its own GUID-named temp file with the original
						// extension, so the merge never refers to the source file itself.
						string tempFile = Path.Combine(Global.Data.GetTempAppFolder(), $"{Guid.NewGuid()}{extension}");
						// The using block releases the bitmap's hold on the source file once it
						// has been copied or resized.
						using (var image = new System.Drawing.Bitmap(fullPath)) {

							// Only images wider than 600 pixels are scaled, into a 600x1000 box
							// with the aspect ratio kept. Narrower images are copied byte for
							// byte, overwriting any existing temp file.
							if (image.Width > 600) {
								var newSize = new System.Drawing.Size(600, 1000);
								using (var resizedImage = ResizeImage(image, newSize, true))
									resizedImage.Save(tempFile);
							} else {
								File.Copy(fullPath, tempFile, true);
							}
						}
						// The stored path has each backslash doubled.
						mergeObj.OpdrachtFotos.Add(new MergeFieldsOpdrachtFoto() { FOTO = tempFile.Replace(@"\", @"\\") });

					}
				}
				return mergeObj;
			} catch (Exception exc) {
				// The log line names the class, the method, the Bestek and Opdracht numbers and
				// the supplier, each read through null-conditional access. This keeps the log call
				// itself from throwing when one of them is missing.
				LogHandler.Instance.LogError(Dornera.Framework.Logging.Enums.LogTypeEnum.Error, exc, string.Format("{0} - {1} - BESTEK:{2:####/#####} Leverancier:{3} Opdracht:{4:####/#####} - {5}", "BestekDetail", "GetMergeObject", this.Bestek?.Nummer, this.Leverancier?.Naam, this.Bestek?.Opdracht?.Nummer, exc.Message));
			}
			return null;
		}

		/// <summary>
		/// Every XPO object is bound to a Session, which it passes on to the base class.
		/// </summary>
		public BestekDetail(Session session) : base(session) { }
	}
}
