/*
 * Declares a single empty serializable class with no fields.
 */
using System;

namespace Cyrivan.ItemFuncNs
{
	[Serializable]
	public class ItemFunctionProto
	{
	}
}
