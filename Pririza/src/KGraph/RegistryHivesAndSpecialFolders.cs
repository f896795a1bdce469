/*
 * Declares two enumerations with no logic of their own: one names registry root keys and one names
 * special folder locations, each member carrying a fixed integer value.
 */
namespace Pririza.KGraph
{
	public enum RegistryHives
	{
		/// <summary>
		/// Values run 0 to 3 with no gaps and are set explicitly, so each member keeps its number
		/// if members are reordered.
		/// </summary>
		ClassesRoot = 0,
		CurrentConfig = 1,
		CurrentUser = 2,
		LocalMachine = 3
	}

	public enum SpecialFolder : int
	{
		/// <summary>
		/// Numbered 0 through 45 without gaps; a new member needs the next free number, because
		/// reusing one would give two names the same value.
		/// </summary>
		AdminTools = 0,
		ApplicationData = 1,
		CDBurning = 2,
		CommonAdminTools = 3,
		CommonApplicationData = 4,
		CommonDesktopDirectory = 5,
		CommonDocuments = 6,
		CommonMusic = 7,
		CommonPictures = 8,
		CommonProgramFiles = 9,
		CommonProgramFilesX86 = 10,
		CommonPrograms = 11,
		CommonStartMenu = 12,
		CommonStartup = 13,
		CommonTemplates = 14,
		CommonVideos = 15,
		Cookies = 16,
		Desktop = 17,
		DesktopDirectory = 18,
		Downloads = 19,
		Favorites = 20,
		Fonts = 21,
		History = 22,
		InternetCache = 23,
		LocalApplicationData = 24,
		MyDocuments = 25,
		MyMusic = 26,
		MyPictures = 27,
		MyVideos = 28,
		NetworkShortcuts = 29,
		Personal = 30,
		PrinterShortcuts = 31,
		ProgramFiles = 32,
		ProgramFilesX86 = 33,
		Programs = 34,
		Recent = 35,
		Resources = 36,
		SendTo = 37,
		StartMenu = 38,
		Startup = 39,
		System = 40,
		SystemX86 = 41,
		Temp = 42,
		Templates = 43,
		UserProfile = 44,
		Windows = 45,
	}
}
