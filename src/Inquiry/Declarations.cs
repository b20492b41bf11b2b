/*
 * Declares a single empty serializable class with no fields.
 */
using System;

namespace Cyrivan.Inquiry
{
	[Serializable]
	public class InquiryDataBase
	{
	}
}
