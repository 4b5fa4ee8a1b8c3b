/*
 * Builds the static state that MainApp sets up at startup, using the data files under
 * SharedInstance.DataPath, and offers reflection helpers for private fields and methods. Tests
 * replace statics such as Wording, PropRec and DevInfo, so the assembly attribute turns off
 * parallel test runs.
 */
using System;
using System.IO;
using System.Reflection;
using Lorvolin.Bus.AdminConsole.AcCommon;
using Lorvolin.Bus.AdminConsole.AcDocument;
using Lorvolin.Bus.AdminConsole.PropEditor;
using Lorvolin.Bus.AdminConsole.PropEditor.RecND400;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace PropEditor.Tests
{
	/// <summary>
	/// MainApp が起動時に用意する共有状態を、出荷するデータファイルで作る
	/// </summary>
	static class TestEnv
	{
		public static string Data(string name)
		{
			return Path.Combine(SharedInstance.DataPath, name);
		}

		/// <summary>
		/// MainApp.SetupWordEnvironment で文言を読む
		/// </summary>
		public static void LoadWords(WordingCtrl.LanguageType language)
		{
			// The language and a new WordingCtrl must be in place before SetupWordEnvironment
			// loads the words into them.
			SharedInstance.Language = language;
			SharedInstance.Wording = new WordingCtrl();
			CallStatic(typeof(MainApp), "SetupWordEnvironment", (int)language, Data("words_prop_editor.csv"));
		}

		/// <summary>
		/// 設定ファイルを MainApp.PropRec に読む
		/// </summary>
		public static RecProperties LoadPropRec(string path)
		{
			// English words are loaded first, because value labels read from them.
			LoadWords(WordingCtrl.LanguageType.English);
			MainApp.PropRec = new RecProperties();
			// The assertion stops a test at once when its data file does not load.
			Assert.True(MainApp.PropRec.Load(path));
			return MainApp.PropRec;
		}

		/// <summary>
		/// ページを作り、表示時の Load を走らせる
		/// </summary>
		public static PageRecBasTime LoadPage()
		{
			PageRecBasTime page = new PageRecBasTime();
			// CreateControl raises the page's Load, which fills the controls from MainApp.PropRec.
			page.CreateControl();
			return page;
		}

		public static T Field<T>(object target, string name)
		{
			// Only non-public instance fields declared on the runtime type are found, and the cast
			// fails for a field of another type.
			return (T)target.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(target);
		}

		public static object Call(object target, string name, params object[] args)
		{
			// GetMethod matches by name alone, so an overloaded name is ambiguous.
			return Invoke(target.GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public), target, args);
		}

		public static object CallStatic(Type type, string name, params object[] args)
		{
			return Invoke(type.GetMethod(name, BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.Public), null, args);
		}

		private static object Invoke(MethodInfo method, object target, object[] args)
		{
			try
			{
				return method.Invoke(target, args);
			}
			catch (TargetInvocationException ex)
			{
				// The inner exception is rethrown so that Assert.Throws and test failures see the
				// real exception rather than the reflection wrapper.
				throw ex.InnerException;
			}
		}
	}
}
