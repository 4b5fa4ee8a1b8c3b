/*
 * Drives the summer time part of PageRecBasTime. It covers the bulk update that rebuilds the entry
 * table by rule, the list and counter that show the document's 64 indexed entries, and
 * GetTargetDateTime, which finds the nth or last weekday of a month. Inputs go in through combo
 * internal values and private handlers called by reflection, and results are read back from
 * MainApp.PropRec.
 */
using System;
using System.Windows.Forms;
using Lorvolin.Bus.AdminConsole.AcDocument;
using Lorvolin.Bus.AdminConsole.AcForms;
using Lorvolin.Bus.AdminConsole.PropEditor;
using Lorvolin.Bus.AdminConsole.PropEditor.RecND400;
using Xunit;

namespace PropEditor.Tests
{
	public class SummerTimeTests
	{
		/// <summary>
		/// The control names are built from the side, "In" or "Out", plus the part of the rule each
		/// combo sets.
		/// </summary>
		private static void SetBulk(PageRecBasTime page, string side, int month, int week, int dayOfWeek, int hour, int minute)
		{
			TestEnv.Field<ComboBoxExt>(page, "cmb_Bulk_" + side + "_Month").SetInternalVal(month);
			TestEnv.Field<ComboBoxExt>(page, "cmb_Bulk_" + side + "_Week").SetInternalVal(week);
			TestEnv.Field<ComboBoxExt>(page, "cmb_Bulk_" + side + "_DayOfWeek").SetInternalVal(dayOfWeek);
			TestEnv.Field<ComboBoxExt>(page, "cmb_Bulk_" + side + "_Hour").SetInternalVal(hour);
			TestEnv.Field<ComboBoxExt>(page, "cmb_Bulk_" + side + "_Minute").SetInternalVal(minute);
		}

		/// <summary>
		/// The ten fields have consecutive ids starting at SUMMER_TIME_IN_YEAR, in the order year,
		/// month, day, hour, minute for IN and then for OUT, so adding i to the id reaches each one
		/// at the given index.
		/// </summary>
		private static void AssertEntry(int index, DateTime timeIn, DateTime timeOut)
		{
			int[] values = { timeIn.Year, timeIn.Month, timeIn.Day, timeIn.Hour, timeIn.Minute,
							 timeOut.Year, timeOut.Month, timeOut.Day, timeOut.Hour, timeOut.Minute };
			for (int i = 0; i < values.Length; i++)
			{
				int value = 0;
				MainApp.PropRec.GetValue((int)Document.Id.SUMMER_TIME_IN_YEAR + i, index, ref value);
				Assert.Equal(values[i], value);
			}
		}

		[Fact]
		public void BulkUpdateReplacesTheTableWithOneEntryAYearUpTo2034()
		{
			TestEnv.LoadPropRec(TestEnv.Data("ND400_P.dat"));
			// Entry 40 is set beforehand. The count after the update equals the number of
			// generated years, so this entry does not survive the update.
			MainApp.PropRec.SetValue((int)Document.Id.SUMMER_TIME_IN_YEAR, 40, 2030);
			using (PageRecBasTime page = TestEnv.LoadPage())
			{
				Button update = TestEnv.Field<Button>(page, "btn_Update");
				SetBulk(page, "In", 3, 5, 7, 2, 0);
				// Update stays disabled until both the In and Out rules are set.
				Assert.False(update.Enabled);
				SetBulk(page, "Out", 10, 5, 7, 3, 0);
				Assert.True(update.Enabled);
				TestEnv.Call(page, "btn_Update_Click", page, EventArgs.Empty);

				// One entry is made per year from the current year up to 2034. In 2026 that gives
				// 9 entries at indices 0 to 8, and the last one is 2034.
				int years = 2034 - DateTime.Now.Year + 1;
				Assert.Equal(years + " / 64", TestEnv.Field<Label>(page, "labelListNum").Text);
				// March, week 5 (last), day 7 (Sunday), 02:00 gives 26 March 2034. The last Sunday
				// of October at 03:00 gives 29 October 2034.
				AssertEntry(years - 1, new DateTime(2034, 3, 26, 2, 0, 0), new DateTime(2034, 10, 29, 3, 0, 0));

				//	IN の月が OUT より後なら、IN は前年
				SetBulk(page, "In", 10, 1, 7, 2, 0);
				// The IN month 10 comes after the OUT month 2, so IN falls in the previous year.
				// The first Sunday of October 2033 is the 2nd, and the third Sunday of February
				// 2034 is the 19th.
				SetBulk(page, "Out", 2, 3, 7, 3, 0);
				TestEnv.Call(page, "btn_Update_Click", page, EventArgs.Empty);
				AssertEntry(years - 1, new DateTime(2033, 10, 2, 2, 0, 0), new DateTime(2034, 2, 19, 3, 0, 0));
			}
		}

		[Fact]
		public void ListShowsTheSetEntriesAndCountAndFollowsErasing()
		{
			TestEnv.LoadPropRec(TestEnv.Data("ND400_J.dat"));
			int[] entry = { 2027, 3, 28, 2, 0, 2027, 10, 31, 3, 0 };
			for (int i = 0; i < entry.Length; i++)
			{
				MainApp.PropRec.SetValue((int)Document.Id.SUMMER_TIME_IN_YEAR + i, 0, entry[i]);
				// The same entry goes into indices 0 and 5, so the list shows a gap and the
				// smallest free index can be checked.
				MainApp.PropRec.SetValue((int)Document.Id.SUMMER_TIME_IN_YEAR + i, 5, entry[i]);
			}
			using (PageRecBasTime page = TestEnv.LoadPage())
			{
				ListView list = TestEnv.Field<ListView>(page, "lstVwSetSummerTime");
				Label count = TestEnv.Field<Label>(page, "labelListNum");
				Assert.Equal(2, list.Items.Count);
				// Only set entries are listed. The item text is index plus one, and the subitems
				// show IN and OUT as yyyy/MM/dd HH:mm.
				Assert.Equal("6", list.Items[1].Text);
				Assert.Equal("2027/03/28 02:00", list.Items[1].SubItems[1].Text);
				Assert.Equal("2027/10/31 03:00", list.Items[1].SubItems[2].Text);
				Assert.Equal("2 / 64", count.Text);
				// GetSmallestNum returns the lowest free index: 1 while 0 is used, 0 after erasing
				// it, and -1 when all 64 are used.
				Assert.Equal(1, CommonControl.GetSmallestNum((int)Document.Id.SUMMER_TIME_IN_OUT));

				MainApp.PropRec.Erase((int)Document.Id.SUMMER_TIME_IN_OUT, 0);
				// The list and count refresh only when WriteSummerTimeList is called, not when the
				// document changes.
				TestEnv.Call(page, "WriteSummerTimeList");
				Assert.Equal("1 / 64", count.Text);
				Assert.Equal(0, CommonControl.GetSmallestNum((int)Document.Id.SUMMER_TIME_IN_OUT));
				Assert.True(TestEnv.Field<Button>(page, "btnAdd").Enabled);

				for (int index = 0; index < 64; index++)
				{
					// Setting only the IN year is enough to make each entry non-empty.
					MainApp.PropRec.SetValue((int)Document.Id.SUMMER_TIME_IN_YEAR, index, 2030);
				}
				TestEnv.Call(page, "WriteSummerTimeList");
				Assert.Equal("64 / 64", count.Text);
				Assert.False(TestEnv.Field<Button>(page, "btnAdd").Enabled);
				Assert.Equal(-1, CommonControl.GetSmallestNum((int)Document.Id.SUMMER_TIME_IN_OUT));
			}
		}

		[Fact]
		public void GetTargetDateTimeFindsTheNthOrLastWeekday()
		{
			TestEnv.LoadPropRec(TestEnv.Data("ND400_J.dat"));
			// The page is not created as a control, because the date calculation needs no Load.
			using (PageRecBasTime page = new PageRecBasTime())
			{
				//	最終週：月末がその曜日 / そうでない
				Assert.Equal(new DateTime(2026, 5, 31), page.GetTargetDateTime(new DateTime(2026, 5, 1), DayOfWeek.Sunday, 5));
				Assert.Equal(new DateTime(2026, 3, 29), page.GetTargetDateTime(new DateTime(2026, 3, 1), DayOfWeek.Sunday, 5));
				//	第n週：1日がその曜日 / そうでない
				Assert.Equal(new DateTime(2026, 3, 8), page.GetTargetDateTime(new DateTime(2026, 3, 1), DayOfWeek.Sunday, 2));
				Assert.Equal(new DateTime(2026, 10, 4), page.GetTargetDateTime(new DateTime(2026, 10, 1), DayOfWeek.Sunday, 1));
				Assert.Equal(new DateTime(2026, 10, 27), page.GetTargetDateTime(new DateTime(2026, 10, 1), DayOfWeek.Tuesday, 4));
			}
		}
	}
}
