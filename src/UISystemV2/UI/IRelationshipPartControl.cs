/*
 * Declares the relationship part: frame and head clicks, the detail control, rebind, known and
 * relation counts, relation lookup by npc id, and whether switching is allowed.
 */
namespace Cyrivan.UISystemV2.UI
{
    public interface IRelationshipPartControl : IUIPartControl
    {
        void ClickRelationFrame(DisplaySocialType type);
        void ClickHead(RelationshipPartUI.Relation relation);
        IUIPartControl GetDetailUIControl();
        void Rebind();
        int GetKonwNumber();
        int GetRelationNumber();
        RelationshipPartUI.Relation GetRelation(int npcid);
        void SetState(bool canSwitch);
    }
}
