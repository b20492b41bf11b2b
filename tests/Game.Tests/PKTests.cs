using Cyrivan;
using Cyrivan.ActionNs;
using Cyrivan.ActorNs;
using Cyrivan.FrameworkNs;
using Cyrivan.ScenarioNs;
using Cyrivan.SceneInfoNs;
using Cyrivan.SocialNs.PK;
using UnityEngine;
using Xunit;

namespace Game.Tests
{
	public class PKTests
	{
		private static void AssertNear(Vector3 expected, Vector3 actual)
		{
			Assert.True((expected - actual).magnitude < 1e-3f, "expected " + expected + ", got " + actual);
		}

		[Fact]
		public void DuelParticipantsMovePlaceAnimateAndLendAttributes()
		{
			Scene.StartGame();
			var a = new PKCharacter(1, PKRole.Sponsor);
			var b = new PKCharacter(2, PKRole.Recipient);
			var actorA = Module<ActorMgr>.Self.GetActor(1);
			Assert.Equal("Aldo", a.ActorName);
			Assert.Equal(15, b.ActorLevel);

			a.MoveTo(new Vector3(0f, 0f, 4f));
			Startup.Tick(15);
			Assert.True(actorA.IsActionRunning(ActionType.Move));
			Assert.InRange(a.Pos.z, 1f, 3f);
			Startup.Tick(30);
			Assert.False(actorA.IsActionRunning(ActionType.Move));
			Assert.True((new Vector3(0f, 0f, 4f) - a.Pos).magnitude <= 0.1f);

			b.SetWaitArea(Module<SceneInfoMgr>.Self.GetInfoByName<SceneAreaInst>("PK_RecipientArea"), 1);
			Assert.True(b.TryGetPosAndRot(out Vector3 pos, out Vector3 rot));
			b.Translate(AdditiveScene.Main, pos, rot);
			Startup.Tick(1);
			AssertNear(new Vector3(3f, 0f, 22f), b.Pos);
			AssertNear(new Vector3(0f, 270f, 0f), b.Rot);
			b.SetLevel(16);
			b.OnSave();
			Assert.Equal(16, b.Data.lvl);
			Assert.Equal(AdditiveScene.Main, b.Data.scene);
			AssertNear(b.Pos, b.Data.pos);
			AssertNear(b.Rot, b.Data.rot);

			a.RotateTo(new Vector3(1f, 0f, 0f));
			Startup.Tick(30);
			AssertNear(new Vector3(0f, 90f, 0f), a.Rot);

			a.PlayAnim("Cheer");
			Startup.Tick(1);
			Assert.True(a.IsPlayAnim());
			Assert.True(a.IsAnimRunning("Cheer"));
			Startup.Tick(45);
			Assert.False(a.IsPlayAnim());

			actorA.SetAttr(ActorRunTimeAttrType.Hp, 120f);
			a.RecoverHP();
			Assert.Equal(500f, a.HP);
			a.ApplyTempAttr(2);
			Assert.Equal(800f, a.HPMax);
			a.RecoverHP();
			Assert.Equal(800f, a.HP);
			a.RemoveTempAttr(2);
			Assert.Equal(500f, a.HPMax);
			Assert.Equal(800f, b.HPMax);

			actorA.isRiding = true;
			a.GetoffRidable();
			Assert.False(a.Ridding);
			Startup.Terminate();
		}

		[Fact]
		public void HpAtOrBelowOnePointOneReadsZeroAndFailsTheParticipant()
		{
			Scene.StartGame();
			var a = new PKCharacter(1, PKRole.Sponsor);
			var actorA = Module<ActorMgr>.Self.GetActor(1);
			a.SetResult(PKResult.Success);

			actorA.SetAttr(ActorRunTimeAttrType.Hp, 1.2f);
			a.OnUpdate();
			Assert.Equal(1.2f, a.HP);
			Assert.Equal(PKResult.Success, a.Result);

			actorA.SetAttr(ActorRunTimeAttrType.Hp, 1.1f);
			Assert.Equal(0f, a.HP);
			a.OnUpdate();
			Assert.Equal(PKResult.Failure, a.Result);
			Startup.Terminate();
		}
	}
}
