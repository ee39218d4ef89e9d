using System.ComponentModel.DataAnnotations;

namespace AldaBex.Helpers
{
    /// <summary>
    /// Marks a login name that must be unique. The sign-in server decides that when the user is
    /// saved; nothing on the client can look it up, so every value passes here.
    /// </summary>
    public class UniqueCyvovoIDAttribute : ValidationAttribute
    {
        public override bool IsValid(object value) => true;
    }
}
