/*
 * Unlockable functions, starting at HandBook = 0.
 */
using System.Xml.Serialization;
using UnityEngine;

///解锁功能枚举
namespace Cyrivan.FunctionLockNs
{
    public enum Function
    {
        HandBook = 0,
        Proficiency
    }
}
