/*
 * Tests the SFM service over SOAP through the shared AgnosticHost fixture: majors, actions,
 * minors, and SFMs that link one major to ordered minors, each minor linking its actions. The
 * create helpers return the new id read from the reply's result element. Reads of one SFM or minor
 * list tags flattened in link order: major, then each minor followed by its actions. Tests filter
 * by tag prefix because the database is shared, and they check the SFM cache directly through
 * Services.Cache under SfmDal.SfmsCacheKey.
 */
using Backend.Tests.Support;
using TorneBex;
using TxAgnostic.DAL.Implementations;
using Xunit;

namespace Backend.Tests
{
    /// <summary>
    /// ISfm jobs through the running TxAgnostic program: major and minor return codes, actions and
    /// SFMs land in PostgreSQL and the replies carry them back; the SFM cache lives in Redis.
    /// </summary>
    public class SfmTests : IClassFixture<AgnosticHost>
    {
        /// <summary>
        /// Namespace declaration placed on the root element of every request body.
        /// </summary>
        private const string Ns = "xmlns=\"http://privifen.com/TxAgnostic\"";
        private readonly AgnosticHost _host;

        public SfmTests(AgnosticHost host)
        {
            _host = host;
        }

        /// <summary>
        /// Sends a full request body, root element included, to the Sfm service of the host.
        /// </summary>
        private Soap.Reply Call(string action, string body) => _host.Call("Sfm", action, body);

        /// <summary>
        /// Writes two detail entries: English with the text and French with "fr " in front, so
        /// replies show the language read.
        /// </summary>
        private static string Details(string type, string field, string text) =>
            $"<{type}><{type}Dto><LanguageCode>en</LanguageCode><{field}>{text}</{field}></{type}Dto>" +
            $"<{type}Dto><LanguageCode>fr</LanguageCode><{field}>fr {text}</{field}></{type}Dto></{type}>";

        /// <summary>
        /// CreateMajorMajor is the action name used for creating a major; the new id comes back in
        /// MajorId.
        /// </summary>
        private string CreateMajor(string tag, string message) =>
            Call("CreateMajorMajor", $"<CreateMajorRequest {Ns}><MajorObj><Tag>{tag}</Tag>{Details("MajorRetCodeDetails", "Message", message)}</MajorObj></CreateMajorRequest>").Value("MajorId");

        private string CreateAction(string tag) =>
            Call("CreateAction", $"<CreateActionRequest {Ns}><ActionObj><Tag>{tag}</Tag>{Details("ActionCodeDetails", "Name", tag)}</ActionObj></CreateActionRequest>").Value("ActionIdResult");

        /// <summary>
        /// Each action id becomes an int element under ActionIdsList, in the order given; with no
        /// ids the list is empty.
        /// </summary>
        private string CreateMinor(string tag, string message, params string[] actionIds) =>
            Call("AddMinor", $"<CreateMinorRequest {Ns}><Minor><Tag>{tag}</Tag>{Details("MinorRetCodeDetails", "Message", message)}</Minor>" +
                $"<ActionIdsList>{string.Concat(actionIds.Select(id => $"<int>{id}</int>"))}</ActionIdsList></CreateMinorRequest>").Value("MinorIdResult");

        /// <summary>The items of a list reply whose Tag starts with the prefix (the tests share one database).</summary>
        private static List<System.Xml.Linq.XElement> Items(Soap.Reply reply, string item, string prefix) =>
            reply.All(item).Where(e => e.Elements().First(x => x.Name.LocalName == "Tag").Value.StartsWith(prefix)).ToList();

        /// <summary>
        /// Searches descendants at any depth, so a minor's nested action tags are returned along
        /// with its own.
        /// </summary>
        private static IEnumerable<string> Values(IEnumerable<System.Xml.Linq.XElement> items, string name) =>
            items.SelectMany(e => e.Descendants().Where(x => x.Name.LocalName == name)).Select(e => e.Value);

        [Fact]
        public void Majors_CreateReadUpdateDelete()
        {
            var a = CreateMajor("SFMT_MAJ_A", "Failed");
            var b = CreateMajor("SFMT_MAJ_B", "Rejected");

            var all = Items(Call("GetAllMajors", $"<GetAllMajorsRequest {Ns}><LanguageCode>fr</LanguageCode></GetAllMajorsRequest>"), "MajorRetCodesDto", "SFMT_MAJ_");
            Assert.Equal(new[] { "SFMT_MAJ_A", "SFMT_MAJ_B" }, Values(all, "Tag"));
            Assert.Equal(new[] { "fr Failed", "fr Rejected" }, Values(all, "Message"));
            // With no language, the major comes back with both its English and French details.
            Assert.Equal(new[] { "en", "fr" }, Call("GetMajorById", $"<GetMajorByIdRequest {Ns}><Id>{a}</Id></GetMajorByIdRequest>").All("LanguageCode").Select(e => e.Value));

            // Update template renaming major b to SFMT_MAJ_B2 with only an English message; the
            // doubled braces leave {0} for string.Format.
            var update = $"<UpdateMajorRequest {Ns}><MajorObj><Id>{{0}}</Id><Tag>SFMT_MAJ_B2</Tag><MajorRetCodeDetails><MajorRetCodeDetailsDto><LanguageCode>en</LanguageCode><Message>Refused</Message></MajorRetCodeDetailsDto></MajorRetCodeDetails></MajorObj></UpdateMajorRequest>";
            Assert.Equal("true", Call("UpdateMajor", string.Format(update, b)).Value("UpdateMajorResult"));
            // Id 9999 matches no major, so the update returns false.
            Assert.Equal("false", Call("UpdateMajor", string.Format(update, 9999)).Value("UpdateMajorResult"));
            var updated = Call("GetMajorById", $"<GetMajorByIdRequest {Ns}><Id>{b}</Id><LanguageCode>en</LanguageCode></GetMajorByIdRequest>");
            Assert.Equal("SFMT_MAJ_B2", updated.Value("Tag"));
            Assert.Equal("Refused", updated.Value("Message"));

            Assert.Equal("true", Call("DeleteMajor", $"<DeleteMajorRequest {Ns}><Id>{b}</Id></DeleteMajorRequest>").Value("DeleteMajorResult"));
            // The second delete returns false, and reading the deleted id gives a reply with no
            // Tag.
            Assert.Equal("false", Call("DeleteMajor", $"<DeleteMajorRequest {Ns}><Id>{b}</Id></DeleteMajorRequest>").Value("DeleteMajorResult"));
            Assert.Null(Call("GetMajorById", $"<GetMajorByIdRequest {Ns}><Id>{b}</Id></GetMajorByIdRequest>").Value("Tag"));
        }

        [Fact]
        public void MinorsAndActions_CreateReadUpdateDelete()
        {
            var retry = CreateAction("SFMT_ACT_RETRY");
            var call = CreateAction("SFMT_ACT_CALL");
            // The amount minor links retry and call in that order; the account minor links only
            // call.
            var amount = CreateMinor("SFMT_MIN_AMOUNT", "Amount {0}", retry, call);
            var account = CreateMinor("SFMT_MIN_ACCOUNT", "Account {0}", call);

            var minor = Call("GetMinorById", $"<GetMinorByIdRequest {Ns}><Id>{amount}</Id><LanguageCode>en</LanguageCode></GetMinorByIdRequest>");
            // The minor's tag comes first, then its actions' tags in link order.
            Assert.Equal(new[] { "SFMT_MIN_AMOUNT", "SFMT_ACT_RETRY", "SFMT_ACT_CALL" }, minor.All("Tag").Select(e => e.Value));
            // English alone gives one detail each for the minor and its two actions: three in all.
            Assert.Equal(new[] { "en", "en", "en" }, minor.All("LanguageCode").Select(e => e.Value));
            // Values also returns nested action tags, so the result is filtered again by the minor
            // prefix.
            Assert.Equal(new[] { "SFMT_MIN_AMOUNT", "SFMT_MIN_ACCOUNT" }, Values(Items(Call("GetAllMinors", $"<GetAllMinorsRequest {Ns}/>"), "MinorRetCodesDto", "SFMT_MIN_"), "Tag").Where(t => t.StartsWith("SFMT_MIN_")));

            // Sending an action list replaces the account minor's links: call is gone and retry is
            // added.
            Assert.Equal("true", Call("UpdateMinor", $"<UpdateMinorRequest {Ns}><Minor><Id>{account}</Id><Tag>SFMT_MIN_CLOSED</Tag></Minor><ActionIdsList><int>{retry}</int></ActionIdsList></UpdateMinorRequest>").Value("UpdateMinorResult"));
            Assert.Equal(new[] { "SFMT_MIN_CLOSED", "SFMT_ACT_RETRY" }, Call("GetMinorById", $"<GetMinorByIdRequest {Ns}><Id>{account}</Id></GetMinorByIdRequest>").All("Tag").Select(e => e.Value));
            // Id 9999 matches no minor.
            Assert.Equal("false", Call("UpdateMinor", $"<UpdateMinorRequest {Ns}><Minor><Id>9999</Id><Tag>X</Tag></Minor></UpdateMinorRequest>").Value("UpdateMinorResult"));

            Assert.Equal("fr SFMT_ACT_CALL", Call("GetActionById", $"<GetActionByIdRequest {Ns}><Id>{call}</Id><LanguageCode>fr</LanguageCode></GetActionByIdRequest>").Value("Name"));
            Assert.Null(Call("GetActionById", $"<GetActionByIdRequest {Ns}><Id>9999</Id></GetActionByIdRequest>").Value("Tag"));
            // Renames action call and gives it a new French name.
            Assert.Equal("true", Call("UpdateAction", $"<UpdateActionRequest {Ns}><ActionObj><Id>{call}</Id><Tag>SFMT_ACT_CALL_US</Tag><ActionCodeDetails><ActionCodeDetailsDto><LanguageCode>fr</LanguageCode><Name>Appelez-nous</Name></ActionCodeDetailsDto></ActionCodeDetails></ActionObj></UpdateActionRequest>").Value("UpdateActionResult"));
            var actions = Items(Call("GetAllActions", $"<GetAllActionsRequest {Ns}><LanguageCode>fr</LanguageCode></GetAllActionsRequest>"), "ActionCodesDto", "SFMT_ACT_");
            Assert.Equal(new[] { "SFMT_ACT_RETRY", "SFMT_ACT_CALL_US" }, Values(actions, "Tag"));
            // Retry keeps its created French name, while the renamed action shows the new one.
            Assert.Equal(new[] { "fr SFMT_ACT_RETRY", "Appelez-nous" }, Values(actions, "Name"));

            Assert.Equal("true", Call("DeleteAction", $"<DeleteActionRequest {Ns}><Id>{call}</Id></DeleteActionRequest>").Value("DeleteActionResult"));
            Assert.Equal("false", Call("DeleteAction", $"<DeleteActionRequest {Ns}><Id>{call}</Id></DeleteActionRequest>").Value("DeleteActionResult"));
            // Deleting action call removes it from the amount minor's links, leaving only retry.
            Assert.Equal(new[] { "SFMT_MIN_AMOUNT", "SFMT_ACT_RETRY" }, Call("GetMinorById", $"<GetMinorByIdRequest {Ns}><Id>{amount}</Id></GetMinorByIdRequest>").All("Tag").Select(e => e.Value));
            Assert.Equal("true", Call("DeleteMinor", $"<DeleteMinorRequest {Ns}><Id>{amount}</Id></DeleteMinorRequest>").Value("DeleteMinorResult"));
            Assert.Equal("false", Call("DeleteMinor", $"<DeleteMinorRequest {Ns}><Id>{amount}</Id></DeleteMinorRequest>").Value("DeleteMinorResult"));
            // Only the renamed account minor remains under the prefix after the amount minor is
            // deleted.
            Assert.Equal(new[] { "SFMT_MIN_CLOSED" }, Items(Call("GetAllMinors", $"<GetAllMinorsRequest {Ns}/>"), "MinorRetCodesDto", "SFMT_MIN_").Select(e => e.Elements().First(x => x.Name.LocalName == "Tag").Value));
        }

        [Fact]
        public void Updates_WithoutTheirList_KeepTheLinks()
        {
            var retry = CreateAction("SFMT_K_RETRY");
            var call = CreateAction("SFMT_K_CALL");
            var minor = CreateMinor("SFMT_K_MIN", "Minor", retry);
            var other = CreateMinor("SFMT_K_OTHER", "Other");
            var major = CreateMajor("SFMT_K_MAJ", "Failed");
            var sfm = Call("CreateSfm", $"<CreateSfmRequest {Ns}><Sfm><Constant>SFMT_KEEP</Constant><MajorRetCodeId>{major}</MajorRetCodeId></Sfm><MinorsIds><int>{minor}</int></MinorsIds></CreateSfmRequest>").Value("SfmIdResult");
            // Tags of the SFM read back: the major, each minor, then that minor's actions.
            IEnumerable<string> Tags() => Call("GetSfmById", $"<GetSfmByIdRequest {Ns}><Id>{sfm}</Id></GetSfmByIdRequest>").All("Tag").Select(e => e.Value);
            // Both templates leave {0} for an optional list element, filled in empty or with a
            // list.
            var updateMinor = $"<UpdateMinorRequest {Ns}><Minor><Id>{minor}</Id><Tag>SFMT_K_MIN</Tag></Minor>{{0}}</UpdateMinorRequest>";
            var updateSfm = $"<UpdateSfmRequest {Ns}><Sfm><Id>{sfm}</Id><Constant>SFMT_KEEP</Constant><MajorRetCodeId>{major}</MajorRetCodeId></Sfm>{{0}}</UpdateSfmRequest>";

            // An update with no ActionIdsList keeps the minor's link to retry.
            Assert.Equal("true", Call("UpdateMinor", string.Format(updateMinor, "")).Value("UpdateMinorResult"));
            Assert.Equal(new[] { "SFMT_K_MAJ", "SFMT_K_MIN", "SFMT_K_RETRY" }, Tags());
            // An update with a list replaces the links: retry out, call in.
            Assert.Equal("true", Call("UpdateMinor", string.Format(updateMinor, $"<ActionIdsList><int>{call}</int></ActionIdsList>")).Value("UpdateMinorResult"));
            Assert.Equal(new[] { "SFMT_K_MAJ", "SFMT_K_MIN", "SFMT_K_CALL" }, Tags());

            // An UpdateSfm with no MinorsIds keeps the linked minor.
            Assert.Equal("true", Call("UpdateSfm", string.Format(updateSfm, "")).Value("UpdateSfmResult"));
            Assert.Equal(new[] { "SFMT_K_MAJ", "SFMT_K_MIN", "SFMT_K_CALL" }, Tags());
            // The new minor list replaces the old one; other has no actions, so only two tags
            // remain.
            Assert.Equal("true", Call("UpdateSfm", string.Format(updateSfm, $"<MinorsIds><int>{other}</int></MinorsIds>")).Value("UpdateSfmResult"));
            Assert.Equal(new[] { "SFMT_K_MAJ", "SFMT_K_OTHER" }, Tags());
        }

        [Fact]
        public void Sfms_CreateReadFormatUpdateDeleteAndRefreshCache()
        {
            var major = CreateMajor("SFMT_S_MAJ", "Failed {0}");
            var retry = CreateAction("SFMT_S_RETRY");
            var amount = CreateMinor("SFMT_S_AMOUNT", "Amount {0} over {1}", retry);
            var account = CreateMinor("SFMT_S_ACCOUNT", "Account {0}");
            // {0} is the constant, {1} the major id and {2} the RefreshCache flag. The minors are
            // fixed as amount, then account.
            var create = $"<CreateSfmRequest {Ns}><Sfm><Constant>{{0}}</Constant><MajorRetCodeId>{{1}}</MajorRetCodeId><BackendId>7</BackendId><BackendTag>BE7</BackendTag></Sfm>" +
                "<RefreshCache>{2}</RefreshCache><MinorsIds><int>" + amount + "</int><int>" + account + "</int></MinorsIds></CreateSfmRequest>";
            // Only the first create refreshes the cache.
            var first = Call("CreateSfm", string.Format(create, "SFMT_OVER", major, "true")).Value("SfmIdResult");
            var second = Call("CreateSfm", string.Format(create, "SFMT_OTHER", major, "false")).Value("SfmIdResult");
            // With major 9999, which does not exist, no SFM is created and SfmIdResult comes back
            // empty.
            Assert.Equal("", Call("CreateSfm", string.Format(create, "SFMT_NO_MAJOR", 9999, "false")).Value("SfmIdResult"));

            // The second SFM was written without refreshing the cache: only the database read shows it.
            Assert.Equal(new[] { "SFMT_OVER" }, Call("GetAllSfms", $"<GetAllSfmsRequest {Ns}><FromCache>true</FromCache></GetAllSfmsRequest>").All("Constant").Select(e => e.Value));
            // Without FromCache the read comes from the database and shows both SFMs.
            Assert.Equal(new[] { "SFMT_OVER", "SFMT_OTHER" }, Call("GetAllSfms", $"<GetAllSfmsRequest {Ns}/>").All("Constant").Select(e => e.Value));
            Assert.Equal("true", Call("SfmRefreshCache", $"<SfmRefreshCacheRequest {Ns}/>").Value("SfmRefreshCacheSuccessIndicatorResult"));
            // After the explicit refresh, the cache holds both SFMs.
            Assert.Equal(new[] { "SFMT_OVER", "SFMT_OTHER" }, Services.Cache.Get<List<TxAgnostic.DAL.Sfm>>(SfmDal.SfmsCacheKey).Select(e => e.Constant));

            var byId = Call("GetSfmById", $"<GetSfmByIdRequest {Ns}><Id>{second}</Id><LanguageCode>fr</LanguageCode></GetSfmByIdRequest>");
            // The second SFM's tags in order: major, amount minor, its action retry, then the
            // account minor.
            Assert.Equal(new[] { "SFMT_S_MAJ", "SFMT_S_AMOUNT", "SFMT_S_RETRY", "SFMT_S_ACCOUNT" }, byId.All("Tag").Select(e => e.Value));
            Assert.Null(Call("GetSfmById", $"<GetSfmByIdRequest {Ns}><Id>9999</Id></GetSfmByIdRequest>").Value("Constant"));
            Assert.Equal("BE7", Call("GetSfmByTag", $"<GetSfmByTagRequest {Ns}><Tag>SFMT_OVER</Tag></GetSfmByTagRequest>").Value("BackendTag"));
            // An empty tag finds no SFM.
            Assert.Null(Call("GetSfmByTag", $"<GetSfmByTagRequest {Ns}><Tag></Tag></GetSfmByTagRequest>").Value("Constant"));

            var withParams = Call("GetSfmByTagWithParamsList", $"<GetSfmByTagWithParamsListRequest {Ns}><Tag>SFMT_OVER</Tag><ParamsList><string>500</string><string>300</string></ParamsList><LanguageCode>en</LanguageCode></GetSfmByTagWithParamsListRequest>");
            // Each message is formatted with the same list ["500", "300"]. "Failed {0}" gives
            // "Failed 500", "Amount {0} over {1}" gives "Amount 500 over 300", and "Account {0}"
            // gives "Account 500".
            Assert.Equal(new[] { "Failed 500", "Amount 500 over 300", "Account 500" }, withParams.All("Message").Select(e => e.Value));

            // ParamsConfiguration "Request:Amount;Response:Limit" takes Amount 500 from the
            // request XML and Limit 300 from the response XML in namespace urn:r. The values are
            // listed in configuration order.
            var basic = Call("GetSfmBasicInfo", $"<GetSfmBasicInfoRequest {Ns}><Tag>SFMT_OVER</Tag><ResponseOuterXml>&lt;r xmlns=\"urn:r\"&gt;&lt;Limit&gt;300&lt;/Limit&gt;&lt;/r&gt;</ResponseOuterXml>" +
                "<ResponseXmlNamespace>urn:r</ResponseXmlNamespace><RequestOuterXml>&lt;q&gt;&lt;Amount&gt;500&lt;/Amount&gt;&lt;/q&gt;</RequestOuterXml><ParamsConfiguration>Request:Amount;Response:Limit</ParamsConfiguration></GetSfmBasicInfoRequest>");
            Assert.Equal("SFMT_S_MAJ", basic.Value("MajorTag"));
            // The minor tags come back as children of a single MinorTags element.
            Assert.Equal(new[] { "SFMT_S_AMOUNT", "SFMT_S_ACCOUNT" }, basic.All("MinorTags").Single().Elements().Select(e => e.Value));
            Assert.Equal(new[] { "500", "300" }, basic.All("ParameterValue").Select(e => e.Value));

            // MethodId is not on the wire: an update that sends one keeps the stored one, and replies leave it out.
            TestDatabase.Execute(AgnosticHost.Connection, "UPDATE \"Sfm\" SET \"MethodId\"=42 WHERE \"Id\"=@id", new Npgsql.NpgsqlParameter("id", int.Parse(second)));
            // The update sends MethodId 5, refreshes the cache and replaces the minors with
            // account alone.
            Assert.Equal("true", Call("UpdateSfm", $"<UpdateSfmRequest {Ns}><Sfm><Id>{second}</Id><Constant>SFMT_OTHER2</Constant><MajorRetCodeId>{major}</MajorRetCodeId><MethodId>5</MethodId></Sfm><RefreshCache>true</RefreshCache><MinorsIds><int>{account}</int></MinorsIds></UpdateSfmRequest>").Value("UpdateSfmResult"));
            // The stored MethodId is still the 42 written straight to the table.
            Assert.Equal(42, TestDatabase.Execute(AgnosticHost.Connection, "SELECT \"MethodId\" FROM \"Sfm\" WHERE \"Id\"=@id", new Npgsql.NpgsqlParameter("id", int.Parse(second))));
            var updated = Call("GetSfmByTag", $"<GetSfmByTagRequest {Ns}><Tag>SFMT_OTHER2</Tag></GetSfmByTagRequest>");
            Assert.Equal(new[] { "SFMT_S_MAJ", "SFMT_S_ACCOUNT" }, updated.All("Tag").Select(e => e.Value));
            // Neither MethodId nor RowVersion appears in the reply.
            Assert.Empty(updated.All("MethodId").Concat(updated.All("RowVersion")));
            // A major stays while an SFM uses it.
            Assert.Equal("false", Call("DeleteMajor", $"<DeleteMajorRequest {Ns}><Id>{major}</Id></DeleteMajorRequest>").Value("DeleteMajorResult"));

            // Deleting the first SFM with a cache refresh returns true; deleting it again returns
            // false.
            Assert.Equal("true", Call("DeleteSfm", $"<DeleteSfmRequest {Ns}><Id>{first}</Id><RefreshCache>true</RefreshCache></DeleteSfmRequest>").Value("DeleteSFMResult"));
            Assert.Equal("false", Call("DeleteSfm", $"<DeleteSfmRequest {Ns}><Id>{first}</Id></DeleteSfmRequest>").Value("DeleteSFMResult"));
            // The cache now holds only the renamed second SFM, refreshed by the earlier update and
            // by this delete.
            Assert.Equal(new[] { "SFMT_OTHER2" }, Call("GetAllSfms", $"<GetAllSfmsRequest {Ns}><FromCache>true</FromCache></GetAllSfmsRequest>").All("Constant").Select(e => e.Value));
        }
    }
}
