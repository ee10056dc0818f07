using UnityEngine;
using System;

// The clock of a timed race event: near, then preparing, then running, on the race time.
public abstract class GameplayEventController : MonoBehaviour {
	protected enum State { Disabled, Near, Preparing, Running }

	public float nearDuration = 2f;
	public float prepareDuration = 3f;
	public float duration = 30f;

	protected State state = State.Disabled;
	protected float prepareT, beginT;
	private float initT;

	protected void initHandler(object sender, EventArgs e) {
		initT = GameplayData.RaceTime;
		nearEvent();
	}

	private void Update() {
		if (state == State.Near && GameplayData.RaceTime - initT >= nearDuration) {
			prepareEvent();
		} else if (state == State.Preparing && GameplayData.RaceTime - prepareT >= prepareDuration) {
			beginEvent();
		} else if (state == State.Running) {
			run();
		}
	}

	protected float getTimeLeft() {
		return duration - (GameplayData.RaceTime - beginT);
	}

	protected bool timeOut() {
		return getTimeLeft() <= 0f;
	}

	protected abstract void nearEvent();
	protected abstract void prepareEvent();
	protected abstract void beginEvent();
	protected abstract void run();
}
