/*
 * Runs the limits SOAP service end to end against real databases. LimitsHost creates two databases
 * named after the test process, seeds the limits database from its Limits script and the other
 * with ticket statuses, then starts the web application. Each test sends requests through Limit or
 * Call and checks the reply elements. A ticket issued by CheckLimit is then accrued, reversed,
 * cancelled, expired or purged, so the order of calls inside a test matters. Every test in the
 * class shares one fixture, so database state carries over between tests, and each test uses a
 * different node so its consumption stays out of the others' checks.
 */
using System.Security;
using Backend.Tests.Support;
using Microsoft.AspNetCore.Builder;
using Microsoft.EntityFrameworkCore;
using Xunit;

namespace Backend.Tests
{
    /// <summary>
    /// ILimits jobs through the running TxLimits program over two limit definitions of the
    /// activity group TRANSFERS (amount, restrictive, 1000 a day; count, 5 a day) on the nodes
    /// N1..N12 of the class CUSTOMER. Each test uses its own node.
    /// </summary>
    public class LimitsTests : IClassFixture<LimitsHost>
    {
        /// <summary>
        /// Namespace declaration placed on the root element of every request body built in this
        /// class.
        /// </summary>
        private const string Ns = "xmlns=\"http://privifen.com/TxLimits\"";
        private readonly LimitsHost _host;

        public LimitsTests(LimitsHost host)
        {
            _host = host;
        }

        /// <summary>
        /// Builds a LimitRequest for one node. A null amount sends an empty DimensionsString, which
        /// is how the AccrueLimit, ReverseLimit and CancelLimitTicket calls here name their work by
        /// ticket alone. For example, Limit("CheckLimit", "N1", 400) sends Amount 400 for class
        /// CUSTOMER, node N1, activity group TRANSFERS. Each call gets a new SysEventId from
        /// Guid.NewGuid().
        /// </summary>
        private Soap.Reply Limit(string action, string node, decimal? amount, string ticket = null, string activity = "Transfer")
        {
            // The dimensions travel as escaped text inside DimensionsString, not as child
            // elements, so SecurityElement.Escape turns their angle brackets into entities.
            var dimensions = amount == null ? "" : SecurityElement.Escape(
                $"<Dimensions><SysEventId>{Guid.NewGuid()}</SysEventId><SysEvent>SysEvTransfer</SysEvent><TxLimitsActivityGroups><ActivityGroup>TRANSFERS</ActivityGroup></TxLimitsActivityGroups>" +
                $"<TxLimitsClassHPath><Class><ClassTag>CUSTOMER</ClassTag><NodeTag>{node}</NodeTag></Class></TxLimitsClassHPath><Amount>{amount}</Amount></Dimensions>");
            // When ticket is null the LimitTicket element is left out rather than sent empty.
            return _host.Call(action, $"<LimitRequest {Ns}><LanguageCode>en</LanguageCode><ActivityTag>{activity}</ActivityTag><Context>Default</Context>" +
                (ticket == null ? "" : $"<LimitTicket>{ticket}</LimitTicket>") + $"<DimensionsString>{dimensions}</DimensionsString></LimitRequest>");
        }

        /// <summary>
        /// Returns the text of every element with that local name in reply order, so one entry
        /// appears per limit: amount first, then count, in these tests.
        /// </summary>
        private static List<string> Values(Soap.Reply reply, string name) => reply.All(name).Select(e => e.Value).ToList();

        /// <summary>
        /// Moves ExpiryDate one minute into the past on every provision row of the ticket, one row
        /// per limit, so the service treats the ticket as expired without waiting.
        /// </summary>
        private static void Expire(string ticket) =>
            TestDatabase.Execute(LimitsHost.Connection, "UPDATE \"NodeLimitProvisions\" SET \"ExpiryDate\" = now() - interval '1 minute' WHERE \"LimitTicket\" = @ticket", new Npgsql.NpgsqlParameter("ticket", ticket));

        [Fact]
        public void CheckLimit_UnderTheLimit_PassesWithATicket()
        {
            var reply = Limit("CheckLimit", "N1", 400);

            Assert.Equal("SFM_CHECK_LIMIT_PASSED", reply.Value("BehaviorTag"));
            Assert.False(string.IsNullOrEmpty(reply.Value("LimitTicket")));
            // 400 is under the 1000 amount limit. The amount limit's new value is the amount sent,
            // and the count limit's new value is 1, one hit out of 5.
            Assert.Equal(new[] { "400", "1" }, Values(reply, "NewValue"));
        }

        [Fact]
        public void CheckLimit_OverTheLimit_ReportsTheViolation()
        {
            var reply = Limit("CheckLimit", "N2", 1500);

            // 1500 is over the 1000 limit of the restrictive amount definition.
            Assert.Equal("SFM_CHECK_LIMIT_VIOLATION", reply.Value("BehaviorTag"));
            Assert.Equal("true", reply.Value("HasViolation"));
            // Only the amount limit is violated; the count limit, at 1 of 5, is not.
            Assert.Equal(new[] { "true", "false" }, Values(reply, "IsViolation"));
            // No ticket is issued when the check fails.
            Assert.Null(reply.Value("LimitTicket"));
        }

        [Fact]
        public void CheckLimitNoTicket_AnswersWithoutATicket()
        {
            // The same passing check as CheckLimit, but the reply carries no LimitTicket.
            var reply = Limit("CheckLimitNoTicket", "N3", 100);

            Assert.Equal("SFM_CHECK_LIMIT_PASSED", reply.Value("BehaviorTag"));
            Assert.Null(reply.Value("LimitTicket"));
        }

        [Fact]
        public void AccrueLimit_AddsToConsumption_AndTheNextCheckSeesIt()
        {
            // The check leaves the 700 provisional under the ticket; AccrueLimit turns it into
            // consumption.
            var ticket = Limit("CheckLimit", "N4", 700).Value("LimitTicket");

            Assert.Equal("SFM_ACCRUED_CURRENT_PERIOD", Limit("AccrueLimit", "N4", null, ticket).Value("BehaviorTag"));
            // 700 already accrued plus 400 gives 1100, which is over 1000, so this check fails.
            var check = Limit("CheckLimit", "N4", 400);
            Assert.Equal("SFM_CHECK_LIMIT_VIOLATION", check.Value("BehaviorTag"));
            // Consumption reports the accrued state before this check: 700 in amount and 1 in
            // count.
            Assert.Equal(new[] { "700", "1" }, Values(check, "Consumption"));
        }

        [Fact]
        public void ReverseLimit_TakesTheAccrualBack()
        {
            var ticket = Limit("CheckLimit", "N5", 300).Value("LimitTicket");
            Limit("AccrueLimit", "N5", null, ticket);

            // Reversing the accrued ticket sets both limits back to 0.
            var reverse = Limit("ReverseLimit", "N5", null, ticket);
            Assert.Equal("SFM_SUCCESS", reverse.Value("BehaviorTag"));
            Assert.Equal(new[] { "0", "0" }, Values(reverse, "NewValue"));
            // After the reversal the ticket is no longer in accrued status, so a second reversal
            // is refused.
            Assert.Equal("SFM_TICKET_INVALID_STATUS", Limit("ReverseLimit", "N5", null, ticket).Value("BehaviorTag"));
        }

        [Fact]
        public void CancelLimitTicket_CancelsAnOpenTicket()
        {
            var ticket = Limit("CheckLimit", "N6", 200).Value("LimitTicket");

            // Cancelling works only on an open ticket, and this one is still open after
            // CheckLimit.
            Assert.Equal("SFM_SUCCESS", Limit("CancelLimitTicket", "N6", null, ticket).Value("BehaviorTag"));
            // A cancelled ticket can no longer be accrued.
            Assert.Equal("SFM_TICKET_INVALID_STATUS", Limit("AccrueLimit", "N6", null, ticket).Value("BehaviorTag"));
        }

        [Fact]
        public void GetLimitData_ReturnsTheDefinitionsAndNodeLimits()
        {
            // Asks by logical class RETAIL, which the seed links to class CUSTOMER, for node N7.
            var reply = _host.Call("GetLimitData", $"<GetLimitDataRequest {Ns}><LanguageCode>en</LanguageCode><LogicalClasses><LogicalClass><LogicalClassTag>RETAIL</LogicalClassTag>" +
                "<NodeTags><NodeTag>N7</NodeTag></NodeTags></LogicalClass></LogicalClasses></GetLimitDataRequest>");

            Assert.Equal("SFM_SUCCESS", reply.Value("BehaviorTag"));
            Assert.Equal(new[] { "TRANSFER_AMOUNT", "TRANSFER_COUNT" }, Values(reply, "LimitDefinitionTag"));
            // The limit values seeded for the amount and count definitions, in that order.
            Assert.Equal(new[] { "1000", "5" }, Values(reply, "LimitValue"));
        }

        [Fact]
        public void GetMetricData_ReturnsTheAccruedConsumption()
        {
            // Accrues 250 directly, with no prior check and no ticket; only the metric read below
            // checks the result.
            Limit("AccrueLimit", "N8", 250);

            var reply = _host.Call("GetMetricData", $"<GetMetricDataRequest {Ns}><LanguageCode>en</LanguageCode><MetricDefinitionTag>TRANSFER_AMOUNT</MetricDefinitionTag><NodeTag>N8</NodeTag>" +
                "<Periodicities><GetDataPeriodicitiesDto><Tag>DAILY</Tag></GetDataPeriodicitiesDto></Periodicities></GetMetricDataRequest>");
            Assert.Equal("SFM_SUCCESS", reply.Value("BehaviorTag"));
            Assert.Equal("1000", reply.Value("LimitValue"));
            Assert.Equal("250", reply.Value("Consumption"));
            // One accrual gives a hit count of 1.
            Assert.Equal("1", reply.Value("HitCount"));

            // Without Periodicities, each periodicity of the node answers (here DAILY alone).
            reply = _host.Call("GetMetricData", $"<GetMetricDataRequest {Ns}><LanguageCode>en</LanguageCode><MetricDefinitionTag>TRANSFER_AMOUNT</MetricDefinitionTag><NodeTag>N8</NodeTag></GetMetricDataRequest>");
            Assert.Equal(("SFM_SUCCESS", "250"), (reply.Value("BehaviorTag"), reply.Value("Consumption")));

            // Offset -1 is the last archived period; there is no period after the current one.
            TestDatabase.Execute(LimitsHost.Connection, @"INSERT INTO ""NodeLimitArchives"" (""NodeLimitId"",""LimitValue"",""Consumption"",""StartOfPeriod"",""EndOfPeriod"",""LastSysEventId"")
                SELECT ""Id"", 1000, 90, now() - interval '2 days', now() - interval '1 day', '' FROM ""NodeLimits"" WHERE ""NodeId"" = 8 AND ""LimitPeriodicityId"" = 1");
            // The archive row inserted above belongs to node 8's amount limit, LimitPeriodicityId
            // 1, with 90 consumed in a period that ended a day ago. Asking for offsets -1 through
            // 1 returns -1 with 90 and 0 with the current 250, and nothing for 1.
            reply = _host.Call("GetMetricData", $"<GetMetricDataRequest {Ns}><LanguageCode>en</LanguageCode><MetricDefinitionTag>TRANSFER_AMOUNT</MetricDefinitionTag><NodeTag>N8</NodeTag>" +
                "<Periodicities><GetDataPeriodicitiesDto><Tag>DAILY</Tag><PeriodOffsetFrom>-1</PeriodOffsetFrom><PeriodOffsetTo>1</PeriodOffsetTo></GetDataPeriodicitiesDto></Periodicities></GetMetricDataRequest>");
            Assert.Equal(new[] { "-1", "0" }, Values(reply, "PeriodOffset"));
            Assert.Equal(new[] { "90", "250" }, Values(reply, "Consumption"));
        }

        [Fact]
        public void PurgeLimitTickets_RemoveExpiredTickets_AndKeepOpenOnes()
        {
            // Two checks on the same node give two open tickets, each holding provisions on both
            // limits.
            var first = Limit("CheckLimit", "N9", 10).Value("LimitTicket");
            var second = Limit("CheckLimit", "N9", 20).Value("LimitTicket");
            // Only the first ticket is aged, so the purge must tell expired tickets from open
            // ones.
            Expire(first);

            // The wrapper operation purges the expired ticket, so cancelling it afterwards finds
            // nothing.
            Assert.Equal("true", _host.Call("PurgeLimitTicketsWrapper", $"<PurgeLimitTicketsWrapper {Ns}/>").Value("Result"));
            Assert.Equal("SFM_TICKET_NOT_FOUND", Limit("CancelLimitTicket", "N9", null, first).Value("BehaviorTag"));
            // The open ticket stays, with its provision on each of the two limits.
            Assert.Equal(2L, TestDatabase.Execute(LimitsHost.Connection, "SELECT count(*) FROM \"NodeLimitProvisions\" WHERE \"LimitTicket\" = @ticket", new Npgsql.NpgsqlParameter("ticket", second)));
            // The second ticket is then expired and purged through the PurgeLimitTickets
            // operation, so both purge entry points are covered.
            Expire(second);
            Assert.Equal("true", _host.Call("PurgeLimitTickets", $"<PurgeLimitTicketsRequest {Ns}/>").Value("Result"));
            Assert.Equal("SFM_TICKET_NOT_FOUND", Limit("CancelLimitTicket", "N9", null, second).Value("BehaviorTag"));
        }

        [Fact]
        public void Mistakes_AreReported()
        {
            // A ticket the service never issued is reported as not found.
            Assert.Equal("SFM_TICKET_NOT_FOUND", Limit("AccrueLimit", "N10", null, "no-such-ticket").Value("BehaviorTag"));
            // The seed declares dimensions only for activity Transfer in context Default, so
            // activity Payment has no dimension definitions.
            Assert.Equal("SFM_NO_DIM_DEFS_FOR_ACTIVITY_AND_CONTEXT", Limit("CheckLimit", "N10", 5, null, "Payment").Value("BehaviorTag"));
        }

        [Fact]
        public void AccrueLimit_WithAnExpiredTicket_IsRefused()
        {
            var ticket = Limit("CheckLimit", "N11", 50).Value("LimitTicket");
            Expire(ticket);

            // An expired ticket that has not been purged is refused with its own behavior tag
            // rather than treated as not found.
            Assert.Equal("SFM_TICKET_EXPIRED", Limit("AccrueLimit", "N11", null, ticket).Value("BehaviorTag"));
        }
    }

    /// <summary>
    /// Starts the TxLimits program as its Main does, on a test port, over a fresh limits database
    /// (the model's tables, the stand-in procedures of stubs/TxLimits and the limits above) and a
    /// fresh TxAgnostic database holding the LimitTicket statuses: AccrueLimit and
    /// CancelLimitTicket act on open (O) tickets, ReverseLimit on accrued (A) ones.
    /// </summary>
    public sealed class LimitsHost : IDisposable
    {
        /// <summary>Port and databases are unique to the test process, so two runs do not meet.</summary>
        public static readonly string Url = "http://127.0.0.1:" + (20000 + (Environment.ProcessId + 1) % 20000);
        /// <summary>
        /// The Url above maps the process id into ports 20000 to 39999: process 4321 gives 20000 +
        /// 4322 % 20000 = 24322. The database names use the raw process id.
        /// </summary>
        public static readonly string Database = "txlimits_test_" + Environment.ProcessId;
        public static readonly string AgnosticDatabase = "txagnostic_limits_test_" + Environment.ProcessId;
        public static readonly string Connection = TestDatabase.ConnectionFor(Database);
        public static readonly string AgnosticConnection = TestDatabase.ConnectionFor(AgnosticDatabase);
        /// <summary>
        /// The running TxLimits application, started in the constructor and stopped in Dispose.
        /// </summary>
        private readonly WebApplication _app;

        /// <summary>
        /// Seed rows with explicit ids, so the tests can refer to NodeId 8 and LimitPeriodicityId
        /// 1. There is one daily periodicity, and class CUSTOMER is linked to logical class RETAIL.
        /// Nodes 1 to 12 get external tags N1 to N12. Only TRANSFER_AMOUNT is restrictive, requires
        /// a ticket and has an accrual step reading the Amount dimension. The cross join gives each
        /// node one NodeLimit per limit periodicity, 24 rows: 1000 for periodicity 1 and 5 for
        /// periodicity 2. ActivityDimensions makes Amount mandatory for Transfer in the Default
        /// context.
        /// </summary>
        private const string Limits = @"
            INSERT INTO ""PeriodicityUnits"" (""Id"",""Tag"",""SQLUnit"") VALUES (1,'DAY','day');
            INSERT INTO ""Periodicities"" (""Id"",""Tag"",""PeriodicityUnitId"",""Multiplier"",""IsSingleEvent"",""Status"") VALUES (1,'DAILY',1,1,false,'A');
            INSERT INTO ""Classes"" (""Id"",""Tag"",""IsHierarchy"",""Status"",""CreatedByUserId"",""CreateDate"") VALUES (1,'CUSTOMER',true,'A',1,now());
            INSERT INTO ""LogicalClasses"" (""Id"",""Tag"",""Status"") VALUES (1,'RETAIL','A');
            INSERT INTO ""ClassLogicalClasses"" (""LogicalClassId"",""ClassId"") VALUES (1,1);
            INSERT INTO ""Nodes"" (""Id"",""ClassId"",""ExtTag"") SELECT i, 1, 'N' || i FROM generate_series(1,12) i;
            INSERT INTO ""LimitDefinitions"" (""Id"",""Tag"",""IsRestrictive"",""AuditViolations"",""RequiresTicket"",""IsIPAP"",""CreatedByUserId"",""CreateDate"",""Status"") VALUES
                (1,'TRANSFER_AMOUNT',true,true,true,false,1,now(),'A'), (2,'TRANSFER_COUNT',false,false,false,false,1,now(),'A');
            INSERT INTO ""LimitDefinitionActivityGroups"" (""Id"",""LimitDefinitionId"",""ActivityGroup"",""IsAccrualPositive"") VALUES (1,1,'TRANSFERS',true), (2,2,'TRANSFERS',true);
            INSERT INTO ""LimitDimensionValues"" (""Id"",""LimitDefinitionActivityGroupId"",""DimTag"") VALUES (1,1,'Amount');
            INSERT INTO ""LimitAccrualSteps"" (""LimitDefinitionActivityGroupId"",""Sequence"",""IsIncrementOne"",""IsLeftBracket"",""IsRightBracket"",""LimitDimensionValueId"",""IsConstant"") VALUES (1,1,false,false,false,1,false);
            INSERT INTO ""LimitPeriodicities"" (""Id"",""LimitDefinitionId"",""PeriodicityId"",""Status"") VALUES (1,1,1,'A'), (2,2,1,'A');
            INSERT INTO ""NodeLimits"" (""LimitPeriodicityId"",""NodeId"",""IsExplicit"",""NodeChain"",""LimitValue"",""Consumption"",""LastSysEventId"",""Status"")
                SELECT lp, i, true, 'N' || i, CASE lp WHEN 1 THEN 1000 ELSE 5 END, 0, '', 'A' FROM generate_series(1,12) i, (VALUES (1),(2)) x(lp);
            INSERT INTO ""ActivityDimensions"" (""Activity"",""Context"",""DimId"",""DimTag"",""TxDataTypeId"",""IsMandatory"",""IsReserved"") VALUES ('Transfer','Default',1,'Amount',1,true,false);";

        /// <summary>
        /// Both databases are created and seeded before the application is built, so it starts
        /// against ready data.
        /// </summary>
        public LimitsHost()
        {
            TestDatabase.Create(Database, "src/TxLimits/DAL/schema.sql", "stubs/TxLimits/procedures.sql");
            TestDatabase.Execute(Connection, Limits);
            TestDatabase.Create(AgnosticDatabase, "src/TxAgnostic/DAL/schema.sql", "src/TxLimits/DAL/ticket-statuses.sql");

            // Passes the same kind of command-line arguments Main receives: the content root, the
            // listen URL, and both connection strings, which override the configured ones.
            _app = TxLimits.Host.Program.Build(new[] { "--contentRoot=" + Path.Combine(TestDatabase.Root, "hosts/TxLimits.Host"), "--Urls=" + Url, "--ConnectionStrings:DBConnection=" + Connection, "--TxAgnostic:ConnectionStrings:DBConnection=" + AgnosticConnection });
            _app.StartAsync().GetAwaiter().GetResult();
        }

        /// <summary>
        /// Sends a SOAP action to the Limits.svc endpoint of the running host.
        /// </summary>
        public Soap.Reply Call(string action, string body) => Soap.Call(Url + "/Limits.svc", action, body);

        public void Dispose()
        {
            // Stops the application before its databases are dropped, so it is no longer using
            // them.
            _app.StopAsync().GetAwaiter().GetResult();
            TestDatabase.Drop(Database);
            TestDatabase.Drop(AgnosticDatabase);
        }
    }
}
