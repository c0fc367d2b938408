/*
 * Authorization requirement holding a scope and an issuer for an authorization handler to check;
 * both must be given when it is built, and either one being null throws.
 */
using Microsoft.AspNetCore.Authorization;
using System;

namespace Dornera.API.General.Authorization
{
    public class HasScopeRequirement : IAuthorizationRequirement
    {
        public string Issuer { get; set; }

        public string Scope { get; set; }

        public HasScopeRequirement(string scope, string issuer)
        {
            Scope = scope ?? throw new ArgumentNullException(nameof(scope));
            Issuer = issuer ?? throw new ArgumentNullException(nameof(issuer));
        }
    }
}
