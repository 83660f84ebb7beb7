-- LimitTicket statuses in the TxAgnostic database that the TxLimits program reads them from
-- (its appsettings.json section TxAgnostic). The values are the ones the procedures write into
-- NodeLimitProvisions: O open, A accrued, R reversed, C cancelled. AccrueLimit and
-- CancelLimitTicket act on open tickets, ReverseLimit on accrued ones.
INSERT INTO "Objects" ("TableName", "Tag", "TxSchema") VALUES ('NodeLimitProvisions', 'LimitTicket', 'dbo');
INSERT INTO "Statuses" ("ObjectId", "Value", "Tag")
    SELECT "Id", v, t FROM "Objects", (VALUES ('O', 'Open'), ('A', 'Accrued'), ('R', 'Reversed'), ('C', 'Cancelled')) x(v, t)
    WHERE "Objects"."Tag" = 'LimitTicket';
INSERT INTO "ActivityObjectStatuses" ("ActivityTag", "Context", "ScenarioTag", "StatusId", "IsValid")
    SELECT a, 'TxLimits', 'Default', s."Id", true
    FROM "Statuses" s JOIN (VALUES ('AccrueLimit', 'O'), ('CancelLimitTicket', 'O'), ('ReverseLimit', 'A')) x(a, v) ON s."Value" = x.v;
