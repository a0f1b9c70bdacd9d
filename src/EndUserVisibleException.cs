using System;

namespace TuneSleeve
{
	/// <summary>
	/// An error whose message is written for the user and is shown as it is.
	/// </summary>
	[Serializable]
	internal class EndUserVisibleException : Exception
	{
		public EndUserVisibleException(string message, Exception innerException)
			: base(message, innerException)
		{
		}
	}
}
