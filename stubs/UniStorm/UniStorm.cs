// Stand-in for the UniStorm weather store asset: the weather type and profile the game names.
using UnityEngine;

namespace UniStorm
{
	public class WeatherType : ScriptableObject
	{
	}
}

namespace UniStorm.Utility
{
	public class UniStormProfile : ScriptableObject
	{
	}
}
