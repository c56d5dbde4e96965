/*
 * Writes each model back with ToJsonString, parses that text again and checks that the fields
 * survive.
 */
using JsonSportModel;
using Xunit;

// l. writing a model back to JSON and reading it again
public class WriteBackTests
{
	[Fact]
	public void ModelsReadBackWhatTheyWrite ()
	{
		// The object carries a zero apply_start_time, yet the written text still reads back with
		// id, title, master and start_date intact.
		CompetitionModel competition = CompetitionModel.ParseJson ("""{"id":2,"title":"City Run","master":"Club","start_date":"2026-06-01 07:30:00","apply_start_time":"0000-00-00 00:00:00"}""");
		CompetitionModel competitionAgain = CompetitionModel.ParseJson (competition.ToJsonString ());
		Assert.Equal ((2, "City Run", "Club"), (competitionAgain.id, competitionAgain.title, competitionAgain.master));
		Assert.Equal (competition.start_date, competitionAgain.start_date);

		// The second parse rebuilds the sport tags from the written data: "a|b" still gives two
		// tags.
		VenueModel venue = VenueModel.ParseJson (VenueModel.ParseJson ("""{"id":7,"name":"Gym","sport_cat":"a|b","distance":1.5}""").ToJsonString ());
		Assert.Equal (("Gym", 1.5, 2), (venue.name, venue.distance, venue.dic_sporttag.Count));

		RuleMoreData reply = RuleMoreData.ParseJson (RuleMoreData.ParseJson ("""{"SUCCESS":true,"ERROR":"","DATA":[{"id":1}]}""").ToJsonString ());
		Assert.True (reply.SUCCESS);
		Assert.Single (reply.DATA);

		// Sid and Explain are read into SID and Autograph, and these values and the birthday
		// survive the write and the second read.
		PersonalModel user = PersonalModel.ParseJson (PersonalModel.ParseJson ("""{"UserId":42,"Sid":"abc","Explain":"hi","Birthday":"2000-03-04"}""").ToJsonString ());
		Assert.Equal ((42u, "abc", "hi", new DateTime (2000, 3, 4)), (user.UserId, user.SID, user.Autograph, user.Birthday));
	}
}
