using System.Collections.Generic;
using UnityEngine;

namespace Cyrivan.Wind
{
    /// <summary>
    /// The wind of each month, loaded from the "wind" bundle.
    /// </summary>
    public class WindSetting : ScriptableObject
    {
        public List<WindDirection> directions;
    }
}
