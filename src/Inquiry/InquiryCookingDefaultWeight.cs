/*
 * Serializable default weights for the four cooking-inquiry outcomes; by their headers, Weight1 to
 * Weight4 follow InquiryCookingResult in declaration order.
 */
using System;
using UnityEngine;

namespace Cyrivan.Inquiry
{
    [Serializable]
    public struct InquiryCookingDefaultWeight
    {
        [Header("Npc教玩家")]
        public int Weight1;
        [Header("玩家教Npc")]
        public int Weight2;
        [Header("提示")]
        public int Weight3;
        [Header("失败")]
        public int Weight4;
    }
}
