/*
 * Persists a maintenance contract through DevExpress XPO, linking a building to a supplier and a
 * contract kind. It also stores a contract number, frequency, start and end dates, and internal
 * and public remarks. Each stored property routes its setter through SetPropertyValue so the
 * session sees the change. The address and contact properties are read-only, taken live from the
 * linked supplier, and never stored. Documenten queries the same session for linked documents on
 * every read, and GetQueryableLookupList builds a filtered, projected query for lookup lists.
 */
using System;
using System.Linq;
using System.Linq.Expressions;
using AutoMapper.Configuration.Conventions;
using DevExpress.Xpo;
using Wellevel.Framework.Attributes;
using Wellevel.Framework.Attributes.Enum;
using Wellevel.Framework.Data;
using Wellevel.Framework.Extensions;
using Cytato.Data.Attributes;
using Cytato.Data.Modules.DOC.Data;
using Cytato.Data.Vertalingen;
using Dornera.Framework.Logging;

namespace Cytato.Data.Modules.NAW.Data
{
	/// <summary>
	/// Onderhoudscontract
	/// </summary>
	[ClsGuid("9457e67a-7488-4f36-9bde-bc19ffa1b1a0"), 
		Caption("Onderhoudscontracten"),
		Persistent("NAW_Onderhoudscontract"),
		DeferredDeletion(false)]
	public class Onderhoudscontract : CustomXPObject<Onderhoudscontract>
	{
		#region a) PRIVATE members
		/// <summary>
		/// Backing fields for the persisted properties; they are written only through
		/// SetPropertyValue in the matching setters so the session records every change.
		/// </summary>
		private System.DateTime _beginDatum;
		private bool _contract;
		private string _contractNr;
		private System.DateTime _eindDatum;
		private byte _freq;
		private Gebouw _gebouw;
		private Leverancier _maatschappij;
		private string _merkType;
		private byte _nadien;
		private string _opmerking;
		private string _opmerkingPubliek;
		private SoortContract _soortContract;
		#endregion

		#region b) PROPERTY overrides
		/// <summary>
		/// Shows the supplier's name, or an empty string while no supplier is set, for example on a
		/// freshly created record.
		/// </summary>
		public override string DisplayValue => Maatschappij != null ? Maatschappij.Naam : "";

		/// <summary>
		/// New records get the add caption; otherwise the kind description and supplier name fill
		/// the two placeholders, and a missing kind or supplier gives null, which string.Format
		/// renders as empty text.
		/// </summary>
		public override string Caption => IsNewRecord ? Vertalingen.Literals.Resources.Onderhoudscontract_Caption_Onderhoudscontract___Toevoegen : string.Format(Vertalingen.Literals.Resources.Onderhoudscontract_Caption_Onderhoudscontract____0_____1_, SoortContract?.Omschrijving, Maatschappij?.Naam);
		#endregion

		#region c) PUBLIC properties
		/// <summary>
		/// Gebouw
		/// </summary>
		[EditCategory("Algemeen")]
		[RequiredField]
		[Persistent("GebouwFK"), Association("Onderhoudscontract-Gebouw")]
		[ShowInSearcher]
		[PropertyOrder(1)]
		public Gebouw Gebouw
		{
			get
			{
				return _gebouw;
			}
			set
			{
				// Stored in the GebouwFK column; the Association attribute names the XPO relation
				// this reference takes part in.
				SetPropertyValue("Gebouw", ref _gebouw, value);
			}
		}

		/// <summary>
		/// Soort
		/// </summary>
		[EditCategory("Algemeen")]
		[RequiredField]
		[Caption("Soort")]
		[ShowInChildRecord]
		[ShowInSearcher]
		[Persistent("SoortContractFK")]
		[PropertyOrder(2)]
		public SoortContract SoortContract
		{
			get
			{
				return _soortContract;
			}
			set
			{
				SetPropertyValue("SoortContract", ref _soortContract, value);
			}
		}

		/// <summary>
		/// Merk / Type
		/// </summary>
		[EditCategory("Algemeen")]
		[Caption("Merk / Type")]
		[ShowInChildRecord]
		[ShowInSearcher]
		[Size(40)]
		[PropertyOrder(2)]
		public string MerkType
		{
			get
			{
				return _merkType;
			}
			set
			{
				SetPropertyValue("MerkType", ref _merkType, value);
			}
		}

		/// <summary>
		/// Maatschappij
		/// </summary>
		[EditCategory("Algemeen")]
		[RequiredField]
		[ShowInChildRecord]
		[ShowInSearcher]
		[Persistent("LeverancierFK")]
		[PropertyOrder(3)]
		public Leverancier Maatschappij
		{
			get
			{
				return _maatschappij;
			}
			set
			{
				SetPropertyValue("Maatschappij", ref _maatschappij, value);
			}
		}

		/// <summary>
		/// Contract
		/// </summary>
		[EditCategory("Algemeen")]
		[Caption("Contract")]
		[ShowInChildRecord]
		[ShowInSearcher]
		[PropertyOrder(11)]
		public bool Contract
		{
			get
			{
				return _contract;
			}
			set
			{
				SetPropertyValue("Contract", ref _contract, value);
			}
		}

		/// <summary>
		/// Contractnummer
		/// </summary>
		[EditCategory("Algemeen")]
		[Caption("Contractnummer")]
		[Size(40)]
		[ShowInChildRecord]
		[ShowInSearcher]
		[PropertyOrder(12)]
		public string ContractNr
		{
			get
			{
				return _contractNr;
			}
			set
			{
				SetPropertyValue("ContractNr", ref _contractNr, value);
			}
		}

		/// <summary>
		/// Documenten
		/// </summary>
		[ShowInChildRecord]
		public bool Documenten
		{
			get
			{
				// Starts false so every path that skips the query or fails still reports no
				// documents.
				bool documentPresent = false;
				try
				{
					// Skips the lookup while the object is loading, so reading this during a load
					// yields false without querying the database.
					if (!IsLoading)
					{
						// Finds the document group registered for this class by matching its
						// ClsGuid; without such a group no link can match and the result stays
						// false.
						Documentgroep documentgroep = Session.Query<Documentgroep>().FirstOrDefault(d => d.ClsGuid == typeof(Onderhoudscontract).ClsGuid());

						if (documentgroep != null)
						{
							// True when at least one link points at this record's ID, carries this
							// class's ClsGuid as reference type and belongs to that group; the
							// null check on Documentgroep keeps ungrouped links out.
							documentPresent = new XPQuery<DocumentLink>(Session).Any(a => a.ReferentieID == this.ID && a.ReferentieType == typeof(Onderhoudscontract).ClsGuid() && a.Documentgroep != null && a.Documentgroep.ID == documentgroep.ID);
						}
					}
				}
				catch(Exception ex)
				{
                    // A failing query is logged and swallowed, so callers get false instead of an
                    // exception.
                    LogHandler.Instance.LogError(Dornera.Framework.Logging.Enums.LogTypeEnum.NAW, ex, "Check if document(s) present for maintenance contract failed.");
                }
				return documentPresent;
            }
		}

		/// <summary>
		/// Frequentie
		/// </summary>
		[EditCategory("Algemeen")]
		[Caption("Frequentie")]
		[Repository(0, 99, 1, "D2", true)]
		[ShowInChildRecord(false, true)]
		[ShowInSearcher(false, true)]
		[PropertyOrder(13)]
		public byte Freq
		{
			get
			{
				return _freq;
			}
			set
			{
				// Freq and Nadien are bytes, so stored values always lie between 0 and 255.
				SetPropertyValue("Freq", ref _freq, value);
			}
		}

		/// <summary>
		/// Begindatum
		/// </summary>
		[EditCategory("Algemeen")]
		[Caption("Begindatum")]
		[ShowInChildRecord(false, true)]
		[ShowInSearcher(false, true)]
		[PropertyOrder(14)]
		public System.DateTime BeginDatum
		{
			get
			{
				return _beginDatum;
			}
			set
			{
				SetPropertyValue("BeginDatum", ref _beginDatum, value);
			}
		}

		/// <summary>
		/// Einddatum
		/// </summary>
		[EditCategory("Algemeen")]
		[Caption("Einddatum")]
		[ShowInChildRecord]
		[ShowInSearcher]
		[PropertyOrder(15)]
		public System.DateTime EindDatum
		{
			get
			{
				return _eindDatum;
			}
			set
			{
				SetPropertyValue("EindDatum", ref _eindDatum, value);
			}
		}

		/// <summary>
		/// Nadien
		/// </summary>
		[EditCategory("Algemeen")]
		[Repository(0, 99, 1, "D2", true)]
		[ShowInChildRecord(false, true)]
		[ShowInSearcher(false, true)]
		[PropertyOrder(16)]
		public byte Nadien
		{
			get
			{
				return _nadien;
			}
			set
			{
				SetPropertyValue("Nadien", ref _nadien, value);
			}
		}

		/// <summary>
		/// Interne opmerking
		/// </summary>
		[EditCategory("Extra")]
		[Repository(RepositoryItem.Memo, 5)]
		[Caption("Interne opmerking")]
		[Size(1000)]
		[PropertyOrder(17)]
		public string Opmerking
		{
			get
			{
				return _opmerking;
			}
			set
			{
				SetPropertyValue("Opmerking", ref _opmerking, value);
			}
		}

		/// <summary>
		/// Publieke opmerking
		/// </summary>
		[EditCategory("Extra")]
		[Repository(RepositoryItem.Memo, 5)]
		[Caption("Publieke opmerking")]
		[Size(1000)]
		[PropertyOrder(18)]
		public string OpmerkingPubliek
		{
			get
			{
				return _opmerkingPubliek;
			}
			set
			{
				SetPropertyValue("OpmerkingPubliek", ref _opmerkingPubliek, value);
			}
		}

		#region Maatschappij gerelateerde info
		/// <summary>
		/// Straat
		/// </summary>
		[NonPersistent]
		[EditCategory("Algemeen")]
		[PropertyOrder(4)]
		public string Adres
		{
			get
			{
				// These contact properties mirror the linked supplier and fall back to an empty
				// string when none is linked; they are NonPersistent, so nothing here is saved
				// with the contract.
				return Maatschappij != null ? Maatschappij.Adres : string.Empty;
			}
		}

		/// <summary>
		/// Postcode
		/// </summary>
		[NonPersistent]
		[EditCategory("Algemeen")]
		[PropertyOrder(5)]
		public string Postcode
		{
			get
			{
				// The null-conditional covers both a missing supplier and a supplier without a
				// municipality; with a supplier but no Gemeente the result is an empty string
				// rather than an exception.
				return Maatschappij?.Gemeente != null ? Maatschappij.Gemeente.Postcode : string.Empty;
			}
		}

		/// <summary>
		/// Gemeente
		/// </summary>
		[NonPersistent]
		[EditCategory("Algemeen")]
		[PropertyOrder(6)]
		public string Woonplaats
		{
			get
			{
				// Same guard as Postcode, but returns the municipality's name.
				return Maatschappij?.Gemeente != null ? Maatschappij.Gemeente.Naam : string.Empty;
			}
		}

		/// <summary>
		/// Telefoon
		/// </summary>
		[NonPersistent]
		[EditCategory("Algemeen")]
		[PropertyOrder(7)]
		public string Telefoon
		{
			get
			{
				return Maatschappij != null ? Maatschappij.Telefoon : string.Empty;
			}
		}

		/// <summary>
		/// Gsm
		/// </summary>
		[NonPersistent]
		[EditCategory("Algemeen")]
		[PropertyOrder(8)]
		public string Gsm
		{
			get
			{
				return Maatschappij != null ? Maatschappij.Gsm : string.Empty;
			}
		}

		/// <summary>
		/// Fax
		/// </summary>
		[NonPersistent]
		[EditCategory("Algemeen")]
		[PropertyOrder(9)]
		public string Fax
		{
			get
			{
				return Maatschappij != null ? Maatschappij.Fax : string.Empty;
			}
		}

		/// <summary>
		/// Email
		/// </summary>
		[NonPersistent]
		[EditCategory("Algemeen")]
		[PropertyOrder(10)]
		public string Email
		{
			get
			{
				return Maatschappij != null ? Maatschappij.Email : string.Empty;
			}
		}
		#endregion
		#endregion

		#region d) PROTECTED/INTERNAL methods
		public static IQueryable GetQueryableLookupList(UnitOfWork uow, Expression expression)
		{
			// Applies the passed expression only when it is a predicate over Onderhoudscontract; a
			// null or differently typed expression becomes a match-all filter. The projection
			// returns just the ID, supplier name and kind description, which the XPQuery provider
			// turns into a database query instead of loading whole objects.
			return new XPQuery<Onderhoudscontract>(uow).Where(expression as Expression<Func<Onderhoudscontract, bool>> ?? (k => true)).Select(k => new
			{
				k.ID,
				Maatschappij = k.Maatschappij.Naam,
				SoortContract = k.SoortContract.Omschrijving
			});
		}
		#endregion
		
		#region e) PUBLIC constructors
		/// <summary>
		/// Creates new Onderhoudscontract
		/// </summary>
		public Onderhoudscontract( Session session ) : base(session) {}
		#endregion
	}
}
