/*
 * Declares three empty classes; only the first is marked serializable.
 */
using System;

namespace Cyrivan.MailNs
{
	[Serializable]
	public class MailTemplateData
	{
	}

	public class MailData
	{
	}

	public class SupplmentData
	{
	}
}
