using System;
using System.Collections.Generic;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class JobTests {
	[Fact]
	public void BossFightIsWonOnCatchingAndLostOnGapOrTime() {
		Player player = new GameObject("Player").AddComponent<Player>();
		new GameObject("Boss Fight").AddComponent<BossController>();
		MonoBehaviour.Frame(0.1f);
		float near = 0f, prepare = 0f, begin = 0f;
		EventManager.NearBeginBoss += (s, e) => near = GameplayData.RaceTime;
		EventManager.PrepareBoss += (s, e) => prepare = GameplayData.RaceTime;
		EventManager.BeginBoss += (s, e) => begin = GameplayData.RaceTime;

		// Begun but never ready: no gap or time check may end it.
		bool ended = false;
		EventManager.EndBoss += (s, e) => ended = true;
		EventManager.OnInitBoss();
		for (int i = 0; i < 400; i++) {
			GameplayData.RaceTime += 0.1f;
			MonoBehaviour.Frame(0.1f);
		}
		Assert.True(begin > 0f);
		Assert.False(ended);

		EndBossEventArgs won = Race.Fight(player, 15f);
		Assert.True(won.Success);
		Assert.Equal(3f, won.EndingDuration);
		Assert.InRange(prepare - near, 2f, 2.11f);
		Assert.InRange(begin - prepare, 3f, 3.11f);

		Assert.False(Race.Fight(player, 5f).Success);
		Assert.True(GameplayData.BossDistanceToPlayer >= GameplayData.BossLoseDistance);
		Assert.True(GameplayData.EventTimeLeft > 0f);

		Assert.False(Race.Fight(player, 10f).Success);
		Assert.True(GameplayData.BossDistanceToPlayer < GameplayData.BossLoseDistance);
		Assert.True(GameplayData.EventTimeLeft <= 0f);
	}

	[Fact]
	public void ScoreCountsUpToTheMetersInStepsOfATwentieth() {
		GameplayData.TotalMeters = 45.3f;
		int ends = 0;
		EventManager.EndScoreCounting += (s, e) => ends++;
		GameObject score = new GameObject("Score");
		UILabel label = score.AddComponent<UILabel>();
		score.AddComponent<UIScoreTotal>();
		List<string> shown = new List<string>();
		for (int i = 0; i < 25; i++) {
			MonoBehaviour.Frame(i == 4 ? 0.2f : 0.1f);
			shown.Add(label.text);
		}
		Assert.Equal("0 0 0 0 0 3 6 9 12 15 18 21 24 27 30 33 36 39 42 45 46 46 46 46 46", string.Join(" ", shown));
		Assert.Equal(1, ends);
	}

	[Fact]
	public void SwipeMessageRaisesItsDirection() {
		ISN_SwipeDirection swiped = ISN_SwipeDirection.Left;
		ISN_GestureRecognizer.Instance.OnSwipe += direction => swiped = direction;
		ISN_GestureRecognizer.Instance.gameObject.SendMessage("OnSwipeAction", "3");
		Assert.Equal(ISN_SwipeDirection.Down, swiped);
		Assert.Throws<FormatException>(() => ISN_GestureRecognizer.Instance.gameObject.SendMessage("OnSwipeAction", "up"));
	}

	[Theory]
	[InlineData(NetworkReachability.ReachableViaLocalAreaNetwork, true)]
	[InlineData(NetworkReachability.ReachableViaCarrierDataNetwork, true)]
	[InlineData(NetworkReachability.NotReachable, false)]
	public void SocialButtonTapRewardsOnlyWhenReachable(NetworkReachability network, bool reward) {
		Application.internetReachability = network;
		GameObject[] buttons = { new GameObject("Facebook"), new GameObject("Google"), new GameObject("Twitter") };
		buttons[0].AddComponent<UIFacebook>();
		buttons[1].AddComponent<UIGoogle>();
		buttons[2].AddComponent<UITwitter>();
		foreach (GameObject button in buttons) {
			UIManager.Instance.SocialNetworkReward = !reward;
			button.SendMessage("OnClick");
			Assert.Equal(reward, UIManager.Instance.SocialNetworkReward);
		}
	}
}
