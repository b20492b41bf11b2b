/*
 * Frame-rate cap choices: 30, 60 or 144 fps, or no cap.
 */
namespace Cyrivan.OptionNs {
    public enum FrameRateLock {
        Lock30,
        Lock60,
		Lock144,
		Unlock
    }
}
