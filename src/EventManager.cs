using System;

public static class EventManager {
	public static event EventHandler InitBoss, BossReady, NearBeginBoss, PrepareBoss, BeginBoss, EndScoreCounting;
	public static event EventHandler<SpawnBossEventArgs> SpawnBoss;
	public static event EventHandler<EndBossEventArgs> EndBoss;

	public static void OnInitBoss() {
		InitBoss?.Invoke(null, EventArgs.Empty);
	}

	public static void OnSpawnBoss(Boss boss) {
		SpawnBoss?.Invoke(null, new SpawnBossEventArgs(boss));
	}

	public static void OnBossReady() {
		BossReady?.Invoke(null, EventArgs.Empty);
	}

	public static void OnNearBeginBoss() {
		NearBeginBoss?.Invoke(null, EventArgs.Empty);
	}

	public static void OnPrepareBoss() {
		PrepareBoss?.Invoke(null, EventArgs.Empty);
	}

	public static void OnBeginBoss() {
		BeginBoss?.Invoke(null, EventArgs.Empty);
	}

	public static void OnEndBoss(bool success, float endingDuration) {
		EndBoss?.Invoke(null, new EndBossEventArgs(success, endingDuration));
	}

	public static void OnEndScoreCounting() {
		EndScoreCounting?.Invoke(null, EventArgs.Empty);
	}
}
