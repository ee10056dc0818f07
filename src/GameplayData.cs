// What the race shares with its parts: the race sets RaceTime and TotalMeters.
public static class GameplayData {
	public static Player Player;
	public static float RaceTime, TotalMeters, EventTimeLeft, BossDistanceToPlayer, BossLoseDistance;
}
