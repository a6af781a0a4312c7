/*
 * Finds every Bitmap property of the assembly's generated Resources class through reflection,
 * loads each one and expects exactly 16, so adding or removing an image means changing that count.
 */
using System.Drawing;
using System.Reflection;
using GarsaFen;
using Xunit;

namespace Tests
{
	public class ResourcesTests
	{
		[Fact]
		public void EveryImageResourceLoads()
		{
			PropertyInfo[] images = typeof(Lzfu).Assembly.GetType("GarsaFen.Properties.Resources").GetProperties(BindingFlags.Static | BindingFlags.NonPublic);
			int count = 0;
			foreach (PropertyInfo image in images)
			{
				if (image.PropertyType == typeof(Bitmap))
				{
					Assert.NotNull(image.GetValue(null));
					count++;
				}
			}
			Assert.Equal(16, count);
		}
	}
}
