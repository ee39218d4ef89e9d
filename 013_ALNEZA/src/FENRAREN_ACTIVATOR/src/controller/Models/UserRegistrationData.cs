namespace FENRAREN_ACTIVATOR.src.controller.Models
{
    /// <summary>The details a user gives in the registration form, kept as JSON in the registry.</summary>
    public class UserRegistrationData
    {
        public string Email { get; set; }
        public string Name { get; set; }
        public string Surname { get; set; }
        public string Company { get; set; }
        public string Www { get; set; }
        public string Position { get; set; }
        public string Department { get; set; }
        public string AddressLine1 { get; set; }
        public string AddressLine2 { get; set; }
        public string City { get; set; }
        public string Region { get; set; }
        public string PostCode { get; set; }
        public string Country { get; set; }
        public string Phone { get; set; }
        public string Fax { get; set; }
    }
}
