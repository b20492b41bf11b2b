/*
 * Names Unity's 32 layer indices, 0 to 31, as int constants. Default, TransparentFX,
 * IgnoreRaycast, Water and UI sit at Unity's built-in indices. Slots without a name use Layer
 * followed by their index.
 */
namespace Cyrivan
{
	/// <summary>
	/// A struct with only const members, so instances carry no data; use the constants directly.
	/// </summary>
	public struct Layers
	{
		public const int Default = 0;

		public const int TransparentFX = 1;

		public const int IgnoreRaycast = 2;

		public const int Layer3 = 3;

		public const int Water = 4;

		public const int UI = 5;

		public const int Layer6 = 6;

		public const int Layer7 = 7;

		public const int PostProcessing = 8;

		public const int Actor = 9;

		/// <summary>
		/// Values are indices, not masks: shift first, so 1 &lt;&lt; Ground is 1024 in a layer
		/// mask.
		/// </summary>
		public const int Ground = 10;

		public const int Building = 11;

		public const int Clash = 12;

		public const int Shoot = 13;

		public const int ItemDrop = 14;

		public const int Voxel = 15;

		public const int CompareModel = 16;

		public const int ActorBody = 17;

		public const int Cloud = 18;

		public const int FootprintParticle = 19;

		public const int GrassDisplacement = 20;

		public const int Tree = 21;

		public const int ActorIgnoreActor = 22;

		public const int WallBlock = 23;

		public const int PlayerDrama = 24;

		public const int Layer25 = 25;

		public const int Layer26 = 26;

		public const int Layer27 = 27;

		public const int Layer28 = 28;

		public const int Layer29 = 29;

		public const int Layer30 = 30;

		public const int HLOD = 31;
	}
}
