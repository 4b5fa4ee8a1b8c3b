namespace Lorvolin.Bus.AdminConsole.AcCommon
{
	/// <summary>
	/// システム設定の定義
	/// </summary>
	public static class SystemAdmin
	{
		/// <summary>
		/// TV電波方式
		/// </summary>
		public enum TelevisionEncodingTypes
		{
			NTSC,
			PAL
		}

		/// <summary>
		/// 販売国
		/// </summary>
		public enum CountryDestinationTypes
		{
			Japan,
			GeneralEurope,
			Brazil,
			China
		}
	}
}
