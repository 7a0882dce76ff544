/// <summary>
/// Five named sizes with implicit int values, BANNER at 0 through SMART_BANNER at 4.
/// </summary>
public enum AdSize
{
  BANNER,
  IAB_MRECT,
  IAB_BANNER,
  IAB_LEADERBOARD,
  SMART_BANNER,
}
