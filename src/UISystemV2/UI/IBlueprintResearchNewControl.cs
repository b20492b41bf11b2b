/*
 * Contract for the research tree panel. It keeps a current catalog type, lists tree ids per
 * catalog, and starts or speeds up research, each returning a bool result.
 */
using System.Collections.Generic;
using Cyrivan.BlueprintResearchNs;
namespace Cyrivan.UISystemV2.UI
{
    public interface IBlueprintResearchNewControl : IUIControl
    {
        TreeCatalogType GetCurrentCatalogType();
        void SetCurrentCatalogType(TreeCatalogType catalogType);
        IList<int> GetResearchTreeIds(TreeCatalogType catalogType);
        bool BeginResearch(int id);
        /// <summary>
        /// Takes a count of days, not a research id.
        /// </summary>
        bool SpeedUpResearch(int days);
        void SetIndex(int index);
        int GetPlayerCdCount();
        void ChnageBind();
        void Close();
        void ShowSpeed();
        void ShowStudy();
    }
}
