/*
 * Dialog for one summer-time switch. The caller sets Index and the ten In/Out properties, and on
 * load the form shows them in two date-time pickers. On OK it checks each field against the
 * property record and checks that In is before Out; only then does it copy the picker values back
 * and return DialogResult.OK. Until that point the properties keep the caller's values.
 */
using System;
using System.Windows.Forms;
using Lorvolin.Bus.AdminConsole.AcDocument;

namespace Lorvolin.Bus.AdminConsole.PropEditor
{
	/// <summary>
	/// サマータイム切り替え設定の1件の入力画面
	/// </summary>
	public partial class SumTimeForm : Form
	{
		private enum WordIds
		{
			OK = 3000001,
			Cancel = 3000002,
			Title = 2212007,
			In = 2212008,
			Out = 2212009,
		}

		public SumTimeForm()
		{
			InitializeComponent();

			Text = MainApp.GetWordString((int)WordIds.Title);
			labelIn.Text = MainApp.GetWordString((int)WordIds.In);
			labelOut.Text = MainApp.GetWordString((int)WordIds.Out);
			btnOK.Text = MainApp.GetWordString((int)WordIds.OK);
			btnCancel.Text = MainApp.GetWordString((int)WordIds.Cancel);
		}

		#region 入出力
		/// <summary>
		/// サマータイム切り替え設定の番号
		/// </summary>
		public int Index { get; set; }

		public int TimeInYear { get; set; }
		public int TimeInMonth { get; set; }
		public int TimeInDay { get; set; }
		public int TimeInHour { get; set; }
		public int TimeInMin { get; set; }

		public int TimeOutYear { get; set; }
		public int TimeOutMonth { get; set; }
		public int TimeOutDay { get; set; }
		public int TimeOutHour { get; set; }
		public int TimeOutMin { get; set; }
		#endregion

		private void SumTimeForm_Load(object sender, EventArgs e)
		{
			SetPicker(dtpIn, TimeInYear, TimeInMonth, TimeInDay, TimeInHour, TimeInMin);
			SetPicker(dtpOut, TimeOutYear, TimeOutMonth, TimeOutDay, TimeOutHour, TimeOutMin);
		}

		/// <summary>
		/// 日時を表示する（空欄など日時にならない値は現在時刻）
		/// </summary>
		private static void SetPicker(DateTimePicker picker, int year, int month, int day, int hour, int minute)
		{
			// Values that form no date, such as month 0 or February 30, make DateTime throw, and
			// so does a value outside the picker's range. The catch then shows the current time
			// cut to the minute.
			try
			{
				picker.Value = new DateTime(year, month, day, hour, minute, 0);
			}
			catch (ArgumentOutOfRangeException)
			{
				DateTime now = DateTime.Now;
				picker.Value = new DateTime(now.Year, now.Month, now.Day, now.Hour, now.Minute, 0);
			}
		}

		/// <summary>
		/// 各項目が選択肢にあり、IN が OUT より前なら確定する
		/// </summary>
		private void btnOK_Click(object sender, EventArgs e)
		{
			DateTime timeIn = dtpIn.Value;
			DateTime timeOut = dtpOut.Value;
			//	SUMMER_TIME_IN_YEAR から SUMMER_TIME_OUT_MINUTE の順
			int[] values = { timeIn.Year, timeIn.Month, timeIn.Day, timeIn.Hour, timeIn.Minute,
							 timeOut.Year, timeOut.Month, timeOut.Day, timeOut.Hour, timeOut.Minute };
			for (int i = 0; i < values.Length; i++)
			{
				// The ten values line up with consecutive Ids from SUMMER_TIME_IN_YEAR, so index i
				// checks SUMMER_TIME_IN_YEAR + i. For example, i = 7 checks SUMMER_TIME_OUT_DAY. A
				// nonzero result is shown as a message word ID.
				int err = MainApp.PropRec.CheckValue((int)Document.Id.SUMMER_TIME_IN_YEAR + i, values[i]);
				if (0 != err)
				{
					// Indexes 0 to 4 are the In fields, so focus goes to the picker that holds the
					// bad value.
					CommonControl.Error(this, (i < 5) ? dtpIn : dtpOut, err);
					return;
				}
			}
			// Equal times are rejected as well, so Out must be strictly later than In.
			if (timeIn >= timeOut)
			{
				CommonControl.Error(this, dtpOut, (int)RecProperties.ErrCode.InOutOrder);
				return;
			}
			TimeInYear = values[0];
			TimeInMonth = values[1];
			TimeInDay = values[2];
			TimeInHour = values[3];
			TimeInMin = values[4];
			TimeOutYear = values[5];
			TimeOutMonth = values[6];
			TimeOutDay = values[7];
			TimeOutHour = values[8];
			TimeOutMin = values[9];
			DialogResult = DialogResult.OK;
		}
	}
}
