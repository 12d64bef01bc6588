// Stand-in for the Datasacks package's DSM, the table of the game's sacks: GameRunning says
// whether a game is running. It is one sack, the same at every read; the scene sets its value.
using UnityEngine;

public static partial class DSM
{
	static Datasack gameRunning;

	public static Datasack GameRunning => gameRunning ??= ScriptableObject.CreateInstance<Datasack>();
}
