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

-- Views of the Vw* classes. Column names are the property names, or their [Column] names. A column
-- for which the model holds no source is NULL, or 0 (false) where the property can't be null.

-- Selectors: users per contract, vehicles per current contract, services; YardIDs lists the yards' keys.
CREATE VIEW "VwUserSelectorOption" AS
SELECT NULL::varchar AS "FirstName", NULL::varchar AS "LastName", -- no source: users hold no names
       u."ID", ou."OrderId" AS "OrderID",
       false AS "Disabled", -- no source: users hold no disabled flag
       coalesce((SELECT string_agg(y."YardId"::text, ',' ORDER BY y."YardId") FROM "UserYard" y WHERE y."UserId" = u."ID"), '') AS "YardIDs"
FROM "User" u LEFT JOIN "OrderUser" ou ON ou."UserId" = u."ID";

CREATE VIEW "VwVehicleSelectorOption" AS
SELECT v."ID", v."Plate", v."Code", v."Disabled", v."TotalDistance", v."Model", vo."OrderID", vt."Code" AS "TypeCode",
       c."Name" AS "Utilizer", v."MaintainerID",
       coalesce((SELECT string_agg(y."YardId"::text, ',' ORDER BY y."YardId") FROM "VehicleYard" y WHERE y."VehicleId" = v."ID"), '') AS "YardIDs",
       v."ResourceType"
FROM "Vehicle" v
LEFT JOIN "VehicleType" vt ON vt."ID" = v."VehicleTypeID"
LEFT JOIN "Company" c ON c."ID" = v."UtilizerID"
LEFT JOIN "VehicleOrder" vo ON vo."VehicleID" = v."ID" AND vo."DisassociationDate" IS NULL;

CREATE VIEW "VwServiceSelectorOption" AS
SELECT s."ID", s."ServiceCode", s."Description", s."OrderID",
       coalesce((SELECT string_agg(y."YardId"::text, ',' ORDER BY y."YardId") FROM "ServiceYard" y WHERE y."ServiceId" = s."ID"), '') AS "YardIDs",
       s."Disabled", st."SignalType", st."Bookable"
FROM "Service" s LEFT JOIN "ServiceType" st ON st."ID" = s."ServiceTypeID";

-- Compact lists: one row per vehicle, with its current contracts and its yards; one row per activity.
CREATE VIEW "VwCompactVehicle" AS
SELECT v."ID", v."Disabled", v."Plate", v."Code",
       coalesce(vt."Description", '') AS "VehicleType", coalesce(vt."Code", '') AS "VehicleTypeCode",
       v."Description", v."Owner", c."CompanyName" AS "Utilizer", v."Color", c."Code" AS "CompanyCode",
       NULL::boolean AS "Undeletable", -- no source
       (SELECT string_agg(DISTINCT vo."OrderID"::text, ',') FROM "VehicleOrder" vo WHERE vo."VehicleID" = v."ID" AND vo."DisassociationDate" IS NULL) AS "Orders",
       (SELECT string_agg(y."YardId"::text, ',' ORDER BY y."YardId") FROM "VehicleYard" y WHERE y."VehicleId" = v."ID") AS "Yards",
       (SELECT vo."OrderID" FROM "VehicleOrder" vo WHERE vo."VehicleID" = v."ID" AND vo."DisassociationDate" IS NULL
        ORDER BY vo."AssociationDate" DESC LIMIT 1) AS "OrderID"
FROM "Vehicle" v
LEFT JOIN "VehicleType" vt ON vt."ID" = v."VehicleTypeID"
LEFT JOIN "Company" c ON c."ID" = v."UtilizerID";

-- Comuni lists the service's municipalities, Operatori the keys of the activity's users (users hold
-- no names); TotalElement counts the service's bins, TotalActivityElements and ExitedElement the
-- activity's elements, all of them and those with an outcome (Exite not 0).
CREATE VIEW "VwCompactActivity" AS
SELECT a."ID", a."ActivityState", a."ActivityWarning", a."Started", a."ReferenceDate", a."ExecutionDate", a."EndDate", a."Canceled",
       s."OrderID", a."ServiceID", s."ServiceCode", s."Description" AS "ServiceDescription",
       a."PlanningItemID", p."ExternalWorkCode", p."StartDate" AS "PlannedStartDate", p."EndDate" AS "PlannedEndtDate",
       (SELECT string_agg(c."Name", ', ' ORDER BY c."Name") FROM "ComuniService" cs JOIN "Comuni" c ON c."Code" = cs."ComuniCode"
        WHERE cs."ServiceId" = a."ServiceID") AS "Comuni",
       a."VehicleID", v."Plate" AS "VehiclePlate", v."Code" AS "VehicleCode",
       a."TrailerID", t."Plate" AS "TrailerPlate", t."Code" AS "TrailerCode",
       (SELECT string_agg(au."UserID"::text, ',' ORDER BY au."SortOrder", au."UserID") FROM "ActivityUser" au WHERE au."ActivityID" = a."ID") AS "Operatori",
       a."DeviceID", d."Name" AS "DeviceName", d."Tipology" AS "DeviceTipology", d."DeviceSN", a."Notes",
       (SELECT count(*)::integer FROM "BinService" bs WHERE bs."ServiceId" = a."ServiceID") AS "TotalElement",
       (SELECT count(*)::integer FROM "ActivityElement" e WHERE e."ActivityID" = a."ID") AS "TotalActivityElements",
       (SELECT count(*)::integer FROM "ActivityElement" e WHERE e."ActivityID" = a."ID" AND e."Exite" <> 0) AS "ExitedElement",
       NULL::integer AS "TotalVirtualElement", NULL::integer AS "TotalExitedVirtualElement", -- no source: no element is marked virtual
       a."YardID"
FROM "Activity" a
LEFT JOIN "Service" s ON s."ID" = a."ServiceID"
LEFT JOIN "PlanningItem" p ON p."ID" = a."PlanningItemID"
LEFT JOIN "Vehicle" v ON v."ID" = a."VehicleID"
LEFT JOIN "Vehicle" t ON t."ID" = a."TrailerID"
LEFT JOIN "Device" d ON d."ID" = a."DeviceID";

-- Bins: one row per bin and service, at the bin's position and its census item's address.
CREATE VIEW "VwServiceBin" AS
SELECT b."ID", s."ServiceCode", b."SerialNumber", b."BinTypeID", b."CensusItemID", b."Rfid",
       ST_Y(ST_Centroid(b."Shape")) AS "Lat", ST_X(ST_Centroid(b."Shape")) AS "Lon", ci."Address", s."OrderID"
FROM "Bin" b
JOIN "BinService" bs ON bs."BinId" = b."ID"
JOIN "Service" s ON s."ID" = bs."ServiceId"
LEFT JOIN "CensusItem" ci ON ci."ID" = b."CensusItemID";

-- A delivery is a bin associated to an estate. A store is a customer: the bins of each type that
-- stand at its estates now.
CREATE VIEW "VwBinsForStore" AS
SELECT c."ID" AS "StoreID", c."LastName" AS "StoreName", c."City" AS "StoreCity", c."Street" AS "StoreStreet",
       count(*)::integer AS "BinCount", b."BinTypeID"
FROM "Customer" c
JOIN "Estate" e ON e."CustomerID" = c."ID"
JOIN "BinEstate" be ON be."EstateID" = e."ID" AND be."RemoveDate" IS NULL
JOIN "Bin" b ON b."ID" = be."BinID"
GROUP BY c."ID", b."BinTypeID";

CREATE VIEW "VwDeliveredBinsByDate" AS
SELECT row_number() OVER (ORDER BY d."DT", d."CampaignID") AS "ID", d."DT", d."CampaignID", d."Cnt"
FROM (SELECT be."AssociationDate"::date AS "DT", t."CampaignID", count(*)::integer AS "Cnt"
      FROM "BinEstate" be JOIN "Bin" b ON b."ID" = be."BinID" JOIN "BinTypes" t ON t."ID" = b."BinTypeID"
      GROUP BY 1, 2) d;

-- One row per estate of a campaign's customer: the bins delivered to it, and Result 1 when there is any.
CREATE VIEW "VwDeliveryExite" AS
SELECT NULL::uuid AS "Expr2", NULL::integer AS "Expr1", -- no source
       (d.delivered > 0)::integer AS "Result", d."City" AS "Location", d."Destination", d."GestoCampaignID", d.delivered AS "Delivered"
FROM (SELECT e."City", e."Destination", c."GestoCampaignID",
             (SELECT count(*)::integer FROM "BinEstate" be WHERE be."EstateID" = e."ID") AS delivered
      FROM "Estate" e JOIN "Customer" c ON c."ID" = e."CustomerID") d;

-- Economy: budget columns as stored; final figures computed from the rows that record them.
-- A vehicle belongs to a contract while a VehicleOrder row associates them.
CREATE VIEW "VwEconomyAreraYearlyCost" AS
SELECT e."OrderID", a."ID" AS "AreraID", a."Code" AS "AreraCode", a."Name" AS "AreraName", a."Description" AS "AreraDescription",
       NULL::integer AS "UsersCosts", NULL::integer AS "VehicleCosts", -- no source: no cost is tied to an ARERA area
       NULL::integer AS "WasteTreatmentCosts", NULL::integer AS "WasteDisposalCosts", -- no source
       sum(e."FinalYearlyCost")::numeric::integer AS "AreraCosts"
FROM "Arera" a LEFT JOIN "Economy.Arera" e ON e."AreraID" = a."ID"
GROUP BY e."OrderID", a."ID";

-- FinalAmount counts the deliveries of the type in the year, FirstAssociation the bins of the type
-- first delivered in it.
CREATE VIEW "VwEconomyBinTypesYearlyCost" AS
SELECT e."OrderID", e."Year", e."BinTypeID", t."Code" AS "BinTypeCode", t."Consumer",
       e."BudgetAmount", e."BudgetUnitCost", e."FinalUnitCost",
       (SELECT count(*)::integer FROM "BinEstate" be JOIN "Bin" b ON b."ID" = be."BinID"
        WHERE b."BinTypeID" = e."BinTypeID" AND extract(year FROM be."AssociationDate") = e."Year") AS "FinalAmount",
       (SELECT count(*)::integer FROM "Bin" b
        WHERE b."BinTypeID" = e."BinTypeID"
          AND extract(year FROM (SELECT min(be."AssociationDate") FROM "BinEstate" be WHERE be."BinID" = b."ID")) = e."Year") AS "FirstAssociation"
FROM "Economy.BinType" e JOIN "BinTypes" t ON t."ID" = e."BinTypeID";

CREATE VIEW "VwEconomyFuelTypesYearlyCost" AS
SELECT vo."OrderID", extract(year FROM f."FuelDate")::integer AS "FuelDate", f."FuelType", sum(f."Amount" * f."UnitCost") AS "FuelCosts"
FROM "Economy.Fueling" f
JOIN "VehicleOrder" vo ON vo."VehicleID" = f."VehicleID" AND vo."AssociationDate" <= f."FuelDate"
                      AND (vo."DisassociationDate" IS NULL OR vo."DisassociationDate" > f."FuelDate")
GROUP BY 1, 2, 3;

CREATE VIEW "VwEconomyMaintenanceYearlyCost" AS
SELECT m."OrderID", extract(year FROM m."ExecutionDate")::integer AS "Year",
       CASE WHEN m."IsExtraordinary" THEN 'Extraordinary' ELSE 'Ordinary' END AS "MaintenanceType",
       sum(coalesce(m."ManpowerCost", 0) + coalesce(m."SparepartsCost", 0) + coalesce(m."OtherCost", 0)) AS "Costs"
FROM "Fix.Service" m
WHERE m."OrderID" IS NOT NULL
GROUP BY 1, 2, 3;

CREATE VIEW "VwEconomyUsersYearlyCost" AS
SELECT e."OrderID", e."Year", e."UserTypeID",
       NULL::varchar AS "UserTypeCode", NULL::varchar AS "UserTypeDescription", -- no source: user types hold no code or description
       e."BudgetHourlyUnitCost", e."FinalHourlyUnitCost", e."BudgetYearlyHours",
       NULL::integer AS "FinalYearlyHours" -- no source: users hold no type
FROM "Economy.UserType" e;

-- FinalHours sums the year's activities of the type's vehicles on the contract's services; the
-- fuel and maintenance hourly costs divide the year's fuelings and maintenance by those hours.
CREATE VIEW "VwEconomyVehiclesYearlyCost" AS
SELECT e."OrderID", e."Year", vt."ID" AS "VehicleTypeID", vt."Code" AS "VehicleTypeCode", vt."Description" AS "VehicleTypeDescription",
       e."BudgetHourlyAmortizationCost", e."BudgetHourlyAdministrativeCost", e."BudgetHourlyGasCost", e."BudgetHourlyMaintenanceCost",
       e."BudgetYearlyUseHours", e."FinalHourlyAmortizationCost", e."FinalHourlyAdministrativeCost",
       fuel.cost / NULLIF(used.hours, 0) AS "FinalFuelHourlyCost",
       maintenance.cost / NULLIF(used.hours, 0)::numeric AS "FinalMaintenanceHourlyCost",
       round(used.hours)::integer AS "FinalHours"
FROM "VehicleType" vt
LEFT JOIN "Economy.VehicleType" e ON e."VehicleTypeID" = vt."ID"
LEFT JOIN LATERAL (
    SELECT (sum(extract(epoch FROM a."EndDate" - a."ExecutionDate")) / 3600)::float8 AS hours
    FROM "Activity" a JOIN "Vehicle" v ON v."ID" = a."VehicleID" JOIN "Service" s ON s."ID" = a."ServiceID"
    WHERE v."VehicleTypeID" = vt."ID" AND s."OrderID" = e."OrderID" AND extract(year FROM a."ExecutionDate") = e."Year") used ON true
LEFT JOIN LATERAL (
    SELECT sum(f."Amount" * f."UnitCost") AS cost
    FROM "Economy.Fueling" f JOIN "Vehicle" v ON v."ID" = f."VehicleID"
    JOIN "VehicleOrder" vo ON vo."VehicleID" = v."ID" AND vo."OrderID" = e."OrderID" AND vo."AssociationDate" <= f."FuelDate"
                          AND (vo."DisassociationDate" IS NULL OR vo."DisassociationDate" > f."FuelDate")
    WHERE v."VehicleTypeID" = vt."ID" AND extract(year FROM f."FuelDate") = e."Year") fuel ON true
LEFT JOIN LATERAL (
    SELECT sum(coalesce(m."ManpowerCost", 0) + coalesce(m."SparepartsCost", 0) + coalesce(m."OtherCost", 0)) AS cost
    FROM "Fix.Service" m JOIN "Vehicle" v ON v."ID" = m."VehicleID"
    WHERE v."VehicleTypeID" = vt."ID" AND m."OrderID" = e."OrderID" AND extract(year FROM m."ExecutionDate") = e."Year") maintenance ON true;

-- FinalYearlyAmount is the weight delivered at the contract's yards in the year under the waste
-- type's code.
CREATE VIEW "VwEconomyWasteTypesYearlyCost" AS
SELECT e."OrderID", e."Year", e."WasteTypeID", w."Code" AS "WasteTypeCode", w."Description" AS "WasteTypeDescription",
       e."BudgetAvgTonCost", e."FinalAvgTonCost", e."BudgetYearlyAmount",
       (SELECT sum(d."Weight") FROM "EcoDelivery" d JOIN "EcoAccess" a ON a."ID" = d."EcoAccessID" JOIN "Yard" y ON y."ID" = a."EcocentroID"
        WHERE d."WasteType" = w."Code" AND y."OrderID" = e."OrderID" AND extract(year FROM a."AccessDate") = e."Year") AS "FinalYearlyAmount"
FROM "Economy.WasteType" e JOIN "WasteType" w ON w."ID" = e."WasteTypeID";
