/*
 * Bit flags for a countdown's options: game-clock base, started state, repeat, auto reset, auto
 * delete and unscaled time. Combine them with bitwise OR, and test them with AND or HasFlag.
 */
using System;
namespace Cyrivan.CountdownNs
{
    [Flags]
    public enum CDMask
    {
        None = 0,
        GameTime = 1<<0,    // 以1970年开始的当前秒为起始
        StartOK = 1<<1,     // 代表倒计时开始，与倒计时结束是反义词
        Repeat = 1<<2,      // 重复(即AutoReset)
        AutoReset = 1<<3,   // 重复倒计时(如果配置了自动重复倒计时，则当前状态倒计时就相当无效，因为会完成后开始)
        AutoDelete = 1<<4,  // 倒计时完成后自动删除
        UnScaledTime = 1<<5, // 使用UnScaledDeletaTime
    }
}
