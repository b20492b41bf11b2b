/*
 * Three affix kinds, 0 to 2; default(AffixType) is NoDrop.
 */
namespace Cyrivan.AffixNs
{
	public enum AffixType
	{
		NoDrop,
		ActorBuff,
		EcaEffect
	}
}
