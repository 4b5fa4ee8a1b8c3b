// Stand-in for DownloadData.exe, UploadData.exe and the ND200 / ND300 RecorderAdmin programs, which
// PropEditor starts (MainApp.RunOtherApplication). The real programs are not part of PropEditor; the
// build places this one beside PropEditor.exe under those four names. It prints its name and arguments.
using System;
using System.IO;

namespace Lorvolin.Bus.AdminConsole.OtherApp
{
	/// <summary>
	/// 連携アプリの代替
	/// </summary>
	static class Program
	{
		static void Main(string[] args)
		{
			Console.WriteLine("{0} {1}", Path.GetFileName(Environment.GetCommandLineArgs()[0]), string.Join(" ", args));
		}
	}
}
