namespace Cyrivan
{
	public class SafeReader
	{
	}
}
