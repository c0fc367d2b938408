/*
 * Copy kind for an email, Bcc 0, which is the default value, or Cc 1.
 */
namespace Cytato.Data.Modules.BRF.Data.Enums
{
    public enum KopieEmailType
    {
        Bcc,
        Cc
    }
}
