using UnityEngine;

//Used for asking for a free poolObj
public class AskForFreeObjEventArgs : System.EventArgs{
	/// <summary>
	/// Request/reply carrier: the asker sets Type, a handler fills Obj, and the asker reads Obj
	/// back once the event returns.
	/// </summary>
	private PoolObjType type;
	private PoolObj obj;
	
	public AskForFreeObjEventArgs(PoolObjType type){
		this.type = type;
		// Obj stays null until some handler supplies an object, so a null after raising means
		// nobody answered.
		this.obj = null;
	}
	
	public PoolObjType Type{
		get{
			return type;
		}
	}
	
	public PoolObj Obj{
		get{
			return obj;
		}
		
		set{
			obj=value;
		}
	}
}

//use for asking for race xp
public class AskForRaceXPEventArgs : System.EventArgs{
	private float raceXP;
	
	/// <summary>
	/// Starts at zero so the sender reads 0 if no handler writes RaceXP.
	/// </summary>
	public AskForRaceXPEventArgs(){
		raceXP = 0;
	}
	
	public float RaceXP{
		get{
			return raceXP;
		}
		
		set{
			raceXP=value;
		}
	}
}

//Used to buy a player with coins
public class BuyPlayerWithCoinsEventArgs : System.EventArgs{
	private int player;
	
	public BuyPlayerWithCoinsEventArgs(int player){
		this.player = player;
	}
	
	public int Player{
		get{
			return this.player;
		}
	}
}

/// <summary>
/// Carries which item was taken and whether its effect is good; both are fixed at construction.
/// </summary>
public class TakeReductiveEventArgs : System.EventArgs{
	private bool goodBehaviour;
	private int itemId;
	
	public TakeReductiveEventArgs(int id,bool good){
		goodBehaviour = good;
		itemId = id;
	}
	public bool GoodBehaviour{
		get{
			return goodBehaviour;
		}
	}
	
	public int ItemId{
		get{
			return itemId;
		}
	}
}


//used by the player to tell that it has ended or not the boss fight
public class EndBossEventArgs : System.EventArgs{
	private float endingDuration;
	private bool success;
	
	public EndBossEventArgs(bool success, float endingDuration){
		this.success = success;
		this.endingDuration = endingDuration;
	}
	public float EndingDuration{
		get
		{
			return endingDuration;
		}
	}
	
	public bool Success{
		get{
			return success;
		}
	}
}

//used to tell that the boss has been spawned
public class SpawnBossEventArgs : System.EventArgs{
	private Boss boss;
	
	public SpawnBossEventArgs(Boss boss){
		this.boss = boss;
	}
	
	public Boss Boss{
		get{
			return boss;
		}
	}
}
