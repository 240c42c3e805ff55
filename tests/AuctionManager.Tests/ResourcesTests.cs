/*
 * Verifies that a new Resources sets every public field and holds eight non-null icon_processing
 * frames.
 */
using System.Reflection;
using Xunit;

namespace AuctionManager.Tests
{
	public class ResourcesTests
	{
		[Fact]
		public void ConstructorLoadsEveryResource()
		{
			Resources resources = new Resources();
			foreach (FieldInfo field in typeof(Resources).GetFields())
			{
				Assert.True(field.GetValue(resources) != null, field.Name + " was not loaded");
			}
			Assert.Equal(8, resources.icon_processing.Length);
			// The field loop only checks the array reference, so each frame is checked here.
			Assert.All(resources.icon_processing, Assert.NotNull);
		}
	}
}
