/*
 * Exposes localized display texts for the AFR, AUT and AVA modules as read-only static string
 * properties, one per resource key. Every getter passes a fixed key and the shared resourceCulture
 * member to ResourceManager.GetString, so each read performs a fresh lookup and returns text for
 * whatever culture is set at that moment. The property name is the key with its dots, and its
 * single space, turned into underscores. The key's last segment (Enum, Field, Category or Class)
 * marks the kind of label. Entries run in key order, from AfrekeningGegroepeerdType through
 * AgendapuntKeuze, and are internal, so only this assembly can read them.
 */
namespace Cytato.Data.Vertalingen.Generic {
    using System;
    
    
    /// <summary>
    ///   Strongly-typed and parameterized string resources, useful for looking up properties like
    ///   localized strings and image names.
    /// </summary>
    internal partial class Resources {
        
        /// <summary>
        /// First of the AfrekeningGegroepeerdType labels (LEVBALANS, PROSALBAL, RESREK, VOORBLD).
        /// The lookup is driven only by the string literal in the getter, not by the property name.
        /// Renaming the property keeps the lookup working. Editing the literal points the property
        /// at a different resource entry.
        /// </summary>
        internal static string Cytato_Data_Modules_AFR_Data_Enums_AfrekeningGegroepeerdType_LEVBALANS_Enum {
            // Only a getter is declared, so callers can read the text but never assign it.
            get {
                // Nothing is cached in a field here. Each read calls GetString again with the
                // current resourceCulture, so a culture change shows up on the next read of the
                // property.
                return ResourceManager.GetString("Cytato.Data.Modules.AFR.Data.Enums.AfrekeningGegroepeerdType.LEVBALANS.Enum", resourceCulture);
            }
        }
        
        /// <summary>
        /// The key differs from the LEVBALANS key above only in the value segment. Copying a
        /// neighbouring property and forgetting to change that segment would silently return the
        /// wrong label.
        /// </summary>
        internal static string Cytato_Data_Modules_AFR_Data_Enums_AfrekeningGegroepeerdType_PROSALBAL_Enum {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.AFR.Data.Enums.AfrekeningGegroepeerdType.PROSALBAL.Enum", resourceCulture);
            }
        }
        
        /// <summary>
        /// The value segment is kept exactly as written, in capitals, because the key literal must
        /// match the resource entry character for character.
        /// </summary>
        internal static string Cytato_Data_Modules_AFR_Data_Enums_AfrekeningGegroepeerdType_RESREK_Enum {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.AFR.Data.Enums.AfrekeningGegroepeerdType.RESREK.Enum", resourceCulture);
            }
        }
        
        /// <summary>
        /// VOORBLD is the last value listed for this type. The next property moves on to
        /// AfrekeningSoortType, keeping the key order.
        /// </summary>
        internal static string Cytato_Data_Modules_AFR_Data_Enums_AfrekeningGegroepeerdType_VOORBLD_Enum {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.AFR.Data.Enums.AfrekeningGegroepeerdType.VOORBLD.Enum", resourceCulture);
            }
        }
        
        /// <summary>
        /// Starts the eight AfrekeningSoortType labels, from GegroepeerdeAfrekning through
        /// IndividueleAfrekening. The property name spells the value segment the same way the key
        /// does.
        /// </summary>
        internal static string Cytato_Data_Modules_AFR_Data_Enums_AfrekeningSoortType_GegroepeerdeAfrekning_Enum {
            get {
                // The key is split over two literals, "...GegroepeerdeAfrekning.Enu" + "m". They
                // join into one constant ending in ".Enum", so the break inside the word does not
                // change the key that is looked up.
                return ResourceManager.GetString("Cytato.Data.Modules.AFR.Data.Enums.AfrekeningSoortType.GegroepeerdeAfrekning.Enu" +
                        "m", resourceCulture);
            }
        }
        
        /// <summary>
        /// This literal fits on one line and is not split, unlike its neighbours. Splitting or not
        /// has no effect on the resulting key.
        /// </summary>
        internal static string Cytato_Data_Modules_AFR_Data_Enums_AfrekeningSoortType_GlobaalDefinitief_Enum {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.AFR.Data.Enums.AfrekeningSoortType.GlobaalDefinitief.Enum", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_AFR_Data_Enums_AfrekeningSoortType_GlobaalDetailFactuur_Enum {
            get {
                // Appending the empty literal "" leaves the key unchanged:
                // "...GlobaalDetailFactuur.Enum" + "" is still "...GlobaalDetailFactuur.Enum".
                return ResourceManager.GetString("Cytato.Data.Modules.AFR.Data.Enums.AfrekeningSoortType.GlobaalDetailFactuur.Enum" +
                        "", resourceCulture);
            }
        }
        
        /// <summary>
        /// GlobaalDetailGroep sorts before GlobaalDetailRekening and GlobaalDetailSleutel, matching
        /// the alphabetical order the entries follow throughout.
        /// </summary>
        internal static string Cytato_Data_Modules_AFR_Data_Enums_AfrekeningSoortType_GlobaalDetailGroep_Enum {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.AFR.Data.Enums.AfrekeningSoortType.GlobaalDetailGroep.Enum", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_AFR_Data_Enums_AfrekeningSoortType_GlobaalDetailRekening_Enum {
            get {
                // Same split pattern as above: "...GlobaalDetailRekening.Enu" + "m" resolves to a
                // key ending in ".Enum".
                return ResourceManager.GetString("Cytato.Data.Modules.AFR.Data.Enums.AfrekeningSoortType.GlobaalDetailRekening.Enu" +
                        "m", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_AFR_Data_Enums_AfrekeningSoortType_GlobaalDetailSleutel_Enum {
            get {
                // The trailing + "" is harmless and can be folded into the first literal without
                // changing behaviour.
                return ResourceManager.GetString("Cytato.Data.Modules.AFR.Data.Enums.AfrekeningSoortType.GlobaalDetailSleutel.Enum" +
                        "", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_AFR_Data_Enums_AfrekeningSoortType_GlobaalVergelijkPeriodes_Enum {
            get {
                // Here the split falls after the dot: "...GlobaalVergelijkPeriodes." + "Enum". The
                // joined key is the same as with any other split point.
                return ResourceManager.GetString("Cytato.Data.Modules.AFR.Data.Enums.AfrekeningSoortType.GlobaalVergelijkPeriodes." +
                        "Enum", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_AFR_Data_Enums_AfrekeningSoortType_IndividueleAfrekening_Enum {
            get {
                // "...IndividueleAfrekening.En" + "um" joins to ".Enum". When editing a split key,
                // read both literals together to check the full name.
                return ResourceManager.GetString("Cytato.Data.Modules.AFR.Data.Enums.AfrekeningSoortType.IndividueleAfrekening.En" +
                        "um", resourceCulture);
            }
        }
        
        /// <summary>
        /// Opens the IndividueelDetailleringType labels: Groep, Rekening and Sleutel. The key
        /// segment uses the type name IndividueelDetailleringType, not the IndividueleAfrekening
        /// spelling of the entry above.
        /// </summary>
        internal static string Cytato_Data_Modules_AFR_Data_Enums_IndividueelDetailleringType_Groep_Enum {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.AFR.Data.Enums.IndividueelDetailleringType.Groep.Enum", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_AFR_Data_Enums_IndividueelDetailleringType_Rekening_Enum {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.AFR.Data.Enums.IndividueelDetailleringType.Rekening.Enum", resourceCulture);
            }
        }
        
        /// <summary>
        /// Sleutel here belongs to IndividueelDetailleringType. A similarly named
        /// GlobaalDetailSleutel entry exists under AfrekeningSoortType, so the type segment is what
        /// tells them apart.
        /// </summary>
        internal static string Cytato_Data_Modules_AFR_Data_Enums_IndividueelDetailleringType_Sleutel_Enum {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.AFR.Data.Enums.IndividueelDetailleringType.Sleutel.Enum", resourceCulture);
            }
        }
        
        /// <summary>
        /// Three IndividueelVerdeelsleutelCodeVermeldingType labels follow: Kostensleutels, Nergens
        /// and Overal.
        /// </summary>
        internal static string Cytato_Data_Modules_AFR_Data_Enums_IndividueelVerdeelsleutelCodeVermeldingType_Kostensleutels_Enum {
            get {
                // The split "...Ko" + "stensleutels.Enum" cuts through the value name, yet the
                // joined key still reads "...Kostensleutels.Enum".
                return ResourceManager.GetString("Cytato.Data.Modules.AFR.Data.Enums.IndividueelVerdeelsleutelCodeVermeldingType.Ko" +
                        "stensleutels.Enum", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_AFR_Data_Enums_IndividueelVerdeelsleutelCodeVermeldingType_Nergens_Enum {
            get {
                // "...Ne" + "rgens.Enum" joins to the value segment Nergens followed by ".Enum".
                return ResourceManager.GetString("Cytato.Data.Modules.AFR.Data.Enums.IndividueelVerdeelsleutelCodeVermeldingType.Ne" +
                        "rgens.Enum", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_AFR_Data_Enums_IndividueelVerdeelsleutelCodeVermeldingType_Overal_Enum {
            get {
                // "...Ov" + "eral.Enum" joins to Overal followed by ".Enum". The three split
                // points differ but follow one rule, so keys of this length always arrive whole.
                return ResourceManager.GetString("Cytato.Data.Modules.AFR.Data.Enums.IndividueelVerdeelsleutelCodeVermeldingType.Ov" +
                        "eral.Enum", resourceCulture);
            }
        }
        
        /// <summary>
        /// IndividueelVolgordeType has two labels listed here, Alfabetisch and Privatief.
        /// </summary>
        internal static string Cytato_Data_Modules_AFR_Data_Enums_IndividueelVolgordeType_Alfabetisch_Enum {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.AFR.Data.Enums.IndividueelVolgordeType.Alfabetisch.Enum", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_AFR_Data_Enums_IndividueelVolgordeType_Privatief_Enum {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.AFR.Data.Enums.IndividueelVolgordeType.Privatief.Enum", resourceCulture);
            }
        }
        
        /// <summary>
        /// SaldoGebouwRekeningVerdelingType labels: NonProRata sorts before ProRata, so it is
        /// listed first.
        /// </summary>
        internal static string Cytato_Data_Modules_AFR_Data_Enums_SaldoGebouwRekeningVerdelingType_NonProRata_Enum {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.AFR.Data.Enums.SaldoGebouwRekeningVerdelingType.NonProRata.En" +
                        "um", resourceCulture);
            }
        }
        
        /// <summary>
        /// The ProRata value segment also appears under SaldoPrivatiefKlantRekeningVerdelingType.
        /// The type segment keeps the two keys distinct, so each property must keep its own type
        /// name in the literal.
        /// </summary>
        internal static string Cytato_Data_Modules_AFR_Data_Enums_SaldoGebouwRekeningVerdelingType_ProRata_Enum {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.AFR.Data.Enums.SaldoGebouwRekeningVerdelingType.ProRata.Enum" +
                        "", resourceCulture);
            }
        }
        
        /// <summary>
        /// SaldoPrivatiefKlantRekeningVerdelingType lists GeenAandeel in addition to the NonProRata
        /// and ProRata values it shares with the Gebouw type above. The key is split inside the
        /// value as "...Geen" + "Aandeel.Enum".
        /// </summary>
        internal static string Cytato_Data_Modules_AFR_Data_Enums_SaldoPrivatiefKlantRekeningVerdelingType_GeenAandeel_Enum {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.AFR.Data.Enums.SaldoPrivatiefKlantRekeningVerdelingType.Geen" +
                        "Aandeel.Enum", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_AFR_Data_Enums_SaldoPrivatiefKlantRekeningVerdelingType_NonProRata_Enum {
            get {
                // "...NonPr" + "oRata.Enum" joins to the NonProRata key for this type.
                return ResourceManager.GetString("Cytato.Data.Modules.AFR.Data.Enums.SaldoPrivatiefKlantRekeningVerdelingType.NonPr" +
                        "oRata.Enum", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_AFR_Data_Enums_SaldoPrivatiefKlantRekeningVerdelingType_ProRata_Enum {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.AFR.Data.Enums.SaldoPrivatiefKlantRekeningVerdelingType.ProRa" +
                        "ta.Enum", resourceCulture);
            }
        }
        
        /// <summary>
        /// TeVermeldenDatumType has two labels, Boekingsdatum and Factuurdatum, in alphabetical
        /// order.
        /// </summary>
        internal static string Cytato_Data_Modules_AFR_Data_Enums_TeVermeldenDatumType_Boekingsdatum_Enum {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.AFR.Data.Enums.TeVermeldenDatumType.Boekingsdatum.Enum", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_AFR_Data_Enums_TeVermeldenDatumType_Factuurdatum_Enum {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.AFR.Data.Enums.TeVermeldenDatumType.Factuurdatum.Enum", resourceCulture);
            }
        }
        
        /// <summary>
        /// VergelijkPeriodesVolgordeType labels: Aflopend, then Oplopend. This closes the AFR
        /// entries.
        /// </summary>
        internal static string Cytato_Data_Modules_AFR_Data_Enums_VergelijkPeriodesVolgordeType_Aflopend_Enum {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.AFR.Data.Enums.VergelijkPeriodesVolgordeType.Aflopend.Enum", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_AFR_Data_Enums_VergelijkPeriodesVolgordeType_Oplopend_Enum {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.AFR.Data.Enums.VergelijkPeriodesVolgordeType.Oplopend.Enum", resourceCulture);
            }
        }
        
        /// <summary>
        /// AUT module entries begin. "AUT" sorts after "AFR" and before "AVA". ObjectType labels
        /// follow: Field, Knop, Module, Table.
        /// </summary>
        internal static string Cytato_Data_Modules_AUT_Data_Enums_ObjectType_Field_Enum {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.AUT.Data.Enums.ObjectType.Field.Enum", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_AUT_Data_Enums_ObjectType_Knop_Enum {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.AUT.Data.Enums.ObjectType.Knop.Enum", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_AUT_Data_Enums_ObjectType_Module_Enum {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.AUT.Data.Enums.ObjectType.Module.Enum", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_AUT_Data_Enums_ObjectType_Table_Enum {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.AUT.Data.Enums.ObjectType.Table.Enum", resourceCulture);
            }
        }
        
        /// <summary>
        /// Seven PermissionType labels follow, from Add through View. They include None,
        /// ProtectedFields and ProtectedRecords.
        /// </summary>
        internal static string Cytato_Data_Modules_AUT_Data_Enums_PermissionType_Add_Enum {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.AUT.Data.Enums.PermissionType.Add.Enum", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_AUT_Data_Enums_PermissionType_Delete_Enum {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.AUT.Data.Enums.PermissionType.Delete.Enum", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_AUT_Data_Enums_PermissionType_Modify_Enum {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.AUT.Data.Enums.PermissionType.Modify.Enum", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_AUT_Data_Enums_PermissionType_None_Enum {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.AUT.Data.Enums.PermissionType.None.Enum", resourceCulture);
            }
        }
        
        /// <summary>
        /// ProtectedFields sorts before ProtectedRecords, and both sort before View.
        /// </summary>
        internal static string Cytato_Data_Modules_AUT_Data_Enums_PermissionType_ProtectedFields_Enum {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.AUT.Data.Enums.PermissionType.ProtectedFields.Enum", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_AUT_Data_Enums_PermissionType_ProtectedRecords_Enum {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.AUT.Data.Enums.PermissionType.ProtectedRecords.Enum", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_AUT_Data_Enums_PermissionType_View_Enum {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.AUT.Data.Enums.PermissionType.View.Enum", resourceCulture);
            }
        }
        
        /// <summary>
        /// RuleType has two labels, Allow and Deny. These are the last Enum-suffixed keys before
        /// the entity labels start.
        /// </summary>
        internal static string Cytato_Data_Modules_AUT_Data_Enums_RuleType_Allow_Enum {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.AUT.Data.Enums.RuleType.Allow.Enum", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_AUT_Data_Enums_RuleType_Deny_Enum {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.AUT.Data.Enums.RuleType.Deny.Enum", resourceCulture);
            }
        }
        
        /// <summary>
        /// Entity labels for Right begin here. Keys ending in ".Category" name a group heading,
        /// while keys ending in ".Field" name a single member label. Both kinds are fetched the
        /// same way.
        /// </summary>
        internal static string Cytato_Data_Modules_AUT_Data_Right_Algemeen_Category {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.AUT.Data.Right.Algemeen.Category", resourceCulture);
            }
        }
        
        /// <summary>
        /// The three Allow* field labels (AllowDelete, AllowRead, AllowWrite) are separate keys, so
        /// each has its own translatable text.
        /// </summary>
        internal static string Cytato_Data_Modules_AUT_Data_Right_AllowDelete_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.AUT.Data.Right.AllowDelete.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_AUT_Data_Right_AllowRead_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.AUT.Data.Right.AllowRead.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_AUT_Data_Right_AllowWrite_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.AUT.Data.Right.AllowWrite.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_AUT_Data_Right_Modules_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.AUT.Data.Right.Modules.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_AUT_Data_Right_Naam_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.AUT.Data.Right.Naam.Field", resourceCulture);
            }
        }
        
        /// <summary>
        /// The property name uses an underscore where the key has a space.
        /// </summary>
        internal static string Cytato_Data_Modules_AUT_Data_Right_Object_Mapping_Category {
            get {
                // The key literal keeps the space, "Right.Object Mapping.Category". Turning the
                // space into an underscore or a dot would make it a different key.
                return ResourceManager.GetString("Cytato.Data.Modules.AUT.Data.Right.Object Mapping.Category", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_AUT_Data_Right_Rechten_Category {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.AUT.Data.Right.Rechten.Category", resourceCulture);
            }
        }
        
        /// <summary>
        /// Tabellen and Velden follow Rechten in key order. These are the last Right entries.
        /// </summary>
        internal static string Cytato_Data_Modules_AUT_Data_Right_Tabellen_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.AUT.Data.Right.Tabellen.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_AUT_Data_Right_Velden_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.AUT.Data.Right.Velden.Field", resourceCulture);
            }
        }
        
        /// <summary>
        /// Role labels begin: Afkorting, Algemeen category, the Class entry, three Is* flags and
        /// Naam.
        /// </summary>
        internal static string Cytato_Data_Modules_AUT_Data_Role_Afkorting_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.AUT.Data.Role.Afkorting.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_AUT_Data_Role_Algemeen_Category {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.AUT.Data.Role.Algemeen.Category", resourceCulture);
            }
        }
        
        /// <summary>
        /// Role.Class is the only key here with a ".Class" suffix and no member segment. It labels
        /// the Role entity itself rather than one of its fields.
        /// </summary>
        internal static string Cytato_Data_Modules_AUT_Data_Role_Class {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.AUT.Data.Role.Class", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_AUT_Data_Role_IsAdmin_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.AUT.Data.Role.IsAdmin.Field", resourceCulture);
            }
        }
        
        /// <summary>
        /// IsGebouwAfhankelijk sits between IsAdmin and IsUserAdmin because the entries are sorted
        /// alphabetically by key.
        /// </summary>
        internal static string Cytato_Data_Modules_AUT_Data_Role_IsGebouwAfhankelijk_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.AUT.Data.Role.IsGebouwAfhankelijk.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_AUT_Data_Role_IsUserAdmin_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.AUT.Data.Role.IsUserAdmin.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_AUT_Data_Role_Naam_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.AUT.Data.Role.Naam.Field", resourceCulture);
            }
        }
        
        /// <summary>
        /// RoleRule carries Delete, Read, Rechten, RuleType and Write. UserRule further down has
        /// the same member set, so only the class segment tells the two key groups apart.
        /// </summary>
        internal static string Cytato_Data_Modules_AUT_Data_RoleRule_Delete_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.AUT.Data.RoleRule.Delete.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_AUT_Data_RoleRule_Read_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.AUT.Data.RoleRule.Read.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_AUT_Data_RoleRule_Rechten_Category {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.AUT.Data.RoleRule.Rechten.Category", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_AUT_Data_RoleRule_RuleType_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.AUT.Data.RoleRule.RuleType.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_AUT_Data_RoleRule_Write_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.AUT.Data.RoleRule.Write.Field", resourceCulture);
            }
        }
        
        /// <summary>
        /// Secureable labels: one Algemeen category plus Category, FriendlyDescription,
        /// FriendlyName, Guid and ObjectType fields.
        /// </summary>
        internal static string Cytato_Data_Modules_AUT_Data_Secureable_Algemeen_Category {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.AUT.Data.Secureable.Algemeen.Category", resourceCulture);
            }
        }
        
        /// <summary>
        /// The member is itself named Category, so this key is "Secureable.Category.Field". The
        /// suffix, not the member name, decides that it is a field label.
        /// </summary>
        internal static string Cytato_Data_Modules_AUT_Data_Secureable_Category_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.AUT.Data.Secureable.Category.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_AUT_Data_Secureable_FriendlyDescription_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.AUT.Data.Secureable.FriendlyDescription.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_AUT_Data_Secureable_FriendlyName_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.AUT.Data.Secureable.FriendlyName.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_AUT_Data_Secureable_Guid_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.AUT.Data.Secureable.Guid.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_AUT_Data_Secureable_ObjectType_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.AUT.Data.Secureable.ObjectType.Field", resourceCulture);
            }
        }
        
        /// <summary>
        /// UserRole labels: Algemeen category plus Enabled, Gebouw, Gebruiker and Role fields.
        /// </summary>
        internal static string Cytato_Data_Modules_AUT_Data_UserRole_Algemeen_Category {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.AUT.Data.UserRole.Algemeen.Category", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_AUT_Data_UserRole_Enabled_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.AUT.Data.UserRole.Enabled.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_AUT_Data_UserRole_Gebouw_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.AUT.Data.UserRole.Gebouw.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_AUT_Data_UserRole_Gebruiker_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.AUT.Data.UserRole.Gebruiker.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_AUT_Data_UserRole_Role_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.AUT.Data.UserRole.Role.Field", resourceCulture);
            }
        }
        
        /// <summary>
        /// UserRule mirrors RoleRule member for member. A text change meant for both needs both
        /// keys updated.
        /// </summary>
        internal static string Cytato_Data_Modules_AUT_Data_UserRule_Delete_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.AUT.Data.UserRule.Delete.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_AUT_Data_UserRule_Read_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.AUT.Data.UserRule.Read.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_AUT_Data_UserRule_Rechten_Category {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.AUT.Data.UserRule.Rechten.Category", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_AUT_Data_UserRule_RuleType_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.AUT.Data.UserRule.RuleType.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_AUT_Data_UserRule_Write_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.AUT.Data.UserRule.Write.Field", resourceCulture);
            }
        }
        
        /// <summary>
        /// AVA module entries begin with Aanwezigheid: Aandeel, Aanwezig, the Algemeen category,
        /// AlgemeneVergadering, and further fields through VroegtijdigVerlaten.
        /// </summary>
        internal static string Cytato_Data_Modules_AVA_Data_Aanwezigheid_Aandeel_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.AVA.Data.Aanwezigheid.Aandeel.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_AVA_Data_Aanwezigheid_Aanwezig_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.AVA.Data.Aanwezigheid.Aanwezig.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_AVA_Data_Aanwezigheid_Algemeen_Category {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.AVA.Data.Aanwezigheid.Algemeen.Category", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_AVA_Data_Aanwezigheid_AlgemeneVergadering_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.AVA.Data.Aanwezigheid.AlgemeneVergadering.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_AVA_Data_Aanwezigheid_LaattijdigAanwezig_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.AVA.Data.Aanwezigheid.LaattijdigAanwezig.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_AVA_Data_Aanwezigheid_Naam_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.AVA.Data.Aanwezigheid.Naam.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_AVA_Data_Aanwezigheid_Privatief_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.AVA.Data.Aanwezigheid.Privatief.Field", resourceCulture);
            }
        }
        
        /// <summary>
        /// Volmacht and Volmachthebber are distinct keys. The shorter name sorts first because it
        /// is a prefix of the longer one.
        /// </summary>
        internal static string Cytato_Data_Modules_AVA_Data_Aanwezigheid_Volmacht_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.AVA.Data.Aanwezigheid.Volmacht.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_AVA_Data_Aanwezigheid_Volmachthebber_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.AVA.Data.Aanwezigheid.Volmachthebber.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_AVA_Data_Aanwezigheid_VroegtijdigVerlaten_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.AVA.Data.Aanwezigheid.VroegtijdigVerlaten.Field", resourceCulture);
            }
        }
        
        /// <summary>
        /// Agendapunt labels begin. They run from AanvraagDatum through Vermelden.
        /// </summary>
        internal static string Cytato_Data_Modules_AVA_Data_Agendapunt_AanvraagDatum_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.AVA.Data.Agendapunt.AanvraagDatum.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_AVA_Data_Agendapunt_AgendapuntParent_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.AVA.Data.Agendapunt.AgendapuntParent.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_AVA_Data_Agendapunt_AgendapuntType_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.AVA.Data.Agendapunt.AgendapuntType.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_AVA_Data_Agendapunt_Algemeen_Category {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.AVA.Data.Agendapunt.Algemeen.Category", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_AVA_Data_Agendapunt_BenodigdeMeerderheid_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.AVA.Data.Agendapunt.BenodigdeMeerderheid.Field", resourceCulture);
            }
        }
        
        /// <summary>
        /// BetreftD, BetreftE, BetreftF and BetreftN differ only in their final letter. Each letter
        /// variant is a separate key with its own property, and the letter must stay as written.
        /// </summary>
        internal static string Cytato_Data_Modules_AVA_Data_Agendapunt_BetreftD_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.AVA.Data.Agendapunt.BetreftD.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_AVA_Data_Agendapunt_BetreftE_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.AVA.Data.Agendapunt.BetreftE.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_AVA_Data_Agendapunt_BetreftF_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.AVA.Data.Agendapunt.BetreftF.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_AVA_Data_Agendapunt_BetreftN_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.AVA.Data.Agendapunt.BetreftN.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_AVA_Data_Agendapunt_FullCode_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.AVA.Data.Agendapunt.FullCode.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_AVA_Data_Agendapunt_Gebouw_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.AVA.Data.Agendapunt.Gebouw.Field", resourceCulture);
            }
        }
        
        /// <summary>
        /// GebouwVerdeelSleutel follows Gebouw because a shorter name that is a prefix of a longer
        /// one sorts first.
        /// </summary>
        internal static string Cytato_Data_Modules_AVA_Data_Agendapunt_GebouwVerdeelSleutel_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.AVA.Data.Agendapunt.GebouwVerdeelSleutel.Field", resourceCulture);
            }
        }
        
        /// <summary>
        /// OmschrijvingD through OmschrijvingN follow the same single-letter pattern as the Betreft
        /// labels. OmschrijvingSleutel comes after them in key order.
        /// </summary>
        internal static string Cytato_Data_Modules_AVA_Data_Agendapunt_OmschrijvingD_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.AVA.Data.Agendapunt.OmschrijvingD.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_AVA_Data_Agendapunt_OmschrijvingE_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.AVA.Data.Agendapunt.OmschrijvingE.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_AVA_Data_Agendapunt_OmschrijvingF_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.AVA.Data.Agendapunt.OmschrijvingF.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_AVA_Data_Agendapunt_OmschrijvingN_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.AVA.Data.Agendapunt.OmschrijvingN.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_AVA_Data_Agendapunt_OmschrijvingSleutel_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.AVA.Data.Agendapunt.OmschrijvingSleutel.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_AVA_Data_Agendapunt_PrivatiefKlant_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.AVA.Data.Agendapunt.PrivatiefKlant.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_AVA_Data_Agendapunt_StemmingSchriftelijk_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.AVA.Data.Agendapunt.StemmingSchriftelijk.Field", resourceCulture);
            }
        }
        
        internal static string Cytato_Data_Modules_AVA_Data_Agendapunt_Vergadering_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.AVA.Data.Agendapunt.Vergadering.Field", resourceCulture);
            }
        }
        
        /// <summary>
        /// Vermelden is the last Agendapunt field. A key starting with "Agendapunt." sorts before
        /// "AgendapuntKeuze" because '.' comes before letters.
        /// </summary>
        internal static string Cytato_Data_Modules_AVA_Data_Agendapunt_Vermelden_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.AVA.Data.Agendapunt.Vermelden.Field", resourceCulture);
            }
        }
        
        /// <summary>
        /// The last entry here, and the only AgendapuntKeuze label listed. It names that entity's
        /// Agendapunt field.
        /// </summary>
        internal static string Cytato_Data_Modules_AVA_Data_AgendapuntKeuze_Agendapunt_Field {
            get {
                return ResourceManager.GetString("Cytato.Data.Modules.AVA.Data.AgendapuntKeuze.Agendapunt.Field", resourceCulture);
            }
        }
    }
}
