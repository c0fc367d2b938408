/*
 * Handler signature whose sender is an ICustomXPObject, passed with a Type and a
 * LookupControlTypeAttribute.
 */
using System;
using Wellevel.Framework.Attributes;
using Wellevel.Framework.Data;


namespace Cytato.Generic.Controls
{
    public delegate void LookupEditButtonClickedEventHandler(ICustomXPObject sender, Type type, LookupControlTypeAttribute lookupControlTypeAttribute);
}
