/*
 * Gives reflection lookups over the assembly that contains this class through one shared Instance,
 * built by the static constructor. It returns version and name strings, all types, and lists of
 * classes or XPO classes sorted by full name, optionally narrowed to one module namespace. One
 * method instead loads Wellevel.Framework and lists its attribute types. Each call runs GetTypes
 * again, so nothing is cached.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Wellevel.Framework.Extensions;

namespace Cytato.Data.Reflection
{
    public sealed class ClassInfo
    {
        /// <summary>
        /// Version of the executing assembly as dotted text, for example 1.2.0.0.
        /// </summary>
        public static string VersionNumber
        {
            get
            {
                System.Reflection.Assembly assembly = System.Reflection.Assembly.GetExecutingAssembly();
                var assemblyName = assembly.GetName();
                var version = assemblyName.Version;

                return version.ToString();
            }
        }

        /// <summary>
        /// Full display name, which includes version, culture and public key token as well as the
        /// simple name.
        /// </summary>
        public static string AssemblyName
        {
            get 
            {
                var name = System.Reflection.Assembly.GetExecutingAssembly().GetName();
                return name.ToString();
            }
        }
        public static ClassInfo Instance { get; }

        public System.Reflection.Assembly Assembly2 = System.Reflection.Assembly.GetExecutingAssembly();
        private readonly System.Reflection.Assembly _assembly = System.Reflection.Assembly.GetExecutingAssembly();

        /// <summary>
        /// Returns a new array on each access.
        /// </summary>
        public Type[] AllTypes => _assembly.GetTypes();

        #region Constructors
        static ClassInfo()
        {
            Instance = new ClassInfo();
        }

        private ClassInfo() { }
        #endregion

        /// <summary>
        /// Keeps only types whose direct base is Attribute or CustomAttribute, so an attribute
        /// deriving from another subclass is skipped, and CustomAttribute itself is excluded. Keys
        /// are full names, so the list is ordered by namespace and then by name.
        /// </summary>
        public SortedList<string, Type> SortedAttributeList()
        {
            Assembly asm = Assembly.Load("Wellevel.Framework");
            var sortedList = new SortedList<string, Type>();
            var types = asm.GetTypes();

            foreach (var type in types)
            {
                if ((type != typeof(Wellevel.Framework.Attributes.CustomAttribute)) && (type.BaseType == typeof(Attribute) || type.BaseType == typeof(Wellevel.Framework.Attributes.CustomAttribute)))
                {
                    // SortedList.Add throws on a duplicate key; full type names do not repeat
                    // within one assembly.
                    sortedList.Add(type.FullName, type);
                }
            }
            return sortedList;
        }

        public SortedList<string, Type> SortedClassList()
        {
            var sortedList = new SortedList<string, Type>();
            var types = this._assembly.GetTypes();
            foreach (var type in types)
            {
                if (type.IsClass)
                {
                    sortedList.Add(type.FullName, type);
                }
            }
            return sortedList;
        }

        public SortedList<string, Type> SortedXpoClassList()
        {
            var sortedList = new SortedList<string, Type>();
            var types = _assembly.GetTypes();
            foreach (var type in types)
            {
                if (type.IsClass && type.IsXPCustomClass())
                {
                    sortedList.Add(type.FullName, type);
                }
            }
            return sortedList;
        }

        /// <summary>
        /// Keeps only XPO classes whose namespace matches the module's namespace exactly. For a
        /// module that prints as SYS this is Cytato.Data.Syndic.Modules.SYS.Data, and classes in
        /// deeper namespaces are not included.
        /// </summary>
        public SortedList<string, Type> SortedXpoClassList(Wellevel.Framework.ApplicationModule module)
        {
            var ns = $"Cytato.Data.Syndic.Modules.{module}.Data";
            var sortedList = new SortedList<string, Type>();
            var types = _assembly.GetTypes();
            foreach (var type in types)
            {
                if (type.IsClass && type.IsXPCustomClass() && type.Namespace == ns)
                {
                    sortedList.Add(type.FullName, type);
                }
            }
            return sortedList;
        }

        /// <summary>
        /// Joins the two parts with a dot, so nested classes, whose full names use '+', are not
        /// found this way; returns null when nothing matches or when the match is not a class.
        /// </summary>
        public Type GetClass(string nameSpace, string name)
        {
            var types = _assembly.GetTypes();
            return types.FirstOrDefault(type => type.IsClass && type.FullName == nameSpace + "." + name);
        }

        /// <summary>
        /// Needs the name in Type.FullName form, without the assembly name; returns null when
        /// nothing matches.
        /// </summary>
        public Type GetClass(string fullqualifiedname)
        {
            var types = _assembly.GetTypes();
            return types.FirstOrDefault(type => type.IsClass && type.FullName == fullqualifiedname);
        }
    }
}
