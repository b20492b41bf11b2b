/*
 * Contract for a book page that can be parented, assigned a left or right side, and released.
 */
namespace Cyrivan.BookNs
{
	public interface IBookPage
	{
        void SetParent(UnityEngine.Transform parent);
		void SetSide(BookPageSide side);
		void Release();
	}

    public enum BookPageSide
    {
        Left,
        Right,
    }
}
