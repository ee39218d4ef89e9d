using System.Threading.Tasks;

namespace Tekla.Account.Identity
{
    /// <summary>
    /// TeklaAccountIdentity API client interface.
    /// </summary>
    public interface ITeklaAccountIdentityClient
    {
        /// <summary>
        /// Sign in task action.
        /// </summary>
        /// <param name="signInRequest">The sign in request.</param>
        /// <returns>The sign-in session task.</returns>
        Task<Session> SignInAsync(SignInRequest signInRequest);

        /// <summary>
        /// Resume a session task action.
        /// </summary>
        /// <param name="resumeRequest">The resume request.</param>
        /// <returns>The resume session task.</returns>
        Task<Session> ResumeAsync(ResumeRequest resumeRequest);

        /// <summary>
        /// Sign out task action.
        /// </summary>
        /// <param name="signOutRequest">The sign out request.</param>
        /// <returns>The task.</returns>
        Task SignOutAsync(SignOutRequest signOutRequest);
    }
}
