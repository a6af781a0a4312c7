using System.Runtime.CompilerServices;

namespace GarsaFen
{
	/// <summary>
	/// The product's licence; a key is activated by the licence server.
	/// </summary>
	public class Lisense
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		public bool Activate(string key)
		{
			return LicenceServer.Activate(key);
		}
	}
}
