// Reads a server reply of venues from standard input and prints each venue as a client screen would.
using System;
using System.Collections;
using JsonSportModel;

RuleMoreData reply = RuleMoreData.ParseJson (Console.In.ReadToEnd ());
foreach (object item in reply.DATA) {
	VenueModel venue = VenueModel.Parse (item as Hashtable);
	Console.WriteLine (venue.name);
	Console.WriteLine ("  sport tags: " + string.Join (", ", venue.dic_sporttag.Values));
	Console.WriteLine ("  " + venue.ToJsonString ());
}
