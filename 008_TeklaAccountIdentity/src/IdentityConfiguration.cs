namespace Tekla.Account.Identity
{
    /// <summary>
    /// Identity configuration for environments and associated uri:s for API services.
    /// </summary>
    public sealed class IdentityConfiguration
    {
        /// <summary>
        /// Gets or sets the production uri for the sign in.
        /// </summary>
        public string SignIn { get; set; }

        /// <summary>
        /// Gets or sets the production uri for the sign in resume.
        /// </summary>
        public string ResumeSession { get; set; }

        /// <summary>
        /// Gets or sets the production uri for the sign out.
        /// </summary>
        public string SignOut { get; set; }

        /// <summary>
        /// Gets or sets the production uri for the done action.
        /// </summary>
        public string SignInDone { get; set; }

        /// <summary>
        /// Gets or sets the production uri for the done action.
        /// </summary>
        public string SignOutDone { get; set; }

        /// <summary>
        /// Gets or sets the production uri for the error action.
        /// </summary>
        public string Error { get; set; }

        /// <summary>
        /// Gets the default configuration.
        /// </summary>
        public static readonly IdentityConfiguration Default = new IdentityConfiguration
        {
            SignIn = "https://auth.example/identity/v1.0/auth/start",
            ResumeSession = "https://auth.example/identity/v1.0/auth/token?sessionId={0}",
            SignOut = "https://auth.example/identity/v1.0/auth/signout?sessionId={0}",
            SignInDone = "https://auth.example/identity/v1.0/auth/signindone",
            SignOutDone = "https://auth.example/identity/v1.0/auth/signoutdone",
            Error = "https://auth.example/identity/v1.0/auth/error?key={0}"
        };

        /// <summary>
        /// Gets the development configuration.
        /// </summary>
        public static readonly IdentityConfiguration Development = new IdentityConfiguration
        {
            SignIn = "https://auth-dev.example/identity/v1.0/auth/start",
            ResumeSession = "https://auth-dev.example/identity/v1.0/auth/token?sessionId={0}",
            SignOut = "https://auth-dev.example/identity/v1.0/auth/signout?sessionId={0}",
            SignInDone = "https://auth-dev.example/identity/v1.0/auth/signindone",
            SignOutDone = "https://auth-dev.example/identity/v1.0/auth/signoutdone",
            Error = "https://auth-dev.example/identity/v1.0/auth/error?key={0}"
        };

        /// <summary>
        /// Gets the staging configuration.
        /// </summary>
        public static readonly IdentityConfiguration Staging = new IdentityConfiguration
        {
            SignIn = "https://auth-stg.example/identity/v1.0/auth/start",
            ResumeSession = "https://auth-stg.example/identity/v1.0/auth/token?sessionId={0}",
            SignOut = "https://auth-stg.example/identity/v1.0/auth/signout?sessionId={0}",
            SignInDone = "https://auth-stg.example/identity/v1.0/auth/signindone",
            SignOutDone = "https://auth-stg.example/identity/v1.0/auth/signoutdone",
            Error = "https://auth-stg.example/identity/v1.0/auth/error?key={0}"
        };
    }
}
