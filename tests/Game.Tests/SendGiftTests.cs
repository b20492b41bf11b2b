/*
 * Scores gifts through SendGiftUtils against the data described on the constants. Taste and price
 * give the favor gain and reply line, relation gifts are refused or rolled, a wish is fulfilled
 * once and stays fulfilled across a save, and the birthday changes the reply line.
 * DoSendGiftResult is the path that acts on the gift, while GetSendGiftStandardResult gives only
 * the plain taste result, as the wish test shows.
 */
using Cyrivan.FrameworkNs;
using Cyrivan.ItemNs;
using Cyrivan.SendGiftNs;
using Cyrivan.SocialNs;
using Cyrivan.TimeNs;
using UnityEngine;
using Xunit;

namespace Game.Tests
{
	public class SendGiftTests
	{
		// NPC 1 (A) likes tag 1, hates tag 2, has its birthday on March 2 and favor 0; NPC 2 (B) has
		// best-friend favor. Items: 1001 liked, 1002 hated, 1003 liked with special tag 11 (and A's
		// wish), 1004 a confession gift.
		private const int A = 1, B = 2;

		[Fact]
		public void GiftIsScoredByTasteAndPrice()
		{
			Scene.StartGame();
			var like = SendGiftUtils.DoSendGiftResult(A, 1001, GradeType.None);
			Assert.Equal(GiftResultType.Like, like.resultType);
			Assert.Equal(20, like.gainValue); // 10 + 20 * 100 / (100 + 100)
			Assert.Equal("A_Like", like.replyText);
			Assert.Equal(-1, like.failureId);

			var graded = SendGiftUtils.DoSendGiftResult(A, 1001, GradeType.Grade_1);
			// 20 * 120 is 2400, and 2400 / 220 is 10 in integer division, giving 21.
			Assert.Equal(21, graded.gainValue); // price 100 * 1.2: 10 + 20 * 120 / 220

			var special = SendGiftUtils.GetSendGiftStandardResult(A, 1003);
			Assert.Equal(GiftResultType.Like, special.resultType);
			// 20 * 300 / 400 is 15, so 10 + 15 + 5 = 30.
			Assert.Equal(30, special.gainValue); // 10 + 20 * 300 / 400 + 5 for tag 11
			Assert.Equal("A_Like_Special", special.replyText);

			var hate = SendGiftUtils.DoSendGiftResult(A, 1002, GradeType.None);
			Assert.Equal(GiftResultType.Hate, hate.resultType);
			Assert.Equal(-25, hate.gainValue);
			Assert.Equal("A_Hate", hate.replyText);
			Startup.Terminate();
		}

		[Fact]
		public void SocialGiftIsRefusedWithTheReasonAndItsFailLine()
		{
			Scene.StartGame();
			// A's favor of 0 does not allow a confession, so the gift is refused with no gain and
			// the matching fail line.
			var refused = SendGiftUtils.DoSendGiftResult(A, 1004, GradeType.None);
			Assert.Equal(GiftResultType.Refuse, refused.resultType);
			Assert.Equal((int)SocialFailType.Confession_Favor_No_Match, refused.failureId);
			Assert.Equal(0, refused.gainValue);
			Assert.Equal(GiftDemandType.Confession, refused.demandType);
			Assert.Equal(GiftType.Relation, refused.giftType);
			Assert.Equal("A_Fail_Confession_Favor_No_Match", refused.replyText);

			// B's favor allows a confession; the roll decides, seeded.
			int accepted = 0, rolledOut = 0;
			// Twenty fixed seeds make the roll repeatable while still covering both outcomes,
			// which the final check requires.
			for (int seed = 0; seed < 20; seed++)
			{
				Random.InitState(seed);
				var result = SendGiftUtils.DoSendGiftResult(B, 1004, GradeType.None);
				if (result.resultType == GiftResultType.Confession)
				{
					accepted++;
					Assert.Equal(50, result.gainValue);
					Assert.Equal("B_Confession", result.replyText);
				}
				else
				{
					rolledOut++;
					Assert.Equal((int)SocialFailType.Confession_Random, result.failureId);
				}
			}
			Assert.True(accepted > 0 && rolledOut > 0);
			// Even after accepted confessions, B is not counted as a lover for a breakup.
			Assert.False(Module<SocialModule>.Self.CanBreakup(B, out var reason));
			Assert.Equal(SocialFailType.Breakup_Not_Lover, reason);
			Startup.Terminate();
		}

		[Fact]
		public void WishIsFulfilledOnceAndStaysFinishedInTheSave()
		{
			Scene.StartGame();
			Assert.Equal(GiftResultType.Like, SendGiftUtils.GetSendGiftStandardResult(A, 1003).resultType);
			// The acting path fulfils the wish, giving a 40 gain and the wish line. The next gift
			// of the same item falls back to a plain like.
			var wish = SendGiftUtils.DoSendGiftResult(A, 1003, GradeType.None);
			Assert.Equal(GiftResultType.Wish, wish.resultType);
			Assert.Equal(GiftDemandType.Wish, wish.demandType);
			Assert.Equal(40, wish.gainValue);
			Assert.Equal("A_Wish_Done", wish.replyText);
			Assert.Equal(GiftResultType.Like, SendGiftUtils.DoSendGiftResult(A, 1003, GradeType.None).resultType);
			byte[] save = Startup.Save();
			Startup.Terminate();

			Scene.StartGame(save);
			// The finished wish is kept in the save, so the reloaded game also gives a plain like.
			Assert.Equal(GiftResultType.Like, SendGiftUtils.DoSendGiftResult(A, 1003, GradeType.None).resultType);
			Startup.Terminate();
		}

		[Fact]
		public void BirthdayLineComesAfterTheFailLineAndBeforeTheTasteLine()
		{
			Scene.StartGame();
			// From 06:00 on March 1, one game minute a second: 18 hours of frames reach March 2.
			Startup.Tick(18 * 60 * 30 + 30);
			var now = Module<TimeModule>.Self.CurrentTime;
			Assert.Equal(3, now.Month);
			Assert.Equal(2, now.Day);

			Assert.Equal("A_Birthday_Like", SendGiftUtils.DoSendGiftResult(A, 1001, GradeType.None).replyText);
			Assert.Equal("A_Birthday_Hate", SendGiftUtils.DoSendGiftResult(A, 1002, GradeType.None).replyText);
			// The fail line of a refused confession wins over the birthday line.
			Assert.Equal("A_Fail_Confession_Favor_No_Match", SendGiftUtils.DoSendGiftResult(A, 1004, GradeType.None).replyText);
			// B gets its plain taste line, here a like for the item A hates.
			Assert.Equal("B_Like", SendGiftUtils.DoSendGiftResult(B, 1002, GradeType.None).replyText);

			// The clock is saved with the game.
			byte[] save = Startup.Save();
			Startup.Terminate();
			Scene.StartGame(save);
			Assert.Equal(2, Module<TimeModule>.Self.CurrentTime.Day);
			Startup.Terminate();
		}
	}
}
