using UnityEngine;

namespace Cyrivan.UISystemV2.UI
{
	/// <summary>
	/// A text field that takes typing from keyboard or console keyboard alike; text is what the
	/// player typed.
	/// </summary>
	public class InputFieldForMultiPlatform : MonoBehaviour
	{
		[SerializeField] private string m_Text = string.Empty;

		public string text
		{
			get { return m_Text; }
			set { m_Text = value; }
		}
	}
}
