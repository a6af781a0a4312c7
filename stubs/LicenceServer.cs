// Stand-in for the vendor's activation server, which cannot be had here: it refuses every key.
namespace GarsaFen
{
	internal static class LicenceServer
	{
		internal static bool Activate(string key)
		{
			return false;
		}
	}
}
