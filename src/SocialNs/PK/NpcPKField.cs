/*
 * Holds shared PK definitions: the behaviour name for audience NPCs, a serializable field layout
 * made of area and asset names plus camera positions, option bits, results, participant roles and
 * phases. Roles and flags are bit values, meant to be combined and tested with bitwise AND.
 */
using System;
using AiCommand;
using Cyrivan.AvatarSystem;
using UnityEngine;
using Cyrivan.AnimNs;
using Cyrivan.ItemSystem;
using CameraAnimation.Json;
using Cyrivan.FormulaNs;
using Cyrivan.MessageNs;
using Cyrivan.DramaNs;
using Cyrivan.InteractionNs;
using Cyrivan.EffectNs;
using Cyrivan.Operate;

namespace Cyrivan.SocialNs.PK
{
    public static class PKConst
    {
        /// <summary>
        /// Being a const string, this value is copied into each caller at compile time. Changing it
        /// requires rebuilding any other assembly that uses it.
        /// </summary>
        public const string Behavior_Audience = "Npc_Audience_PK";
    }
    
    /// <summary>
    /// The area and asset fields are plain strings, and nothing here checks them. An empty or
    /// mistyped name passes through unchanged to whatever code looks it up.
    /// </summary>
    [Serializable]
    public struct PKFieldData
    {
		public string fieldName;
		public string battleArea;
		public string sponsorArea;
		public string recipientArea;
		public string sponsorWeaponArea;
		public string recipientWeaponArea;
		public string audienceArea;

		public string bunddleName;
		public string assetName;
		public string doorName;
		public string sponsorWeaponName;
		public string recipientWeaponName;
		public Vector2 sponsorCameraPos;
		public Vector2 recipientCameraPos;
	}

    /// <summary>
    /// Each option occupies its own bit from 0x01 to 0x20, so six options fit in one value. There
    /// is no [Flags] attribute, so test them with (flags &amp; PKFlag.NoResult) != 0.
    /// </summary>
    public enum PKFlag
    {
        None              = 0x00,
		Replace           = 0x01,
		NoCountdown       = 0x02,
		NoBubbleStart     = 0x04,
		NoJumpTime        = 0x08,
		NoResult          = 0x10,
		NoResultAnim      = 0x20,
    }

	public enum PKResult
	{
		None,
		Draw,
		Success,
		Failure,
    }

	/// <summary>
	/// SponsorAll is 0x01 | 0x02 = 0x03 and RecipientAll is 0x04 | 0x08 = 0x0C. The test (role
	/// &amp; PKRole.SponsorAll) != 0 matches either sponsor bit, but comparing with == SponsorAll
	/// matches only a value holding both bits.
	/// </summary>
	public enum PKRole
	{
		None               = 0x00,
		Sponsor            = 0x01, 
		SponsorMember      = 0x02,
		Recipient          = 0x04,
		RecipientMember    = 0x08,
		Follower           = 0x10,
		Battle             = 0x20,
		Audience           = 0x40,
		Player             = 0x80,
		Npc                = 0x100,
		Monster            = 0x200,
		Ridable            = 0x400,
		SponsorAll         = Sponsor | SponsorMember,
		RecipientAll       = Recipient | RecipientMember,
	}

    /// <summary>
    /// The phases are implicit 0 to 6 in declaration order, so None is the default of an
    /// uninitialised field.
    /// </summary>
    public enum PKState
    {
        None,
		Prepare,
		Start,
		Running,
		End,
		Finish,
		Complete,
    }
}
