/*
 * Shared constants, enums, score records and callback signatures for a minigame API. Callbacks
 * report errors as plain strings, such as the messages in MinigameAPIError, and score queries
 * return arrays of Scores or Rank records.
 */
namespace MinigameAPIClasses
{
	public class MinigameAPIError
	{
		/// <summary>
		/// Errors are message strings, not codes: even success is the non-empty text in
		/// API_NO_ERROR rather than null or empty.
		/// </summary>
		public const string API_NO_ERROR = "No error";
		public const string API_INIT_FAILED = "Minigame api init failed";
		public const string API_PP_SAVE_FAILED = "Data could not be written to player prefs";
		public const string API_PP_LOAD_FAILED = "Data could not be read from player prefs";
		public const string API_SERVER_SAVE_FAILED = "Server save failed";
		public const string API_SERVER_LOAD_FAILED = "Server load failed";
	}
	
	public class MinigameAPIConst
	{
		public const int LEVEL_DEFAULT = -1;
		/// <summary>
		/// int.MinValue is the lowest int, so any real score compares greater than this default.
		/// </summary>
		public const int LEVEL_SCORE_DEFAULT = int.MinValue;
		public const string GAME_MODE_DEFAULT = "default";
		public const string SCORE_TYPE_DEFAULT = "High Score";
	}
	
	public enum LeaderboardTimePeriod
	{
		daily,
		weekly,
		allTime,
		scheduledEvent
	}
	
	public enum TrackEvent
	{
		playFullGame1,
		playFullGame2,
		playMoreGames1,
		playMoreGames2
	}
	
	public delegate void apiInitDelegate(string err);
	
	public delegate void retrieveDataDelegate(string data, string err);
	public delegate void storeDataDelegate(string err);
	
	/// <summary>
	/// Score callbacks receive Scores records. Only the nearest-scores callback gets Rank records,
	/// which carry a rank position but no level.
	/// </summary>
	public delegate void topHighScoresDelegate(Scores[] scores);
	public delegate void myFriendsHighScoresDelegate(Scores[] scores);
	public delegate void myHighScoresDelegate(Scores[] scores);
	public delegate void myNearestHighScoresDelegate(Rank[] ranks);
	
	public class Scores
	{
		public string username;
		public int level;
		public int score;
	}
	
	public class Rank
	{
		public int rank;
		public string username;
		public int score;
	}
	
	public delegate void usernameDelegate(string username);
	public delegate void userIdDelegate(string userId);
	
	public delegate void assetPathDelegate(string assetPath);
	
	public delegate void volumeDelegate(float volume);
	public delegate void pauseDelegate(bool bPaused);
	public delegate void destroyDelegate();
}
