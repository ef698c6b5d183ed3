/*
 * Declares asynchronous identity calls. Two logins return an IdentityProviderAuthenticateResult,
 * one verification returns only a bool, and logout returns nothing.
 */
using System.Threading.Tasks;
using EvraTo.Framework.Common.Model;

namespace EvraTo.Framework.Common.Services
{
    public interface IIdentityProviderService
    {
        Task<IdentityProviderAuthenticateResult> LoginAsync();
        Task<bool> LoginVerificationWithUserCredentialsAsync();
        Task<IdentityProviderAuthenticateResult> LoginWithTokenAsync();
        Task LogoutAsync();
    }
}
