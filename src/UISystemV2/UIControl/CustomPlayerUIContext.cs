/*
 * Holds an edit scene value and a custom player provider alongside the base UI context data.
 */
using Cyrivan.CustomPlayer;
using Cyrivan.UISystemV2.UI;
using UnityEngine;

namespace Cyrivan.UISystemV2.UIControl
{
    public class CustomPlayerUIContext : UIContext
    {
        public CustomPlayerUI.EditScene scene;
        public ICustomPlayerProvider customPlayerProvider;
    }
}
