/*
 * Home name editor contract with a single confirm.
 */
using Cyrivan.AppearBlockNs;
using Cyrivan.PlayerNs;
using Cyrivan.HomeNs;
namespace Cyrivan.UISystemV2.UI
{
    public interface IHomeNameEditControl : IUIControl
    {
        void Confirm();
    }
}
