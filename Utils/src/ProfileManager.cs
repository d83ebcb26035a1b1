/*
 * Holds the active profile name in one static property and reports whether one is set.
 */
using DataLayer;
using SQLite;
using System.Windows.Forms;


namespace Utils
{
    /// <summary>
    /// Static class that handles application/plugin profiles.
    /// </summary>
    public static class ProfileManager
    {
        /// <summary>
        /// Gets or sets the current profile.
        /// </summary>
        public static string CurrentProfile { get; set; }

        /// <summary>
        /// Gets the first plugin type for the current profile.
        /// </summary>
        /// <param name="profile">Optional parameter can be used to set current profile manually</param>
        /// <returns>-1 if no profile is set, otherwise 0.</returns>
        public static int GetFirstPluginTpForProfile(string profile = "")
        {
            // A non-blank argument replaces CurrentProfile for all later callers, while a blank
            // one keeps the existing value.
            if (!string.IsNullOrWhiteSpace(profile)) CurrentProfile = profile;
            if (string.IsNullOrWhiteSpace(CurrentProfile)) return -1;

            // Any set profile yields 0; the profile name itself does not affect the result.
            return 0;
        }
    }
}
