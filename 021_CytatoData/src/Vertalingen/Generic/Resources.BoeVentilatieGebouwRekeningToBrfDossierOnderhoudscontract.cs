/*
 * Exposes read-only static string properties, and every one of them resolves a single fixed dotted
 * key through the shared ResourceManager, passing the shared resourceCulture. The properties keep
 * no state of their own. Each get does a fresh lookup and returns its result unchanged, so a
 * change to resourceCulture shows up on the next read of any property. The keys fall into a BOE
 * group and a BRF group, and they end in .Field, .Category or .Class. Each property name is its
 * key with the dots, and the one hyphen, written as underscores.
 */
namespace Cytato.Data.Vertalingen.Generic {
    using System;
    
    
    internal partial class Resources {
        
        /// <summary>
        /// The name maps back to the key by turning underscores into dots:
        /// ..._VentilatieGebouwRekeningAfpuntingenNP_AfpuntingsDatum_Field reads the key ending
        /// VentilatieGebouwRekeningAfpuntingenNP.AfpuntingsDatum.Field. Renaming the property does
        /// not change the key, and editing the key does not change the name callers use. Both must
        /// be kept in step by hand.
        /// </summary>
        internal static string Cytato_Data_Modules_BOE_Data_NP_VentilatieGebouwRekeningAfpuntingenNP_AfpuntingsDatum_Field {
            get {
                // The two literals are joined with + into one constant key ending in
                // AfpuntingsDatum.Field. The break falls inside the word AfpuntingsDatum, so an
                // edit to either half changes which entry is read.
                return ResourceManager.GetString("Cytato.Data.Modules.BOE.Data.NP.VentilatieGebouwRekeningAfpuntingenNP.AfpuntingsDa" +
                        "tum.Field", resourceCulture);
            }
        }
        
        /// <summary>
        /// This key ends in .Category rather than .Field. It therefore names a separate entry from
        /// the field keys that share the VentilatieGebouwRekeningAfpuntingenNP prefix.
        /// </summary>
        internal static string Cytato_Data_Modules_BOE_Data_NP_VentilatieGebouwRekeningAfpuntingenNP_Algemeen_Category {
            get {
                // No fallback text or default is applied here. The caller receives exactly what
                // ResourceManager yields for this key and the current resourceCulture.
                return ResourceManager.GetString("Cytato.Data.Modules.BOE.Data.NP.VentilatieGebouwRekeningAfpuntingenNP.Algemeen.Cate" +
                        "gory", resourceCulture);
            }
        }
        
        /// <summary>
        /// Credit also appears under VentilatieGebouwRekeningNP and RekeningBeginSaldo. The class
        /// segment keeps the three keys distinct, so each can hold its own text, and editing one
        /// leaves the others untouched.
        /// </summary>
        internal static string Cytato_Data_Modules_BOE_Data_NP_VentilatieGebouwRekeningAfpuntingenNP_Credit_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.BOE.Data.NP.VentilatieGebouwRekeningAfpuntingenNP.Credit.Field" +
                        "", resourceCulture);
            }
        }
        
        /// <summary>
        /// resourceCulture is read on every get rather than captured once. If it is reassigned
        /// between two reads of this property, the second read resolves against the new value.
        /// </summary>
        internal static string Cytato_Data_Modules_BOE_Data_NP_VentilatieGebouwRekeningAfpuntingenNP_Datum_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.BOE.Data.NP.VentilatieGebouwRekeningAfpuntingenNP.Datum.Field", resourceCulture);
            }
        }
        
        /// <summary>
        /// These getters are static, so ResourceManager and resourceCulture must be static members
        /// of Resources as well. Every caller therefore shares one lookup object and one culture
        /// setting.
        /// </summary>
        internal static string Cytato_Data_Modules_BOE_Data_NP_VentilatieGebouwRekeningAfpuntingenNP_Debet_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.BOE.Data.NP.VentilatieGebouwRekeningAfpuntingenNP.Debet.Field", resourceCulture);
            }
        }
        
        /// <summary>
        /// The member name Omschrijving recurs under several class segments in both the BOE and BRF
        /// groups. Only the full dotted prefix tells those keys apart.
        /// </summary>
        internal static string Cytato_Data_Modules_BOE_Data_NP_VentilatieGebouwRekeningAfpuntingenNP_Omschrijving_Field {
            get {
                // The dot before Field sits at the end of the first literal. Dropping it, or
                // moving text between the halves without keeping the joined result identical,
                // changes the key.
                return ResourceManager.GetString("Cytato.Data.Modules.BOE.Data.NP.VentilatieGebouwRekeningAfpuntingenNP.Omschrijving." +
                        "Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_BOE_Data_NP_VentilatieGebouwRekeningAfpuntingenNP_Oorsprong_Field {
            get {
                // A text search for the full key will not find this line, because the literal
                // breaks inside the word Field. Search for the property name or for the key's
                // first half instead.
                return ResourceManager.GetString("Cytato.Data.Modules.BOE.Data.NP.VentilatieGebouwRekeningAfpuntingenNP.Oorsprong.Fie" +
                        "ld", resourceCulture);
            }
        }
        
        /// <summary>
        /// No argument check or exception handling wraps the lookup. Whatever the GetString call
        /// returns or throws reaches the caller directly.
        /// </summary>
        internal static string Cytato_Data_Modules_BOE_Data_NP_VentilatieGebouwRekeningAfpuntingenNP_Opmerking_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.BOE.Data.NP.VentilatieGebouwRekeningAfpuntingenNP.Opmerking.Fie" +
                        "ld", resourceCulture);
            }
        }
        
        /// <summary>
        /// Type here is only a key segment, and the property returns a string. Its key differs from
        /// BRF Dossier.Type and Dossierdetail.Type in the module and class segments only.
        /// </summary>
        internal static string Cytato_Data_Modules_BOE_Data_NP_VentilatieGebouwRekeningAfpuntingenNP_Type_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.BOE.Data.NP.VentilatieGebouwRekeningAfpuntingenNP.Type.Field", resourceCulture);
            }
        }
        
        /// <summary>
        /// Keys for the VentilatieGebouwRekeningFilter segment start here. Like the two NP
        /// segments, they sit under Cytato.Data.Modules.BOE.Data.NP, so the class segment alone
        /// separates them from their neighbours.
        /// </summary>
        internal static string Cytato_Data_Modules_BOE_Data_NP_VentilatieGebouwRekeningFilter_AfrekenPeriode_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.BOE.Data.NP.VentilatieGebouwRekeningFilter.AfrekenPeriode.Field" +
                        "", resourceCulture);
            }
        }
        
        /// <summary>
        /// Algemeen.Category recurs with a different class segment for many groups here, for
        /// example ...Filter.Algemeen.Category versus
        /// ...VentilatieGebouwRekeningNP.Algemeen.Category. Copying a property to add a new one
        /// means changing both its name and its key, or two properties will quietly read the same
        /// entry.
        /// </summary>
        internal static string Cytato_Data_Modules_BOE_Data_NP_VentilatieGebouwRekeningFilter_Algemeen_Category {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.BOE.Data.NP.VentilatieGebouwRekeningFilter.Algemeen.Category", resourceCulture);
            }
        }
        
        /// <summary>
        /// Gebouw.Field also appears under Briefwisseling, BriefwisselingDetail and Dossier in the
        /// BRF group. Each of those reads its own entry.
        /// </summary>
        internal static string Cytato_Data_Modules_BOE_Data_NP_VentilatieGebouwRekeningFilter_Gebouw_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.BOE.Data.NP.VentilatieGebouwRekeningFilter.Gebouw.Field", resourceCulture);
            }
        }
        
        /// <summary>
        /// GebouwRekening is a member here and also under RekeningBeginSaldo and RekeningSaldo. The
        /// three are separate keys, each looked up on its own.
        /// </summary>
        internal static string Cytato_Data_Modules_BOE_Data_NP_VentilatieGebouwRekeningFilter_GebouwRekening_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.BOE.Data.NP.VentilatieGebouwRekeningFilter.GebouwRekening.Field" +
                        "", resourceCulture);
            }
        }
        
        /// <summary>
        /// TotDatum and VanDatum are separate keys. Swapping their key strings would raise no error
        /// anywhere, but each property would then return the other's text.
        /// </summary>
        internal static string Cytato_Data_Modules_BOE_Data_NP_VentilatieGebouwRekeningFilter_TotDatum_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.BOE.Data.NP.VentilatieGebouwRekeningFilter.TotDatum.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_BOE_Data_NP_VentilatieGebouwRekeningFilter_VanDatum_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.BOE.Data.NP.VentilatieGebouwRekeningFilter.VanDatum.Field", resourceCulture);
            }
        }
        
        /// <summary>
        /// The VentilatieGebouwRekeningNP segment begins here. In this set it shares Credit, Datum,
        /// Debet, Omschrijving, Oorsprong, Opmerking and Type with the Afpuntingen segment, adds
        /// Afgepunt and Check, and has no AfpuntingsDatum.
        /// </summary>
        internal static string Cytato_Data_Modules_BOE_Data_NP_VentilatieGebouwRekeningNP_Afgepunt_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.BOE.Data.NP.VentilatieGebouwRekeningNP.Afgepunt.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_BOE_Data_NP_VentilatieGebouwRekeningNP_Algemeen_Category {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.BOE.Data.NP.VentilatieGebouwRekeningNP.Algemeen.Category", resourceCulture);
            }
        }
        
        /// <summary>
        /// Despite its name, this property performs no check of any kind. It only returns the
        /// string looked up for its key.
        /// </summary>
        internal static string Cytato_Data_Modules_BOE_Data_NP_VentilatieGebouwRekeningNP_Check_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.BOE.Data.NP.VentilatieGebouwRekeningNP.Check.Field", resourceCulture);
            }
        }
        
        /// <summary>
        /// Each getter runs only when its property is read, and nothing here runs earlier. A wrong
        /// key in this property is therefore exercised only when this specific property is
        /// accessed.
        /// </summary>
        internal static string Cytato_Data_Modules_BOE_Data_NP_VentilatieGebouwRekeningNP_Credit_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.BOE.Data.NP.VentilatieGebouwRekeningNP.Credit.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_BOE_Data_NP_VentilatieGebouwRekeningNP_Datum_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.BOE.Data.NP.VentilatieGebouwRekeningNP.Datum.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_BOE_Data_NP_VentilatieGebouwRekeningNP_Debet_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.BOE.Data.NP.VentilatieGebouwRekeningNP.Debet.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_BOE_Data_NP_VentilatieGebouwRekeningNP_Omschrijving_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.BOE.Data.NP.VentilatieGebouwRekeningNP.Omschrijving.Field", resourceCulture);
            }
        }
        
        /// <summary>
        /// Here the key is a single literal, so searching for
        /// VentilatieGebouwRekeningNP.Oorsprong.Field finds it. Its Afpuntingen counterpart is
        /// split mid-word.
        /// </summary>
        internal static string Cytato_Data_Modules_BOE_Data_NP_VentilatieGebouwRekeningNP_Oorsprong_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.BOE.Data.NP.VentilatieGebouwRekeningNP.Oorsprong.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_BOE_Data_NP_VentilatieGebouwRekeningNP_Opmerking_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.BOE.Data.NP.VentilatieGebouwRekeningNP.Opmerking.Field", resourceCulture);
            }
        }
        
        /// <summary>
        /// This is the last key of the VentilatieGebouwRekeningNP segment. Its shape matches the
        /// Afpuntingen Type key except for the class segment.
        /// </summary>
        internal static string Cytato_Data_Modules_BOE_Data_NP_VentilatieGebouwRekeningNP_Type_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.BOE.Data.NP.VentilatieGebouwRekeningNP.Type.Field", resourceCulture);
            }
        }
        
        /// <summary>
        /// RekeningBeginSaldo keys sit directly under Cytato.Data.Modules.BOE.Data, without the NP
        /// segment. They are distinct from the NP keys even where member names such as Credit and
        /// Debet match.
        /// </summary>
        internal static string Cytato_Data_Modules_BOE_Data_RekeningBeginSaldo_Algemeen_Category {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.BOE.Data.RekeningBeginSaldo.Algemeen.Category", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_BOE_Data_RekeningBeginSaldo_Credit_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.BOE.Data.RekeningBeginSaldo.Credit.Field", resourceCulture);
            }
        }
        
        /// <summary>
        /// Debet and Credit for RekeningBeginSaldo are two independent lookups. Nothing here links
        /// their texts or makes them appear in a fixed order.
        /// </summary>
        internal static string Cytato_Data_Modules_BOE_Data_RekeningBeginSaldo_Debet_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.BOE.Data.RekeningBeginSaldo.Debet.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_BOE_Data_RekeningBeginSaldo_GebouwRekening_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.BOE.Data.RekeningBeginSaldo.GebouwRekening.Field", resourceCulture);
            }
        }
        
        /// <summary>
        /// RekeningOmschrijving is its own member segment. It is not the Omschrijving key of any
        /// other class, so changing one does not affect the other.
        /// </summary>
        internal static string Cytato_Data_Modules_BOE_Data_RekeningBeginSaldo_RekeningOmschrijving_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.BOE.Data.RekeningBeginSaldo.RekeningOmschrijving.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_BOE_Data_RekeningSaldo_Algemeen_Category {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.BOE.Data.RekeningSaldo.Algemeen.Category", resourceCulture);
            }
        }
        
        /// <summary>
        /// This is the first .Class key. It has no member segment between the class name and the
        /// suffix: Cytato.Data.Modules.BOE.Data.RekeningSaldo.Class.
        /// </summary>
        internal static string Cytato_Data_Modules_BOE_Data_RekeningSaldo_Class {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.BOE.Data.RekeningSaldo.Class", resourceCulture);
            }
        }
        
        /// <summary>
        /// In this set RekeningSaldo has three keys: Algemeen.Category, Class and
        /// GebouwRekening.Field.
        /// </summary>
        internal static string Cytato_Data_Modules_BOE_Data_RekeningSaldo_GebouwRekening_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.BOE.Data.RekeningSaldo.GebouwRekening.Field", resourceCulture);
            }
        }
        
        /// <summary>
        /// The keys now move from the BOE module segment to BRF. Properties are ordered
        /// case-insensitively by key text. That order has no effect on behaviour, but keeping a new
        /// property in order makes it easy to find.
        /// </summary>
        internal static string Cytato_Data_Modules_BRF_Data_Achtergrond_Algemeen_Category {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.BRF.Data.Achtergrond.Algemeen.Category", resourceCulture);
            }
        }
        
        /// <summary>
        /// Achtergrond.Class and BriefType.Achtergrond.Field share a word but are separate keys.
        /// One is a class-level entry and the other a field of BriefType.
        /// </summary>
        internal static string Cytato_Data_Modules_BRF_Data_Achtergrond_Class {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.BRF.Data.Achtergrond.Class", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_BRF_Data_Achtergrond_Naam_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.BRF.Data.Achtergrond.Naam.Field", resourceCulture);
            }
        }
        
        /// <summary>
        /// This field key lives under the BriefType segment, so editing the Achtergrond class texts
        /// does not change what it returns.
        /// </summary>
        internal static string Cytato_Data_Modules_BRF_Data_BriefType_Achtergrond_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.BRF.Data.BriefType.Achtergrond.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_BRF_Data_BriefType_Algemeen_Category {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.BRF.Data.BriefType.Algemeen.Category", resourceCulture);
            }
        }
        
        /// <summary>
        /// BriefType has its own .Class key alongside its Category and Field keys. All of them are
        /// resolved independently with the same resourceCulture.
        /// </summary>
        internal static string Cytato_Data_Modules_BRF_Data_BriefType_Class {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.BRF.Data.BriefType.Class", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_BRF_Data_BriefType_Code_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.BRF.Data.BriefType.Code.Field", resourceCulture);
            }
        }
        
        /// <summary>
        /// The property name shows E_mail, but the key keeps the hyphen. Simply turning underscores
        /// into dots would give E.mail.Category, which is not the key read here.
        /// </summary>
        internal static string Cytato_Data_Modules_BRF_Data_BriefType_E_mail_Category {
            get {
                // The hyphen must stay in this literal. Writing it as an underscore or a dot would
                // look up a different entry than the one this property has always read.
                return ResourceManager.GetString("Cytato.Data.Modules.BRF.Data.BriefType.E-mail.Category", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_BRF_Data_BriefType_Omschrijving_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.BRF.Data.BriefType.Omschrijving.Field", resourceCulture);
            }
        }
        
        /// <summary>
        /// Soort also appears under BriefwisselingDetail. The class segment keeps the two keys
        /// apart.
        /// </summary>
        internal static string Cytato_Data_Modules_BRF_Data_BriefType_Soort_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.BRF.Data.BriefType.Soort.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_BRF_Data_BriefType_Standaardtekst_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.BRF.Data.BriefType.Standaardtekst.Field", resourceCulture);
            }
        }
        
        /// <summary>
        /// VolgensTaal is a member under both BriefType and Briefwisseling, each with its own key
        /// and entry.
        /// </summary>
        internal static string Cytato_Data_Modules_BRF_Data_BriefType_VolgensTaal_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.BRF.Data.BriefType.VolgensTaal.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_BRF_Data_Briefwisseling_Algemeen_Category {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.BRF.Data.Briefwisseling.Algemeen.Category", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_BRF_Data_Briefwisseling_Applicatie_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.BRF.Data.Briefwisseling.Applicatie.Field", resourceCulture);
            }
        }
        
        /// <summary>
        /// Briefwisseling has three category keys in this set: Algemeen, Archief and Export. Each
        /// is a separate lookup ending in .Category.
        /// </summary>
        internal static string Cytato_Data_Modules_BRF_Data_Briefwisseling_Archief_Category {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.BRF.Data.Briefwisseling.Archief.Category", resourceCulture);
            }
        }
        
        /// <summary>
        /// BetreftD, BetreftE, BetreftF and BetreftN differ only in their trailing letter. A
        /// copy-paste slip between them would still return plausible text, so compare the key
        /// letter with the property name's letter.
        /// </summary>
        internal static string Cytato_Data_Modules_BRF_Data_Briefwisseling_BetreftD_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.BRF.Data.Briefwisseling.BetreftD.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_BRF_Data_Briefwisseling_BetreftE_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.BRF.Data.Briefwisseling.BetreftE.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_BRF_Data_Briefwisseling_BetreftF_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.BRF.Data.Briefwisseling.BetreftF.Field", resourceCulture);
            }
        }
        
        /// <summary>
        /// This is the last of the four single-letter Betreft keys. Dossierdetail has BetreftF too,
        /// but under its own class segment.
        /// </summary>
        internal static string Cytato_Data_Modules_BRF_Data_Briefwisseling_BetreftN_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.BRF.Data.Briefwisseling.BetreftN.Field", resourceCulture);
            }
        }
        
        /// <summary>
        /// The key keeps the capital W in BewarenInBriefWisseling, unlike the Briefwisseling
        /// segment name, and the property name mirrors that casing exactly. Both should change
        /// together if either does.
        /// </summary>
        internal static string Cytato_Data_Modules_BRF_Data_Briefwisseling_BewarenInBriefWisseling_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.BRF.Data.Briefwisseling.BewarenInBriefWisseling.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_BRF_Data_Briefwisseling_BijlageOokPerBrief_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.BRF.Data.Briefwisseling.BijlageOokPerBrief.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_BRF_Data_Briefwisseling_BriefType_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.BRF.Data.Briefwisseling.BriefType.Field", resourceCulture);
            }
        }
        
        /// <summary>
        /// BriefType2 is a separate key from BriefType. The trailing digit is part of the key, and
        /// each property reads only its own entry.
        /// </summary>
        internal static string Cytato_Data_Modules_BRF_Data_Briefwisseling_BriefType2_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.BRF.Data.Briefwisseling.BriefType2.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_BRF_Data_Briefwisseling_Datum_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.BRF.Data.Briefwisseling.Datum.Field", resourceCulture);
            }
        }
        
        /// <summary>
        /// DocumentenGroepKlant and DocumentenGroepLeverancier are paired keys that differ only in
        /// their last word. Each resolves independently.
        /// </summary>
        internal static string Cytato_Data_Modules_BRF_Data_Briefwisseling_DocumentenGroepKlant_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.BRF.Data.Briefwisseling.DocumentenGroepKlant.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_BRF_Data_Briefwisseling_DocumentenGroepLeverancier_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.BRF.Data.Briefwisseling.DocumentenGroepLeverancier.Field", resourceCulture);
            }
        }
        
        /// <summary>
        /// Dossier here is a field key under Briefwisseling. It is not the Dossier class segment
        /// that starts further down, and each reads a different entry.
        /// </summary>
        internal static string Cytato_Data_Modules_BRF_Data_Briefwisseling_Dossier_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.BRF.Data.Briefwisseling.Dossier.Field", resourceCulture);
            }
        }
        
        /// <summary>
        /// EmailInfo exists under both Briefwisseling and BriefwisselingDetail. They are
        /// independent keys, so changing the text of one leaves the other as it was.
        /// </summary>
        internal static string Cytato_Data_Modules_BRF_Data_Briefwisseling_EmailInfo_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.BRF.Data.Briefwisseling.EmailInfo.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_BRF_Data_Briefwisseling_Export_Category {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.BRF.Data.Briefwisseling.Export.Category", resourceCulture);
            }
        }
        
        /// <summary>
        /// Exporteren.Field and Export.Category are separate keys, one a field and one a category.
        /// Their similar names link nothing in this code.
        /// </summary>
        internal static string Cytato_Data_Modules_BRF_Data_Briefwisseling_Exporteren_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.BRF.Data.Briefwisseling.Exporteren.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_BRF_Data_Briefwisseling_Gebouw_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.BRF.Data.Briefwisseling.Gebouw.Field", resourceCulture);
            }
        }
        
        /// <summary>
        /// Nummer appears under Briefwisseling, BriefwisselingDetail and Dossier. Each of those
        /// resolves its own key.
        /// </summary>
        internal static string Cytato_Data_Modules_BRF_Data_Briefwisseling_Nummer_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.BRF.Data.Briefwisseling.Nummer.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_BRF_Data_Briefwisseling_VolgensTaal_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.BRF.Data.Briefwisseling.VolgensTaal.Field", resourceCulture);
            }
        }
        
        /// <summary>
        /// The BriefwisselingAfdruk segment starts here. In this set it has five field keys
        /// (Aangetekend, Afdruk, Email, Fax, SamenAfdrukken) and one Algemeen category.
        /// </summary>
        internal static string Cytato_Data_Modules_BRF_Data_BriefwisselingAfdruk_Aangetekend_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.BRF.Data.BriefwisselingAfdruk.Aangetekend.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_BRF_Data_BriefwisselingAfdruk_Afdruk_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.BRF.Data.BriefwisselingAfdruk.Afdruk.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_BRF_Data_BriefwisselingAfdruk_Algemeen_Category {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.BRF.Data.BriefwisselingAfdruk.Algemeen.Category", resourceCulture);
            }
        }
        
        /// <summary>
        /// Email here has no hyphen and lives under BriefwisselingAfdruk. It differs from the
        /// BriefType E-mail.Category key in both spelling and suffix.
        /// </summary>
        internal static string Cytato_Data_Modules_BRF_Data_BriefwisselingAfdruk_Email_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.BRF.Data.BriefwisselingAfdruk.Email.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_BRF_Data_BriefwisselingAfdruk_Fax_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.BRF.Data.BriefwisselingAfdruk.Fax.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_BRF_Data_BriefwisselingAfdruk_SamenAfdrukken_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.BRF.Data.BriefwisselingAfdruk.SamenAfdrukken.Field", resourceCulture);
            }
        }
        
        /// <summary>
        /// BriefwisselingConcept has only this .Class key in this set, with no field or category
        /// keys beside it.
        /// </summary>
        internal static string Cytato_Data_Modules_BRF_Data_BriefwisselingConcept_Class {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.BRF.Data.BriefwisselingConcept.Class", resourceCulture);
            }
        }
        
        /// <summary>
        /// The BriefwisselingDetail segment begins here. Several of its member names match
        /// Briefwisseling members, but the class segment makes every key distinct.
        /// </summary>
        internal static string Cytato_Data_Modules_BRF_Data_BriefwisselingDetail_Algemeen_Category {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.BRF.Data.BriefwisselingDetail.Algemeen.Category", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_BRF_Data_BriefwisselingDetail_Betreft_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.BRF.Data.BriefwisselingDetail.Betreft.Field", resourceCulture);
            }
        }
        
        /// <summary>
        /// Brieftype has a lowercase t here, whereas Briefwisseling uses BriefType. The key's
        /// casing is kept exactly as written, and the property name follows it.
        /// </summary>
        internal static string Cytato_Data_Modules_BRF_Data_BriefwisselingDetail_Brieftype_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.BRF.Data.BriefwisselingDetail.Brieftype.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_BRF_Data_BriefwisselingDetail_Datum_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.BRF.Data.BriefwisselingDetail.Datum.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_BRF_Data_BriefwisselingDetail_Dossier_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.BRF.Data.BriefwisselingDetail.Dossier.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_BRF_Data_BriefwisselingDetail_EmailInfo_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.BRF.Data.BriefwisselingDetail.EmailInfo.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_BRF_Data_BriefwisselingDetail_Gebouw_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.BRF.Data.BriefwisselingDetail.Gebouw.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_BRF_Data_BriefwisselingDetail_Nummer_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.BRF.Data.BriefwisselingDetail.Nummer.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_BRF_Data_BriefwisselingDetail_PersonName_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.BRF.Data.BriefwisselingDetail.PersonName.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_BRF_Data_BriefwisselingDetail_Soort_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.BRF.Data.BriefwisselingDetail.Soort.Field", resourceCulture);
            }
        }
        
        /// <summary>
        /// WijzeCommunicatie is the last key of the BriefwisselingDetail segment.
        /// </summary>
        internal static string Cytato_Data_Modules_BRF_Data_BriefwisselingDetail_WijzeCommunicatie_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.BRF.Data.BriefwisselingDetail.WijzeCommunicatie.Field", resourceCulture);
            }
        }
        
        /// <summary>
        /// The Dossier class segment starts here. It differs from the Dossier field keys above,
        /// which sit under Briefwisseling and BriefwisselingDetail.
        /// </summary>
        internal static string Cytato_Data_Modules_BRF_Data_Dossier_Algemeen_Category {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.BRF.Data.Dossier.Algemeen.Category", resourceCulture);
            }
        }
        
        /// <summary>
        /// Like the other .Class keys, this one carries no member segment. It is read with the same
        /// resourceCulture as every field key.
        /// </summary>
        internal static string Cytato_Data_Modules_BRF_Data_Dossier_Class {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.BRF.Data.Dossier.Class", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_BRF_Data_Dossier_Datum_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.BRF.Data.Dossier.Datum.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_BRF_Data_Dossier_DossierSoort_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.BRF.Data.Dossier.DossierSoort.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_BRF_Data_Dossier_Gebouw_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.BRF.Data.Dossier.Gebouw.Field", resourceCulture);
            }
        }
        
        /// <summary>
        /// Gebruiker appears only under Dossier in this set. It is read by its own key like every
        /// other property.
        /// </summary>
        internal static string Cytato_Data_Modules_BRF_Data_Dossier_Gebruiker_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.BRF.Data.Dossier.Gebruiker.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_BRF_Data_Dossier_Naam_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.BRF.Data.Dossier.Naam.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_BRF_Data_Dossier_Nummer_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.BRF.Data.Dossier.Nummer.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_BRF_Data_Dossier_Omschrijving_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.BRF.Data.Dossier.Omschrijving.Field", resourceCulture);
            }
        }
        
        /// <summary>
        /// Dossier.Type and Dossierdetail.Type differ only in the class segment, including its
        /// casing.
        /// </summary>
        internal static string Cytato_Data_Modules_BRF_Data_Dossier_Type_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.BRF.Data.Dossier.Type.Field", resourceCulture);
            }
        }
        
        /// <summary>
        /// Dossierdetail, with a lowercase d, is its own class segment. It is separate from Dossier
        /// and from DossierOnderhoudscontract even though all three begin with Dossier.
        /// </summary>
        internal static string Cytato_Data_Modules_BRF_Data_Dossierdetail_Algemeen_Category {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.BRF.Data.Dossierdetail.Algemeen.Category", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_BRF_Data_Dossierdetail_Betreft_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.BRF.Data.Dossierdetail.Betreft.Field", resourceCulture);
            }
        }
        
        /// <summary>
        /// BetreftF and OmschrijvingF in this segment pair with Betreft and Omschrijving. The
        /// trailing F is part of each key, so the paired properties read different entries.
        /// </summary>
        internal static string Cytato_Data_Modules_BRF_Data_Dossierdetail_BetreftF_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.BRF.Data.Dossierdetail.BetreftF.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_BRF_Data_Dossierdetail_Datum_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.BRF.Data.Dossierdetail.Datum.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_BRF_Data_Dossierdetail_Doc_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.BRF.Data.Dossierdetail.Doc.Field", resourceCulture);
            }
        }
        
        /// <summary>
        /// Duurtijd belongs to the Dossierdetail segment, and its key resolves like every other
        /// property.
        /// </summary>
        internal static string Cytato_Data_Modules_BRF_Data_Dossierdetail_Duurtijd_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.BRF.Data.Dossierdetail.Duurtijd.Field", resourceCulture);
            }
        }
        
        /// <summary>
        /// InUit is kept as a single member segment in both the key and the property name.
        /// </summary>
        internal static string Cytato_Data_Modules_BRF_Data_Dossierdetail_InUit_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.BRF.Data.Dossierdetail.InUit.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_BRF_Data_Dossierdetail_Omschrijving_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.BRF.Data.Dossierdetail.Omschrijving.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_BRF_Data_Dossierdetail_OmschrijvingF_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.BRF.Data.Dossierdetail.OmschrijvingF.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_BRF_Data_Dossierdetail_Type_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.BRF.Data.Dossierdetail.Type.Field", resourceCulture);
            }
        }
        
        /// <summary>
        /// The DossierOnderhoudscontract segment begins here and runs to the end of the class. In
        /// this set it has six field keys and one Algemeen category.
        /// </summary>
        internal static string Cytato_Data_Modules_BRF_Data_DossierOnderhoudscontract_Algemeen_Category {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.BRF.Data.DossierOnderhoudscontract.Algemeen.Category", resourceCulture);
            }
        }
        
        /// <summary>
        /// BeginDatum and EindDatum are separate keys. Swapping their literals would cause no error
        /// but would exchange the two texts.
        /// </summary>
        internal static string Cytato_Data_Modules_BRF_Data_DossierOnderhoudscontract_BeginDatum_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.BRF.Data.DossierOnderhoudscontract.BeginDatum.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_BRF_Data_DossierOnderhoudscontract_Contract_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.BRF.Data.DossierOnderhoudscontract.Contract.Field", resourceCulture);
            }
        }
        
        /// <summary>
        /// Contractnummer is a key of its own, distinct from the Contract field just above.
        /// Shortening it to Contract would make both properties read the same entry.
        /// </summary>
        internal static string Cytato_Data_Modules_BRF_Data_DossierOnderhoudscontract_Contractnummer_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.BRF.Data.DossierOnderhoudscontract.Contractnummer.Field", resourceCulture);
            }
        }
        
        /// <summary>
        /// This Dossier field key sits under DossierOnderhoudscontract. It resolves independently
        /// of the Briefwisseling and BriefwisselingDetail Dossier fields.
        /// </summary>
        internal static string Cytato_Data_Modules_BRF_Data_DossierOnderhoudscontract_Dossier_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.BRF.Data.DossierOnderhoudscontract.Dossier.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_BRF_Data_DossierOnderhoudscontract_EindDatum_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.BRF.Data.DossierOnderhoudscontract.EindDatum.Field", resourceCulture);
            }
        }
        
        /// <summary>
        /// This property cannot be set. Its returned text changes only through the entry stored
        /// under this key or through resourceCulture.
        /// </summary>
        internal static string Cytato_Data_Modules_BRF_Data_DossierOnderhoudscontract_Freq_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.BRF.Data.DossierOnderhoudscontract.Freq.Field", resourceCulture);
            }
        }
    }
}
