-- Stand-in PostgreSQL procedures "TxLimits" and "PurgeLimitTickets" of the AC_TxLimits database,
-- called by TxLimits.DAL.AC_TxLimitsContext (CALL with the parameters bound in order). The real
-- procedures' source is not among the files and the limit engine behind them is far larger; these
-- compute plainly from their input over the tables of AC_TxLimitsContext (run this file after the
-- schema):
--   - DimensionsString is XML: <Dimensions><SysEventId>..</SysEventId><SysEvent>..</SysEvent>
--     <SysEventDate>..</SysEventDate> (optional, not in the future)
--     <TxLimitsActivityGroups><ActivityGroup>..</ActivityGroup>..</TxLimitsActivityGroups>
--     <TxLimitsClassHPath><Class><ClassTag>..</ClassTag><NodeTag>..</NodeTag></Class>..</TxLimitsClassHPath>
--     and one element per activity dimension (<Amount>100</Amount>; a missing one takes the
--     dimension's DefaultValue)</Dimensions>.
--   - The limits of the request: active ('A') limit definitions of its activity groups whose rule
--     steps' dimension values all match, their active periodicities, and the active node limits of
--     the nodes (ExtTag) of its class path. The requested value comes from the accrual steps
--     (1, a constant or a dimension, combined left to right; 1 without steps), negative when the
--     group's accrual is not positive.
--   - A node limit whose period ended is archived and restarts at zero (PeriodicityUnits.SQLUnit
--     is a date_trunc field: hour, day, week, month, year; times Multiplier).
--   - Violation: consumption plus the value above the limit; HasViolation when such a limit is
--     restrictive. Violations are kept when the definition audits them.
--   - Tickets are NodeLimitProvisions rows, status 'O' open, 'A' accrued, 'R' reversed,
--     'C' cancelled; open for NodeLimitSettings.TicketExpirySecs (300 by default).
--   - Consumption is NodeLimits.Consumption; per system event in NodeLimitStats; hits in
--     NodeLimitHits.
--   - RetCode 0 on success, else 1 with the SFM tag in RetError; SysEventName is
--     'SysEvLimitViolated' when a limit was violated; ResultXML in the shape of
--     TxLimits/Contracts/ResultXML.cs.

CREATE OR REPLACE FUNCTION "LimitDimValue"(dims xml, tag text) RETURNS text LANGUAGE sql AS $$
    SELECT (xpath('/Dimensions/' || tag || '/text()', dims))[1]::text
$$;

CREATE OR REPLACE FUNCTION "LimitValueMatches"(val text, op text, value_from text, value_to text) RETURNS boolean LANGUAGE plpgsql AS $$
BEGIN
    IF val IS NULL THEN
        RETURN false;
    END IF;
    IF val ~ '^-?[0-9]+(\.[0-9]+)?$' AND value_from ~ '^-?[0-9]+(\.[0-9]+)?$' THEN
        RETURN CASE coalesce(op, '=')
            WHEN '=' THEN val::numeric = value_from::numeric
            WHEN '<>' THEN val::numeric <> value_from::numeric
            WHEN '>' THEN val::numeric > value_from::numeric
            WHEN '>=' THEN val::numeric >= value_from::numeric
            WHEN '<' THEN val::numeric < value_from::numeric
            WHEN '<=' THEN val::numeric <= value_from::numeric
            WHEN 'BETWEEN' THEN val::numeric BETWEEN value_from::numeric AND value_to::numeric
            ELSE false
        END;
    END IF;
    RETURN CASE coalesce(op, '=')
        WHEN '=' THEN val = value_from
        WHEN '<>' THEN val <> value_from
        WHEN 'BETWEEN' THEN val BETWEEN value_from AND value_to
        ELSE false
    END;
END $$;

CREATE OR REPLACE FUNCTION "LimitAccrualValue"(group_id integer, dims xml) RETURNS numeric LANGUAGE plpgsql AS $$
DECLARE
    s record;
    operand numeric;
    total numeric;
BEGIN
    FOR s IN SELECT st.*, dv."DimTag" FROM "LimitAccrualSteps" st
             LEFT JOIN "LimitDimensionValues" dv ON dv."Id" = st."LimitDimensionValueId"
             WHERE st."LimitDefinitionActivityGroupId" = group_id ORDER BY st."Sequence" LOOP
        operand := CASE WHEN s."IsIncrementOne" THEN 1
                        WHEN s."IsConstant" THEN s."ConstantValue"
                        ELSE "LimitDimValue"(dims, s."DimTag")::numeric END;
        total := CASE WHEN total IS NULL THEN operand
                      WHEN s."ArithmeticOperator" = '-' THEN total - operand
                      WHEN s."ArithmeticOperator" = '*' THEN total * operand
                      WHEN s."ArithmeticOperator" = '/' THEN total / operand
                      ELSE total + operand END;
    END LOOP;
    RETURN coalesce(total, 1);
END $$;

-- Starts a new period for a node limit whose period ended (or never started), archiving the old one.
CREATE OR REPLACE PROCEDURE "LimitRollPeriod"(node_limit_id integer) LANGUAGE plpgsql AS $$
DECLARE
    nl record;
    archive_id integer;
    start_of_period timestamptz;
BEGIN
    SELECT n.*, u."SQLUnit", p."Multiplier" INTO nl FROM "NodeLimits" n
        JOIN "LimitPeriodicities" lp ON lp."Id" = n."LimitPeriodicityId"
        JOIN "Periodicities" p ON p."Id" = lp."PeriodicityId"
        JOIN "PeriodicityUnits" u ON u."Id" = p."PeriodicityUnitId"
        WHERE n."Id" = node_limit_id;
    IF nl."EndOfPeriod" IS NOT NULL AND nl."EndOfPeriod" > now() THEN
        RETURN;
    END IF;
    IF nl."EndOfPeriod" IS NOT NULL THEN
        INSERT INTO "NodeLimitArchives" ("NodeLimitId", "LimitValue", "Consumption", "StartOfPeriod", "EndOfPeriod", "LastSysEventId", "LastSysEventDate")
            VALUES (nl."Id", nl."LimitValue", nl."Consumption", nl."StartOfPeriod", nl."EndOfPeriod", coalesce(nl."LastSysEventId", ''), nl."LastSysEventDate")
            RETURNING "Id" INTO archive_id;
        INSERT INTO "NodeLimitArchiveStats" ("NodeLimitArchiveId", "HitCount", "SysEventName", "AccruedValue", "MinAccrualValue", "MaxAccrualValue", "AvgAccrualValue")
            SELECT archive_id, "HitCount", "SysEventName", "AccruedValue", "MinAccrualValue", "MaxAccrualValue", "AvgAccrualValue" FROM "NodeLimitStats" WHERE "NodeLimitId" = nl."Id";
        DELETE FROM "NodeLimitStats" WHERE "NodeLimitId" = nl."Id";
        UPDATE "NodeLimitHits" SET "NodeLimitArchiveId" = archive_id WHERE "NodeLimitId" = nl."Id" AND "NodeLimitArchiveId" IS NULL;
    END IF;
    start_of_period := date_trunc(nl."SQLUnit", now());
    UPDATE "NodeLimits" SET "Consumption" = 0, "StartOfPeriod" = start_of_period,
        "EndOfPeriod" = start_of_period + (nl."Multiplier" || ' ' || nl."SQLUnit")::interval
        WHERE "Id" = nl."Id";
END $$;

-- Adds value to a node limit's consumption, its hits and its statistics of the system event.
CREATE OR REPLACE PROCEDURE "LimitAccrue"(node_limit_id integer, amount numeric, event_id text, event_name text, event_date timestamptz) LANGUAGE plpgsql AS $$
DECLARE
    previous numeric;
BEGIN
    UPDATE "NodeLimits" SET "Consumption" = "Consumption" + amount, "LastSysEventId" = event_id, "LastSysEventDate" = event_date
        WHERE "Id" = node_limit_id RETURNING "Consumption" - amount INTO previous;
    INSERT INTO "NodeLimitHits" ("NodeLimitId", "HitDate", "SysEventName", "SysEventDate", "SysEventId", "PreviousValue", "AccrualValue", "NewValue")
        VALUES (node_limit_id, now(), event_name, event_date, event_id, previous, amount, previous + amount);
    UPDATE "NodeLimitStats" SET "HitCount" = "HitCount" + sign(amount)::integer, "AccruedValue" = "AccruedValue" + amount,
        "MinAccrualValue" = CASE WHEN amount > 0 THEN least("MinAccrualValue", amount) ELSE "MinAccrualValue" END,
        "MaxAccrualValue" = CASE WHEN amount > 0 THEN greatest("MaxAccrualValue", amount) ELSE "MaxAccrualValue" END,
        "AvgAccrualValue" = ("AccruedValue" + amount) / nullif("HitCount" + sign(amount)::integer, 0)
        WHERE "NodeLimitId" = node_limit_id AND "SysEventName" = event_name;
    IF NOT FOUND THEN
        INSERT INTO "NodeLimitStats" ("NodeLimitId", "HitCount", "SysEventName", "AccruedValue", "MinAccrualValue", "MaxAccrualValue", "AvgAccrualValue")
            VALUES (node_limit_id, 1, event_name, amount, amount, amount, amount);
    END IF;
END $$;

CREATE OR REPLACE FUNCTION "LimitResultXml"(node_limit_id integer, language_code text, consumption numeric, new_value numeric, is_violation boolean) RETURNS xml LANGUAGE sql AS $$
    SELECT xmlelement(name "LimitResult", xmlforest(
        d."Id" AS "LimitDefinitionId",
        dd."Name" AS "LimitDefinitionName",
        dd."ShortDescription" AS "LimitDefinitionDescription",
        p."Tag" AS "PeriodicityTag",
        pd."Name" AS "PeriodicityName",
        pd."ShortDescription" AS "PeriodicityDescription",
        n."StartOfPeriod" AS "StartOfPeriod",
        n."EndOfPeriod" AS "EndOfPeriod",
        nd."ExtTag" AS "NodeTag",
        c."Tag" AS "ClassTag",
        cd."Description" AS "ClassDescription",
        consumption AS "Consumption",
        n."LimitValue" AS "LimitValue",
        new_value AS "NewValue",
        is_violation AS "IsViolation",
        0 AS "RetCode"))
    FROM "NodeLimits" n
    JOIN "LimitPeriodicities" lp ON lp."Id" = n."LimitPeriodicityId"
    JOIN "LimitDefinitions" d ON d."Id" = lp."LimitDefinitionId"
    JOIN "Periodicities" p ON p."Id" = lp."PeriodicityId"
    JOIN "Nodes" nd ON nd."Id" = n."NodeId"
    JOIN "Classes" c ON c."Id" = nd."ClassId"
    LEFT JOIN "LimitDefinitionDetails" dd ON dd."LimitDefinitionId" = d."Id" AND dd."LanguageCode" = language_code
    LEFT JOIN "PeriodicityDetails" pd ON pd."PeriodicityId" = p."Id" AND pd."LanguageCode" = language_code
    LEFT JOIN "ClassDetails" cd ON cd."ClassId" = c."Id" AND cd."LanguageCode" = language_code
    WHERE n."Id" = node_limit_id
$$;

CREATE OR REPLACE PROCEDURE "TxLimits"(
    "LanguageCode" text, "Activity" text, "ActivityContext" text, "Action" text, "LimitTicket" text, "DimensionsString" text,
    INOUT "SysEventName" text, INOUT "ResultXML" text, INOUT "RetCode" integer, INOUT "RetError" text)
LANGUAGE plpgsql AS $$
DECLARE
    started timestamptz := clock_timestamp();
    lang text := coalesce("LanguageCode", 'en');
    dims xml;
    event_id text;
    event_name text;
    event_date timestamptz := now();
    ticket text;
    has_violation boolean := false;
    results xml[] := '{}';
    limits record;
    consumption numeric;
    new_value numeric;
    is_violation boolean;
BEGIN
    "LimitTicket" := nullif("LimitTicket", '');
    "DimensionsString" := nullif("DimensionsString", '');
    "RetCode" := 1;
    "SysEventName" := NULL;
    "ResultXML" := NULL;
    "RetError" := CASE
        WHEN "Action" IS NULL OR "Action" NOT IN ('CheckLimit', 'AccrueLimit', 'ReverseLimit', 'CancelLimitTicket', 'CheckLimitNoTicket') THEN 'SFM_ACTION_UNKNOWN'
        WHEN lang <> lower(lang) THEN 'SFM_LANGUAGECODE_NOT_LOWERCASE'
        WHEN "Activity" IS NULL THEN 'SFM_ACTIVITY_NULL'
        WHEN "ActivityContext" IS NULL THEN 'SFM_ACTIVITY_CONTEXT_NULL'
        WHEN "Action" IN ('ReverseLimit', 'CancelLimitTicket') AND "LimitTicket" IS NULL THEN 'SFM_TICKET_NOT_FOUND'
        WHEN "LimitTicket" IS NOT NULL AND "Action" IN ('AccrueLimit', 'ReverseLimit', 'CancelLimitTicket')
             AND NOT EXISTS (SELECT 1 FROM "NodeLimitProvisions" pr WHERE pr."LimitTicket" = "TxLimits"."LimitTicket") THEN 'SFM_TICKET_NOT_FOUND'
        WHEN "LimitTicket" IS NOT NULL AND "Action" = 'AccrueLimit'
             AND EXISTS (SELECT 1 FROM "NodeLimitProvisions" pr WHERE pr."LimitTicket" = "TxLimits"."LimitTicket" AND pr."Status" = 'O' AND pr."ExpiryDate" < now()) THEN 'SFM_TICKET_EXPIRED'
        WHEN "LimitTicket" IS NULL AND "DimensionsString" IS NULL THEN 'SFM_DIMENSION_STRING_NULL'
    END;
    IF "RetError" IS NOT NULL THEN
        RETURN;
    END IF;

    IF "DimensionsString" IS NOT NULL THEN
        dims := "DimensionsString"::xml;
        event_id := "LimitDimValue"(dims, 'SysEventId');
        event_name := coalesce("LimitDimValue"(dims, 'SysEvent'), "Activity");
        event_date := coalesce("LimitDimValue"(dims, 'SysEventDate')::timestamptz, now());
    END IF;

    IF "LimitTicket" IS NOT NULL AND "Action" IN ('AccrueLimit', 'ReverseLimit', 'CancelLimitTicket') THEN
        -- The ticket's provisions in the status the action works on.
        FOR limits IN SELECT pr.*, d."IsRestrictive", d."AuditViolations" FROM "NodeLimitProvisions" pr
                 JOIN "NodeLimits" n ON n."Id" = pr."NodeLimitId"
                 JOIN "LimitPeriodicities" lp ON lp."Id" = n."LimitPeriodicityId"
                 JOIN "LimitDefinitions" d ON d."Id" = lp."LimitDefinitionId"
                 WHERE pr."LimitTicket" = "TxLimits"."LimitTicket"
                   AND pr."Status" = CASE WHEN "Action" = 'ReverseLimit' THEN 'A' ELSE 'O' END LOOP
            IF "Action" <> 'CancelLimitTicket' THEN
                CALL "LimitRollPeriod"(limits."NodeLimitId");
            END IF;
            SELECT n."Consumption" INTO consumption FROM "NodeLimits" n WHERE n."Id" = limits."NodeLimitId";
            new_value := consumption + CASE "Action" WHEN 'AccrueLimit' THEN limits."ProvisionalValue" WHEN 'ReverseLimit' THEN -limits."ProvisionalValue" ELSE 0 END;
            is_violation := new_value > (SELECT "LimitValue" FROM "NodeLimits" WHERE "Id" = limits."NodeLimitId");
            IF "Action" <> 'CancelLimitTicket' THEN
                CALL "LimitAccrue"(limits."NodeLimitId", new_value - consumption, coalesce(event_id, limits."SysEventId"), limits."SysEventName", event_date);
            END IF;
            IF is_violation AND "Action" = 'AccrueLimit' THEN
                has_violation := has_violation OR limits."IsRestrictive";
                IF limits."AuditViolations" THEN
                    INSERT INTO "NodeLimitViolations" ("NodeLimitId", "ViolationDate", "SysEventName", "SysEventId", "SysEventDate", "PreviousValue", "AccrualValue", "NewValue", "LimitValue")
                        SELECT "Id", now(), limits."SysEventName", coalesce(event_id, limits."SysEventId"), event_date, consumption, new_value - consumption, new_value, "LimitValue" FROM "NodeLimits" WHERE "Id" = limits."NodeLimitId";
                END IF;
            END IF;
            UPDATE "NodeLimitProvisions" SET "Status" = CASE "Action" WHEN 'AccrueLimit' THEN 'A' WHEN 'ReverseLimit' THEN 'R' ELSE 'C' END WHERE "Id" = limits."Id";
            results := results || "LimitResultXml"(limits."NodeLimitId", lang, consumption, new_value, is_violation AND "Action" = 'AccrueLimit');
        END LOOP;
        IF cardinality(results) = 0 THEN
            "RetError" := 'SFM_TICKET_INVALID_STATUS';
            RETURN;
        END IF;
        ticket := "LimitTicket";
    ELSE
        "RetError" := CASE
            WHEN NOT EXISTS (SELECT 1 FROM "ActivityDimensions" a WHERE a."Activity" = "TxLimits"."Activity" AND a."Context" = "ActivityContext") THEN 'SFM_NO_DIM_DEFS_FOR_ACTIVITY_AND_CONTEXT'
            WHEN EXISTS (SELECT 1 FROM "ActivityDimensions" a WHERE a."Activity" = "TxLimits"."Activity" AND a."Context" = "ActivityContext" AND a."IsMandatory"
                         AND "LimitDimValue"(dims, a."DimTag") IS NULL AND a."DefaultValue" IS NULL) THEN 'SFM_MANDATORY_DIM_NOT_PASSED'
            WHEN NOT xpath_exists('/Dimensions/TxLimitsActivityGroups/ActivityGroup', dims) THEN 'SFM_ACTIVITY_GROUPS_NULL'
            WHEN NOT xpath_exists('/Dimensions/TxLimitsClassHPath/Class', dims) THEN 'SFM_CLASS_PATH_NULL'
            WHEN event_id IS NULL THEN 'SFM_SYSEVENT_ID_NULL'
            WHEN event_date > now() THEN 'SFM_SET_IN_FUTURE'
        END;
        IF "RetError" IS NOT NULL THEN
            RETURN;
        END IF;
        -- A dimension not passed takes its default value.
        dims := replace(dims::text, '</Dimensions>', coalesce((SELECT string_agg(format('<%1$s>%2$s</%1$s>', a."DimTag", a."DefaultValue"), '')
            FROM "ActivityDimensions" a WHERE a."Activity" = "TxLimits"."Activity" AND a."Context" = "ActivityContext"
            AND a."DefaultValue" IS NOT NULL AND "LimitDimValue"(dims, a."DimTag") IS NULL), '') || '</Dimensions>')::xml;

        BEGIN
            FOR limits IN
                WITH groups AS (
                    SELECT unnest(xpath('/Dimensions/TxLimitsActivityGroups/ActivityGroup/text()', dims))::text AS "ActivityGroup"),
                path AS (
                    SELECT (xpath('/Class/ClassTag/text()', c))[1]::text AS "ClassTag", (xpath('/Class/NodeTag/text()', c))[1]::text AS "NodeTag"
                    FROM unnest(xpath('/Dimensions/TxLimitsClassHPath/Class', dims)) AS c)
                SELECT n."Id" AS "NodeLimitId", d."IsRestrictive", d."AuditViolations", s."TicketExpirySecs",
                       CASE WHEN g."IsAccrualPositive" THEN 1 ELSE -1 END * "LimitAccrualValue"(g."Id", dims) AS "Value"
                FROM "LimitDefinitionActivityGroups" g
                JOIN groups ON groups."ActivityGroup" = g."ActivityGroup"
                JOIN "LimitDefinitions" d ON d."Id" = g."LimitDefinitionId" AND d."Status" = 'A'
                JOIN "LimitPeriodicities" lp ON lp."LimitDefinitionId" = d."Id" AND lp."Status" = 'A'
                JOIN "NodeLimits" n ON n."LimitPeriodicityId" = lp."Id" AND n."Status" = 'A'
                JOIN "Nodes" nd ON nd."Id" = n."NodeId"
                JOIN "Classes" c ON c."Id" = nd."ClassId"
                JOIN path ON path."ClassTag" = c."Tag" AND path."NodeTag" = nd."ExtTag"
                LEFT JOIN "NodeLimitSettings" s ON s."LimitPeriodicityId" = lp."Id"
                WHERE NOT EXISTS (SELECT 1 FROM "LimitRuleSteps" r JOIN "LimitDimensionValues" dv ON dv."Id" = r."LimitDimensionValueId"
                                  WHERE r."LimitDefinitionActivityGroupId" = g."Id"
                                    AND NOT "LimitValueMatches"("LimitDimValue"(dims, dv."DimTag"), dv."ComparisionOperator", dv."ValueFrom", dv."ValueTo"))
                ORDER BY n."Id" LOOP
                CALL "LimitRollPeriod"(limits."NodeLimitId");
                SELECT n."Consumption", n."Consumption" + limits."Value", n."Consumption" + limits."Value" > n."LimitValue"
                    INTO consumption, new_value, is_violation
                    FROM "NodeLimits" n WHERE n."Id" = limits."NodeLimitId";
                IF is_violation THEN
                    has_violation := has_violation OR limits."IsRestrictive";
                    IF limits."AuditViolations" THEN
                        INSERT INTO "NodeLimitViolations" ("NodeLimitId", "ViolationDate", "SysEventName", "SysEventId", "SysEventDate", "PreviousValue", "AccrualValue", "NewValue", "LimitValue")
                            SELECT "Id", now(), event_name, event_id, event_date, consumption, limits."Value", new_value, "LimitValue" FROM "NodeLimits" WHERE "Id" = limits."NodeLimitId";
                    END IF;
                END IF;
                IF "Action" = 'AccrueLimit' THEN
                    CALL "LimitAccrue"(limits."NodeLimitId", limits."Value", event_id, event_name, event_date);
                END IF;
                IF "Action" = 'CheckLimit' THEN
                    ticket := coalesce(ticket, gen_random_uuid()::text);
                    INSERT INTO "NodeLimitProvisions" ("NodeLimitId", "SysEventDate", "SysEventId", "SysEventName", "ExpiryDate", "ProvisionalValue", "LimitTicket", "Status")
                        VALUES (limits."NodeLimitId", event_date, event_id, event_name, now() + make_interval(secs => coalesce(limits."TicketExpirySecs", 300)), limits."Value", ticket, 'O');
                END IF;
                results := results || "LimitResultXml"(limits."NodeLimitId", lang, consumption, new_value, is_violation);
            END LOOP;
        EXCEPTION WHEN invalid_text_representation OR invalid_datetime_format THEN
            "RetError" := 'SFM_NUMERIC_DIM_CONVERSION_FAILED';
            RETURN;
        END;
        -- A check that violates a restrictive limit gets no ticket.
        IF has_violation AND ticket IS NOT NULL THEN
            DELETE FROM "NodeLimitProvisions" pr WHERE pr."LimitTicket" = ticket;
            ticket := NULL;
        END IF;
    END IF;

    IF "Action" IN ('CheckLimit', 'CheckLimitNoTicket', 'AccrueLimit') AND has_violation THEN
        "SysEventName" := 'SysEvLimitViolated';
    END IF;
    "ResultXML" := xmlelement(name "ResultXML", xmlforest(
        CASE WHEN "Action" = 'CheckLimit' THEN ticket END AS "LimitTicket",
        0 AS "NodesCreated",
        (extract(epoch FROM clock_timestamp() - started) * 1000)::integer AS "ProcessingTimeMSecs",
        has_violation AS "HasViolation"),
        xmlelement(name "LimitResults", (SELECT xmlagg(r) FROM unnest(results) r)))::text;
    "RetCode" := 0;
END $$;

-- Removes the tickets that can no longer be used: open ones past their expiry, and cancelled ones.
CREATE OR REPLACE PROCEDURE "PurgeLimitTickets"(INOUT "RetCode" integer, INOUT "RetError" text) LANGUAGE plpgsql AS $$
BEGIN
    DELETE FROM "NodeLimitProvisions" WHERE ("Status" = 'O' AND "ExpiryDate" < now()) OR "Status" = 'C';
    "RetCode" := 0;
    "RetError" := NULL;
END $$;
