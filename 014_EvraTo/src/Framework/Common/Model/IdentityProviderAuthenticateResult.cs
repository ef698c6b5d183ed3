namespace EvraTo.Framework.Common.Model
{
    /// <summary>
    /// The outcome of a sign-in through an identity provider. An empty result (no access token,
    /// no account name) means the sign-in did not happen.
    /// </summary>
    public class IdentityProviderAuthenticateResult
    {
        public string AccessToken { get; set; }

        public string IdToken { get; set; }

        /// <summary>
        /// The name the user signed in with at the provider.
        /// </summary>
        public string UserName { get; set; }

        /// <summary>
        /// The account name the program logs the user in with; empty when the provider knows the
        /// user but the program does not.
        /// </summary>
        public string SamAccountName { get; set; }
    }
}
