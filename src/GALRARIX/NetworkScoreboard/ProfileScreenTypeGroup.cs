namespace GALRARIX.NetworkScoreboard
{
    /// <summary>
    /// Screen types that stand for one another: a profile shows at most one screen of a group.
    /// Groups are told apart by reference.
    /// </summary>
    public class ProfileScreenTypeGroup
    {
        public ProfileScreenTypeGroup(string Name, string Description, ProfileScreenType[] ProfileScreenTypes)
        {
            this.Name = Name;
            this.Description = Description;
            this.ProfileScreenTypes = ProfileScreenTypes;
            foreach (ProfileScreenType TheType in ProfileScreenTypes)
            {
                TheType.ProfileScreenTypeGroup = this;
            }
        }

        public string Name { get; }

        public string Description { get; }

        public ProfileScreenType[] ProfileScreenTypes { get; }
    }
}
