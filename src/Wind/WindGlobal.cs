/*
 * Declares serializable wind data: a rotation for each month, and a date-pinned wind ID entry with
 * an every-year flag.
 */
using System;
using UnityEngine;

namespace Cyrivan.Wind
{
    [Serializable]
    public struct WindDirection
    {
        public int month;
        public Vector3 rotationInTransform;
    }

    [Serializable]
    public struct WindFixedPoint
    {
        public bool everyYear;
        public int year;
        public int month;
        public int day;
        public int windID;
    }
}
