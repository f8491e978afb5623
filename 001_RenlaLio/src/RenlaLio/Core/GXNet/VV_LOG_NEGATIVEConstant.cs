namespace RenlaLio.Core.GXNet
{
	/// <summary>
	/// Behaviors for VV_LOG if a negative ID is passed in.
	/// </summary>
	public static class VV_LOG_NEGATIVEConstant
	{
		/// <summary>
		/// If an invalid ID is passed, a message will not be logged.
		/// </summary>
		public const int NO = 0;

		/// <summary>
		/// If an invalid ID is passed, a message will be logged with "E???"/"999999999" (if avoidable).
		/// </summary>
		public const int YES = 1;
	}
}
