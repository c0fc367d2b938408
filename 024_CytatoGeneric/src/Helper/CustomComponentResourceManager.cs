/*
 * Resource manager for designer code of generic forms (FAfdrukParams<T>): the resources of a
 * generic class are embedded under its plain name, so that name is given instead of being taken
 * from the type's (backquoted) name; the type's namespace is put before it as for any type.
 */
using System;
using System.ComponentModel;

namespace Cytato.Generic.Helper
{
    public class CustomComponentResourceManager : ComponentResourceManager
    {
        public CustomComponentResourceManager(Type type, string resourceName) : base(type)
        {
            BaseNameField = resourceName;
        }
    }
}
