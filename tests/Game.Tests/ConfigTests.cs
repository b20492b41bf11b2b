using Xunit;

namespace Game.Tests
{
	public class ConfigTests
	{
		[Fact]
		public void Placeholder()
		{
		}
	}
}
