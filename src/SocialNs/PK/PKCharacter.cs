/*
 * Wraps one actor, fetched by id from ActorMgr, as a participant in a PK match, keeping its role
 * flags, its match result, the wait and weapon area points it has claimed, and a saved snapshot.
 * Most members simply forward to the actor for movement, rotation, translation, animation, buffs,
 * invincibility, faction and HP. OnUpdate turns the result to Failure once HP reads as zero.
 * SetWaitArea and SetWeaponArea must run before their matching TryGet methods can return true. The
 * virtual hooks have empty bodies, and CanTranslate returns true.
 */
using UnityEngine;
using Cyrivan;
using Cyrivan.RideNs;
using Cyrivan.ActorNs;
using Cyrivan.ActionNs;
using Cyrivan.FrameworkNs;
using Cyrivan.FactionNs;

namespace Cyrivan.SocialNs.PK {
	public class PKCharacter
	{
		/// <summary>
		/// Actor id given to the constructor; it is used once there to look up mActor and is
		/// exposed through ID.
		/// </summary>
		int mId;
		float mHp;
		float mHpMax;

		PKRole	mRole;
		PKResult mResult;

		PKCharacterData mData;

		/// <summary>
		/// Index of the claimed point inside mAreaInst; while mAreaInst is still null,
		/// TryGetPosAndRot returns false whatever this holds.
		/// </summary>
		int mAreaIdx;
		SceneInfoNs.SceneAreaInst mAreaInst;
		int mWeaponAreaIdx;
		SceneInfoNs.SceneAreaInst mWeaponAreaInst;

		Actor mActor;

		public int ID
		{
			get{ return mId; }
		}

		public bool Ridding
		{
			get{ return mActor.isRiding; }
		}

		public PKRole Role
		{
			get{ return mRole; }
		}

		public PKResult Result
		{
			get{ return mResult; }
		}

		public PKCharacterData Data
		{
			get{ return mData; }
		}

		public Vector3 Pos
		{
			get{ return mActor.GamePos; }
		}

		public Vector3 Rot
		{
			get{ return mActor.GameRot; }
		}

        public int ActorLevel
        {
            get { return mActor.GetLevel(); }
        }

        public string ActorName {
			get{ return mActor.ActorName; }
		}

		public float HP
		{
			get 
			{
				float hp = mActor.GetAttr (ActorRunTimeAttrType.Hp);
				// Any value at or below 1.1 reads as 0, so 1.05 gives 0 and OnUpdate then counts
				// the character as defeated.
				return hp > 1.1f ? hp : 0;
			}
		}

		public float HPMax
		{
			get{ return mActor.GetAttr( ActorAttrType.HpMax); }
		}

		public string RolsStr
		{
			get
			{
				// Walks every PKRole value and appends its name and a "|" for each one the mask
				// overlaps, so two held roles give "A|B|" with a trailing separator; None never
				// matches because ContainRole masks with it.
				var roles = System.Enum.GetValues( typeof(PKRole) );
				string rolesStr = "";
				foreach( PKRole r in roles )
				{
					if( ContainRole(r) )
					{
						rolesStr += r.ToString();
						rolesStr += "|";
					}
				}
				return rolesStr;
			}
		}

		public PKCharacter(int id, PKRole role = PKRole.None)
		{
			mId = id;
			mRole = role;
			mResult = PKResult.None;

			// The actor is resolved only here, and every forwarding member below uses this cached
			// reference.
			mActor = Module<ActorMgr>.Self.GetActor(mId);
		}

		public void OnUpdate()
		{
			// Only sets Failure and never clears it, so the result stays failed until SetResult
			// changes it.
			if( HP < Mathf.Epsilon )
			{
				mResult = PKResult.Failure;
			}
		}

		public void SetWaitArea(SceneInfoNs.SceneAreaInst areaInst, int areaIdx)
		{
			mAreaInst = areaInst;
			mAreaIdx = areaIdx;
			// Records this character as the claimant of that point in the area instance.
			mAreaInst.SetClaim( mAreaIdx, this );
		}

		public void SetWeaponArea(SceneInfoNs.SceneAreaInst areaInst, int areaIdx)
		{
			mWeaponAreaInst = areaInst;
			mWeaponAreaIdx = areaIdx;
			mWeaponAreaInst.SetClaim( mWeaponAreaIdx, this );
		}

		public bool TryGetPosAndRot(out Vector3 pos, out Vector3 rot)
		{
			if (mAreaInst != null && mAreaIdx >= 0)
			{
				pos = mAreaInst.GetPointByIndex (mAreaIdx).pos;
				rot = mAreaInst.GetPointByIndex (mAreaIdx).rot;
				return true;
			}
			pos = Vector3.zero;
			rot = Vector3.zero;
			return false;
		}

		public bool TryGetWeaponPosAndRot(out Vector3 pos, out Vector3 rot)
		{
			if (mWeaponAreaInst != null && mWeaponAreaIdx >= 0)
			{
				pos = mWeaponAreaInst.GetPointByIndex (mWeaponAreaIdx).pos;
				rot = mWeaponAreaInst.GetPointByIndex (mWeaponAreaIdx).rot;
				return true;
			}
			pos = Vector3.zero;
			rot = Vector3.zero;
			return false;
		}

		public void SetResult(PKResult result)
		{
			mResult = result;
		}

		public void AddRole(PKRole role)
		{
			// Roles are bit flags, so several can be held at once and adding one that is already
			// held changes nothing.
			mRole |= role;
		}

		public void RemoveRole(PKRole role)
		{
			// Clears just the bits of role and leaves the rest of the mask as it was.
			mRole = mRole & (~role);
		}

		public bool ContainRole(PKRole role)
		{
			// True if any bit overlaps, so a combined mask passes when only one of its roles is
			// held.
			return (mRole & role) != PKRole.None;
		}

		public void OnSave()
		{
			// A fresh object is built on each call, so Data always reflects the most recent save.
			mData = new PKCharacterData();
			mData.lvl = mActor.GetLevel();
            mData.scene = mActor.Scene;
			mData.pos = mActor.GamePos;
			mData.rot = mActor.GameRot;
		}

		public virtual bool CanTranslate()
		{
			return true;
		}

		public virtual void StopAI(object obj)
		{}

		public virtual void CancelStopAI(object obj)
		{}

		public virtual void PutOnWeapon()
		{}

		public virtual void PutOffWeapon()
		{}

		public virtual void EnterAudience()
		{}

		public virtual void ExitAudience()
		{}

		#region common action

		public void MoveTo(Vector3 pos)
		{
            // Runs toward pos, passing 0.1 for both distance arguments of MovePos.
            mActor.TryDoAction(ActionType.Move, ActionData.MovePos(MoveMode.Run, pos, 0.1f, 0.1f, 0, true, true));
        }

		public void RotateTo(Vector3 dir)
		{
            mActor.TryDoAction(ActionType.Rotate, ActionData.RotateDir(dir, false, false, false, 4));
        }

		public void StopMove()
		{
            mActor.StopAction(ActionType.Move, true);
        }

		public void StopRotate()
		{
            mActor.StopAction(ActionType.Rotate, false);
        }

        public void Translate(ScenarioNs.AdditiveScene scene, Vector3 pos, Vector3 rot)
        {
            mActor.TryDoAction(ActionType.Translate, ActionData.Translate( scene, pos, rot, false));
        }

        public void Setfaction(Faction faction)
		{
			mActor.SetFaction(faction);
		}

		public void StopAllAction()
		{
			mActor.StopActionAll( true, true );
		}

		public void AddInvincible( Locker locker )
		{
			mActor.AddInvincibleRequest( locker );
		}

		public void RemoveInvincible( Locker locker)
		{
			mActor.RemoveInvincibleRequest( locker );
		}

		public void PlayAnim(string animName)
		{
            mActor.TryDoAction(ActionType.AnimOnce, ActionData.PlayAnimation(animName));
        }

		public bool IsAnimRunning(string animName)
		{
			return mActor.IsAnimPlaying( animName );
		}

		public void ShowBubble(int bubbleId, float bubbleTime)
		{
            mActor.ShowBubble(bubbleId, bubbleTime);
        }

		public void HideBubble()
		{
			mActor.HideBubble();
		}

		public bool IsPlayAnim()
		{
			return mActor.IsActionRunning( ActionType.AnimOnce );
		}

		public bool IsMelee()
		{
			return mActor.IsActionRunning(ActionType.Melee);
		}

		public void AddBuff( int buffId )
		{
			mActor.AddBuff( buffId );
		}

		public void RemoveBuff( int buffId )
		{
			mActor.RemoveBuff(buffId);
		}

		public void RecoverHP()
		{
			// Refills runtime HP to the HpMax attribute, which also lifts it back above the 1.1
			// threshold used by HP.
			mActor.SetAttr( ActorRunTimeAttrType.Hp, mActor.GetAttr( ActorAttrType.HpMax ) );
		}

		public void ApplyTempAttr(int actorId)
		{
			mActor.ApplyTempAttr(actorId);
		}

		public void RemoveTempAttr(int actorId)
		{
			mActor.RemoveTempAttr ();
		}

		public void SetLevel(int lvl)
		{
			mActor.SetLevel( lvl );
		}

		public void GetoffRidable()
		{
			// Dismounting goes through RideModule and not through the actor itself.
			Module<RideModule>.Self.GetOff( mActor, true );
        }
		#endregion
	}
}
