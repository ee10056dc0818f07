// Plays the host's part as Unity, NGUI and the iOS plugin would, and the race's part around
// the boss fight: dotnet run --project example -- METERS SWIPE REACHABILITY PLAYERSPEED
using System;
using UnityEngine;

Player player = new GameObject("Player").AddComponent<Player>();
new GameObject("Boss Fight").AddComponent<BossController>();
MonoBehaviour.Frame(0.1f);
EventManager.NearBeginBoss += (s, e) => log("near");
EventManager.PrepareBoss += (s, e) => log("prepare");
EventManager.BeginBoss += (s, e) => log("begin");
EndBossEventArgs end = Race.Fight(player, float.Parse(args[3]));
log("end, success " + end.Success + ", ending " + end.EndingDuration + " s,");

GameplayData.TotalMeters = float.Parse(args[0]);
bool counted = false;
EventManager.EndScoreCounting += (s, e) => counted = true;
GameObject score = new GameObject("Score");
UILabel label = score.AddComponent<UILabel>();
score.AddComponent<UIScoreTotal>();
while (!counted) {
	MonoBehaviour.Frame(0.1f);
}
Console.WriteLine("score " + label.text);

ISN_GestureRecognizer.Instance.OnSwipe += direction => Console.WriteLine("swipe " + direction);
ISN_GestureRecognizer.Instance.gameObject.SendMessage("OnSwipeAction", args[1]);

Application.internetReachability = Enum.Parse<NetworkReachability>(args[2]);
tap<UIFacebook>();
tap<UIGoogle>();
tap<UITwitter>();

void log(string boss) {
	Console.WriteLine("boss " + boss + " at " + GameplayData.RaceTime.ToString("0.0"));
}

void tap<T>() where T : MonoBehaviour, new() {
	new GameObject(typeof(T).Name).AddComponent<T>().gameObject.SendMessage("OnClick");
	Console.WriteLine(typeof(T).Name + " reward " + UIManager.Instance.SocialNetworkReward);
}

// The race around the boss fight: its clock, the boss spawned 40 m ahead of the player when
// the fight begins, the boss running 10 m/s and the player at its speed until the end.
public static class Race {
	public static EndBossEventArgs Fight(Player player, float playerSpeed) {
		Boss boss = null;
		EndBossEventArgs end = null;
		EventHandler begin = (s, e) => {
			boss = new GameObject("Boss").AddComponent<Boss>();
			boss.transform.position = new Vector3(0f, 0f, player.transform.position.z + 40f);
			EventManager.OnSpawnBoss(boss);
			EventManager.OnBossReady();
		};
		EventHandler<EndBossEventArgs> ended = (s, e) => end = e;
		EventManager.BeginBoss += begin;
		EventManager.EndBoss += ended;
		EventManager.OnInitBoss();
		for (int i = 0; end == null && i < 500; i++) {
			GameplayData.RaceTime += 0.1f;
			if (boss != null) {
				boss.transform.position.z += 1f;
				player.transform.position.z += playerSpeed / 10f;
			}
			MonoBehaviour.Frame(0.1f);
		}
		EventManager.BeginBoss -= begin;
		EventManager.EndBoss -= ended;
		return end;
	}
}
