/*
 * Exception that carries a processing reason, an optional field name and a message; the
 * reason-only form is what DataContext.Delete throws for a protected record.
 */
using System;
using Wellevel.Framework.BusinessObjects.Enum;

namespace Wellevel.Framework.BusinessObjects

{
    public class ObjectProcessingException : Exception
    {
        public string FieldName { get; set; }
        /// <summary>
        /// Hides Exception.Message instead of overriding it, so code that reads the message through
        /// an Exception reference gets the base text and not this value.
        /// </summary>
        public string Message { get; set; }
        public ObjectProcessingExceptionReason Reason { get; set; }

        public ObjectProcessingException(ObjectProcessingExceptionReason reason)
        {
            // Empty strings rather than null, so readers of FieldName and Message never meet null
            // from this constructor.
            FieldName = string.Empty;
            Message = string.Empty;
            Reason = reason;
        }

        public ObjectProcessingException(ObjectProcessingExceptionReason reason, string fieldname)
        {
            FieldName = fieldname;
            Message = string.Empty;
            Reason = reason;
        }

        public ObjectProcessingException(ObjectProcessingExceptionReason reason, string fieldname, string message)
        {
            FieldName = fieldname;
            Message = message;
            Reason = reason;
        }
    }
}
