namespace Cyrivan
{
	public class SafeWriter
	{
	}
}
