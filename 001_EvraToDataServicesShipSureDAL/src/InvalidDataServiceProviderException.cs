using System;

namespace EvraTo.DataServices.ShipSure.DAL
{
	/// <summary>
	/// Thrown when an entity's data fails the checks of the data service (such as its data annotation validation).
	/// </summary>
	[Serializable]
	public class InvalidDataServiceProviderException : Exception
	{
		/// <summary>CTor</summary>
		/// <param name="message">What failed</param>
		public InvalidDataServiceProviderException(string message) : base(message)
		{
		}
	}
}
