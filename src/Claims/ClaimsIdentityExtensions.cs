using System.Security.Claims;

namespace core.security.claims
{
    /// <summary>
    /// Claim checks used when building a permission model from a signed-in identity.
    /// </summary>
    public static class ClaimsIdentityExtensions
    {
        /// <summary>
        /// True when the identity holds a claim of the given type, whatever its value.
        /// </summary>
        public static bool HasClaim(this ClaimsIdentity claimsIdentity, string claimType)
        {
            return claimsIdentity.FindFirst(claimType) != null;
        }
    }
}
