/*
 * Tests the list service over SOAP through the shared AgnosticHost fixture, building request
 * bodies with English and French details. Each detail helper writes the French text as "fr " plus
 * the English text, so a reply shows which language it was read in. Several test classes share the
 * fixture database, so assertions filter by the LSTL_ and LSTT_ tag prefixes or by the ids the
 * tests created. The cache test also reads the "Lists" cache entry directly through Services and
 * calls Services.List.GetList in process.
 */
using Backend.Tests.Support;
using TorneBex;
using TxAgnostic.Contracts;
using TxAgnostic.Entities.Common;
using Xunit;

namespace Backend.Tests
{
    /// <summary>
    /// IList jobs through the running TxAgnostic program: lists and items land in PostgreSQL,
    /// deletion and status changes show in later reads, and the list cache lives in Redis.
    /// </summary>
    public class ListTests : IClassFixture<AgnosticHost>
    {
        /// <summary>
        /// Namespace declaration placed on the root element of every request body.
        /// </summary>
        private const string Ns = "xmlns=\"http://privifen.com/TxAgnostic\"";
        private readonly AgnosticHost _host;

        public ListTests(AgnosticHost host)
        {
            _host = host;
        }

        /// <summary>
        /// Wraps body in a root element named by request, then sends the action to the List service
        /// of the host.
        /// </summary>
        private Soap.Reply Call(string action, string request, string body) => _host.Call("List", action, $"<{request} {Ns}>{body}</{request}>");

        /// <summary>
        /// Writes two detail entries: English with the text and French with "fr " in front. For
        /// example, Details("ListDetails", "Name", "R") gives "R" and "fr R".
        /// </summary>
        private static string Details(string type, string field, string text) =>
            $"<{type}><{type}Dto><LanguageCode>en</LanguageCode><{field}>{text}</{field}></{type}Dto>" +
            $"<{type}Dto><LanguageCode>fr</LanguageCode><{field}>fr {text}</{field}></{type}Dto></{type}>";

        /// <summary>
        /// Item content: the value, its names in both languages, and one ListItemTagsDto per tag.
        /// With no tags, ListItemTags is left empty.
        /// </summary>
        private static string Item(string value, params string[] tags) =>
            $"<Value>{value}</Value>{Details("ListItemDetails", "Name", value)}<ListItemTags>{string.Concat(tags.Select(t => $"<ListItemTagsDto><Tag>{t}</Tag></ListItemTagsDto>"))}</ListItemTags>";

        /// <summary>
        /// Creates an Enabled list as user 7; Result carries the new list's id.
        /// </summary>
        private Soap.Reply CreateList(string tag, string items = "") =>
            Call("CreateList", "CreateListRequest", $"<List><Tag>{tag}</Tag>{Details("ListDetails", "Name", tag)}<ListItems>{items}</ListItems></List><StatusTag>Enabled</StatusTag><UserId>7</UserId>");

        /// <summary>
        /// With the default empty language, the reply holds the names in every language, as the
        /// assertion that follows the GetAllLists read shows.
        /// </summary>
        private Soap.Reply GetListById(string id, string language = "") =>
            Call("GetListById", "GetListByIdRequest", $"<Id>{id}</Id><LanguageCode>{language}</LanguageCode>");

        /// <summary>
        /// Keeps only values with the prefix, which drops rows written by other tests in the shared
        /// database.
        /// </summary>
        private static IEnumerable<string> Values(Soap.Reply reply, string name, string prefix) =>
            reply.All(name).Select(e => e.Value).Where(v => v.StartsWith(prefix));

        [Fact]
        public void Lists_CreateReadUpdateDelete()
        {
            var colours = CreateList("LSTL_COLOURS", $"<ListItemsDto>{Item("R", "WARM")}</ListItemsDto>").Value("Result");
            var sizes = CreateList("LSTL_SIZES").Value("Result");
            // A second list with an existing tag is refused.
            Assert.Equal("SFM_LIST_TAG_EXISTS", CreateList("LSTL_SIZES").Value("BehaviorTag"));

            var all = Call("GetAllLists", "GetAllListsRequest", "<LanguageCode>fr</LanguageCode>");
            Assert.Equal(new[] { "LSTL_COLOURS", "LSTL_SIZES" }, Values(all, "Tag", "LSTL_"));
            // With French requested, only the French names come back.
            Assert.Equal(new[] { "fr LSTL_COLOURS", "fr LSTL_SIZES" }, Values(all, "Name", "fr LSTL_"));
            // With no language: the list's English and French names come first, then the item's.
            Assert.Equal(new[] { "LSTL_COLOURS", "fr LSTL_COLOURS", "R", "fr R" }, GetListById(colours).All("Name").Select(e => e.Value));
            var french = GetListById(colours, "fr");
            Assert.Equal(new[] { "fr LSTL_COLOURS", "fr R" }, french.All("Name").Select(e => e.Value));
            // Tags are not translated; the list tag and the item tag come back as created.
            Assert.Equal(new[] { "LSTL_COLOURS", "WARM" }, french.All("Tag").Select(e => e.Value));
            Assert.Equal(sizes, Call("GetListByTag", "GetListByTagRequest", "<Tag>LSTL_SIZES</Tag>").Value("Id"));
            // Unknown tag LSTL_NONE is skipped, and the reply is not in request order: LSTL_SIZES
            // was asked for first but comes second.
            Assert.Equal(new[] { "LSTL_COLOURS", "LSTL_SIZES" }, Values(Call("GetListsByTags", "GetListsByTagsRequest",
                "<Tags><string>LSTL_SIZES</string><string>LSTL_COLOURS</string><string>LSTL_NONE</string></Tags>"), "Tag", "LSTL_"));

            // The update sends only English details; the read after it shows the French name is
            // kept.
            var update = "<List><Id>{0}</Id><Tag>LSTL_SIZES</Tag><ListDetails><ListDetailsDto><LanguageCode>en</LanguageCode><Name>Shirt sizes</Name></ListDetailsDto></ListDetails></List>";
            Assert.Equal(sizes, Call("UpdateList", "UpdateListRequest", string.Format(update, sizes)).Value("Result"));
            // Id 9999 matches no list.
            Assert.Equal("SFM_LIST_NOT_FOUND", Call("UpdateList", "UpdateListRequest", string.Format(update, 9999)).Value("BehaviorTag"));
            Assert.Equal(new[] { "Shirt sizes", "fr LSTL_SIZES" }, GetListById(sizes).All("Name").Select(e => e.Value));

            Assert.Equal("true", Call("DeleteList", "DeleteListRequest", $"<Id>{sizes}</Id>").Value("Result"));
            // A second delete of the same id returns false.
            Assert.Equal("false", Call("DeleteList", "DeleteListRequest", $"<Id>{sizes}</Id>").Value("Result"));
            Assert.Equal("SFM_LIST_NOT_FOUND", Call("GetListByTag", "GetListByTagRequest", "<Tag>LSTL_SIZES</Tag>").Value("BehaviorTag"));

            // The service lists database names, and the fixture's database must be among them.
            Assert.Contains(AgnosticHost.Database, Call("GetDbNames", "GetDbNamesRequest", "").All("string").Select(e => e.Value));
        }

        [Fact]
        public void ListItems_CreateReadUpdateDelete()
        {
            var list = CreateList("LSTT_ITEMS").Value("Result");
            // The doubled braces keep a literal {0} through interpolation, so string.Format fills
            // in the list id later.
            var item = $"<ListItem><ListId>{{0}}</ListId>{Item("B", "COLD", "PRIMARY")}</ListItem><StatusTag>Enabled</StatusTag>";
            var blue = Call("CreateListItem", "CreateListItemRequest", string.Format(item, list)).Value("Result");
            // Adding an item to a list id that does not exist is refused.
            Assert.Equal("SFM_LIST_NOT_FOUND", Call("CreateListItem", "CreateListItemRequest", string.Format(item, 9999)).Value("BehaviorTag"));

            var read = Call("GetListItemById", "GetListItemByIdRequest", $"<Id>{blue}</Id><LanguageCode>fr</LanguageCode>");
            Assert.Equal("fr B", read.Value("Name"));
            Assert.Equal(new[] { "COLD", "PRIMARY" }, read.All("Tag").Select(e => e.Value));

            // The update replaces the tag set: PRIMARY is dropped and DARK added, while COLD
            // stays.
            var update = $"<ListItem><Id>{blue}</Id><ListId>{list}</ListId>{Item("BL", "COLD", "DARK")}</ListItem>";
            Assert.Equal("true", Call("UpdateListItem", "UpdateListItemRequest", update).Value("Result"));
            read = Call("GetListItemById", "GetListItemByIdRequest", $"<Id>{blue}</Id>");
            Assert.Equal("BL", read.Value("Value"));
            Assert.Equal(new[] { "COLD", "DARK" }, read.All("Tag").Select(e => e.Value));

            Assert.Equal("true", Call("DeleteListItem", "DeleteListItemRequest", $"<Id>{blue}</Id>").Value("Result"));
            // After deletion the item can no longer be read by id, and the list shows no items.
            Assert.Equal("SFM_LIST_ITEM_NOT_FOUND", Call("GetListItemById", "GetListItemByIdRequest", $"<Id>{blue}</Id>").Value("BehaviorTag"));
            Assert.Empty(GetListById(list).All("ListItemsDto"));
        }

        [Fact]
        public void ChangeStatus_ListAndItem()
        {
            var list = CreateList("LSTT_STATUS", $"<ListItemsDto>{Item("S")}</ListItemsDto>").Value("Result");
            // Takes the item id from the first child element of the list's only ListItemsDto, so
            // this relies on Id coming first in that element.
            var item = GetListById(list).All("ListItemsDto").Single().Elements().First().Value;
            var change = "<Id>{0}</Id><StatusFrom>Enabled</StatusFrom><StatusTo>Disabled</StatusTo>";

            var changed = Call("ChangeListStatus", "ChangeStatusRequest", string.Format(change, list));
            Assert.Equal(("SFM_SUCCESS", "true"), (changed.Value("BehaviorTag"), changed.Value("StatusChangeResult")));
            // The list is already Disabled, so a change that expects Enabled fails.
            Assert.Equal("SFM_STATUS_FROM_MISMATCH", Call("ChangeListStatus", "ChangeStatusRequest", string.Format(change, list)).Value("BehaviorTag"));
            Assert.Equal("SFM_SUCCESS", Call("ChangeListItemStatus", "ChangeStatusRequest", string.Format(change, item)).Value("BehaviorTag"));

            // Both the list and its item now read as Disabled.
            Assert.Equal(new[] { "Disabled", "Disabled" }, GetListById(list).All("Status").Select(e => e.Value));
        }

        [Fact]
        public void ReloadListCache_RebuildsCachedListsFromDatabase()
        {
            CreateList("LSTT_CACHE_A");
            // The reload picks up LSTT_CACHE_A. The list created next is not added to the cache,
            // as the assertion after it shows.
            Assert.Equal("SFM_SUCCESS", Call("ReloadListCache", "ReloadListCacheRequest", "").Value("BehaviorTag"));
            CreateList("LSTT_CACHE_B", $"<ListItemsDto>{Item("V", "T")}</ListItemsDto>");
            Assert.DoesNotContain("LSTT_CACHE_B", Services.Cache.Get<List<ListsDto>>("Lists").Select(l => l.Tag));

            // A second reload rebuilds the cache from the database, so LSTT_CACHE_B now appears.
            Assert.Equal("true", Call("ReloadListCache", "ReloadListCacheRequest", "").Value("ReloadListCacheResult"));
            Assert.Contains("LSTT_CACHE_B", Services.Cache.Get<List<ListsDto>>("Lists").Select(l => l.Tag));

            // In process, GetList answers from the cache in the caller's language.
            var cached = Services.List.GetList("LSTT_CACHE_B", new CommonPack { LanguageCode = "fr" }, out var sfm);
            Assert.Equal("SFM_SUCCESS", sfm.BehaviorTag);
            // Names come back in French, but the item tag T is not translated.
            Assert.Equal(("fr LSTT_CACHE_B", "fr V", "T"), (cached.Name, cached.ListItems.Single().Name, cached.ListItems.Single().Tags.Single()));
        }
    }
}
