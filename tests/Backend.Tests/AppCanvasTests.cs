/*
 * Runs the app canvas jobs end to end against one AgnosticHost shared by the class. Application,
 * Activity and Update build XML fragments and post them as a single AppCanvasUpdate call that
 * returns the reply's BehaviorTag. Stored reads the resulting rows straight from the database.
 * Every test first loads the same two-application canvas, so its assertions start from a known
 * state whatever an earlier test stored. Stored sorts what it reads, so each expected array is
 * written in that sorted order.
 */
using Backend.Tests.Support;
using Newtonsoft.Json;
using TorneBex;
using TorneBex.Common;
using TorneBex.Events;
using TxAgnostic.DAL;
using TxAgnostic.Service.Common;
using Xunit;

namespace Backend.Tests
{
    /// <summary>
    /// The app canvas jobs: AppCanvasUpdate through the TxAgnostic program, AppCanvasUpdatedEvent
    /// through the DorroRio stand-in (stubs/DorroRio on DorroRioUrl, started by .ci/run), and
    /// ValidateAppCanvasActivity over the stored canvas.
    /// </summary>
    public class AppCanvasTests : IClassFixture<AgnosticHost>
    {
        /// <summary>
        /// xUnit creates this fixture once and hands the same instance to every test in the class,
        /// so the tests share one host and one database.
        /// </summary>
        private readonly AgnosticHost _host;

        public AppCanvasTests(AgnosticHost host)
        {
            _host = host;
        }

        private static string Application(string tag, int releaseId, string methodTag) =>
            $"<ApplicationDto><Tag>{tag}</Tag><Name>{tag}</Name><AppReleases><AppReleaseDto><ExtRefId>{releaseId}</ExtRefId><VersionNumber>1.0</VersionNumber>" +
            $"<Methods><MethodDto><Tag>{methodTag}</Tag><Url>http://{tag}</Url></MethodDto></Methods></AppReleaseDto></AppReleases></ApplicationDto>";

        /// <summary>
        /// Every activity gets type act_pay, which the fixed tree in Update puts under act_root;
        /// each method tag becomes one &lt;string&gt; element, and a test wanting another type
        /// rewrites the act_pay text afterwards.
        /// </summary>
        private static string Activity(string tag, string applicationTag, params string[] methodTags) =>
            $"<MethodActivityDto><Tag>{tag}</Tag><ApplicationTag>{applicationTag}</ApplicationTag><ActivityTypeTag>act_pay</ActivityTypeTag><MethodTags>" +
            string.Concat(methodTags.Select(m => $"<string>{m}</string>")) + "</MethodTags></MethodActivityDto>";

        /// <summary>
        /// Only the applications and activities vary; the type tree, the group acg_money (naming
        /// ac_transfer and act_pay) and the empty Configs are the same in every request.
        /// </summary>
        private string Update(string applications, string activities) => _host.Call("AppCanvas", "AppCanvasUpdate",
            $"<AppCanvasUpdateRequest xmlns=\"http://privifen.com/TxAgnostic\"><Applications>{applications}</Applications>" +
            "<ActivityTypes><ActivityTypeDto><Tag>act_root</Tag></ActivityTypeDto><ActivityTypeDto><Tag>act_pay</Tag><ParentTag>act_root</ParentTag></ActivityTypeDto></ActivityTypes>" +
            $"<MethodActivities>{activities}</MethodActivities>" +
            "<ActivityGroups><ActivityGroupDto><Tag>acg_money</Tag><ActivityTags><string>ac_transfer</string></ActivityTags><ActivityTypeTags><string>act_pay</string></ActivityTypeTags></ActivityGroupDto></ActivityGroups>" +
            "<Configs /></AppCanvasUpdateRequest>").Value("BehaviorTag");

        /// <summary>
        /// ac_transfer belongs to ac_web but lists both ac_soap and ac_rest, although only
        /// ac_mobile's release 601 has ac_rest; ac_balance belongs to ac_mobile.
        /// </summary>
        private string UpdateTwoApplications() => Update(Application("ac_web", 501, "ac_soap") + Application("ac_mobile", 601, "ac_rest"),
            Activity("ac_transfer", "ac_web", "ac_soap", "ac_rest") + Activity("ac_balance", "ac_mobile", "ac_rest"));

        /// <summary>
        /// The query is materialised by ToList inside the using block, because the context is
        /// disposed when Stored returns.
        /// </summary>
        private static List<string> Stored(Func<TxAgnosticContext, IQueryable<string>> query)
        {
            using var context = new TxAgnosticContext(AgnosticHost.Connection);
            return query(context).OrderBy(t => t).ToList();
        }

        /// <summary>
        /// Pairs each activity with its owning application, e.g. "ac_transfer@ac_web", so one list
        /// checks both.
        /// </summary>
        private static List<string> StoredActivities() => Stored(c => c.Activities.Select(a => a.Tag + "@" + a.Application.Tag));

        [Fact]
        public void AppCanvasUpdate_StoresTheCanvasAndTheNextUpdateReplacesIt()
        {
            Assert.Equal("SFM_SUCCESS", UpdateTwoApplications());
            Assert.Equal(new[] { "ac_mobile", "ac_web" }, Stored(c => c.Applications.Select(a => a.Tag)));
            Assert.Equal(new[] { "ac_balance@ac_mobile", "ac_transfer@ac_web" }, StoredActivities());

            // The second update names only ac_web, so ac_mobile, ac_balance and release 601 all
            // disappear, leaving release 501 alone.
            Assert.Equal("SFM_SUCCESS", Update(Application("ac_web", 501, "ac_soap"), Activity("ac_transfer", "ac_web", "ac_soap")));
            Assert.Equal(new[] { "ac_web" }, Stored(c => c.Applications.Select(a => a.Tag)));
            Assert.Equal(new[] { "ac_transfer@ac_web" }, StoredActivities());
            Assert.Equal(new[] { "501" }, Stored(c => c.AppReleases.Select(r => r.ExtRefId.ToString())));
        }

        [Fact]
        public void AppCanvasUpdate_RefusesAnEmptyOrUnknownTypeRequestAndKeepsTheStoredCanvas()
        {
            UpdateTwoApplications();
            // A request with no content is refused with both BehaviorTag SFM_GENERAL_ERROR and
            // result false, and nothing stored changes.
            var reply = _host.Call("AppCanvas", "AppCanvasUpdate", "<AppCanvasUpdateRequest xmlns=\"http://privifen.com/TxAgnostic\" />");
            Assert.Equal(("SFM_GENERAL_ERROR", "false"), (reply.Value("BehaviorTag"), reply.Value("AppCanvasUpdateResponseResult")));
            Assert.Equal(new[] { "ac_balance@ac_mobile", "ac_transfer@ac_web" }, StoredActivities());

            // An activity of an unknown type fails after the old canvas was cleared: all of it rolls back.
            Assert.Equal("SFM_GENERAL_ERROR", Update(Application("ac_kiosk", 701, "ac_soap"), Activity("ac_transfer", "ac_kiosk", "ac_soap").Replace("act_pay", "act_unknown")));
            Assert.Equal(new[] { "ac_mobile", "ac_web" }, Stored(c => c.Applications.Select(a => a.Tag)));
            Assert.Equal(new[] { "ac_balance@ac_mobile", "ac_transfer@ac_web" }, StoredActivities());
        }

        [Fact]
        public void AppCanvasUpdatedEvent_StoresTheCanvasDorroRioHoldsForTheQueuesMicroservice()
        {
            UpdateTwoApplications();
            // The handler ignores what it receives; the test observes the event's effect only
            // through the database.
            Services.MessageQueue.Subscribe(Microservices.TxShortcut, (eventType, message) => { });
            Services.MessageQueue.Publish(TxEventTypes.AppCanvasUpdatedEvent, JsonConvert.SerializeObject(new AppCanvasUpdatedEvent { SysEvTag = TxEventTypes.AppCanvasUpdatedEvent }), Microservices.TxShortcut);

            // stubs/DorroRio/canvas.json holds this canvas under "TxShortcut".
            var expected = new[] { "dr_createshortcut@dr_portal", "dr_listshortcuts@dr_mobile" };
            // The event is handled off the test thread, so this polls up to 100 times at 200 ms,
            // about 20 seconds, and the assertion after the loop reports the last state if it
            // never matched.
            for (var i = 0; i < 100 && !StoredActivities().SequenceEqual(expected); i++)
                Thread.Sleep(200);
            Assert.Equal(expected, StoredActivities());
            // The fetched canvas replaced the two-application one entirely, so ac_web and
            // ac_mobile are gone.
            Assert.Equal(new[] { "dr_mobile", "dr_portal" }, Stored(c => c.Applications.Select(a => a.Tag)));
        }

        [Fact]
        public void ValidateAppCanvasActivity_AcceptsOnlyWhatTheCanvasAllowsForTheReleaseAndMethod()
        {
            UpdateTwoApplications();

            // Release 501 belongs to ac_web, which owns ac_transfer and has method ac_soap; the
            // type chain runs from root to leaf joined by '|', and acg_money applies because it
            // names ac_transfer.
            var activity = AppCanvasUtils.ValidateAppCanvasActivity(501, "ac_transfer", "ac_soap", "en", null, null, out var sfm);
            Assert.Equal("SFM_SUCCESS", sfm);
            Assert.Equal("act_root|act_pay", activity.ActivityTypeTagChain);
            Assert.Equal(new[] { "acg_money" }, activity.ActivityGroupTags);

            // ac_balance belongs to the other application; release 501 has no ac_rest method.
            Assert.Null(AppCanvasUtils.ValidateAppCanvasActivity(501, "ac_balance", "ac_soap", "en", null, null, out sfm));
            Assert.Equal("SFM_GENERAL_ERROR", sfm);
            // ac_transfer lists ac_rest, but release 501 lacks that method, so the release's own
            // methods decide.
            Assert.Null(AppCanvasUtils.ValidateAppCanvasActivity(501, "ac_transfer", "ac_rest", "en", null, null, out sfm));
        }
    }
}
