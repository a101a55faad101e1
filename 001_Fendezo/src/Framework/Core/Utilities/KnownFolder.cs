namespace Fendezo.Framework.Core.Utilities
{
    /// <summary>Contains the enum values used for the locations of known folders.</summary>
    public enum KnownFolder
    {
        /// <summary>The file system directory that contains the user's contacts (Microsoft Windows Vista).</summary>
        Contacts = 0,
        /// <summary>The virtual folder that represents the Windows Desktop folder.</summary>
        Desktop,
        /// <summary>The file system directory that serves as a repository for documents.</summary>
        Documents,
        /// <summary>The file system directory that serves as a repository for a user's downloaded files.</summary>
        Downloads,
        /// <summary>The file system directory that contains the user's Internet Explorer Favorites. If the shortcut is not found in the Favorites folder, the shortcut will be placed in the root.</summary>
        Favorites,
        /// <summary>The file system directory that contains the user's Internet Explorer Links. If the shortcut is not found in the Links folder, the shortcut will be placed in the root.</summary>
        Links,
        /// <summary>The file system directory that serves as a repository for music files.</summary>
        Music,
        /// <summary>The file system directory that serves as a repository for a user's still images.</summary>
        Pictures,
        /// <summary>The file system directory that serves as a common repository for saved Game Explorer games. You can specify a game by using the game's GUID in the GetIDListFromObject function to retrieve the game's path at Windows\SavedGames\{GUID}(Windows Vista).</summary>
        SavedGames,
        /// <summary>The file system directory that contains the user's saved searches.</summary>
        SavedSearches,
        /// <summary>The file system directory that serves as a repository for videos.</summary>
        Videos
    }
}
