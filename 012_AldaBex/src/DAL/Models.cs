namespace EasyAccess_DAL.Models
{
    /// <summary>
    /// A presentation of a project as the presentations service stores it.
    /// </summary>
    public class Presentation
    {
        public long Id { get; set; }
        public string Name { get; set; }
    }

    /// <summary>
    /// A map of a project as the map service lists it.
    /// </summary>
    public class Map
    {
        public long Id { get; set; }
        public long ProjectId { get; set; }
        public string Name { get; set; }
    }
}

namespace Topics_DAL.Models
{
    public class TopicUser
    {
        public string Id { get; set; }
        public string Name { get; set; }
        public string Email { get; set; }
    }
}
