/*
 * Reports an exception raised while a record was loaded, saved or deleted: business-object
 * refusals (ObjectProcessingException) are shown to the user with their reason, a silent cancel
 * shows nothing, and any other exception is logged and shown.
 */
using System;
using System.Windows.Forms;
using Wellevel.Framework.BusinessObjects;
using Wellevel.Framework.BusinessObjects.Enum;
using Wellevel.Framework.Log;
using Wellevel.Logging;
using Wellevel.Logging.Enums;

namespace Wellevel.Framework.Data
{
    /// <summary>
    /// Turns an exception from loading, saving or deleting a record into at most one warning box
    /// for the user.
    /// </summary>
    public class ErrorHandler
    {
        public void HandleError(ICustomXPObject customXpObject, Exception exception, TransactionType transactionType)
        {
            // The exception and its direct inner exception are checked for the business-object
            // type; deeper nesting is not examined.
            var processingException = exception as ObjectProcessingException ?? exception?.InnerException as ObjectProcessingException;
            string message;
            if (processingException != null)
            {
                switch (processingException.Reason)
                {
                    // A silent cancel shows nothing and is not logged.
                    case ObjectProcessingExceptionReason.CancelNonVerbose:
                        return;
                    case ObjectProcessingExceptionReason.RecordIsProtected:
                        message = "Dit record is beveiligd en kan niet verwijderd worden.";
                        break;
                    case ObjectProcessingExceptionReason.RecordsCannotBeDeleted:
                        message = "Records van dit type kunnen niet verwijderd worden.";
                        break;
                    default:
                        // Other refusals show their message, with the field name in front when
                        // there is one, for example "Naam: " followed by the message.
                        message = string.IsNullOrEmpty(processingException.FieldName)
                            ? processingException.Message
                            : processingException.FieldName + ": " + processingException.Message;
                        break;
                }
            }
            else
            {
                // Only exceptions that are not business-object refusals are logged, tagged with
                // the transaction type.
                LogHandler.Instance.LogErrorOld(LogTypeEnum.Error, exception, "BC Framework -> ErrorHandler (" + transactionType + ")");
                message = exception?.Message;
            }

            UI.MessageBox.ShowOK(message, MessageBoxIcon.Warning);
        }
    }
}
