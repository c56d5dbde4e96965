/*
 * Parses payment, footpath screen, venue place, reservation and venue price JSON through each
 * model and checks the fields. This includes numbers sent as text, link strings split into parts,
 * and the price tables that GetExchangeModel builds by day when order_way is 2.
 */
using JsonSportModel;
using Xunit;

// h. payment; i. footpath screens; j. venue places and reservations; k. venue prices
public class FootpathTests
{
	[Fact]
	public void PaymentsKeepTheirFields ()
	{
		Assert.Equal ("signed-order", PayModel.ParseJson ("""{"ali":"signed-order"}""").ali);
		// timestamp arrives as a JSON number but is expected back as the string "1700000000".
		WeixinPayModel weixin = WeixinPayModel.ParseJson ("""{"appid":"wx1","partnerid":"p2","prepayid":"pp3","package":"Sign=WXPay","noncestr":"n4","timestamp":1700000000,"sign":"s5"}""");
		Assert.Equal (("wx1", "pp3", "Sign=WXPay", "1700000000", "s5"), (weixin.appid, weixin.prepayid, weixin.package, weixin.timestamp, weixin.sign));
	}

	[Fact]
	public void FootpathScreensKeepTheirFields ()
	{
		FootpathTabModel tab = FootpathTabModel.ParseJson ("""{"id":1,"name":"Tennis"}""");
		Assert.Equal ((1, "Tennis"), (tab.id, tab.name));
		PictureListModel picture = PictureListModel.ParseJson ("""{"id":2,"url":"a.png"}""");
		Assert.Equal ((2, "a.png"), (picture.id, picture.url));
		// price comes as the integer 30 and origin_price as the text "45.5"; both are expected as
		// doubles.
		ListKongTwoModel rule = ListKongTwoModel.ParseJson ("""{"id":3,"name":"Evening","price":30,"origin_price":"45.5","desc":"after 18:00","venue_sport_id":7}""");
		Assert.Equal ((30.0, 45.5, "after 18:00", 7), (rule.price, rule.origin_price, rule.desc, rule.venue_sport_id));
	}

	[Fact]
	public void TopPictureSplitsItsUrlAndSkipsPartsWithoutValue ()
	{
		TopPictureModel top = TopPictureModel.ParseJson ("""{"id":1,"url":"type=venue&module=list&detail=5","cover":"c.png"}""");
		Assert.Equal (("venue", "list", "5", "c.png"), (top.type, top.module, top.detail, top.cover));
		// The module part has no '=' and so no value, which leaves module as an empty string,
		// while type and detail around it are still read.
		TopPictureModel partial = TopPictureModel.ParseJson ("""{"url":"type=news&module&detail=9"}""");
		Assert.Equal (("news", "", "9"), (partial.type, partial.module, partial.detail));
	}

	[Fact]
	public void KongOneReadsNumbersGivenAsText ()
	{
		// order_way goes the other way: the number 2 is kept as the string "2", while venue_id and
		// normal_place_num given as text become ints.
		KongOneModel place = KongOneModel.ParseJson ("""{"id":4,"name":"Court 1","order_way":2,"venue_id":"12","normal_place_num":"3","vip_place_num":1}""");
		Assert.Equal (("Court 1", "2", 12, 3, 1), (place.name, place.order_way, place.venue_id, place.normal_place_num, place.vip_place_num));
		// An empty reply leaves venue_id at int.MinValue rather than 0.
		Assert.Equal (int.MinValue, KongOneModel.ParseJson ("").venue_id);
	}

	[Fact]
	public void KongReserveWritesTheDateBackAsDay ()
	{
		KongReserveModel reserve = KongReserveModel.ParseJson ("""{"id":"5","open_time":9,"place_index":2,"pre_order_date":"2026-05-01 00:00:00","union_key":"u1","user_id":"42"}""");
		Assert.Equal ((5, 9, 2, 42), (reserve.id, reserve.open_time, reserve.place_index, reserve.user_id));
		// pre_order_date is written back as the day alone. Reading that text again gives midnight
		// of the same day, which matches here because the input time was 00:00:00.
		Assert.Equal ("2026-05-01", reserve.ToHashtable () ["pre_order_date"]);
		Assert.Equal (new DateTime (2026, 5, 1), KongReserveModel.ParseJson (reserve.ToJsonString ()).pre_order_date);
	}

	[Fact]
	public void ExchangeOrderWayOneReadsTheDataList ()
	{
		// With order_way 1, the data array is read as a list, and an empty string in its place
		// gives an empty list.
		GetExchangeModel prices = GetExchangeModel.ParseJson ("""{"order_way":1,"data":[{"id":1},{"id":2}]}""");
		Assert.Equal (2, prices.DATA.Length);
		Assert.Empty (GetExchangeModel.ParseJson ("""{"order_way":1,"data":""}""").DATA);
	}

	/// <summary>
	/// Each price entry is days#hours#money, and entries are separated by commas; "1-5#8-12#30"
	/// means days 1 to 5, hours 8 to 12 and price 30, as the assertions below show.
	/// </summary>
	const string TimePrices = """{"order_way":2,"data":{"normal_place_num":4,"normal_price":"1-5#8-12#30,6-7#8-22#50","vip_place_num":1,"vip_price":"1-7#8-22#80"}}""";

	[Fact]
	public void ExchangeOrderWayTwoFindsPricesByDay ()
	{
		GetExchangeModel prices = GetExchangeModel.ParseJson (TimePrices);
		Assert.Equal (4, prices.normal_place_num);
		// Day 3 falls in 1-5 and gives 30. Day 6 matches 6-7 and gives 50 with hours 8 to 22. Day
		// 9 matches no entry and gives double.MinValue.
		Assert.Equal (30.0, prices.FindVenueRealTimeModel_Normal (3).money);
		VenueRealTimeModel weekend = prices.FindVenueRealTimeModel_Normal (6);
		Assert.Equal ((6, 7, 8, 22, 50.0), (weekend.day_start, weekend.day_end, weekend.time_start, weekend.time_end, weekend.money));
		Assert.Equal (80.0, prices.FindVenueRealTimeModel_vip (6).money);
		Assert.Equal (double.MinValue, prices.FindVenueRealTimeModel_Normal (9).money);
	}

	[Fact]
	public void ExchangeOrderWayTwoReadsVipPricesOnlyWithVipPlaces ()
	{
		// With vip_place_num at 0, the vip table stays empty even though vip_price is still in the
		// JSON. The normal table holds one entry per comma-separated part, here 2.
		GetExchangeModel prices = GetExchangeModel.ParseJson (TimePrices.Replace ("\"vip_place_num\":1", "\"vip_place_num\":0"));
		Assert.Empty (prices.dic_vip_price);
		Assert.Equal (2, prices.dic_normal_price.Count);
	}

	[Fact]
	public void ExchangeOrderWayTwoWritesItsPricesBack ()
	{
		// The prices survive a write and a second read: day 7 still finds the 6-7 entry at 50, and
		// day 2 finds the vip 1-7 entry at 80.
		GetExchangeModel again = GetExchangeModel.ParseJson (GetExchangeModel.ParseJson (TimePrices).ToJsonString ());
		Assert.Equal (2, again.order_way);
		Assert.Equal (50.0, again.FindVenueRealTimeModel_Normal (7).money);
		Assert.Equal (80.0, again.FindVenueRealTimeModel_vip (2).money);
	}
}
