/*
 * Tests RecProperties directly: per-item range checks, value labels that depend on the time format
 * and the loaded words, a save and load round trip, rejection of malformed lines and missing
 * files, and emptiness and erasing of indexed summer time entries. Only the label test goes
 * through TestEnv.LoadPropRec, because GetString needs the words that SharedInstance holds.
 */
using System.IO;
using Lorvolin.Bus.AdminConsole.AcCommon;
using Lorvolin.Bus.AdminConsole.AcDocument;
using Lorvolin.Bus.AdminConsole.AcSettingCtrl;
using Xunit;

namespace PropEditor.Tests
{
	public class RecPropertiesTests
	{
		[Fact]
		public void CheckValueAcceptsOnlyTheItemsOptions()
		{
			RecProperties rec = new RecProperties();
			// CheckValue returns 0 to accept a value and an error code to refuse it. DATE_FORMAT
			// accepts 3 but answers OutOfRange for 4.
			Assert.Equal(0, rec.CheckValue((int)Document.Id.DATE_FORMAT, 3));
			Assert.Equal((int)RecProperties.ErrCode.OutOfRange, rec.CheckValue((int)Document.Id.DATE_FORMAT, 4));
			// Time zone values are in minutes, so 345 is accepted.
			Assert.Equal(0, rec.CheckValue((int)Document.Id.TIME_ZONE, 345));
			Assert.NotEqual(0, rec.CheckValue((int)Document.Id.TIME_ZONE, 9999));
			// 2034 is accepted as an IN year and 2035 is refused as an OUT year, which matches the
			// 2034 limit of the bulk update in SummerTimeTests.
			Assert.Equal(0, rec.CheckValue((int)Document.Id.SUMMER_TIME_IN_YEAR, 2034));
			Assert.NotEqual(0, rec.CheckValue((int)Document.Id.SUMMER_TIME_OUT_YEAR, 2035));
			// Week 5 is "Last week" in the label test below, and 6 is refused.
			Assert.NotEqual(0, rec.CheckValue((int)Document.Id.SUMMER_TIME_WEEK, 6));
		}

		[Fact]
		public void LabelsFollowTheTimeFormatAndTheChosenLanguage()
		{
			RecProperties rec = TestEnv.LoadPropRec(TestEnv.Data("ND400_J.dat"));
			// Minutes become a signed hour and minute label: -570 is 9 h 30 min behind, giving
			// "GMT-09:30". Zero gets a plus sign.
			Assert.Equal("GMT-09:30", rec.GetString((int)Document.Id.TIME_ZONE, -570));
			Assert.Equal("GMT+00:00", rec.GetString((int)Document.Id.TIME_ZONE, 0));
			Assert.Equal("13:00", rec.GetString((int)Document.Id.ADJUST_HOUR, 13));
			// The time format stored in the same document controls all later ADJUST_HOUR labels.
			rec.SetValue((int)Document.Id.TIME_FORMAT, (int)TimeFormat.Format12h);
			// In 12h format, 0 gives "AM 12:00", 12 gives "PM 12:00" and 13 gives "PM 1:00"
			// without a leading zero, while 24h gave "13:00".
			Assert.Equal("AM 12:00", rec.GetString((int)Document.Id.ADJUST_HOUR, 0));
			Assert.Equal("PM 12:00", rec.GetString((int)Document.Id.ADJUST_HOUR, 12));
			Assert.Equal("PM 1:00", rec.GetString((int)Document.Id.ADJUST_HOUR, 13));
			Assert.Equal("March", rec.GetString((int)Document.Id.SUMMER_TIME_IN_MONTH, 3));
			// The plain summer time month label comes from the words, while the enhanced month is
			// a two-digit number.
			Assert.Equal("03", rec.GetString((int)Document.Id.ENHANCED_SUMMER_TIME_MONTH, 3));
			Assert.Equal("Last week", rec.GetString((int)Document.Id.SUMMER_TIME_WEEK, 5));
			Assert.Equal("Sunday", rec.GetString((int)Document.Id.SUMMER_TIME_DAY_OF_WEEK, 7));
			// Switching the words to Japanese changes the labels of this instance without
			// reloading the file.
			TestEnv.LoadWords(WordingCtrl.LanguageType.Japanese);
			Assert.Equal("3月", rec.GetString((int)Document.Id.SUMMER_TIME_IN_MONTH, 3));
		}

		[Fact]
		public void SaveWritesValuesAndNonEmptyEntriesThatLoadBack()
		{
			RecProperties rec = new RecProperties();
			Assert.True(rec.Load(TestEnv.Data("ND400_P.dat")));
			rec.SetValue((int)Document.Id.TIME_ZONE, -180);
			// Index 5 of each of the ten IN and OUT fields gets its own id as its value, so every
			// field can be told apart after reloading.
			for (Document.Id id = Document.Id.SUMMER_TIME_IN_YEAR; id <= Document.Id.SUMMER_TIME_OUT_MINUTE; id++)
			{
				rec.SetValue((int)id, 5, (int)id);
			}
			string path = Path.GetTempFileName();
			Assert.True(rec.Save(path));
			// No entry at index 0 was set, and the saved text carries no "[0]" key, so empty
			// entries are not written.
			Assert.DoesNotContain("[0]", File.ReadAllText(path));

			RecProperties loaded = new RecProperties();
			Assert.True(loaded.Load(path));
			int value = 0;
			loaded.GetValue((int)Document.Id.TIME_ZONE, ref value);
			Assert.Equal(-180, value);
			loaded.GetValue((int)Document.Id.SUMMER_TIME, ref value);
			// This test never sets SUMMER_TIME, yet it reads back as Auto after the round trip.
			Assert.Equal((int)SummerTime.Option.Auto, value);
			loaded.GetValue((int)Document.Id.SUMMER_TIME_OUT_DAY, 5, ref value);
			Assert.Equal((int)Document.Id.SUMMER_TIME_OUT_DAY, value);
		}

		/// <summary>
		/// Each case follows a valid DATE_FORMAT line, so only the case line can cause the refusal.
		/// The cases are a non-numeric value, an unknown key, an index on a plain item, an indexed
		/// item without an index, and index 64, past the 64 slots.
		/// </summary>
		[Theory]
		[InlineData("TIME_ZONE=abc")]
		[InlineData("NO_SUCH_ITEM=1")]
		[InlineData("TIME_ZONE[0]=540")]
		[InlineData("SUMMER_TIME_IN_YEAR=2027")]
		[InlineData("SUMMER_TIME_IN_YEAR[64]=2027")]
		public void LoadRefusesALineThatDoesNotParse(string line)
		{
			string path = Path.GetTempFileName();
			File.WriteAllText(path, "DATE_FORMAT=1\n" + line + "\n");
			Assert.False(new RecProperties().Load(path));
		}

		[Fact]
		public void LoadRefusesAMissingFile()
		{
			// A missing file makes Load return false rather than throw.
			Assert.False(new RecProperties().Load(TestEnv.Data("none.dat")));
		}

		[Fact]
		public void AnEntryIsEmptyOnlyWhenAllTenFieldsAreAndEraseEmptiesThemAll()
		{
			RecProperties rec = new RecProperties();
			bool empty = false;
			rec.IsEmpty((int)Document.Id.SUMMER_TIME_IN_OUT, 3, ref empty);
			Assert.True(empty);
			// A single field set to 0 already makes the entry non-empty, so empty is not the same
			// as zero.
			rec.SetValue((int)Document.Id.SUMMER_TIME_OUT_MINUTE, 3, 0);
			rec.IsEmpty((int)Document.Id.SUMMER_TIME_IN_OUT, 3, ref empty);
			Assert.False(empty);

			rec.SetValue((int)Document.Id.SUMMER_TIME_IN_YEAR, 3, 2030);
			// Erase clears all ten fields of index 3, including the OUT minute set before.
			rec.Erase((int)Document.Id.SUMMER_TIME_IN_OUT, 3);
			rec.IsEmpty((int)Document.Id.SUMMER_TIME_IN_OUT, 3, ref empty);
			Assert.True(empty);
		}
	}
}
