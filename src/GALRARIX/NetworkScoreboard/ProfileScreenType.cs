using System;

namespace GALRARIX.NetworkScoreboard
{
    /// <summary>
    /// One kind of screen the scoreboard can show: an id saved in profiles, a name shown to the
    /// user and the BaseScoreboardForm type that shows it. One form type may serve several ids.
    /// </summary>
    public class ProfileScreenType
    {
        public ProfileScreenType(string Id, string Name, Type FormType)
        {
            this.Id = Id;
            this.Name = Name;
            this.FormType = FormType;
        }

        public string Id { get; }

        public string Name { get; }

        public Type FormType { get; }

        /// <summary>
        /// The group that holds this type; set by the group.
        /// </summary>
        public ProfileScreenTypeGroup ProfileScreenTypeGroup { get; internal set; }
    }
}
