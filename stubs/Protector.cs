// Stand-in for the code protector's runtime, which the protected build carries and this one lacks.
// KFA9jyv71c answers a placeholder made from the id alone: it holds no text and decodes nothing.
// f9n745IzUfEXl, the runtime's start-up call, does nothing.
namespace vUlmYS3p8L2hbGu34Z
{
	internal static class xj57vbQehGUU6Whv2Z
	{
		internal static string KFA9jyv71c(int id)
		{
			return "#" + id;
		}
	}
}

namespace YewtHYglXN8TJku3H9
{
	internal static class zjTwJaTICAHLo4WDEq
	{
		internal static void f9n745IzUfEXl()
		{
		}
	}
}
