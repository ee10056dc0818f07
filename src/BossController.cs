/*
 * Drives the boss encounter by answering boss events and checking the chase outcome. The spawn
 * event stores the boss and player, and the begin step raises approachingPlayer so run does
 * nothing until the ready event calls playBoss. playBoss records the start time, the initial gap
 * and a lose distance of one and a half times that gap. After that, run refreshes the gap and time
 * left and ends with success once the gap reaches zero, or failure on timeout or when the gap
 * grows to the lose distance.
 */
using UnityEngine;
using System;

public sealed class BossController : GameplayEventController {
	private Boss boss;
	private Player player;
	private bool approachingPlayer;
	
	// Functions
	private void Start() {
		EventManager.InitBoss += initHandler;
		EventManager.SpawnBoss += spawnBossHandler;
		EventManager.BossReady += bossReadyHandler;
	}

	private void spawnBossHandler(object sender, SpawnBossEventArgs e) {
		boss = e.Boss;
		player = GameplayData.Player;
	}

	private void bossReadyHandler(object sender, EventArgs e) {
		playBoss();
	}

	protected override void nearEvent() {
		state = State.Near;
		EventManager.OnNearBeginBoss();
	}

	protected override void prepareEvent() {
		state = State.Preparing;
		EventManager.OnPrepareBoss();
		prepareT = GameplayData.RaceTime;
	}

	protected override void beginEvent() {
		state = State.Running;
		approachingPlayer = true;
		EventManager.OnBeginBoss();
	}

	private void playBoss() {
		approachingPlayer = false;
		beginT = GameplayData.RaceTime;
		GameplayData.BossDistanceToPlayer = getDistance();
		// For an initial gap of 40, the lose distance is 40 + 40 / 2 = 60.
		GameplayData.BossLoseDistance = GameplayData.BossDistanceToPlayer + GameplayData.BossDistanceToPlayer / 2f;
	}

	private void endBoss(bool success) {
		state = State.Disabled;
		EventManager.OnEndBoss(success, 3f);
	}

	private float getDistance() {
		// Positive while the boss's back is still ahead of the player's front on z.
		return boss.GetBackPos().z - player.GetFrontPos().z;
	}

	protected override void run() {
		if (!approachingPlayer) {
			GameplayData.BossDistanceToPlayer = getDistance();
			GameplayData.EventTimeLeft = getTimeLeft();
			if (won()) {
				endBoss(true);
			} else if (timeOut()) {
				endBoss(false);
			} else if (lostDistance()) {
				endBoss(false);
			}
		}
	}

	private bool won() {
		return GameplayData.BossDistanceToPlayer <= 0f;
	}

	private bool lostDistance() {
		return timeOut() || GameplayData.BossDistanceToPlayer >= GameplayData.BossLoseDistance;
	}
}
