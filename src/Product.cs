namespace GarsaFen
{
	/// <summary>
	/// The product that the trial notice and the activation dialog name.
	/// </summary>
	public class Product
	{
		public string pd_title;

		public string pd_buyurl;
	}
}
