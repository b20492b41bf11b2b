/*
 * Drives PKCharacter, tied here to the actor with the same id, through a started game and ticked
 * frames. The first test checks that a participant moves, stands at its wait area, writes its
 * state on save, turns, animates, recovers and lends HP, and dismounts. The second checks that HP
 * of 1.1 or less reads as zero and turns a set success into failure on the next update. Each test
 * opens with Scene.StartGame and closes with Startup.Terminate, so no module state passes from one
 * test to the next.
 */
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
		/// <summary>
		/// Compares by vector distance under 0.001, so Euler angles must come back in the same
		/// form, such as 270 rather than -90.
		/// </summary>
		private static void AssertNear(Vector3 expected, Vector3 actual)
		{
			Assert.True((expected - actual).magnitude < 1e-3f, "expected " + expected + ", got " + actual);
		}

		[Fact]
		public void DuelParticipantsMovePlaceAnimateAndLendAttributes()
		{
			Scene.StartGame();
			var sponsor = new PKCharacter(1, PKRole.Sponsor);
			var recipient = new PKCharacter(2, PKRole.Recipient);
			var sponsorActor = Module<ActorMgr>.Self.GetActor(1);
			Assert.Equal("Aldo", sponsor.ActorName);
			Assert.Equal(15, recipient.ActorLevel);

			sponsor.MoveTo(new Vector3(0f, 0f, 4f));
			Startup.Tick(15);
			Assert.True(sponsorActor.IsActionRunning(ActionType.Move));
			// After fifteen of the forty-five frames, the walk toward z = 4 is expected to be only
			// partway, between 1 and 3.
			Assert.InRange(sponsor.Pos.z, 1f, 3f);
			Startup.Tick(30);
			Assert.False(sponsorActor.IsActionRunning(ActionType.Move));
			Assert.True((new Vector3(0f, 0f, 4f) - sponsor.Pos).magnitude <= 0.1f);

			recipient.SetWaitArea(Module<SceneInfoMgr>.Self.GetInfoByName<SceneAreaInst>("PK_RecipientArea"), 1);
			Assert.True(recipient.TryGetPosAndRot(out Vector3 pos, out Vector3 rot));
			recipient.Translate(AdditiveScene.Main, pos, rot);
			Startup.Tick(1);
			AssertNear(new Vector3(3f, 0f, 22f), recipient.Pos);
			AssertNear(new Vector3(0f, 270f, 0f), recipient.Rot);
			recipient.SetLevel(16);
			recipient.OnSave();
			Assert.Equal(16, recipient.Data.lvl);
			Assert.Equal(AdditiveScene.Main, recipient.Data.scene);
			AssertNear(recipient.Pos, recipient.Data.pos);
			AssertNear(recipient.Rot, recipient.Data.rot);

			sponsor.RotateTo(new Vector3(1f, 0f, 0f));
			Startup.Tick(30);
			AssertNear(new Vector3(0f, 90f, 0f), sponsor.Rot);

			sponsor.PlayAnim("Cheer");
			Startup.Tick(1);
			Assert.True(sponsor.IsPlayAnim());
			Assert.True(sponsor.IsAnimRunning("Cheer"));
			Startup.Tick(45);
			Assert.False(sponsor.IsPlayAnim());

			// Hp is dropped to 120 first, so RecoverHP has to bring it back up to the 500 maximum.
			sponsorActor.SetAttr(ActorRunTimeAttrType.Hp, 120f);
			sponsor.RecoverHP();
			Assert.Equal(500f, sponsor.HP);
			// Temporary attribute set 2 lifts the maximum from 500 to 800. Removing it drops the
			// maximum back to 500, while the recipient's own maximum stays at 800.
			sponsor.ApplyTempAttr(2);
			Assert.Equal(800f, sponsor.HPMax);
			sponsor.RecoverHP();
			Assert.Equal(800f, sponsor.HP);
			sponsor.RemoveTempAttr(2);
			Assert.Equal(500f, sponsor.HPMax);
			Assert.Equal(800f, recipient.HPMax);

			sponsorActor.isRiding = true;
			sponsor.GetoffRidable();
			Assert.False(sponsor.Ridding);
			Startup.Terminate();
		}

		[Fact]
		public void HpAtOrBelowOnePointOneReadsZeroAndFailsTheParticipant()
		{
			Scene.StartGame();
			var sponsor = new PKCharacter(1, PKRole.Sponsor);
			var sponsorActor = Module<ActorMgr>.Self.GetActor(1);
			sponsor.SetResult(PKResult.Success);

			// 1.2 is above the 1.1 cut-off, so HP reads as set and the result is left alone.
			sponsorActor.SetAttr(ActorRunTimeAttrType.Hp, 1.2f);
			sponsor.OnUpdate();
			Assert.Equal(1.2f, sponsor.HP);
			Assert.Equal(PKResult.Success, sponsor.Result);

			sponsorActor.SetAttr(ActorRunTimeAttrType.Hp, 1.1f);
			Assert.Equal(0f, sponsor.HP);
			sponsor.OnUpdate();
			Assert.Equal(PKResult.Failure, sponsor.Result);
			Startup.Terminate();
		}
	}
}
