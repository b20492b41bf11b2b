/*
 * Supported languages numbered from 0; Max comes last, so it equals their count, 13.
 */
namespace Cyrivan.OptionNs
{
	public enum Language
	{
		SimplifiedChinese,
		English,
		German,
		French,
		TraditionalChinese,
		Italian,
		Spanish,
		Japanese,
		Russian,
		Turkish,
		Korean,
		Thailand,
		Portuguese,

		Max
	}
}
