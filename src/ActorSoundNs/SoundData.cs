/*
 * Pairs a sound data string with a flag to ignore lip sync.
 */
namespace Cyrivan.ActorSoundNs
{
	public struct SoundData
	{
		public string data;

		public bool ignoreLipSync;
	}
}
