-- Stored procedures of SylaVan_Pms_3_0_25 that 005 names, as PostgreSQL functions of the same name (parameters as
-- the callers pass them, each DEFAULT NULL; OUTPUT parameters are INOUT; inside the bodies parameters are read
-- positionally because their names are also column names).
-- The account procedures are named from a prefix (003 DBManager.SqlStoredProcedureAccountPrefix): "sp" + package
-- name + "_X" + product version + "_", i.e. spPms_X3_0_25_ for the admin account. Non-admin accounts use copies
-- in their own schema (<schema>.spPms_X3_0_25_A<accountID>_...), which are made when such an account is set up.
-- Status numbers used below: reservations 1 new, 2 confirmed, 3 cancelled; room stays 1 reserved, 2 checked in,
-- 3 checked out, 4 cancelled.

--------------------------------------------------------------------------------------------------------------
-- Look-ups (005 Agent, Department, ProductService, Room, RoomStay)
--------------------------------------------------------------------------------------------------------------

-- The context's active agents that can sell in the period: direct-customer agents and those with an active
-- pricing plan overlapping it.
CREATE FUNCTION dbo."spPms_GetAgents"("ContextID" integer DEFAULT NULL, "DateStart" timestamp DEFAULT NULL,
	"DateEnd" timestamp DEFAULT NULL)
RETURNS SETOF dbo."tPms_Agents" LANGUAGE sql STABLE AS $$
	SELECT a.* FROM dbo."tPms_Agents" a
	WHERE a."ContextID" = $1 AND a."IsActive"
	  AND (a."IsCustomerDirect" OR EXISTS (SELECT 1 FROM dbo."tPms_PricingPlans" p
		WHERE p."AgentID" = a."AgentID" AND p."IsActive"
		  AND ($3 IS NULL OR p."StartDate" <= $3) AND ($2 IS NULL OR p."EndDate" >= $2)))
	ORDER BY a."Code";
$$;

CREATE FUNCTION dbo."spPms_GetDepartmentByContextID"("ContextID" integer DEFAULT NULL)
RETURNS SETOF dbo."tPms_Departments" LANGUAGE sql STABLE AS $$
	SELECT * FROM dbo."tPms_Departments" WHERE "ContextID" = $1 AND "IsActive" ORDER BY "Code";
$$;

CREATE FUNCTION dbo."spPms_GetProductServiceByProductServiceCategoryID"("ContextID" integer DEFAULT NULL,
	"ProductServiceCategoryID" integer DEFAULT NULL)
RETURNS SETOF dbo."tPms_ProductServices" LANGUAGE sql STABLE AS $$
	SELECT * FROM dbo."tPms_ProductServices" WHERE "ContextID" = $1 AND "ProductServiceCategoryID" = $2 AND "IsActive"
	ORDER BY coalesce("ProductServiceOrder", 0), "Code";
$$;

CREATE FUNCTION dbo."spPms_GetProductServiceByProductServiceTypeID"("ContextID" integer DEFAULT NULL,
	"ProductServiceTypeID" integer DEFAULT NULL)
RETURNS SETOF dbo."tPms_ProductServices" LANGUAGE sql STABLE AS $$
	SELECT * FROM dbo."tPms_ProductServices" WHERE "ContextID" = $1 AND "ProductServiceTypeID" = $2 AND "IsActive"
	ORDER BY coalesce("ProductServiceOrder", 0), "Code";
$$;

CREATE FUNCTION dbo."spPms_GetActiveProductServiceCategories"("ContextID" integer DEFAULT NULL)
RETURNS SETOF dbo."tPms_ProductServiceCategories" LANGUAGE sql STABLE AS $$
	SELECT * FROM dbo."tPms_ProductServiceCategories" WHERE "ContextID" = $1 AND "IsActive" ORDER BY "Code";
$$;

CREATE FUNCTION dbo."spPms_GetBuildings"("ContextID" integer DEFAULT NULL) RETURNS SETOF dbo."tPms_Buildings"
LANGUAGE sql STABLE AS $$
	SELECT * FROM dbo."tPms_Buildings" WHERE "ContextID" = $1 AND "IsActive"
	ORDER BY coalesce("BuildingOrder", 0), "Code";
$$;

CREATE FUNCTION dbo."spPms_GetFloorsByBuilding"("ContextID" integer DEFAULT NULL, "BuildingID" integer DEFAULT NULL)
RETURNS SETOF dbo."tPms_Floors" LANGUAGE sql STABLE AS $$
	SELECT * FROM dbo."tPms_Floors" WHERE "ContextID" = $1 AND "BuildingID" = $2 AND "IsActive"
	ORDER BY coalesce("FloorOrder", 0), "Code";
$$;

CREATE FUNCTION dbo."spPms_GetRoomsByFloor"("ContextID" integer DEFAULT NULL, "FloorID" integer DEFAULT NULL)
RETURNS SETOF dbo."tPms_Rooms" LANGUAGE sql STABLE AS $$
	SELECT * FROM dbo."tPms_Rooms" WHERE "ContextID" = $1 AND "FloorID" = $2 AND "IsActive"
	ORDER BY coalesce("RoomOrder", 0), "RoomNumber";
$$;

CREATE FUNCTION dbo."spPms_GetRooms"("ContextID" integer DEFAULT NULL) RETURNS SETOF dbo."tPms_Rooms"
LANGUAGE sql STABLE AS $$
	SELECT * FROM dbo."tPms_Rooms" WHERE "ContextID" = $1 AND "IsActive" ORDER BY coalesce("RoomOrder", 0), "RoomNumber";
$$;

CREATE FUNCTION dbo."spPms_GetRoomStay"("ContextID" integer DEFAULT NULL, "RoomStayID" integer DEFAULT NULL)
RETURNS SETOF dbo."vwPms_RoomStays" LANGUAGE sql STABLE AS $$
	SELECT * FROM dbo."vwPms_RoomStays" WHERE "ContextID" = $1 AND "RoomStayID" = $2;
$$;

-- The nights booked in a room from DateIn up to (not including) DateOut.
CREATE FUNCTION dbo."spPms_GetRoomStayDetailByRoomID"("ContextID" integer DEFAULT NULL, "RoomID" integer DEFAULT NULL,
	"DateIn" timestamp DEFAULT NULL, "DateOut" timestamp DEFAULT NULL)
RETURNS SETOF dbo."vwPms_RoomStayDetails" LANGUAGE sql STABLE AS $$
	SELECT * FROM dbo."vwPms_RoomStayDetails"
	WHERE "ContextID" = $1 AND "RoomID" = $2 AND "StayDate" >= $3::date AND "StayDate" < $4::date
	ORDER BY "StayDate";
$$;

CREATE FUNCTION dbo."spPms_GetRoomStaysCheckedIn"("ContextID" integer DEFAULT NULL) RETURNS SETOF dbo."vwPms_RoomStays"
LANGUAGE sql STABLE AS $$
	SELECT * FROM dbo."vwPms_RoomStays" WHERE "ContextID" = $1 AND "RoomStayStatusID" = 2 ORDER BY "RoomNumber";
$$;

-- The active pricing plans of a property for an agent that overlap the period, highest priority first.
CREATE FUNCTION dbo."spPms_GetPricingPlans"("ContextID" integer DEFAULT NULL, "PropertyID" integer DEFAULT NULL,
	"AgentID" integer DEFAULT NULL, "StartDate" timestamp DEFAULT NULL, "EndDate" timestamp DEFAULT NULL)
RETURNS SETOF dbo."vwPms_PricingPlans" LANGUAGE sql STABLE AS $$
	SELECT * FROM dbo."vwPms_PricingPlans" p
	WHERE p."ContextID" = $1 AND p."PropertyID" = $2 AND p."AgentID" = $3 AND p."IsActive" AND NOT p."StopPricingPlan"
	  AND p."StartDate" <= $5 AND p."EndDate" >= $4
	ORDER BY p."PlanPriority" DESC, p."StartDate";
$$;

--------------------------------------------------------------------------------------------------------------
-- Revenue (005 Revenue): room revenue of the nights stayed, by year and month (and day when EnableDetail);
-- the period is either the year/month range or, when given, DateStart-DateEnd.
--------------------------------------------------------------------------------------------------------------

CREATE FUNCTION dbo."spPms_GetRoomRevenue"("ContextID" integer DEFAULT NULL, "AgentID" integer DEFAULT NULL,
	"YearStart" integer DEFAULT NULL, "YearEnd" integer DEFAULT NULL, "MonthStart" integer DEFAULT NULL,
	"MonthEnd" integer DEFAULT NULL, "DateStart" timestamp DEFAULT NULL, "DateEnd" timestamp DEFAULT NULL,
	"EnableDetail" boolean DEFAULT NULL)
RETURNS TABLE("Year" integer, "Month" integer, "StayDate" timestamp, "AgentID" integer, "Amount" numeric,
	"NumberOfStays" integer, "NumberOfNights" integer)
LANGUAGE sql STABLE AS $$
	SELECT extract(year FROM d."StayDate")::integer, extract(month FROM d."StayDate")::integer,
		CASE WHEN coalesce($9, false) THEN d."StayDate" END, coalesce(d."AgentID", rs."AgentID"),
		sum(d."DayRate"), count(DISTINCT d."RoomStayID")::integer, count(*)::integer
	FROM dbo."tPms_RoomStayDetails" d
	JOIN dbo."tPms_RoomStays" rs ON rs."RoomStayID" = d."RoomStayID"
	WHERE d."ContextID" = $1 AND ($2 IS NULL OR $2 < 0 OR coalesce(d."AgentID", rs."AgentID") = $2)
	  AND rs."RoomStayStatusID" <> 4
	  AND CASE WHEN $7 IS NOT NULL AND $8 IS NOT NULL THEN d."StayDate" >= $7::date AND d."StayDate" <= $8::date
		ELSE (extract(year FROM d."StayDate") * 100 + extract(month FROM d."StayDate"))
			BETWEEN coalesce($3, 0) * 100 + coalesce($5, 1) AND coalesce($4, 9999) * 100 + coalesce($6, 12) END
	GROUP BY 1, 2, 3, 4
	ORDER BY 1, 2, 3, 4;
$$;

CREATE FUNCTION dbo."spPms_GetTotalRevenue"("ContextID" integer DEFAULT NULL, "YearStart" integer DEFAULT NULL,
	"YearEnd" integer DEFAULT NULL, "MonthStart" integer DEFAULT NULL, "MonthEnd" integer DEFAULT NULL,
	"DateStart" timestamp DEFAULT NULL, "DateEnd" timestamp DEFAULT NULL, "EnableDetail" boolean DEFAULT NULL)
RETURNS TABLE("Year" integer, "Month" integer, "StayDate" timestamp, "Amount" numeric, "NumberOfStays" integer,
	"NumberOfNights" integer)
LANGUAGE sql STABLE AS $$
	SELECT r."Year", r."Month", r."StayDate", sum(r."Amount"), sum(r."NumberOfStays")::integer,
		sum(r."NumberOfNights")::integer
	FROM dbo."spPms_GetRoomRevenue"($1, NULL, $2, $3, $4, $5, $6, $7, $8) r
	GROUP BY 1, 2, 3 ORDER BY 1, 2, 3;
$$;

--------------------------------------------------------------------------------------------------------------
-- Reservations (005 Reservations)
--------------------------------------------------------------------------------------------------------------

-- Records an online booking with one detail row per room and night. @DayPlans (a typePms_DayPlan table in
-- SQL Server) cannot travel through the stand-in, so the nights are spread evenly over the total amount.
-- The card number and security code are not stored.
CREATE FUNCTION dbo."spPms_CreateReservation"("AccountID" integer DEFAULT NULL, "ApplicationID" integer DEFAULT NULL,
	"UserID" integer DEFAULT NULL, "ContextID" integer DEFAULT NULL, "PropertyID" integer DEFAULT NULL,
	"DateIn" timestamp DEFAULT NULL, "DateOut" timestamp DEFAULT NULL, "RoomTypeID" integer DEFAULT NULL,
	"RoomRateID" integer DEFAULT NULL, "GuestName" text DEFAULT NULL, "GuestEmail" text DEFAULT NULL,
	"GuestPhoneNumber" text DEFAULT NULL, "GuestAddress" text DEFAULT NULL, "GuestCity" text DEFAULT NULL,
	"GuestPostCode" text DEFAULT NULL, "GuestCountry" text DEFAULT NULL, "GuestNotes" text DEFAULT NULL,
	"BookingType" integer DEFAULT NULL, "CreditCardType" text DEFAULT NULL, "CreditCardNumber" text DEFAULT NULL,
	"CreditCardHoldersName" text DEFAULT NULL, "CreditCardExpirationMonth" integer DEFAULT NULL,
	"CreditCardExpirationYear" integer DEFAULT NULL, "CreditCartCVCCode" integer DEFAULT NULL,
	"TotalAmount" numeric DEFAULT NULL, "ReservationAmount" numeric DEFAULT NULL, "PaymentAmount" numeric DEFAULT NULL,
	"CommissionAmount" numeric DEFAULT NULL, "DiscountAmount" numeric DEFAULT NULL, "CurrencyCode" text DEFAULT NULL,
	"DiscountCode" text DEFAULT NULL, "NumberOfRooms" integer DEFAULT NULL, "NumberOfAdults" integer DEFAULT NULL,
	"NumberOfTypeAChildren" integer DEFAULT NULL, "NumberOfTypeBChildren" integer DEFAULT NULL,
	"NumberOfNights" integer DEFAULT NULL, "DayPlans" text DEFAULT NULL, INOUT "ReservationID" integer DEFAULT NULL,
	INOUT "SYSMESSAGE" text DEFAULT NULL)
LANGUAGE plpgsql AS $$
DECLARE
	nights integer := greatest(coalesce($36, $7::date - $6::date), 1);
	rooms integer := greatest(coalesce($32, 1), 1);
BEGIN
	IF $5 IS NULL OR $6 IS NULL OR $7 IS NULL OR $7::date <= $6::date THEN
		"ReservationID" := NULL;
		"SYSMESSAGE" := 'Invalid property or dates.';
		RETURN;
	END IF;
	INSERT INTO dbo."tPms_Reservations" AS r ("ContextID", "PropertyID", "ReservationStatusID", "ApplicationID", "UserID",
		"DateIn", "DateOut", "RoomTypeID", "RoomRateID", "GuestName", "GuestEmail", "GuestPhoneNumber", "GuestAddress",
		"GuestCity", "GuestPostCode", "GuestCountry", "GuestNotes", "BookingType", "CreditCardType", "TotalAmount",
		"ReservationAmount", "PaymentAmount", "CommissionAmount", "DiscountAmount", "CurrencyCode", "DiscountCode",
		"NumberOfRooms", "NumberOfAdults", "NumberOfTypeAChildren", "NumberOfTypeBChildren", "NumberOfNights",
		"CreatedByUserID", "CreationDate")
	VALUES ($4, $5, 1, $2, $3, $6::date, $7::date, $8, $9, $10, $11, $12, $13, $14, $15, $16, $17, $18::text, $19,
		coalesce($25, 0), coalesce($26, 0), coalesce($27, 0), coalesce($28, 0), coalesce($29, 0), $30, $31, rooms,
		coalesce($33, 0), coalesce($34, 0), coalesce($35, 0), nights, $3, LOCALTIMESTAMP)
	RETURNING r."ReservationID" INTO "ReservationID";
	INSERT INTO dbo."tPms_ReservationDetails" ("ContextID", "PropertyID", "ReservationID", "RoomIndex", "RoomTypeID",
		"RoomRateID", "StayDate", "DayOfWeek", "NumberOfAdults", "NumberOfChildsA", "NumberOfChildsB", "DayAmount",
		"DiscountAmount", "DiscountCode", "CurrencyCode", "CreationDate")
	SELECT $4, $5, "ReservationID", ri, $8, $9, day, extract(isodow FROM day)::integer, coalesce($33, 0),
		coalesce($34, 0), coalesce($35, 0), round(coalesce($25, 0) / (nights * rooms), 2),
		round(coalesce($29, 0) / (nights * rooms), 2), $31, $30, LOCALTIMESTAMP
	FROM generate_series(1, rooms) ri,
		generate_series($6::date, $7::date - 1, interval '1 day') day;
	"SYSMESSAGE" := '';
END
$$;

CREATE FUNCTION dbo."spPms_ConfirmReservation"("AccountID" integer DEFAULT NULL, "ApplicationID" integer DEFAULT NULL,
	"UserID" integer DEFAULT NULL, "ContextID" integer DEFAULT NULL, "ReservationID" integer DEFAULT NULL,
	INOUT "SYSMESSAGE" text DEFAULT NULL)
LANGUAGE plpgsql AS $$
BEGIN
	UPDATE dbo."tPms_Reservations" r SET "ReservationStatusID" = 2, "LastChangedByUserID" = $3,
		"LastChangedDate" = LOCALTIMESTAMP
	WHERE r."ContextID" = $4 AND r."ReservationID" = $5 AND r."ReservationStatusID" = 1;
	"SYSMESSAGE" := CASE WHEN FOUND THEN '' ELSE 'Reservation not found or not pending.' END;
END
$$;

-- Cancels the reservation and the room stays made from it.
CREATE FUNCTION dbo."spPms_CancelReservation"("AccountID" integer DEFAULT NULL, "ApplicationID" integer DEFAULT NULL,
	"UserID" integer DEFAULT NULL, "ContextID" integer DEFAULT NULL, "ReservationID" integer DEFAULT NULL,
	INOUT "SYSMESSAGE" text DEFAULT NULL)
LANGUAGE plpgsql AS $$
BEGIN
	UPDATE dbo."tPms_Reservations" r SET "ReservationStatusID" = 3, "LastChangedByUserID" = $3,
		"LastChangedDate" = LOCALTIMESTAMP
	WHERE r."ContextID" = $4 AND r."ReservationID" = $5 AND r."ReservationStatusID" <> 3;
	IF NOT FOUND THEN
		"SYSMESSAGE" := 'Reservation not found or already cancelled.';
		RETURN;
	END IF;
	UPDATE dbo."tPms_RoomStays" s SET "RoomStayStatusID" = 4, "LastChangedByUserID" = $3, "LastChangedDate" = LOCALTIMESTAMP
	WHERE s."ContextID" = $4 AND s."ReservationID" = $5 AND s."RoomStayStatusID" = 1;
	"SYSMESSAGE" := '';
END
$$;

-- Moves the stay that holds SourceRoomID on SourceDate to TargetRoomID starting TargetDate (ChangeType 1), or
-- also gives it TargetDays nights (any other ChangeType with TargetDays > 0). The stay's id comes back.
CREATE FUNCTION dbo."spPms_ChangeReservation"("ChangeType" integer DEFAULT NULL, "SourceRoomID" integer DEFAULT NULL,
	"SourceDate" timestamp DEFAULT NULL, "TargetRoomID" integer DEFAULT NULL, "TargetDate" timestamp DEFAULT NULL,
	"TargetDays" integer DEFAULT NULL, INOUT "RoomStayID" integer DEFAULT NULL, INOUT "SYSMESSAGE" text DEFAULT NULL)
LANGUAGE plpgsql AS $$
DECLARE
	s dbo."tPms_RoomStays";
	nights integer;
	new_in date;
BEGIN
	SELECT rs.* INTO s FROM dbo."tPms_RoomStays" rs
	JOIN dbo."tPms_RoomStayDetails" d ON d."RoomStayID" = rs."RoomStayID"
	WHERE d."RoomID" = $2 AND d."StayDate" = $3::date AND rs."RoomStayStatusID" IN (1, 2)
	LIMIT 1;
	IF s."RoomStayID" IS NULL THEN
		"RoomStayID" := NULL;
		"SYSMESSAGE" := 'No stay in that room on that date.';
		RETURN;
	END IF;
	new_in := coalesce($5::date, s."DateIn"::date);
	nights := CASE WHEN coalesce($1, 1) <> 1 AND coalesce($6, 0) > 0 THEN $6 ELSE s."NumberOfNights" END;
	IF EXISTS (SELECT 1 FROM dbo."tPms_RoomStayDetails" d JOIN dbo."tPms_RoomStays" o ON o."RoomStayID" = d."RoomStayID"
			WHERE d."RoomID" = coalesce($4, $2) AND d."RoomStayID" <> s."RoomStayID" AND o."RoomStayStatusID" IN (1, 2)
			  AND d."StayDate" >= new_in AND d."StayDate" < new_in + nights) THEN
		"RoomStayID" := s."RoomStayID";
		"SYSMESSAGE" := 'The target room is not free on those dates.';
		RETURN;
	END IF;
	DELETE FROM dbo."tPms_RoomStayDetails" d WHERE d."RoomStayID" = s."RoomStayID";
	INSERT INTO dbo."tPms_RoomStayDetails" ("ContextID", "PropertyID", "RoomStayID", "RoomID", "StayDate", "RoomRateID",
		"AgentID", "DayRate", "CurrencyCode", "CreationDate")
	SELECT s."ContextID", s."PropertyID", s."RoomStayID", coalesce($4, $2), day, s."RoomRateID", s."AgentID", s."DayRate",
		s."CurrencyCode", LOCALTIMESTAMP
	FROM generate_series(new_in, new_in + nights - 1, interval '1 day') day;
	UPDATE dbo."tPms_RoomStays" rs SET "RoomID" = coalesce($4, $2), "DateIn" = new_in, "DateOut" = new_in + nights,
		"NumberOfNights" = nights, "TotalAmount" = rs."DayRate" * nights, "LastChangedDate" = LOCALTIMESTAMP
	WHERE rs."RoomStayID" = s."RoomStayID";
	"RoomStayID" := s."RoomStayID";
	"SYSMESSAGE" := '';
END
$$;

--------------------------------------------------------------------------------------------------------------
-- Room stays and night audit (005 RoomStay)
--------------------------------------------------------------------------------------------------------------

-- Creates a stay (or updates it when UpdateRoomstay and RoomStayID are given) in the room of that number, with a
-- guest made from the Entity* fields when no EntityID is given, an account for the stay when none is given, and
-- one night row per night at DayRate (rates are rewritten on update only when UpdateRates).
CREATE FUNCTION dbo."spPms_X3_0_25_CreateUpdateRoomStay"("ContextID" integer DEFAULT NULL, "UserID" integer DEFAULT NULL,
	"APPDATENOW" timestamp DEFAULT NULL, "UpdateRoomstay" boolean DEFAULT NULL, INOUT "RoomStayID" integer DEFAULT NULL,
	"EntityID" integer DEFAULT NULL, "AccountEntityID" integer DEFAULT NULL, "PayerEntityID" integer DEFAULT NULL,
	"AccountID" integer DEFAULT NULL, "DateIn" timestamp DEFAULT NULL, "DateOut" timestamp DEFAULT NULL,
	"RoomNumber" text DEFAULT NULL, "RoomRateID" integer DEFAULT NULL, "AgentID" integer DEFAULT NULL,
	"RoomStayStatusID" integer DEFAULT NULL, "DayRate" numeric DEFAULT NULL, "ReservationID" integer DEFAULT NULL,
	"NumberOfNights" integer DEFAULT NULL, "TotalAmount" numeric DEFAULT NULL, "CurrencyCode" text DEFAULT NULL,
	"DocumentImagePath1" text DEFAULT NULL, "DocumentImagePath2" text DEFAULT NULL, "DocumentImagePath3" text DEFAULT NULL,
	"ResExchangeRateToRoomstayCurrency" numeric DEFAULT NULL, "ResTotalAmount" numeric DEFAULT NULL,
	"ResNetAmount" numeric DEFAULT NULL, "ResComissionAmount" numeric DEFAULT NULL, "ResReservationAmount" numeric DEFAULT NULL,
	"ResCurrencyCode" text DEFAULT NULL, "ResSimulationID" uuid DEFAULT NULL, "NumberOfExtraBeds" integer DEFAULT NULL,
	"NumberOfAdults" integer DEFAULT NULL, "NumberOfTypeAChildren" integer DEFAULT NULL,
	"NumberOfTypeBChildren" integer DEFAULT NULL, "EntityName" text DEFAULT NULL, "EntityLastName" text DEFAULT NULL,
	"EntityCountryCode" text DEFAULT NULL, "EntityEmail" text DEFAULT NULL, "EntityContact1" text DEFAULT NULL,
	"EntityDocID" text DEFAULT NULL, "Comments" text DEFAULT NULL, "Description" text DEFAULT NULL,
	"VoucherID" integer DEFAULT NULL, "VoucherCode" text DEFAULT NULL, "VoucherDescription" text DEFAULT NULL,
	"UpdateRates" boolean DEFAULT NULL, INOUT "SYSMESSAGE" text DEFAULT NULL)
LANGUAGE plpgsql AS $$
DECLARE
	room dbo."tPms_Rooms";
	entity_id integer := $6;
	account_id integer := $9;
	nights integer := greatest(coalesce($18, $11::date - $10::date), 1);
	now_ timestamp := coalesce($3, LOCALTIMESTAMP);
	stay_id integer;
BEGIN
	SELECT * INTO room FROM dbo."tPms_Rooms" r WHERE r."ContextID" = $1 AND r."RoomNumber" = $12 LIMIT 1;
	IF room."RoomID" IS NULL THEN
		"SYSMESSAGE" := 'Room ' || coalesce($12, '') || ' not found.';
		RETURN;
	END IF;
	IF EXISTS (SELECT 1 FROM dbo."tPms_RoomStayDetails" d JOIN dbo."tPms_RoomStays" o ON o."RoomStayID" = d."RoomStayID"
			WHERE d."RoomID" = room."RoomID" AND o."RoomStayStatusID" IN (1, 2)
			  AND d."RoomStayID" IS DISTINCT FROM CASE WHEN coalesce($4, false) THEN $5 END
			  AND d."StayDate" >= $10::date AND d."StayDate" < $10::date + nights) THEN
		"SYSMESSAGE" := 'Room ' || $12 || ' is not free on those dates.';
		RETURN;
	END IF;
	IF entity_id IS NULL AND $35 IS NOT NULL THEN
		INSERT INTO dbo."tPms_Entities" AS e ("ContextID", "PropertyID", "Name", "LastName", "BirthCountryCode",
			"IDocumentCode", "SystemDate", "CreatedByUserID")
		VALUES ($1, room."PropertyID", $35, $36, $37, $40, now_, $2) RETURNING e."EntityID" INTO entity_id;
		IF $38 IS NOT NULL THEN
			INSERT INTO dbo."tPms_EntityContacts" ("ContextID", "PropertyID", "EntityID", "EntityContactTypeID", "Contact", "CreationDate")
			VALUES ($1, room."PropertyID", entity_id, 3, $38, now_);
		END IF;
		IF $39 IS NOT NULL THEN
			INSERT INTO dbo."tPms_EntityContacts" ("ContextID", "PropertyID", "EntityID", "EntityContactTypeID", "Contact", "CreationDate")
			VALUES ($1, room."PropertyID", entity_id, 1, $39, now_);
		END IF;
	END IF;
	IF coalesce($4, false) AND $5 IS NOT NULL THEN
		UPDATE dbo."tPms_RoomStays" s SET "RoomID" = room."RoomID", "EntityID" = coalesce(entity_id, s."EntityID"),
			"AccountEntityID" = coalesce($7, s."AccountEntityID"), "PayerEntityID" = coalesce($8, s."PayerEntityID"),
			"AgentID" = coalesce($14, s."AgentID"), "RoomRateID" = coalesce($13, s."RoomRateID"),
			"RoomStayStatusID" = coalesce($15, s."RoomStayStatusID"), "DateIn" = $10::date, "DateOut" = $10::date + nights,
			"NumberOfNights" = nights, "DayRate" = coalesce($16, s."DayRate"), "TotalAmount" = coalesce($19, s."TotalAmount"),
			"CurrencyCode" = coalesce($20, s."CurrencyCode"), "NumberOfAdults" = coalesce($32, s."NumberOfAdults"),
			"NumberOfTypeAChildren" = coalesce($33, s."NumberOfTypeAChildren"),
			"NumberOfTypeBChildren" = coalesce($34, s."NumberOfTypeBChildren"),
			"NumberOfExtraBeds" = coalesce($31, s."NumberOfExtraBeds"), "VoucherID" = coalesce($43, s."VoucherID"),
			"Comments" = coalesce($41, s."Comments"), "Description" = coalesce($42, s."Description"),
			"LastChangedByUserID" = $2, "LastChangedDate" = now_
		WHERE s."ContextID" = $1 AND s."RoomStayID" = $5
		RETURNING s."RoomStayID" INTO stay_id;
		IF stay_id IS NULL THEN
			"SYSMESSAGE" := 'Room stay not found.';
			RETURN;
		END IF;
		IF coalesce($46, false) THEN
			DELETE FROM dbo."tPms_RoomStayDetails" d WHERE d."RoomStayID" = stay_id;
		ELSE
			UPDATE dbo."tPms_RoomStayDetails" d SET "RoomID" = room."RoomID" WHERE d."RoomStayID" = stay_id;
			DELETE FROM dbo."tPms_RoomStayDetails" d WHERE d."RoomStayID" = stay_id
				AND (d."StayDate" < $10::date OR d."StayDate" >= $10::date + nights);
		END IF;
	ELSE
		IF account_id IS NULL THEN
			INSERT INTO dbo."tPms_Accounts" AS a ("ContextID", "PropertyID", "AccountTypeID", "AccountStatusID", "EntityID",
				"PayerEntityID", "AgentID", "CurrencyCode", "Description", "CreatedByUserID")
			VALUES ($1, room."PropertyID", 1, 1, coalesce($7, entity_id), $8, $14, $20, 'Room ' || $12, $2)
			RETURNING a."AccountID" INTO account_id;
		END IF;
		INSERT INTO dbo."tPms_RoomStays" AS s ("ContextID", "PropertyID", "RoomID", "ReservationID", "AccountID", "EntityID",
			"AccountEntityID", "PayerEntityID", "AgentID", "RoomRateID", "RoomStayStatusID", "DateIn", "DateOut",
			"NumberOfNights", "NumberOfAdults", "NumberOfTypeAChildren", "NumberOfTypeBChildren", "NumberOfExtraBeds",
			"DayRate", "TotalAmount", "CurrencyCode", "VoucherID", "Comments", "CreatedByUserID", "CreationDate", "Description")
		VALUES ($1, room."PropertyID", room."RoomID", $17, account_id, entity_id, coalesce($7, entity_id), $8, $14, $13,
			coalesce($15, 1), $10::date, $10::date + nights, nights, coalesce($32, 1), coalesce($33, 0), coalesce($34, 0),
			coalesce($31, 0), coalesce($16, 0), coalesce($19, coalesce($16, 0) * nights), $20, $43, $41, $2, now_, $42)
		RETURNING s."RoomStayID" INTO stay_id;
		UPDATE dbo."tPms_Accounts" a SET "RoomStayID" = stay_id WHERE a."AccountID" = account_id AND a."RoomStayID" IS NULL;
	END IF;
	INSERT INTO dbo."tPms_RoomStayDetails" ("ContextID", "PropertyID", "RoomStayID", "RoomID", "StayDate", "RoomRateID",
		"AgentID", "DayRate", "CurrencyCode", "CreationDate")
	SELECT $1, room."PropertyID", stay_id, room."RoomID", day, $13, $14, coalesce($16, 0), $20, now_
	FROM generate_series($10::date, $10::date + nights - 1, interval '1 day') day
	WHERE NOT EXISTS (SELECT 1 FROM dbo."tPms_RoomStayDetails" d WHERE d."RoomStayID" = stay_id AND d."StayDate" = day);
	"RoomStayID" := stay_id;
	"SYSMESSAGE" := '';
END
$$;

-- Night audit of a property: every checked-in stay (or only the selected one) is charged the night just passed
-- (its night row's rate) on its account, once. Stays whose departure day has come are checked out.
CREATE FUNCTION dbo."spPms_BatchNightAuditByPropertyID"("SelectedPropertyID" integer DEFAULT NULL,
	"SelectedRoomStayID" integer DEFAULT NULL)
RETURNS integer LANGUAGE plpgsql AS $$
DECLARE
	audit_day date := current_date - 1;
	charged integer;
BEGIN
	INSERT INTO dbo."tPms_AccountTransactions" ("ContextID", "PropertyID", "AccountID", "TransactionDate", "SystemDate",
		"Quantity", "UnitAmount", "Amount", "CurrencyCode", "DebitCredit", "Description", "RefRoomStayID")
	SELECT s."ContextID", s."PropertyID", s."AccountID", audit_day, LOCALTIMESTAMP, 1, d."DayRate", d."DayRate",
		coalesce(d."CurrencyCode", s."CurrencyCode"), false, 'Room ' || r."RoomNumber" || ' ' || to_char(audit_day, 'YYYY-MM-DD'),
		s."RoomStayID"
	FROM dbo."tPms_RoomStays" s
	JOIN dbo."tPms_RoomStayDetails" d ON d."RoomStayID" = s."RoomStayID" AND d."StayDate" = audit_day
	JOIN dbo."tPms_Rooms" r ON r."RoomID" = s."RoomID"
	WHERE s."PropertyID" = $1 AND s."RoomStayStatusID" = 2 AND s."AccountID" IS NOT NULL
	  AND ($2 IS NULL OR $2 <= 0 OR s."RoomStayID" = $2)
	  AND NOT EXISTS (SELECT 1 FROM dbo."tPms_AccountTransactions" t
		WHERE t."RefRoomStayID" = s."RoomStayID" AND t."TransactionDate" = audit_day);
	GET DIAGNOSTICS charged = ROW_COUNT;
	UPDATE dbo."tPms_RoomStays" s SET "RoomStayStatusID" = 3, "LastChangedDate" = LOCALTIMESTAMP
	WHERE s."PropertyID" = $1 AND s."RoomStayStatusID" = 2 AND s."DateOut"::date <= current_date
	  AND ($2 IS NULL OR $2 <= 0 OR s."RoomStayID" = $2);
	RETURN charged;
END
$$;

--------------------------------------------------------------------------------------------------------------
-- Account procedures (005 AccountTransaction; prefix spPms_X3_0_25_ for the admin account)
--------------------------------------------------------------------------------------------------------------

-- Posts one transaction on an open account. DebitCredit true is a credit (payment), false a debit (charge). The
-- message of a posted transaction is the localization key of "processed" (the folio shows it as a success).
-- Of the card only the holder, type, expiry and last four digits are kept; the cheque fields are kept as given.
CREATE FUNCTION dbo."spPms_X3_0_25_AccountTransactionsInsert"(INOUT "AccountTrxID" integer DEFAULT NULL,
	"ContextID" integer DEFAULT NULL, "APPDATENOW" timestamp DEFAULT NULL, "AccountID" integer DEFAULT NULL,
	"UserID" integer DEFAULT NULL, "Quantity" numeric DEFAULT NULL, "UnitAmount" numeric DEFAULT NULL,
	"Amount" numeric DEFAULT NULL, "CurrencyCode" text DEFAULT NULL, "ProductServiceID" integer DEFAULT NULL,
	"DepartmentID" integer DEFAULT NULL, "DebitCredit" boolean DEFAULT NULL, "Description" text DEFAULT NULL,
	"CardName" text DEFAULT NULL, "CardNumber" text DEFAULT NULL, "CardExpirationDate" text DEFAULT NULL,
	"CardType" text DEFAULT NULL, "CardCVV" text DEFAULT NULL, "CQName" text DEFAULT NULL, "CQCode" text DEFAULT NULL,
	"CQAccountCode" text DEFAULT NULL, "CQBankCode" text DEFAULT NULL, "CQBranchCode" text DEFAULT NULL,
	"CQBankName" text DEFAULT NULL, "CQDate" text DEFAULT NULL, "Notes" text DEFAULT NULL, "RefDocID" integer DEFAULT NULL,
	INOUT "SYSMESSAGE" text DEFAULT NULL)
LANGUAGE plpgsql AS $$
DECLARE
	acc dbo."tPms_Accounts";
	ps dbo."tPms_ProductServices";
BEGIN
	SELECT * INTO acc FROM dbo."tPms_Accounts" a WHERE a."AccountID" = $4 AND a."ContextID" = $2;
	IF acc."AccountID" IS NULL THEN
		"AccountTrxID" := NULL;
		"SYSMESSAGE" := 'Account ' || coalesce($4::text, '') || ' not found.';
		RETURN;
	END IF;
	IF $10 IS NOT NULL THEN
		SELECT * INTO ps FROM dbo."tPms_ProductServices" p WHERE p."ProductServiceID" = $10;
	END IF;
	INSERT INTO dbo."tPms_AccountTransactions" AS t ("ContextID", "PropertyID", "AccountID", "TransactionDate", "SystemDate",
		"UserID", "Quantity", "UnitAmount", "Amount", "CurrencyCode", "ProductServiceID", "DepartmentID", "DebitCredit",
		"Description", "TaxRateID", "CardName", "CardNumber", "CardExpirationDate", "CardType", "CQName", "CQCode",
		"CQAccountCode", "CQBankCode", "CQBranchCode", "CQBankName", "CQDate", "Notes", "RefDocID", "CreatedByUserID")
	VALUES ($2, acc."PropertyID", $4, coalesce($3, LOCALTIMESTAMP), LOCALTIMESTAMP, $5, round(coalesce($6, 1)),
		coalesce($7, 0), coalesce($8, coalesce($6, 1) * coalesce($7, 0)), coalesce($9, acc."CurrencyCode"), $10,
		coalesce($11, ps."DepartmentID"), coalesce($12, false), coalesce($13, ps."Description"), ps."TaxRateID", $14,
		CASE WHEN $15 IS NULL THEN NULL ELSE right($15, 4) END, $16, $17, $19, $20, $21, $22, $23, $24, $25, $26,
		CASE WHEN $27 IS NULL OR $27 < 0 THEN NULL ELSE $27 END, $5)
	RETURNING t."AccountTrxID" INTO "AccountTrxID";
	"SYSMESSAGE" := '$LOCALIZE$LCL_BRMSG_PROCESSED_OK';
END
$$;

-- Moves the selected transactions ("id;id;...") of one account to another account of the context.
CREATE FUNCTION dbo."spPms_X3_0_25_AccountsTransferTransactions"("ContextID" integer DEFAULT NULL,
	"APPDATENOW" timestamp DEFAULT NULL, "SourceAccountID" integer DEFAULT NULL, "TargetAccountID" integer DEFAULT NULL,
	"TransactionSelection" text DEFAULT NULL, INOUT "SYSMESSAGE" text DEFAULT NULL)
LANGUAGE plpgsql AS $$
DECLARE
	moved integer;
BEGIN
	IF NOT EXISTS (SELECT 1 FROM dbo."tPms_Accounts" a WHERE a."AccountID" = $4 AND a."ContextID" = $1) THEN
		"SYSMESSAGE" := 'Account ' || coalesce($4::text, '') || ' not found.';
		RETURN;
	END IF;
	UPDATE dbo."tPms_AccountTransactions" t SET "AccountID" = $4, "LastChangedDate" = coalesce($2, LOCALTIMESTAMP)
	WHERE t."ContextID" = $1 AND t."AccountID" = $3
	  AND t."AccountTrxID" IN (SELECT x::integer FROM regexp_split_to_table(coalesce($5, ''), '\s*[;,]\s*') x WHERE x ~ '^\d+$');
	GET DIAGNOSTICS moved = ROW_COUNT;
	"SYSMESSAGE" := CASE WHEN moved = 0 THEN 'No transaction was transferred.' ELSE '' END;
END
$$;

-- Clears the reconciliation mark of the selected transactions ("id;id;...") of an account.
CREATE FUNCTION dbo."spPms_X3_0_25_AccountsUnmarkTransactions"("ContextID" integer DEFAULT NULL,
	"APPDATENOW" timestamp DEFAULT NULL, "AccountID" integer DEFAULT NULL, "TransactionSelection" text DEFAULT NULL,
	INOUT "SYSMESSAGE" text DEFAULT NULL)
LANGUAGE plpgsql AS $$
DECLARE
	n integer;
BEGIN
	UPDATE dbo."tPms_AccountTransactions" t SET "ReconciliationCode" = NULL, "LastChangedDate" = coalesce($2, LOCALTIMESTAMP)
	WHERE t."ContextID" = $1 AND t."AccountID" = $3
	  AND t."AccountTrxID" IN (SELECT x::integer FROM regexp_split_to_table(coalesce($4, ''), '\s*[;,]\s*') x WHERE x ~ '^\d+$');
	GET DIAGNOSTICS n = ROW_COUNT;
	"SYSMESSAGE" := CASE WHEN n = 0 THEN 'No transaction was unmarked.' ELSE '' END;
END
$$;

-- The document that the folio issued, for the work area DOCUMENTS_VIEW (its service SGetDocumentTemplatePath runs
-- this procedure, by the prefix spPms_X3_0_25_ and the task's ID): number, type, date, guest and payer, amounts, the
-- transactions it covers.
CREATE FUNCTION dbo."spPms_X3_0_25_GetDocumentTemplatePath"("ContextID" integer DEFAULT NULL,
	"DocumentSystemID" integer DEFAULT NULL, "SYSMESSAGE" text DEFAULT NULL)
RETURNS TABLE ("DocumentSystemID" integer, "DocumentCode" varchar(100), "DocumentType" varchar(200),
	"DocumentDate" timestamp, "AccountID" integer, "MainEntityFullName" varchar(401), "PayerEntityFullName" varchar(401),
	"Amount" numeric(18,2), "TaxAmount" numeric(18,2), "TotalAmount" numeric(18,2), "CurrencyCode" varchar(3),
	"TransactionsSelected" text, "Terms" varchar(1000), "Notes" varchar(1000), "UserName" varchar(100))
LANGUAGE sql STABLE AS $$
	SELECT d."DocumentID", d."DocumentCode", d."DocumentType", d."DocumentDate", d."AccountID", d."MainEntityFullName",
		d."PayerEntityFullName", d."Amount", d."TaxAmount", d."TotalAmount", d."CurrencyCode", d."TransactionsSelected",
		d."Terms", d."Notes", d."UserName"
	FROM dbo."vwPms_Documents" d
	WHERE d."ContextID" = $1 AND d."DocumentID" = $2;
$$;

-- The booking of a guest from the public site's availability search (the workflow of the guests' work area
-- PMS_GUESTS_NEW_RESERVATIONS, UI/Views/Reservations/NewReservation.xml: its service SCreateGuestReservation runs this
-- procedure, by the prefix spPms_X3_0_25_ and the task's ID): the reservation of the room on those dates and its room
-- stay (a reserved stay with its guest and account, spPms_X3_0_25_CreateUpdateRoomStay), unless the guest gives no
-- name or the room is no longer free.
CREATE FUNCTION dbo."spPms_X3_0_25_CreateGuestReservation"("ContextID" integer DEFAULT NULL,
	"RoomRateID" integer DEFAULT NULL, "RoomID" integer DEFAULT NULL, "DateIn" timestamp DEFAULT NULL,
	"DateOut" timestamp DEFAULT NULL, "CurrencyCode" text DEFAULT NULL, "DayRate" numeric DEFAULT NULL,
	"GuestName" text DEFAULT NULL, "GuestEmail" text DEFAULT NULL, INOUT "ReservationID" integer DEFAULT NULL,
	INOUT "SYSMESSAGE" text DEFAULT NULL)
LANGUAGE plpgsql AS $$
DECLARE
	room dbo."tPms_Rooms";
	reservation_id integer;
	message text;
BEGIN
	"ReservationID" := NULL;
	IF coalesce(trim($8), '') = '' THEN
		"SYSMESSAGE" := 'Give your name.';
		RETURN;
	END IF;
	SELECT * INTO room FROM dbo."tPms_Rooms" r WHERE r."ContextID" = $1 AND r."RoomID" = $3;
	SELECT c."ReservationID", c."SYSMESSAGE" INTO reservation_id, message
	FROM dbo."spPms_CreateReservation"("ContextID" => $1, "PropertyID" => room."PropertyID", "DateIn" => $4,
		"DateOut" => $5, "RoomTypeID" => room."RoomTypeID", "RoomRateID" => $2, "GuestName" => $8, "GuestEmail" => $9,
		"TotalAmount" => $7 * ($5::date - $4::date), "CurrencyCode" => $6, "NumberOfRooms" => 1, "NumberOfAdults" => 1) c;
	IF message = '' THEN
		SELECT c."SYSMESSAGE" INTO message
		FROM dbo."spPms_X3_0_25_CreateUpdateRoomStay"("ContextID" => $1, "RoomNumber" => room."RoomNumber",
			"DateIn" => $4, "DateOut" => $5, "RoomRateID" => $2, "RoomStayStatusID" => 1, "DayRate" => $7,
			"ReservationID" => reservation_id, "CurrencyCode" => $6, "EntityName" => $8, "EntityEmail" => $9) c;
		IF message <> '' THEN
			DELETE FROM dbo."tPms_ReservationDetails" d WHERE d."ReservationID" = reservation_id;
			DELETE FROM dbo."tPms_Reservations" r WHERE r."ReservationID" = reservation_id;
			reservation_id := NULL;
		END IF;
	END IF;
	"ReservationID" := reservation_id;
	"SYSMESSAGE" := message;
END
$$;
