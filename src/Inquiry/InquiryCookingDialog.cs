/*
 * Serializable set of dialog ids for the NPC given by npcId. By their headers, dialog1 to dialog7
 * are inquiry, share, tip and fail, then the inquiry follow-up, the share follow-up and the
 * inquiry end.
 */
using System;
using UnityEngine;

namespace Cyrivan.Inquiry
{
    [Serializable]
    public struct InquiryCookingDialog
    {
        public int npcId;
        [Header("打听对话")]
        public int dialog1;
        [Header("分享对话")]
        public int dialog2;
        [Header("提示对话")]
        public int dialog3;
        [Header("失败对话")]
        public int dialog4;
        [Header("打听后续对话")]
        public int dialog5;
        [Header("分享后续对话")]
        public int dialog6;
        [Header("打听结束")]
        public int dialog7;
    }
}
