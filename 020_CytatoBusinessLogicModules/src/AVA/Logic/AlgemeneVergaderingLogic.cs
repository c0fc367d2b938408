/*
 * Manages proxies (Volmacht) at a general meeting. ZetLaattijdigAanwezig records a late arrival
 * and links the checked clients, and the arriver itself when it is absent, to a proxy holder. It
 * creates each proxy through NieuweVolmachtToevoegen and CreateVolmacht. CreateVolmacht runs
 * TestVolmachten for the holder, which counts the holder's proxies and its share of the building's
 * distribution key and then sets Geldig on that holder's open proxies. ControleNieuweVolmacht then
 * checks each new proxy and, if it came out invalid, unlinks the owner's attendance rows from the
 * holder and deletes the proxy.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Wellevel.Framework.Data;
using Cytato.Data.Ava.Modules.AVA.Data;
using Cytato.Data.Modules.AVA.Data.Enums;
using Cytato.Data.Modules.AVA.Data.NP;

namespace Cytato.BusinessLogic.Modules.AVA.Logic
{
    /// <summary>
    /// Holds no state of its own; every method works only on the meeting and attendance objects
    /// passed in.
    /// </summary>
    public class AlgemeneVergaderingLogic
    {
        /// <summary>
        /// Returns true when newVolmacht is null or still valid. When it is invalid it returns
        /// false and, if the owner has attendance rows that point at aanwezigheid as holder, clears
        /// their holder link, proxy flag and late-arrival time and deletes the proxy; with no such
        /// rows the proxy is left in place.
        /// </summary>
        public bool ControleNieuweVolmacht(AlgemeneVergadering vergadering, Aanwezigheid aanwezigheid, Volmacht newVolmacht)
        {
            if (newVolmacht != null && !newVolmacht.Geldig)
            {
                var teVerwijderenAanwezigheden = vergadering.AanwezigheidCollection.Where(a => a.Klant == newVolmacht.Eigenaar && a.VolmachthebberGuid == aanwezigheid.Guid).ToList();
                if (teVerwijderenAanwezigheden.Any())
                {
                    // Only the first affected row is named in the message, though all of them are
                    // reset below.
                    var volmachtAanwezigheid = teVerwijderenAanwezigheden.FirstOrDefault();
                    if (volmachtAanwezigheid != null)
                    {
                        var msg = "Volmacht voor " + volmachtAanwezigheid.Naam + " is ongeldig en vervalt bijgevolg!";
                        Wellevel.Framework.UI.MessageBox.ShowOK(msg, System.Windows.Forms.MessageBoxIcon.Asterisk);
                    }
                    foreach (var te in teVerwijderenAanwezigheden)
                    {
                        te.VolmachthebberGuid = Guid.Empty;
                        te.VolmachtNP = false;
                        te.LaattijdigAanwezig = DateTime.MinValue;
                    }
                    vergadering.Session.Delete(newVolmacht);
                }
                return false;
            }
            return true;
        }

        /// <summary>
        /// Re-evaluates whether the open proxies held by the holder that aanwezigheid matches are
        /// valid; proxies flagged Afgesloten are never touched.
        /// </summary>
        public void TestVolmachten(AlgemeneVergadering vergadering, Aanwezigheid aanwezigheid)
        {
            if (aanwezigheid == null)
            {
                return;
            }
            // Builds one entry per holder key (client key plus external name). Percent is the
            // holder's own share plus every share handed to it, divided by the building's
            // distribution key. Example: own share 50 and four proxies totalling 100 with a key of
            // 1000 gives 150 / 1000 = 0.15, rounded to four decimals, times 100 = 15.
            var volmachthebberNpLst = vergadering.VolmachtCollection
                .GroupBy(l => new { l.Volmachthebber, l.AnderDanEigenaar })
                .Select(o => new VolmachthebberNP
                {
                    VolmachthebberFk = Convert.ToInt32(o.First().Volmachthebber),
                    Naam = o.First().VolmachthebberString,
                    Aandeel = o.First().VolmachthebberAandeel,
                    AantalVolmachten = (short)o.Count(),
                    AandeelVolmachten = o.Sum(p => p.Aandeel),
                    Totaal = string.Format("{0:0.00} / {1:0.00}", o.First().VolmachthebberAandeel + o.Sum(p => p.Aandeel), vergadering.GebouwVerdeelSleutel),
                    Percent = Math.Round((o.First().VolmachthebberAandeel + o.Sum(p => p.Aandeel)) / vergadering.GebouwVerdeelSleutel, 4) * 100
                }).ToList();
            // Matches the entry by client key when aanwezigheid has a positive Klant, or by
            // display name; with no match nothing changes.
            var volmachthebberNp = volmachthebberNpLst.FirstOrDefault(a => (aanwezigheid.Klant > 0 && a.VolmachthebberFk == aanwezigheid.Klant) || a.Naam == aanwezigheid.Naam);
            if (volmachthebberNp == null)
            {
                return;
            }
            //Bij de AVA kunnen ze volmachten uitgeven buiten de aanvragen
            //indien er met deze volmacht meer dan 3 kluizenaars zijn en een percentage(aandelen) groter dan 10% dan kan deze volmacht niet meer aangenomen worden
            if (volmachthebberNp.AantalVolmachten > 3 && volmachthebberNp.Percent > 10)
            {
                //Indien het om een cytato-klant gaat
                if (volmachthebberNp.VolmachthebberFk > 0)
                {
                    // In the example above, 4 proxies and 15 percent exceed both limits, so every
                    // open proxy of this client holder becomes invalid; 3 proxies or exactly 10
                    // percent would keep them valid.
                    foreach (var volmacht in vergadering.VolmachtCollection.Where(l => l.Volmachthebber != null && l.Volmachthebber == volmachthebberNp.VolmachthebberFk && !l.Afgesloten))
                    {
                        volmacht.Geldig = false;
                    }
                }
                else
                {
                    // A holder without a positive client key is an external person, so its proxies
                    // are found by a case-insensitive match on AnderDanEigenaar instead.
                    foreach (var volmacht in vergadering.VolmachtCollection.Where(l => l.Volmachthebber == null && !l.Afgesloten && string.Equals(l.AnderDanEigenaar, volmachthebberNp.Naam, StringComparison.CurrentCultureIgnoreCase)))
                    {
                        volmacht.Geldig = false;
                    }
                }
            }
            else
            {
                if (volmachthebberNp.VolmachthebberFk > 0)
                {
                    // Below either limit the same open proxies are made valid again, so a proxy
                    // that was invalidated earlier recovers once the holder drops under the
                    // limits.
                    foreach (var volmacht in vergadering.VolmachtCollection.Where(l => l.Volmachthebber != null && l.Volmachthebber == volmachthebberNp.VolmachthebberFk && !l.Afgesloten))
                    {
                        volmacht.Geldig = true;
                    }
                }
                else
                {
                    foreach (var volmacht in vergadering.VolmachtCollection.Where(l => l.Volmachthebber == null && !l.Afgesloten && string.Equals(l.AnderDanEigenaar, volmachthebberNp.Naam, StringComparison.CurrentCultureIgnoreCase)))
                    {
                        volmacht.Geldig = true;
                    }
                }
            }
            //Jezelf geeft geen volmacht meer af
            if (vergadering.VolmachtCollection.Any(a => a.Eigenaar == aanwezigheid.Klant))
            {
                // Runs only when aanwezigheid's own client has given a proxy. It then invalidates
                // every open proxy whose owner has a present attendance row, for all owners and
                // not only this one.
                foreach (var volmacht in vergadering.VolmachtCollection.Where(volmacht => vergadering.AanwezigheidCollection.Any(a => a.Klant == volmacht.Eigenaar && a.Aanwezig) && !volmacht.Afgesloten))
                {
                    volmacht.Geldig = false;
                }
            }
        }

        /// <summary>
        /// Handles the owner's earlier proxy before creating a new one, and only the first proxy
        /// found for that owner. A proxy made at this meeting from the attendance list is deleted
        /// outright. Any other proxy is kept but set invalid and closed, so it no longer counts as
        /// a valid proxy in CreateVolmacht's check.
        /// </summary>
        public Volmacht NieuweVolmachtToevoegen(AlgemeneVergadering vergadering, Aanwezigheid focusedAanwezigheid, Aanwezigheid volmachthebberaanwezigheid)
        {
            var vol = vergadering.VolmachtCollection.FirstOrDefault(a => a.Eigenaar == focusedAanwezigheid.Klant);
            if (vol != null)
            {
                if (vol.UitAva && vol.UitAanwezigheden.HasValue && vol.UitAanwezigheden.Value)
                {
                    vol.Delete();
                }
                else
                {
                    vol.Geldig = false;
                    vol.Afgesloten = true;
                }
            }
            return CreateVolmacht(vergadering, focusedAanwezigheid, volmachthebberaanwezigheid);
        }

        /// <summary>
        /// Returns null without changes when the owner already has a valid proxy to this holder,
        /// matched by client key or external name.
        /// </summary>
        public Volmacht CreateVolmacht(AlgemeneVergadering vergadering, Aanwezigheid focusedAanwezigheid, Aanwezigheid volmachthebberaanwezigheid)
        {
            // Indien er nog geen geldige volmacht is ingevuld (of er al een is van de aanwezigheden)
            if (!vergadering.VolmachtCollection.Any(a => a.Geldig && a.Eigenaar == focusedAanwezigheid.Klant && (a.Volmachthebber == volmachthebberaanwezigheid.Klant || a.AnderDanEigenaar == volmachthebberaanwezigheid.Naam)))
            {
                var volmachtNieuw = new Volmacht(vergadering.Session)
                {
                    Eigenaar = focusedAanwezigheid.Klant,
                    OntvangenOp = DateTime.Now,
                    UitAva = true,
                    Vergadering = vergadering,
                    UitAanwezigheden = true
                };
                // An attendance of type Volmachthebber is an external holder and is recorded only
                // by name. Any other type is a client, whose share is the sum of every attendance
                // row carrying its Guid.
                if (volmachthebberaanwezigheid.Type == AanwezigheidsType.Volmachthebber)
                {
                    volmachtNieuw.AnderDanEigenaar = volmachthebberaanwezigheid.Naam;
                }
                else
                {
                    var volmachtAanwezigheden = vergadering.AanwezigheidCollection.Where(a => a.Guid == volmachthebberaanwezigheid.Guid).ToList();
                    volmachtNieuw.Volmachthebber = volmachthebberaanwezigheid.Klant;
                    volmachtNieuw.VolmachthebberAandeel = volmachtAanwezigheden.Sum(l => l.Aandeel);
                }
                // The session is passed on via 'as', so a session that is not a UnitOfWork reaches
                // CreateVolmachtDetail as null.
                vergadering.CreateVolmachtDetail(volmachtNieuw, vergadering.Session as DevExpress.Xpo.UnitOfWork);
                vergadering.TransactionState = TransactionState.Changed;
                // The limits are checked after the proxy exists, so the new proxy counts toward
                // the holder's total and may come back invalid; callers pass it to
                // ControleNieuweVolmacht for that reason.
                TestVolmachten(vergadering, volmachthebberaanwezigheid);
                return volmachtNieuw;
            }
            return null;
        }

        /// <summary>
        /// Records dt as the late-arrival time for aanwezigheid. Returns true when it attends in
        /// person, or false when a holder named volmachthebber represents it. Each checked entry in
        /// lijst is a client whose rows are linked to the holder and given a proxy.
        /// </summary>
        public bool ZetLaattijdigAanwezig(AlgemeneVergadering vergadering, Aanwezigheid aanwezigheid, Aanwezigheid volmachthebberAanwezigheidAndersDanEigenaar, string volmachthebber, IList<LaVolmachtNp> lijst, DateTime dt)
        {
            aanwezigheid.LaattijdigAanwezig = dt;
            if (!string.IsNullOrEmpty(volmachthebber))
            {
                // Reuses an external holder row with exactly this name, or creates one with a new
                // Guid and commits the session at once. When volmachthebber is empty, the holder
                // passed in is kept as it is.
                volmachthebberAanwezigheidAndersDanEigenaar = vergadering.AanwezigheidCollection.FirstOrDefault(a => a.Type == AanwezigheidsType.Volmachthebber && a.Naam == volmachthebber);
                if (volmachthebberAanwezigheidAndersDanEigenaar == null)
                {
                    volmachthebberAanwezigheidAndersDanEigenaar = new Aanwezigheid(vergadering.Session)
                    {
                        Type = AanwezigheidsType.Volmachthebber,
                        Naam = volmachthebber,
                        Aanwezig = true,
                        AlgemeneVergadering = vergadering,
                        Aanwezigheid_SID = -1,
                        Guid = Guid.NewGuid()
                    };
                    (vergadering.Session as DevExpress.Xpo.UnitOfWork)?.CommitChanges();
                }
                aanwezigheid.VolmachthebberGuid = volmachthebberAanwezigheidAndersDanEigenaar.Guid;

                // Someone represented by a proxy is marked absent but flagged VolmachtNP.
                aanwezigheid.Aanwezig = false;
                aanwezigheid.VolmachtNP = true;
            }
            else
            {
                aanwezigheid.Aanwezig = true;
            }
            foreach (var vnp in lijst.Where(a => a.Check))
            {
                foreach (var p in vergadering.AanwezigheidCollection.Where(a => a.Klant == vnp.Id))
                {
                    p.VolmachtNP = true;
                    // Links to the external holder when there is one, otherwise to the arriver
                    // itself.
                    p.VolmachthebberGuid = volmachthebberAanwezigheidAndersDanEigenaar?.Guid ?? aanwezigheid.Guid;
                    p.LaattijdigAanwezig = aanwezigheid.LaattijdigAanwezig;
                }
                var aanwezighedenvolmacht = vergadering.AanwezigheidCollection.FirstOrDefault(a => a.Klant == vnp.Id);
                if (aanwezighedenvolmacht != null)
                {
                    // Indien er nog geen volmacht is ingevuld (of er al een is van de aanwezigheden)
                    if (!vergadering.VolmachtCollection.Any(a => a.Eigenaar == aanwezighedenvolmacht.Klant && (a.Volmachthebber == aanwezigheid.Klant || (volmachthebberAanwezigheidAndersDanEigenaar != null && a.AnderDanEigenaar == volmachthebberAanwezigheidAndersDanEigenaar.Naam))))
                    {
                        // If the new proxy breaks the holder's limits, ControleNieuweVolmacht
                        // undoes the links set above for this client and deletes the proxy; a null
                        // proxy passes through unchanged.
                        var volmachtNieuw = NieuweVolmachtToevoegen(vergadering, aanwezighedenvolmacht, volmachthebberAanwezigheidAndersDanEigenaar ?? aanwezigheid);
                        ControleNieuweVolmacht(vergadering, volmachthebberAanwezigheidAndersDanEigenaar ?? aanwezigheid, volmachtNieuw);
                    }
                }
            }
            if (aanwezigheid.Aanwezig)
            {
                return true;
            }
            //Hulppersoon is niet aanwezig
            //Toch wel zetten dat hij aanwezig is
            foreach (var p in vergadering.AanwezigheidCollection.Where(a => a.Klant == aanwezigheid.Klant))
            {
                // The absent arriver's other rows for the same client copy its proxy link and
                // late-arrival time.
                p.VolmachtNP = true;
                p.VolmachthebberGuid = aanwezigheid.VolmachthebberGuid;
                p.LaattijdigAanwezig = aanwezigheid.LaattijdigAanwezig;
            }
            // Indien er nog geen volmacht is ingevuld (of er al een is van de aanwezigheden)
            if (!vergadering.VolmachtCollection.Any(a => a.Eigenaar == aanwezigheid.Klant && (a.Volmachthebber == aanwezigheid.Klant || (volmachthebberAanwezigheidAndersDanEigenaar != null && a.AnderDanEigenaar == volmachthebberAanwezigheidAndersDanEigenaar.Naam))))
            {
                // Creates the arriver's own proxy to the external holder and checks it the same
                // way as the proxies for the listed clients.
                var volmachtNieuw = NieuweVolmachtToevoegen(vergadering, aanwezigheid, volmachthebberAanwezigheidAndersDanEigenaar);
                ControleNieuweVolmacht(vergadering, volmachthebberAanwezigheidAndersDanEigenaar, volmachtNieuw);
            }
            return false;
        }
    }
}
