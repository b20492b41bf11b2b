// Stand-in for the TextMeshPro store asset: a UI text that keeps its string.
using UnityEngine;
using UnityEngine.UI;

namespace TMPro
{
	public class TextMeshProUGUI : MaskableGraphic
	{
		[SerializeField] private string m_text = string.Empty;

		public string text
		{
			get { return m_text; }
			set { m_text = value; }
		}
	}
}
