/*
 * Declares a single parameterless Update method.
 */
using UnityEngine;

namespace Cyrivan
{
	public interface IUIControlUpdater
	{
		void Update();
	}
}
