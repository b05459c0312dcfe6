using System;
using System.Collections.Generic;

namespace GALRARIX.NetworkScoreboard
{
    /// <summary>
    /// All the screen type groups a scoreboard offers, in the order they are listed.
    /// </summary>
    public class ProfileScreenTypeGroupList
    {
        private readonly ProfileScreenTypeGroup[] m_oGroups;

        public ProfileScreenTypeGroupList(ProfileScreenTypeGroup[] Groups)
        {
            m_oGroups = Groups;
        }

        public IEnumerable<ProfileScreenTypeGroup> ProfileScreenTypeGroups
        {
            get
            {
                return m_oGroups;
            }
        }

        /// <summary>
        /// Null when no group holds a type with that id.
        /// </summary>
        public ProfileScreenType GetProfileScreenTypeById(string Id)
        {
            foreach (ProfileScreenTypeGroup TheGroup in m_oGroups)
            {
                foreach (ProfileScreenType TheType in TheGroup.ProfileScreenTypes)
                {
                    if (string.Equals(TheType.Id, Id, StringComparison.OrdinalIgnoreCase))
                    {
                        return TheType;
                    }
                }
            }
            return null;
        }
    }
}
