/*
 * Scene-placed ladder that exports its four anchor poses as SceneLadderData and hands its Ladder
 * to the matching runtime instance. GetSceneInfoData builds the data for a given placement pose,
 * and AddRunTimeInfo passes such data to LadderModule.
 */
using Cyrivan.FrameworkNs;
using Cyrivan.SceneInfoNs;
using UnityEngine;

namespace Cyrivan.LadderNs
{
    [RequireComponent(typeof(Ladder))]
    public class SceneLadder : SceneInfo
    {
        [SerializeField]
        private Ladder ladder;

        void Reset()
        {
            ladder = GetComponent<Ladder>();
        }

        protected override void Start()
        {
            base.Start();

            // The runtime instance is looked up by this object's name.
            Module<SceneInfoMgr>.Self.GetInfoByName<SceneLadderInst>(name).SetLadder(ladder);
        }


        public override SceneInfoData GetSceneInfoData(Vector3 worldPos, Vector3 worldRot)
        {
            SceneLadderData sceneLadderData = new SceneLadderData();

            SetSceneLadderData(sceneLadderData, worldPos, worldRot);

            return sceneLadderData;
        }


        protected void SetSceneLadderData(SceneLadderData sceneLadderData, Vector3 worldPos, Vector3 worldRot)
        {
            SetSceneInfo(sceneLadderData);

            // Each anchor's current world position and rotation are transformed by the given
            // placement pose. Example: worldPos (10, 0, 0) with zero rotation moves an anchor at
            // (0, 2, 0) to (10, 2, 0).
            Matrix4x4 worldMatrix = Matrix4x4.TRS(worldPos, Quaternion.Euler(worldRot), Vector3.one);

            sceneLadderData.topStartTrans = new PosRot(worldMatrix.MultiplyPoint(ladder.topStartTrans.position), (worldMatrix.rotation * ladder.topStartTrans.rotation).eulerAngles);
            sceneLadderData.bottomStartTrans = new PosRot(worldMatrix.MultiplyPoint(ladder.bottomStartTrans.position), (worldMatrix.rotation * ladder.bottomStartTrans.rotation).eulerAngles);
            sceneLadderData.topEndTrans = new PosRot(worldMatrix.MultiplyPoint(ladder.topEndTrans.position), (worldMatrix.rotation * ladder.topEndTrans.rotation).eulerAngles);
            sceneLadderData.bottomEndTrans = new PosRot(worldMatrix.MultiplyPoint(ladder.bottomEndTrans.position), (worldMatrix.rotation * ladder.bottomEndTrans.rotation).eulerAngles);
        }

        protected override void AddRunTimeInfo(SceneInfoData sceneInfoData)
        {
            // The cast yields null for data that is not SceneLadderData.
            Module<LadderModule>.Self.AddRunTimeInfo(sceneInfoData as SceneLadderData);
        }

        public override SceneInfoType GetSceneInfoType()
        {
            return SceneInfoType.Max;
        }
    }
}
