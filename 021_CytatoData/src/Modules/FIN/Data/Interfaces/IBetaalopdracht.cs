/*
 * Declares one payment order row: ID, a Check flag, Code, Naam, Periode and Nummer, and the limit
 * and booking dates. It also holds ReedsBetaald, Betaalopdracht, Saldo and NuTeBetalenBedrag as
 * decimals, a Betaalbevel flag, IBAN and BIC, and Geblokkeerd as a non-nullable DateTime with
 * Blokkeerreden.
 */
using System;

namespace Cytato.Data.Modules.FIN.Data.Interfaces
{
	public interface IBetaalopdracht
	{
		int ID { get; set; }
		bool Check { get; set; }
		string Code { get; set; }
		string Naam { get; set; }
		DateTime Limietdatum { get; set; }
		string Periode { get; set; }
		string Nummer { get; set; }
		DateTime Boekingsdatum { get; set; }
		decimal ReedsBetaald { get; set; }
		decimal Betaalopdracht { get; set; }
		decimal Saldo { get; set; }
		decimal NuTeBetalenBedrag { get; set; }
		bool Betaalbevel { get; set; }
		string Iban { get; set; }
		string Bic { get; set; }
		string Omschrijving { get; set; }
		DateTime Geblokkeerd { get; set; }
		string Blokkeerreden { get; set; }
	}
}
