/*
 * Runs the Status service's jobs against the host started by AgnosticHost, posting SOAP requests
 * over HTTP and, in the last test, also calling the service code in-process. Each test first seeds
 * rows with raw SQL under its own tag prefix (STO, STA, STV). All tests in the class share one
 * database through the fixture, so replies are filtered by that prefix. Helpers wrap a body in its
 * request element, take the list items under the {action}Result element, and read one named child
 * from each item, so the asserts compare plain string lists in reply order.
 */
using Backend.Tests.Support;
using TxAgnostic.Contracts;
using TxAgnostic.Service;
using Xunit;

namespace Backend.Tests
{
    /// <summary>
    /// IStatus jobs through the running TxAgnostic program, over objects and statuses inserted
    /// with SQL: a ticket object whose statuses P (starting), A and C the activity may set, with
    /// the moves P to A, P to C and A to C.
    /// </summary>
    public class StatusTests : IClassFixture<AgnosticHost>
    {
        /// <summary>
        /// Call writes this into every request element, so the request and all its unprefixed
        /// children share this default namespace.
        /// </summary>
        private const string Ns = "xmlns=\"http://privifen.com/TxAgnostic\"";
        /// <summary>
        /// One fixture serves every test in this class, so rows seeded by one test stay visible to
        /// the others.
        /// </summary>
        private readonly AgnosticHost _host;

        /// <summary>
        /// xUnit passes the same class-wide AgnosticHost instance to each test.
        /// </summary>
        public StatusTests(AgnosticHost host)
        {
            _host = host;
        }

        /// <summary>
        /// Wraps body in its request element and posts it to Status.svc with action as the
        /// SOAPAction; for example Call("GetObjects", "GetObjectsRequest",
        /// "&lt;Context&gt;x&lt;/Context&gt;") sends a GetObjectsRequest element holding that
        /// Context.
        /// </summary>
        private Soap.Reply Call(string action, string request, string body) => _host.Call("Status", action, $"<{request} {Ns}>{body}</{request}>");

        /// <summary>
        /// Returns, for each item in order, the text of its first child with that local name; First
        /// throws when an item lacks the child, so a missing field fails the test instead of giving
        /// null.
        /// </summary>
        private static List<string> Texts(IEnumerable<System.Xml.Linq.XElement> items, string name) =>
            items.Select(e => e.Elements().First(x => x.Name.LocalName == name).Value).ToList();

        /// <summary>The top-level items of a list reply, under the element its contract names ({action}Result).</summary>
        private static List<System.Xml.Linq.XElement> Items(Soap.Reply reply, string action) => reply.All(action + "Result")[0].Elements().ToList();

        /// <summary>Inserts the object {p}Obj with statuses {p}P, {p}A, {p}C (details in en and fr),
        /// and, when withActivity, the activity {p}Act over them with its moves.</summary>
        private static void Seed(string p, bool withActivity)
        {
            // Statuses are inserted only for the Tickets object {p}Obj, which alone gets an en
            // detail; {p}Obj2 only gives GetObjects a second match. Status details read "<lang>
            // <Value>", so with p = "STO" the fr detail of STOP is "fr P". The LIKE on the prefix
            // would also catch other statuses whose tags start with the same letters, so prefixes
            // must stay distinct.
            TestDatabase.Execute(AgnosticHost.Connection, @"
                INSERT INTO ""Objects""(""TableName"",""Tag"",""TxSchema"") VALUES ('Tickets',@p||'Obj','dbo'),('Orders',@p||'Obj2','dbo');
                INSERT INTO ""ObjectDetails""(""ObjectId"",""LanguageCode"",""ShortName"") SELECT ""Id"",'en','Ticket' FROM ""Objects"" WHERE ""Tag""=@p||'Obj';
                INSERT INTO ""Statuses""(""ObjectId"",""Value"",""Tag"",""IsStartingStatus"",""IsEndingStatus"")
                  SELECT o.""Id"", v.val, @p||v.val, v.s, v.e FROM ""Objects"" o, (VALUES ('P',true,false),('A',false,false),('C',false,true)) v(val,s,e) WHERE o.""Tag""=@p||'Obj';
                INSERT INTO ""StatusDetails""(""StatusId"",""LanguageCode"",""ShortName"")
                  SELECT ""Id"", l, l||' '||""Value"" FROM ""Statuses"", (VALUES ('en'),('fr')) x(l) WHERE ""Tag"" LIKE @p||'%';", new Npgsql.NpgsqlParameter("p", p));
            // Adds one valid activity row per status (context Limits, scenario Default), then
            // links row pairs whose status tags match the three moves. A second row for the same
            // status would multiply the links.
            if (withActivity)
                TestDatabase.Execute(AgnosticHost.Connection, @"
                INSERT INTO ""ActivityObjectStatuses""(""ActivityTag"",""Context"",""ScenarioTag"",""StatusId"",""IsValid"")
                  SELECT @p||'Act','Limits','Default',""Id"",true FROM ""Statuses"" WHERE ""Tag"" LIKE @p||'%';
                INSERT INTO ""NextActivityObjectStatuses"" SELECT f.""Id"", t.""Id""
                  FROM ""ActivityObjectStatuses"" f JOIN ""Statuses"" fs ON fs.""Id""=f.""StatusId"", ""ActivityObjectStatuses"" t JOIN ""Statuses"" ts ON ts.""Id""=t.""StatusId""
                  WHERE (fs.""Tag"", ts.""Tag"") IN ((@p||'P',@p||'A'),(@p||'P',@p||'C'),(@p||'A',@p||'C'));", new Npgsql.NpgsqlParameter("p", p));
        }

        /// <summary>
        /// Seeds STO with its activity and reads it back through the object, status and settings
        /// lookups, each paired with an unknown key that gives an empty list or an error tag.
        /// </summary>
        [Fact]
        public void ObjectsAndStatuses_AreRead()
        {
            Seed("STO", true);
            // GetObjects takes a database name as its Context, read here from the test connection
            // string.
            var database = $"<Context>{new Npgsql.NpgsqlConnectionStringBuilder(AgnosticHost.Connection).Database}</Context>";

            // The shared database can hold other tests' objects, so only items mentioning STOObj
            // are kept; STOObj2 matches too, and the assert expects both in insertion order.
            var objects = Items(Call("GetObjects", "GetObjectsRequest", database), "GetObjects").Where(e => e.ToString().Contains("STOObj")).ToList();
            Assert.Equal(new[] { "STOObj", "STOObj2" }, Texts(objects, "Tag"));
            // An unknown database gives the SFM_GENERAL_ERROR behavior tag instead of a list.
            Assert.Equal("SFM_GENERAL_ERROR", Call("GetObjects", "GetObjectsRequest", "<Context>no_such_database</Context>").Value("BehaviorTag"));

            // Id of STOObj, which the previous assert fixed as the first item.
            var objectId = Texts(objects, "Id")[0];
            Assert.Equal(new[] { "STOP", "STOA", "STOC" }, Texts(Items(Call("GetTxStatuses", "GetTxStatusesRequest", $"<ObjectId>{objectId}</ObjectId>{database}"), "GetTxStatuses"), "Tag"));
            // Object id 99999 matches no seeded object, so the list is empty rather than an error.
            Assert.Empty(Items(Call("GetTxStatuses", "GetTxStatusesRequest", "<ObjectId>99999</ObjectId>"), "GetTxStatuses"));

            Assert.Equal(new[] { "STOP", "STOA", "STOC" }, Texts(Items(Call("GetStatusesByActivityObject", "GetStatusesByActivityObjectRequest", $"<ObjectId>{objectId}</ObjectId><ActivityTag>STOAct</ActivityTag>"), "GetStatusesByActivityObject"), "Tag"));
            // An activity with no rows for the object gives an empty list.
            Assert.Empty(Items(Call("GetStatusesByActivityObject", "GetStatusesByActivityObjectRequest", $"<ObjectId>{objectId}</ObjectId><ActivityTag>OtherAct</ActivityTag>"), "GetStatusesByActivityObject"));

            // The settings are asked for in fr, so ShortName comes from the fr details.
            var settings = Items(Call("GetStatusesSettings", "GetStatusesSettingsRequest", "<ObjectTag>STOObj</ObjectTag><ActivityTag>STOAct</ActivityTag><LanguageCode>fr</LanguageCode>"), "GetStatusesSettings");
            // In this reply Name carries the status tag, not a detail text.
            Assert.Equal(new[] { "STOP", "STOA", "STOC" }, Texts(settings, "Name"));
            Assert.Equal(new[] { "fr P", "fr A", "fr C" }, Texts(settings, "ShortName"));
            // The last child of the first setting, STOP, lists its next statuses: A and C, from
            // the seeded moves P to A and P to C.
            Assert.Equal(new[] { "STOA", "STOC" }, Texts(settings[0].Elements().Last().Elements(), "Name"));
        }

        /// <summary>
        /// Builds STAAct's rows through the service instead of SQL: adds A and C, then P linked to
        /// both, then reads, edits and removes them.
        /// </summary>
        [Fact]
        public void ActivityObjectStatuses_AddReadEditRemove()
        {
            Seed("STA", false);
            // An empty body lists the statuses of every object, and STA's ids are picked from that
            // list by tag.
            var statuses = Items(Call("GetTxStatuses", "GetTxStatusesRequest", ""), "GetTxStatuses");
            // Takes the first child's text from the status item holding that tag, so it relies on
            // Id being the item's first element.
            string StatusId(string tag) => statuses.First(e => e.ToString().Contains($"<Tag>{tag}</Tag>")).Elements().First().Value;
            // Builds one valid ActionObj for STAAct on the status with that tag, with the optional
            // NextStatuses XML placed at its end.
            string Obj(string status, string next = "") =>
                $"<ActionObj><ActivityTag>STAAct</ActivityTag><Context>Limits</Context><ScenarioTag>Default</ScenarioTag><StatusId>{StatusId(status)}</StatusId><IsValid>true</IsValid>{next}</ActionObj>";
            // Keeps only the STAAct rows, in the order the reply lists them.
            List<System.Xml.Linq.XElement> Mine() => Items(Call("GetActivityObjectStatuses", "GetActivityObjectStatusesRequest", ""), "GetActivityObjectStatuses").Where(e => e.ToString().Contains("STAAct")).ToList();

            // A and C are added first because P's NextStatuses refer to their row ids.
            Assert.Equal("true", Call("AddActivityObjectStatuses", "AddActivityObjectStatusesRequest", Obj("STAA")).Value("AddActivityObjectStatusesResult"));
            Assert.Equal("true", Call("AddActivityObjectStatuses", "AddActivityObjectStatusesRequest", Obj("STAC")).Value("AddActivityObjectStatusesResult"));
            var ids = Texts(Mine(), "Id");
            // Each dto inside NextStatuses carries only its Id child.
            var next = $"<NextStatuses><ActivityObjectStatusesDto><Id>{ids[0]}</Id></ActivityObjectStatusesDto><ActivityObjectStatusesDto><Id>{ids[1]}</Id></ActivityObjectStatusesDto></NextStatuses>";
            Assert.Equal("true", Call("AddActivityObjectStatuses", "AddActivityObjectStatusesRequest", Obj("STAP", next)).Value("AddActivityObjectStatusesResult"));
            // An empty body with no ActionObj gives SFM_GENERAL_ERROR.
            Assert.Equal("SFM_GENERAL_ERROR", Call("AddActivityObjectStatuses", "AddActivityObjectStatusesRequest", "").Value("BehaviorTag"));

            // Single also checks that exactly one STAAct row is on STAP.
            var start = Mine().Single(e => e.ToString().Contains("<Tag>STAP</Tag>"));
            var startId = start.Elements().First().Value;
            // Both sides are sorted, so the links are compared whatever order the reply gives them
            // in.
            Assert.Equal(ids.Order(), start.Descendants().Where(e => e.Name.LocalName == "ActivityObjectStatusesDto").Select(e => e.Elements().First().Value).Order());
            var byId = Call("GetActivityObjectStatusesById", "GetActivityObjectStatusesByIdRequest", $"<Id>{startId}</Id>");
            Assert.Equal("STAP", byId.Value("Tag"));
            // With no match the reply holds no result element, so Value returns null.
            Assert.Null(Call("GetActivityObjectStatusesById", "GetActivityObjectStatusesByIdRequest", "<Id>99999</Id>").Value("GetActivityObjectStatusesByIdResult"));

            // An edit without NextStatuses keeps the links; one with them replaces them.
            string Edit(string nextStatuses) => Call("EditActivityObjectStatuses", "EditActivityObjectStatusesRequest", Obj("STAP", nextStatuses).Replace("<ActionObj>", $"<ActionObj><Id>{startId}</Id>").Replace("Default", "Retail")).Value("EditActivityObjectStatusesResult");
            // Returns the sorted ids of every next-status dto in the by-id reply for the P row.
            IEnumerable<string> NextIds() => Call("GetActivityObjectStatusesById", "GetActivityObjectStatusesByIdRequest", $"<Id>{startId}</Id>").All("ActivityObjectStatusesDto").Select(e => e.Elements().First().Value).Order();
            // An empty string adds no NextStatuses element, and both links from the add are still
            // there afterwards.
            Assert.Equal("true", Edit(""));
            Assert.Equal(ids.Order(), NextIds());
            // Given one link, the edit leaves only ids[0].
            Assert.Equal("true", Edit($"<NextStatuses><ActivityObjectStatusesDto><Id>{ids[0]}</Id></ActivityObjectStatusesDto></NextStatuses>"));
            // An Id with no row gives "false", not an error tag.
            Assert.Equal("false", Call("EditActivityObjectStatuses", "EditActivityObjectStatusesRequest", Obj("STAP").Replace("<ActionObj>", "<ActionObj><Id>99999</Id>")).Value("EditActivityObjectStatusesResult"));
            // Clears IsValid on the P row through its own call, apart from the full edit.
            Assert.Equal("true", Call("EditActivityObjectValidation", "EditActivityObjectValidationRequest", $"<ActivityObjectStatusesId>{startId}</ActivityObjectStatusesId><IsValid>false</IsValid>").Value("EditActivityObjectValidationResult"));
            var edited = Call("GetActivityObjectStatusesById", "GetActivityObjectStatusesByIdRequest", $"<Id>{startId}</Id>");
            // Retail comes from the edits' ScenarioTag swap and false from the validation call, so
            // both writes were kept.
            Assert.Equal(new[] { "Retail", "false" }, new[] { edited.Value("ScenarioTag"), edited.Value("IsValid") });
            Assert.Equal(new[] { ids[0] }, NextIds());

            // The SOAP action is named Remove… while the request and result elements are named
            // Delete…; removing ids[1] reports true the first time and false on the repeat, once
            // the row is gone.
            Assert.Equal("true", Call("RemoveActivityObjectStatuses", "DeleteActivityObjectStatusesRequest", $"<Id>{ids[1]}</Id>").Value("DeleteActivityObjectStatusesResult"));
            Assert.Equal("false", Call("RemoveActivityObjectStatuses", "DeleteActivityObjectStatusesRequest", $"<Id>{ids[1]}</Id>").Value("DeleteActivityObjectStatusesResult"));
            // Three rows were added and one removed.
            Assert.Equal(2, Mine().Count);
        }

        /// <summary>
        /// Seeds STV with its activity and checks which statuses are offered from each current
        /// status, first through SOAP and then in-process.
        /// </summary>
        [Fact]
        public void AvailableStatuses_FollowTheAllowedMoves()
        {
            Seed("STV", true);
            // Joins the reply's Tag values with commas in reply order, so "" means nothing is
            // offered.
            string Available(string current) => string.Join(",", Call("GetAvailableStatuses", "GetAvailableStatusesRequest",
                $"<ObjectTag>STVObj</ObjectTag><CurrentStatus>{current}</CurrentStatus><LanguageCode>en</LanguageCode><ActivityTag>STVAct</ActivityTag>").All("Tag").Select(e => e.Value));

            // The moves give P to A and C, A to C only, and nothing from C.
            Assert.Equal("STVA,STVC", Available("STVP"));
            Assert.Equal("STVC", Available("STVA"));
            Assert.Equal("", Available("STVC"));
            // An empty current status offers only the starting status P.
            Assert.Equal("STVP", Available(""));

            // In-process call on the service's shared instance, with the flags passed as they
            // stand.
            var valid = Status.Instance.GetValidStatuses(new GetValidStatusesRequest { ActivityTag = "STVAct", ObjectTag = "STVObj", LanguageCode = "en" }, false, true);
            Assert.Equal("SFM_SUCCESS", valid.SFM.BehaviorTag);
            // P's next statuses keep the order A, C, and the first carries its en ShortName "en
            // A".
            Assert.Equal(new[] { "STVA", "STVC" }, valid.Result.Single(s => s.Tag == "STVP").NextStatuses.Select(n => n.StatusTag));
            Assert.Equal("en A", valid.Result.Single(s => s.Tag == "STVP").NextStatuses[0].ShortName);

            // A status made invalid is no longer offered.
            TestDatabase.Execute(AgnosticHost.Connection, "UPDATE \"ActivityObjectStatuses\" a SET \"IsValid\"=false FROM \"Statuses\" s WHERE s.\"Id\"=a.\"StatusId\" AND s.\"Tag\"='STVC'");
            // With C's activity row made invalid, P offers only A.
            Assert.Equal("STVA", Available("STVP"));
            // StatusUtils lists the activity's valid statuses, now P and A without C; its behavior
            // tag comes back through the out value.
            Assert.Equal(new[] { "STVP", "STVA" }, TorneBex.Services.StatusUtils.GetValidStatuses("STVAct", "STVObj", null, out var sfm).Select(s => s.Tag));
            Assert.Equal("SFM_SUCCESS", sfm);
        }
    }
}
