/*
 * Names the token strategies GetTokenAsync switches on; Default and Silent alias existing values.
 */
namespace Dornera.Identity.Authenticator.Enum
{
    public enum AuthFlow
    {
        ImplicitFlow = 0,
        ClientCredentialsFlow,
        ClientCredentialsPasswordFlow,
        ResourceOwnerPasswordFlow,
        Default = ImplicitFlow,
        Silent = ClientCredentialsPasswordFlow
    }
}
