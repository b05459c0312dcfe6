/*
 * Option objects for one team, made of a name, a logo picture and a roster. An export type wraps
 * TeamOptions as file content.
 */
using GALRARIX.OptionsModular;

namespace Basketball_Scoreboard_Pro
{
    class TeamOptions : BaseOptionObject
    {
        public StringOption Name;
        public PictureOption Logo;
        public Roster Roster;

        /// <summary>
        /// Uses an empty string as the default team name.
        /// </summary>
        public TeamOptions()
            : this("") {
        }
        
        /// <summary>
        /// The given name becomes the Name option's default value.
        /// </summary>
        public TeamOptions(string DefaultTeamName)
        {
            this.Logo = new PictureOption();
            this.Roster = new Roster();
            this.Name = new StringOption(DefaultTeamName);
        }
    }

    class TeamOptionsExport : OptionWithFileContent<TeamOptions>
    {
        public TeamOptionsExport()
        {
        }
    }
}
