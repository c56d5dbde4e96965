/*
 * Parses sample server JSON through each model's static ParseJson and compares the fields. It
 * checks that date text becomes DateTime, that zero or empty dates become DateTime.MinValue, and
 * that some values are derived, such as the parts of a message link and a user's age.
 */
using JsonSportModel;
using Xunit;

// d. competitions, news and activities; e. messages; f. the user profile; g. order history
public class EventTests
{
	[Fact]
	public void CompetitionReadsDatesAndZeroDatesGiveMinValue ()
	{
		// The all-zero apply_start_time is expected as DateTime.MinValue, while the two other
		// times in the same object are read as normal dates.
		CompetitionModel competition = CompetitionModel.ParseJson ("""{"id":2,"title":"City Run","start_date":"2026-06-01 07:30:00","apply_start_time":"0000-00-00 00:00:00","apply_end_time":"2026-05-20 18:00:00"}""");
		Assert.Equal ("City Run", competition.title);
		Assert.Equal (new DateTime (2026, 6, 1, 7, 30, 0), competition.start_date);
		Assert.Equal (DateTime.MinValue, competition.apply_start_time);
		Assert.Equal (new DateTime (2026, 5, 20, 18, 0, 0), competition.apply_end_time);
	}

	[Fact]
	public void NewsAndActivitiesKeepTheirFields ()
	{
		NewModel news = NewModel.ParseJson ("""{"id":5,"title":"Pool opens","pub_date":"2026-04-02 10:00:00","author":"Desk"}""");
		Assert.Equal (("Pool opens", "Desk", new DateTime (2026, 4, 2, 10, 0, 0)), (news.title, news.author, news.pub_date));
		BackModel activity = BackModel.ParseJson ("""{"id":6,"name":"Night ride","place":"Bridge","distance":12.5,"date":"2026-07-01 20:00:00","state":3,"money":40}""");
		Assert.Equal (("Night ride", 12.5, 3, 40), (activity.name, activity.distance, activity.state, activity.money));
		Assert.Equal (new DateTime (2026, 7, 1, 20, 0, 0), activity.date);
	}

	[Fact]
	public void MessageSplitsItsLink ()
	{
		// The link is a list of key=value pairs joined by '&'; the values of type, module and
		// detail land in mtype, module and detail.
		MessageModel message = MessageModel.ParseJson ("""{"id":1,"title":"Booked","link":"type=venue&module=order&detail=88"}""");
		Assert.Equal (("venue", "order", "88"), (message.mtype, message.module, message.detail));
	}

	[Fact]
	public void PersonalReadsSidExplainAndAgeFromBirthday ()
	{
		// The JSON keys Sid and Explain are read into SID and Autograph, and 42 and 90 come back
		// as uint.
		PersonalModel user = PersonalModel.ParseJson ("""{"UserId":42,"NickName":"Li","Birthday":"2000-03-04","Sid":"abc","Explain":"likes tennis","Credit":90}""");
		Assert.Equal ((42u, "abc", "likes tennis", 90u), (user.UserId, user.SID, user.Autograph, user.Credit));
		Assert.Equal (new DateTime (2000, 3, 4), user.Birthday);
		// Age counts whole years and is one less before this year's 4 March: on 2026-03-03 it is
		// 25, and from 2026-03-04 on it is 26.
		Assert.Equal ((uint)(DateTime.Now.Year - 2000 - (DateTime.Now.Date < new DateTime (DateTime.Now.Year, 3, 4) ? 1 : 0)), user.Age);
		// A birthday that is twenty years ago tomorrow still gives 19, so the age does not go up
		// on the day before.
		string turnsTwentyTomorrow = DateTime.Now.Date.AddYears (-20).AddDays (1).ToString ("yyyy-MM-dd");
		Assert.Equal (19u, PersonalModel.ParseJson ("{\"Birthday\":\"" + turnsTwentyTomorrow + "\"}").Age);
	}

	[Fact]
	public void PersonalTakesAZeroOrMissingBirthdayAsMinValueWithNoAge ()
	{
		// A zero birthday becomes DateTime.MinValue and gives an age of 0, as a missing birthday
		// does on the next line.
		PersonalModel zero = PersonalModel.ParseJson ("""{"Birthday":"0000-00-00"}""");
		Assert.Equal ((DateTime.MinValue, 0u), (zero.Birthday, zero.Age));
		Assert.Equal (0u, PersonalModel.ParseJson ("""{"UserId":1}""").Age);
	}

	[Theory]
	[InlineData ("")]
	[InlineData ("0000-00-00 00:00:00")]
	public void HistoryTakesAnEmptyOrZeroUseTimeAsMinValue (string useTime)
	{
		Assert.Equal (DateTime.MinValue, HistoryModel.ParseJson ("{\"use_time\":\"" + useTime + "\"}").use_time);
	}

	[Fact]
	public void HistoryReadsAnOrder ()
	{
		// venue_id, order_status and total_amount arrive as text and are expected as numbers,
		// while order_way arrives as a number.
		HistoryModel order = HistoryModel.ParseJson ("""{"id":3,"order_no":"A17","venue_id":"8","order_status":"2","total_amount":"60.5","use_time":"2026-05-01 09:00:00","order_way":1}""");
		Assert.Equal (("A17", 8, 2, 60.5, 1), (order.order_no, order.venue_id, order.order_status, order.total_amount, order.order_way));
		Assert.Equal (new DateTime (2026, 5, 1, 9, 0, 0), order.use_time);
	}
}
