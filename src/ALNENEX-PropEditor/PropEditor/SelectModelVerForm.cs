/*
 * Shows every ModelVerCode name in a list and, on OK, splits the chosen name into a model index
 * and a version code. It then stores the name's enum value and both indexes on MainApp.DevInfo,
 * which also sets the default setting file.
 */
using System;
using System.Windows.Forms;

namespace Lorvolin.Bus.AdminConsole.PropEditor
{
	/// <summary>
	/// 機種・バージョン選択画面
	/// </summary>
	public partial class SelectModelVerForm : Form
	{
		private enum WordIds
		{
			OK = 3000001,
			Cancel = 3000002,
			Title = 2213920,
		}

		//	名前の先頭3文字の機種（RecModel 順）
		private static readonly string[] s_models = { "Nd4", "HD6", "HD7", "Nv3", "Nv2", "Nx4", "Nx3", "Nx2", "Nx1" };

		public SelectModelVerForm()
		{
			InitializeComponent();

			Text = MainApp.GetWordString((int)WordIds.Title);
			btnOK.Text = MainApp.GetWordString((int)WordIds.OK);
			btnCancel.Text = MainApp.GetWordString((int)WordIds.Cancel);
			listModelVer.Items.AddRange(Enum.GetNames(typeof(MngDeviceInfo.ModelVerCode)));
			listModelVer.SelectedIndex = 0;
		}

		/// <summary>
		/// 選択した機種・バージョンを端末情報に設定する
		/// </summary>
		private void btnOK_Click(object sender, EventArgs e)
		{
			string name = (string)listModelVer.SelectedItem;
			// The first three letters pick the model: "HD600VLatest" gives "HD6", which is index 2
			// in s_models. A prefix that is not in the list, such as "Nd2" from "Nd200", gives -1.
			int model = Array.IndexOf(s_models, name.Substring(0, 3));
			MngDeviceInfo.VersionCode version;
			// The last three letters name the version: "Nd4V35x" ends in "35x" and parses as
			// Ver35x. "VLatest" names end in "est", and "Nx1V100" gives "Ver100", which is not a
			// member, so both fall back below.
			if (!Enum.TryParse("Ver" + name.Substring(name.Length - 3), out version))
			{
				//	VLatest：ND400 は最新、HD600/700 は Ver29x
				version = ((int)RecModel.Idxnd4 == model) ? MngDeviceInfo.VersionCode.Ver35x : MngDeviceInfo.VersionCode.Ver29x;
			}
			MainApp.DevInfo.IdxModelVer = (int)Enum.Parse(typeof(MngDeviceInfo.ModelVerCode), name);
			MainApp.DevInfo.SetThisProperties(model, (int)version, MainApp.ActionCooperation);
		}
	}
}
