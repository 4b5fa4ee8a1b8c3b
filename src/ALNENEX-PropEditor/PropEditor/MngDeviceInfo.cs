using System;
using System.IO;
using Lorvolin.Bus.AdminConsole.AcCommon;

namespace Lorvolin.Bus.AdminConsole.PropEditor
{
	/// <summary>
	/// 端末情報（機種・バージョンと既定の設定ファイル）
	/// </summary>
	public class MngDeviceInfo
	{
		/// <summary>
		/// バージョン（値はバージョン×10）
		/// </summary>
		public enum VersionCode
		{
			Ver29x = 29,
			Ver35x = 35,
		}

		/// <summary>
		/// 起動引数・選択画面で指定する機種とバージョン
		/// </summary>
		public enum ModelVerCode
		{
			Nd200,
			Nd300,
			Nd4V35x,
			Nd4VLatest,
			HD600VLatest,
			HD700VLatest,
			Nv2V100,
			Nv3V100,
			Nx1V100,
			Nx2V100,
			Nx3V100,
			Nx4V100,
		}

		//	ND400 テンプレートの仕向け先記号（CountryDestinationTypes 順）
		private static readonly string[] s_destinations = { "J", "P", "G", "CH" };

		/// <summary>
		/// 機種とバージョン（ModelVerCode）
		/// </summary>
		public int IdxModelVer { get; set; }

		/// <summary>
		/// 機種（RecModel）
		/// </summary>
		public int IndexModel { get; set; }

		/// <summary>
		/// バージョン（VersionCode）
		/// </summary>
		public int IndexVersion { get; set; }

		/// <summary>
		/// 機種とバージョンの名前
		/// </summary>
		public string VersionString
		{
			get { return Enum.GetName(typeof(ModelVerCode), IdxModelVer); }
		}

		/// <summary>
		/// 開く設定ファイル
		/// </summary>
		public string DefaultFile { get; set; }

		/// <summary>
		/// 機種・バージョンを設定し、仕向け先の ND400 テンプレートを既定の設定ファイルにする
		/// </summary>
		/// <param name="actionMode">アプリ連携モード（ND400 テンプレートはモードによらない）</param>
		public void SetThisProperties(int model, int version, ActionMode actionMode)
		{
			IndexModel = model;
			IndexVersion = version;
			DefaultFile = Path.Combine(SharedInstance.DataPath, string.Format("ND400_{0}.dat", s_destinations[(int)SharedInstance.CountryDestinationType]));
		}
	}
}
