/*
 * Marks a property with the controller and method that serve its related object. The one-argument
 * constructor sets Method to "GetDataObject".
 */
using System;

namespace Cytato.Data.Cloud.Attributes
{
    public class CloudRelationAttribute : Attribute
    {
        public string Controller { get; set; }
        public string Method { get; set; }

        public CloudRelationAttribute(string controller)
        {
            this.Controller = controller;

            this.Method = "GetDataObject";
        }

        public CloudRelationAttribute(string controller, string method)
        {
            this.Controller = controller;
            this.Method = method;
        }
    }
}
