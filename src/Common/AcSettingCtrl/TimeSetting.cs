namespace Lorvolin.Bus.AdminConsole.AcSettingCtrl
{
	/// <summary>
	/// 時刻表示形式
	/// </summary>
	public enum TimeFormat
	{
		Format12h,
		Format24h
	}

	/// <summary>
	/// サマータイム
	/// </summary>
	public class SummerTime
	{
		public enum Option
		{
			Out,
			Auto
		}
	}
}
