/*
 * Checks the reply envelope (SUCCESS, ERROR, and DATA as a single object or a list) and the fields
 * of ErrorModel.
 */
using System.Collections;
using JsonSportModel;
using Xunit;

// a. the server's reply envelope
public class ReplyTests
{
	[Fact]
	public void OneJsonRuleKeepsSuccessErrorAndData ()
	{
		OneJsonRule rule = OneJsonRule.ParseJson ("""{"SUCCESS":false,"ERROR":"login first","DATA":{"id":4}}""");
		Assert.False (rule.SUCCESS);
		Assert.Equal ("login first", rule.ERROR);
		// DATA stays a decoded Hashtable, and Convert.ToInt32 reads id whatever numeric type it is
		// boxed as.
		Assert.Equal (4, Convert.ToInt32 (((Hashtable)rule.DATA) ["id"]));
	}

	[Fact]
	public void RuleMoreDataReadsTheDataList ()
	{
		RuleMoreData reply = RuleMoreData.ParseJson ("""{"SUCCESS":true,"ERROR":"","DATA":[{"id":1},{"id":2}]}""");
		Assert.True (reply.SUCCESS);
		Assert.Equal (2, reply.DATA.Length);
		Assert.Equal (2, Convert.ToInt32 (((Hashtable)reply.DATA [1]) ["id"]));
	}

	/// <summary>
	/// A DATA value that is an empty or blank string gives an empty array.
	/// </summary>
	[Theory]
	[InlineData ("""{"SUCCESS":true,"DATA":""}""")]
	[InlineData ("""{"SUCCESS":true,"DATA":" "}""")]
	public void RuleMoreDataTakesAnEmptyStringForAnEmptyList (string json)
	{
		Assert.Empty (RuleMoreData.ParseJson (json).DATA);
	}

	[Fact]
	public void ErrorModelKeepsItsFields ()
	{
		ErrorModel error = ErrorModel.ParseJson ("""{"request":"login","code":"401","message":"bad password","messageBox":true}""");
		// code is kept as the string "401", not turned into a number.
		Assert.Equal (("login", "401", "bad password", true), (error.request, error.code, error.message, error.messageBox));
	}
}
