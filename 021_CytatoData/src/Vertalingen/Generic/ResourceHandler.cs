using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using System.Resources;
using System.Runtime.Serialization;
using System.Text;
using DevExpress.Xpo.Helpers;
using Wellevel.Framework.Attributes;
using Cytato.Data.Modules.NAW.Data;

namespace Cytato.Data.Vertalingen.Generic {
    public class ResourceHandler {
        /// <summary>
        /// Creatie van de vertaling van de Anonymous linq veld aanduiding naar de naam die de gebruiker wenst.
        /// </summary>
        /// <returns></returns>
        private Dictionary<string, string> CreateAnonymousLinqFieldNameResources() {
            var lResources = new Dictionary<string, string>(StringComparer.InvariantCultureIgnoreCase);
            List<Type> lTypes = new List<Type>();
            lTypes.AddRange(Assembly.Load("Cytato.Data").GetTypes().Where(l => l.IsClass && l.GetInterface("ISearchDataSource") != null));

            foreach(var lType in lTypes) {
                if(lType.Namespace != null) {
                    var lNSModule = lType.Namespace.Replace(".Searchers", "");
                    if(lNSModule.EndsWith("Dummy")) {
                        CreateAnonymousLinqFieldNameResource(lType, ref lResources);
                    }
                }
            }
            return lResources;
        }


        private void CreateAnonymousLinqFieldNameResource(Type type, ref Dictionary<string, string> resourceItems) {
            try {
                //De property value in de uninialised searchdatasource property is de dummy class
                var lSearch = (FormatterServices.GetUninitializedObject(type) as Wellevel.Framework.SearchDatasource.SearchDataSource<Bankinstantie>);

                var lStrb = new StringBuilder();


                if(lSearch != null)
                {
                    //Het XPQuery object in de SearchDataSource
                    var lExpression = lSearch.DataSource().Expression;

                    //De Property "Projection" van XPQuery object
                    var lName = lExpression.Type.GetRuntimeProperties().FirstOrDefault(m => m.Name == "Projection");


                    //Als er een property bestaat in het XPQuery object met naam "Projection"
                    if(lName != null) {
                        //Pas- in runtime - de getter van de "Projection"- property toe. Er zijn geen parameters nodig.
                        var lMemberInitExpression = (MemberInitOperator)lName.GetMethod.Invoke(lSearch.DataSource(), BindingFlags.Public | BindingFlags.InvokeMethod, null, null, null);


                        //Pak alle waarden van de "Assignments" en toon deze per regel.
                        //Type van de assignments is XPMemberAssignment
                        foreach(var lAssignment in (lMemberInitExpression.Members as List<XPMemberAssignment>)) {
                            //Het type van het "property object" xpmemberassigment, MemberName is de veldnaam, Property is het XPO-FullName. Type : OperandProperty

                            if(lAssignment.Property.GetType() == typeof(DevExpress.Data.Filtering.OperandProperty) && "[" + lAssignment.MemberName + "]" != lAssignment.Property.ToString()) {
                                lStrb.AppendLine(String.Format("{0} -> {1}",lAssignment.MemberName, lAssignment.Property));
                                //Toon vervolgens de memberName omdat dit in het rapport de veldnaam "anoniem" wordt afgebeeld.

                                //Opslag in resource file met het type als sleutel
                                resourceItems.Add(type.FullName + "." + lAssignment.MemberName + ".LinqField", lAssignment.MemberName ?? "");

                            }
                        }
                    }
                }
            }
            catch(Exception ex) {
                Console.WriteLine("----------------------------------------------------------------------------------------");
                Console.WriteLine(type.FullName ?? "");
                Console.WriteLine(ex.Message);
                Console.WriteLine("----------------------------------------------------------------------------------------");
            }

        }

        /// <summary>
        /// creatie van de vertalingen van de enum types zodat namen gebruikt kunnen worden in rapporten e.d.
        /// </summary>
        /// <returns></returns>
        private Dictionary<string, string> CreateEnumResources() {
            var lResources = new Dictionary<string, string>(StringComparer.InvariantCultureIgnoreCase);
            List<Type> lTypes = new List<Type>();
            lTypes.AddRange(Assembly.Load("Cytato.Data").GetTypes().Where(l => l.IsPublic && l.IsEnum));

            foreach(var ltype in lTypes) {
                if(ltype.Namespace != null) {
                    var lNSModule = ltype.Namespace.Replace(".Data.Enums", "");
                    if(lNSModule.EndsWith("AAN") || lNSModule.EndsWith("ABO") || lNSModule.EndsWith("NAW") || lNSModule.EndsWith("AFR")
                        || lNSModule.EndsWith("AUT") || lNSModule.EndsWith("AVA") || lNSModule.EndsWith("BOE") || lNSModule.EndsWith("BRF")
                        || lNSModule.EndsWith("CLO") || lNSModule.EndsWith("DOC") || lNSModule.EndsWith("EXP") || lNSModule.EndsWith("FIN")
                        || lNSModule.EndsWith("GEN") || lNSModule.EndsWith("HOP") || lNSModule.EndsWith("IMP") || lNSModule.EndsWith("PRJ")
                        || lNSModule.EndsWith("PRO") || lNSModule.EndsWith("SYS")) {
                        foreach(var lValue in Enum.GetValues(ltype)) {
                            FieldInfo lFieldInfo = ltype.GetField(lValue.ToString());
                            string lKey = ltype.FullName + "." + lFieldInfo.Name + ".Enum";
                            string lValueString = lFieldInfo.Name;
                            foreach(var lAttr in Attribute.GetCustomAttributes(lFieldInfo)) {
                                if(lAttr.GetType() == typeof(DescriptionAttribute)) {
                                    lValueString = ((DescriptionAttribute)lAttr).Description;
                                    break;
                                }
                            }
                            if(!lResources.ContainsKey(lKey)) {
                                lResources.Add(lKey, lValueString ?? "");
                            }
                        }
                    }
                }
            }
            return lResources;
        }

        /// <summary>
        /// creatie van de vertaling van de xpo veldnamen zodat we eigen(taal)namen kunnen gebruiken
        /// </summary>
        /// <returns></returns>
        private Dictionary<string, string> CreateXPOResources() {
            var lResources = new Dictionary<string, string>(StringComparer.InvariantCultureIgnoreCase);
            List<Type> lTypes = new List<Type>();
            lTypes.AddRange(Assembly.Load("Cytato.Data").GetTypes().Where(l => l.IsPublic && (l.CustomAttributes.Any(c => c.AttributeType == typeof(DevExpress.Xpo.PersistentAttribute)) || l.CustomAttributes.Any(c => c.AttributeType == typeof(ClsGuidAttribute)))));

            foreach(var ltype in lTypes) {
                if(ltype.Namespace != null) {
                    var lNSModule = String.Empty;

                    if(ltype.Namespace.Contains("NP")) {
                        // NP namespaces
                        lNSModule = ltype.Namespace.Replace(".Data.NP", "");
                    } else {
                        //none NP namespaces
                        lNSModule = ltype.Namespace.Replace(".Data", "");
                    }

                    if(lNSModule.EndsWith("AAN") || lNSModule.EndsWith("ABO") || lNSModule.EndsWith("NAW") || lNSModule.EndsWith("AFR")
                        || lNSModule.EndsWith("AUT") || lNSModule.EndsWith("AVA") || lNSModule.EndsWith("BOE") || lNSModule.EndsWith("BRF")
                        || lNSModule.EndsWith("CLO") || lNSModule.EndsWith("DOC") || lNSModule.EndsWith("EXP") || lNSModule.EndsWith("FIN")
                        || lNSModule.EndsWith("GEN") || lNSModule.EndsWith("HOP") || lNSModule.EndsWith("IMP") || lNSModule.EndsWith("PRJ")
                        || lNSModule.EndsWith("PRO") || lNSModule.EndsWith("SYS")) {

                        #region de class naam
                        var lClassResource = ltype.GetCustomAttribute<CaptionAttribute>();
                        if(!String.IsNullOrEmpty(lClassResource?.Caption)) {
                            var lKey = ltype.FullName + ".Class";
                            if(!lResources.ContainsKey(lKey)) {
                                lResources.Add(lKey, lClassResource.Caption ?? "");
                            }
                        }
                        #endregion de class naam

                        #region de veld namen
                        var lPas = ltype.GetProperties(BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly);
                        foreach(var lProp in lPas) {
                            //haal alle CaptionAttributes
                            var lCaption = lProp.GetCustomAttribute<CaptionAttribute>();
                            //haal alle EditCategoryattribute
                            var lCat = lProp.GetCustomAttribute<EditCategoryAttribute>();

                            //controleer of caption attribute ja of nee bestaat
                            if((lCaption == null) &&  //als caption nog niets heeft eerste normale condtie
                                (lCat == null) && //en als er geen veldcategorie bestaat
                                (lProp.GetCustomAttribute<ShowInChildRecordAttribute>() == null)) { //en als er geen ShowInChildRecord attribute bestaat

                                //laten we dit veld overslaan.
                                continue;
                            }

                            //maak een naam aan voor de resource
                            string lValHeading = lProp.Name;
                            //Als er een custom caption attr bestaat gebruiken we deze als resource naam.
                            if(!String.IsNullOrEmpty(lCaption?.Caption)) {
                                lValHeading = lCaption.Caption;
                            }

                            //bouw resource key op
                            var lKey = ltype.FullName + "." + lProp.Name + ".Field";
                            if(!lResources.ContainsKey(lKey)) {
                                lResources.Add(lKey, lValHeading ?? "");
                            }
                            var lValCategory = "Algemeen";
                            if(!String.IsNullOrEmpty(lCat?.Category)) {
                                lValCategory = lCat.Category;
                            }

                            lKey = ltype.FullName + "." + lValCategory + ".Category";
                            if(!lResources.ContainsKey(lKey)) {
                                lResources.Add(lKey, lValCategory ?? "");
                            }
                        }
                        #endregion
                    }
                }
            }
            return lResources;
        }

        public void CreateResources() {
            var lList = CreateXPOResources();
            var lList2 = CreateEnumResources();
            var lList3 = CreateAnonymousLinqFieldNameResources();

            using(System.Resources.ResXResourceWriter lResourceWriter = new ResXResourceWriter(@"..\..\..\Resources\Cytato.Data\Vertalingen\Generic\Resources.resx")) {
                foreach(var lResource in lList) {
                    lResourceWriter.AddResource(lResource.Key, lResource.Value ?? "");
                }
                foreach(var lResource in lList2) {
                    lResourceWriter.AddResource(lResource.Key, lResource.Value ?? "");
                }
                foreach(var lResource in lList3) {
                    lResourceWriter.AddResource(lResource.Key, lResource.Value ?? "");
                }

                lResourceWriter.Generate();
                lResourceWriter.Close();
            }
        }
    }
}
