/*
 * Holds one calendar festival entry: date, start and end time, title, icon, and optional reminder
 * time, text id and icon.
 */
using System;
using UnityEngine;
using System.Xml.Serialization;

namespace Cyrivan.CalendarNs
{
    [Serializable]
    public struct CalendarFestivalConfig
    {
        public int month;
        public int day;
        /// <summary>
        /// Start, end and reminder times are each stored as a pair of ints in a Vector2Int.
        /// </summary>
        public Vector2Int startTime;
        public Vector2Int endTime;
        public int titleId;
        public string icon;
        public bool isRemind;
        public Vector2Int remindTime;
        public int remindId;
        public string remindIcon;
    }
}
