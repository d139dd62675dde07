-- Part of the SQL Server stand-in (PostgreSQL): what lives in the SQL Server database itself,
-- created after the tables of the model. Column names are the property names that YardContext maps.

-- Calendar functions, composable from LINQ: one row per calendar date of the service.
CREATE FUNCTION "GetServiceCalendar"("serviceId" integer)
RETURNS TABLE ("ServiceId" integer, "Date" timestamp)
LANGUAGE sql STABLE AS $$
    SELECT c."ServiceID", c."Date"::timestamp FROM "ServiceCalendars" c WHERE c."ServiceID" = "serviceId"
$$;

-- Each calendar date of the service in the period is cut into slots of SlotDuration minutes over
-- that weekday's shift (Day 1 = Monday to 7 = Sunday), else over the service's own times; a slot
-- must end within the shift. No calendar date, no shift or no SlotDuration: no rows.
CREATE FUNCTION "GetServiceSlotsByPeriod"("serviceId" integer, "startDate" timestamp, "endDate" timestamp, "includeAppointmentsCount" boolean)
RETURNS TABLE ("ServiceId" integer, "StartDate" timestamp, "EndDate" timestamp, "Capacity" integer, "AppointmentsCount" integer)
LANGUAGE sql STABLE AS $$
    SELECT s."ID", slot.start, slot.start + slot.length, s."SlotCapacity",
           CASE WHEN "includeAppointmentsCount" THEN
               (SELECT count(*)::integer FROM "Signal" g JOIN "PlanningItem" p ON p."ID" = g."PlanningItemID"
                WHERE p."ServiceID" = s."ID" AND g."AppointmentDate" >= slot.start AND g."AppointmentDate" < slot.start + slot.length)
           ELSE 0 END
    FROM "Service" s
    JOIN "ServiceCalendars" c ON c."ServiceID" = s."ID" AND c."Date" BETWEEN "startDate"::date AND "endDate"::date
    LEFT JOIN "ServiceDaysTimeShift" d ON d."ServiceID" = s."ID" AND d."Day" = extract(isodow FROM c."Date")
    CROSS JOIN LATERAL (SELECT make_interval(mins => s."SlotDuration") AS length) duration
    CROSS JOIN LATERAL (SELECT start, duration.length FROM generate_series(
        c."Date" + coalesce(d."StartTime", s."StartTime"),
        c."Date" + coalesce(d."EndTime", s."EndTime") - duration.length,
        duration.length) start) slot
    WHERE s."ID" = "serviceId" AND s."SlotDuration" > 0
$$;

CREATE FUNCTION "GetServiceSlotsByDate"("serviceId" integer, "date" timestamp, "includeAppointmentsCount" boolean)
RETURNS TABLE ("ServiceId" integer, "StartDate" timestamp, "EndDate" timestamp, "Capacity" integer, "AppointmentsCount" integer)
LANGUAGE sql STABLE AS $$
    SELECT * FROM "GetServiceSlotsByPeriod"("serviceId", "date", "date", "includeAppointmentsCount")
$$;

-- Stored procedures, called as EXEC name args (rewritten to SELECT * FROM name(args)).
CREATE FUNCTION sp_DemoGetServiceCalendarStats("referenceDate" timestamp)
RETURNS TABLE ("TotalServices" integer, "ServicesWithCalendar" integer, "ServicesWithCalendarAndPlanning" integer, "ServicesWithPlanningNoCalendar" integer)
LANGUAGE sql STABLE AS $$
    WITH service AS (
        SELECT EXISTS (SELECT 1 FROM "ServiceCalendars" c WHERE c."ServiceID" = s."ID" AND c."Date" >= "referenceDate"::date) AS calendar,
               EXISTS (SELECT 1 FROM "PlanningItem" p WHERE p."ServiceID" = s."ID" AND p."StartDate" >= "referenceDate"::date) AS planning
        FROM "Service" s)
    SELECT count(*)::integer,
           count(*) FILTER (WHERE calendar)::integer,
           count(*) FILTER (WHERE calendar AND planning)::integer,
           count(*) FILTER (WHERE planning AND NOT calendar)::integer
    FROM service
$$;

CREATE FUNCTION sp_DemoGetPlannedWasteTypesStats("referenceDate" timestamp)
RETURNS TABLE ("Description" varchar, "ServiceCount" integer)
LANGUAGE sql STABLE AS $$
    SELECT w."Description", count(*)::integer
    FROM "Service" s JOIN "WasteType" w ON w."ID" = s."WasteTypeID"
    WHERE EXISTS (SELECT 1 FROM "PlanningItem" p
                  WHERE p."ServiceID" = s."ID" AND NOT p."Canceled" AND p."StartDate"::date = "referenceDate"::date)
    GROUP BY w."ID", w."Description"
$$;

CREATE FUNCTION sp_DemoGetWasteByMonth("referenceYear" integer, "comparisonYear" integer)
RETURNS TABLE ("Year" integer, "Month" integer, "TotalWeight" numeric)
LANGUAGE sql STABLE AS $$
    SELECT extract(year FROM a."AccessDate")::integer, extract(month FROM a."AccessDate")::integer, coalesce(sum(d."Weight"), 0)
    FROM "EcoAccess" a LEFT JOIN "EcoDelivery" d ON d."EcoAccessID" = a."ID"
    WHERE extract(year FROM a."AccessDate") IN ("referenceYear", "comparisonYear")
    GROUP BY 1, 2
    ORDER BY 1, 2
$$;

CREATE FUNCTION sp_DemoGetTopYardsByWeight("currentYear" integer)
RETURNS TABLE ("YardId" integer, "YardName" varchar, "TotalWeight" numeric)
LANGUAGE sql STABLE AS $$
    SELECT y."ID", y."Name", sum(d."Weight")
    FROM "EcoAccess" a JOIN "EcoDelivery" d ON d."EcoAccessID" = a."ID" JOIN "Yard" y ON y."ID" = a."EcocentroID"
    WHERE extract(year FROM a."AccessDate") = "currentYear"
    GROUP BY y."ID", y."Name"
    ORDER BY 3 DESC
    LIMIT 5
$$;

-- One row per estate of the campaign's customers matching the search (case-insensitive). MatchType
-- is the first field that matched: 1 last name, 2 first name, 3 fiscal code, 4 customer code,
-- 5 the estate's street, 0 for a null search, which matches every customer. Rank numbers the rows
-- by MatchType, then by name.
CREATE FUNCTION sp_GetYardCustomers("gestoCampaignId" integer, "yardId" integer, "search" text, "fullTextLimit" integer)
RETURNS TABLE ("ConferrerCode" varchar, "CustomerID" integer, "EstateID" integer, "State" integer, "Destination" integer,
               "FirstName" varchar, "LastName" varchar, "FiscalCode" varchar,
               "FamilyMember_FirstName" varchar, "FamilyMember_LastName" varchar, "FamilyMember_FiscalCode" varchar,
               "Number" varchar, "Street" varchar, "SubNumber" varchar, "City" varchar,
               "MatchType" integer, "Rank" integer, "HasAppointment" boolean)
LANGUAGE sql STABLE AS $$
    WITH matched AS (
        SELECT c.*, e."ID" AS estate_id, e."State" AS estate_state, e."Destination" AS estate_destination,
               e."Number" AS estate_number, e."Street" AS estate_street, e."Subnumber" AS estate_subnumber, e."City" AS estate_city,
               CASE WHEN "search" IS NULL THEN 0
                    WHEN strpos(lower(c."LastName"), lower("search")) > 0 THEN 1
                    WHEN strpos(lower(c."FirstName"), lower("search")) > 0 THEN 2
                    WHEN strpos(lower(c."CF"), lower("search")) > 0 THEN 3
                    WHEN strpos(lower(c."Code"), lower("search")) > 0 THEN 4
                    WHEN strpos(lower(e."Street"), lower("search")) > 0 THEN 5
               END AS match_type
        FROM "Customer" c JOIN "Estate" e ON e."CustomerID" = c."ID"
        WHERE c."GestoCampaignID" = "gestoCampaignId"),
    ranked AS (
        SELECT m.*, row_number() OVER (ORDER BY m.match_type, m."LastName", m."FirstName", m."ID", m.estate_id)::integer AS rank
        FROM matched m WHERE m.match_type IS NOT NULL)
    SELECT r."Code", r."ID", r.estate_id, r.estate_state, r.estate_destination, r."FirstName", r."LastName", r."CF",
           f."FirstName", f."LastName", f."CF",
           r.estate_number, r.estate_street, r.estate_subnumber, r.estate_city, r.match_type, r.rank,
           EXISTS (SELECT 1 FROM "YardAppointment" a
                   WHERE a."CustomerID" = r."ID" AND a."YardID" = "yardId" AND NOT a."Deleted" AND a."AppointmentDate" >= current_date)
    FROM ranked r
    LEFT JOIN LATERAL (SELECT o."FirstName", o."LastName", o."CF" FROM "Customer" o
                       WHERE o."FamilyCode" = r."FamilyCode" AND o."ID" <> r."ID" ORDER BY o."ID" LIMIT 1) f ON true
    ORDER BY r.rank
    LIMIT "fullTextLimit"
$$;

CREATE FUNCTION sp_DemoGetTodayPlanningProgress("referenceDateTime" timestamp)
RETURNS TABLE ("TotalMax" integer, "Completed" integer, "InProgress" integer)
LANGUAGE sql STABLE AS $$
    SELECT count(*)::integer,
           count(*) FILTER (WHERE p."EndDate" <= "referenceDateTime")::integer,
           count(*) FILTER (WHERE p."StartDate" <= "referenceDateTime" AND (p."EndDate" IS NULL OR p."EndDate" > "referenceDateTime"))::integer
    FROM "PlanningItem" p
    WHERE NOT p."Canceled" AND p."StartDate"::date = "referenceDateTime"::date
$$;

-- A calendar period covers a day from its start day to its end day; an open end covers every later day.
CREATE FUNCTION sp_DemoGetUsersStats("referenceDate" timestamp)
RETURNS TABLE ("Count" integer, "Unavailabilities" integer, "Planned" integer)
LANGUAGE sql STABLE AS $$
    SELECT (SELECT count(*)::integer FROM "User"),
           (SELECT count(DISTINCT c."UserID")::integer FROM "UserCalendar" c
            WHERE c."StartDate"::date <= "referenceDate"::date AND coalesce(c."EndDate"::date, "referenceDate"::date) >= "referenceDate"::date),
           (SELECT count(DISTINCT u."UserId")::integer FROM "PlanningItemUser" u JOIN "PlanningItem" p ON p."ID" = u."PlanningItemId"
            WHERE p."StartDate"::date = "referenceDate"::date)
$$;

CREATE FUNCTION sp_DemoGetVehiclesStats()
RETURNS TABLE ("Count" integer, "Unavailabilities" integer, "Planned" integer)
LANGUAGE sql STABLE AS $$
    SELECT (SELECT count(*)::integer FROM "Vehicle"),
           (SELECT count(DISTINCT c."VehicleID")::integer FROM "VehicleCalendar" c
            WHERE c."StartDate"::date <= current_date AND coalesce(c."EndDate"::date, current_date) >= current_date),
           (SELECT count(DISTINCT p."VehicleID")::integer FROM "PlanningItem" p WHERE p."StartDate"::date = current_date)
$$;
