/*
 * Parses venue, sport tag, fitness place, greenbelt and community JSON and checks the fields. It
 * also checks how sport_cat is split into numbered tags and which defaults remain for empty values
 * or for text that is not JSON.
 */
using JsonSportModel;
using Xunit;

// b. venues and sport tags; c. fitness places, greenbelts and communities
public class PlaceTests
{
	[Fact]
	public void VenueSplitsSportCatIntoSportTags ()
	{
		// sport_cat is split on '|' into dic_sporttag, keyed 0, 1 and 2 in the order the names
		// appear.
		VenueModel venue = VenueModel.ParseJson ("""{"id":7,"name":"Riverside Gym","sport_cat":"badminton|tennis|yoga","distance":1.5}""");
		Assert.Equal ("Riverside Gym", venue.name);
		Assert.Equal (1.5, venue.distance);
		Assert.Equal (new[] { "badminton", "tennis", "yoga" }, venue.dic_sporttag.Values);
		Assert.Equal (new[] { 0, 1, 2 }, venue.dic_sporttag.Keys);
	}

	[Fact]
	public void VenueWithoutSportCatHasNoTags ()
	{
		// An empty sport_cat gives no tags, not one empty tag.
		Assert.Empty (VenueModel.ParseJson ("""{"id":7,"sport_cat":""}""").dic_sporttag);
	}

	[Fact]
	public void SportTagReadsDicIdAndName ()
	{
		// DIC_ID given as the text "12" becomes the uint 12.
		SportTagModel tag = SportTagModel.ParseJson ("""{"DIC_ID":"12","DIC_NAME":"tennis"}""");
		Assert.Equal (12u, tag.SportCatMenuID);
		Assert.Equal ("tennis", tag.SportCatMenuName);
	}

	[Fact]
	public void SportTagKeepsItsDefaultsForAReplyThatIsNotJson ()
	{
		// A reply that is not JSON leaves the defaults in place: 0 for the id and null for the
		// name.
		SportTagModel tag = SportTagModel.ParseJson ("<html>502</html>");
		Assert.Equal (0u, tag.SportCatMenuID);
		Assert.Null (tag.SportCatMenuName);
	}

	[Fact]
	public void FitnessReadsCoordinatesAndEmptyOnesGiveMinValue ()
	{
		// lnt as text and lat as a number both become doubles, and the empty distance becomes
		// double.MinValue, as the empty lnt and lat do on the next line.
		FitnessModel place = FitnessModel.ParseJson ("""{"id":3,"name":"Park","lnt":"121.5","lat":31.25,"distance":"","status":1}""");
		Assert.Equal ((121.5, 31.25, double.MinValue), (place.lnt, place.lat, place.distance));
		FitnessModel empty = FitnessModel.ParseJson ("""{"lnt":"","lat":"","distance":"2.5"}""");
		Assert.Equal ((double.MinValue, double.MinValue, 2.5), (empty.lnt, empty.lat, empty.distance));
	}

	[Fact]
	public void GreenbeltKeepsItsOwnFields ()
	{
		GreenbeltModel greenbelt = GreenbeltModel.ParseJson ("""{"id":3,"name":"Riverside","place":"East bank","introduce":"Lawn and paths","date":"2026-05-01 08:00:00"}""");
		Assert.Equal (("Riverside", "East bank", "Lawn and paths"), (greenbelt.name, greenbelt.place, greenbelt.introduce));
		Assert.Equal (new DateTime (2026, 5, 1, 8, 0, 0), greenbelt.date);
	}

	[Fact]
	public void CommunityKeepsItsFields ()
	{
		CommunityModel community = CommunityModel.ParseJson ("""{"id":9,"name":"Runners","phone":"555","status":2,"office_addr":"Gate 3","type":"club"}""");
		Assert.Equal ((9, "Runners", "555", 2, "Gate 3", "club"), (community.id, community.name, community.phone, community.status, community.office_addr, community.type));
	}
}
