-- The Pms half of a PMS sign-up (003 SignUpPMSView, service document
-- web/Packages/Sys/v3.0.25/UI/Views/SignUp/SignUp_1_collectdata_pms.xml): after the Sys step has made the account
-- and its context, this task (Package Pms, its inputs taken from the Sys step's outputs) makes the hotel of that
-- context with one room type and the sample rooms the form sends, each with its English description. Nothing is
-- made when the Sys step refused the sign-up (no context).
CREATE FUNCTION dbo."spPms_X3_0_25_SignUp_Step1_PMS_Rooms"("AccountContextID" integer DEFAULT NULL,
	"AccountUserID" integer DEFAULT NULL, "Email" text DEFAULT NULL, "Name" text DEFAULT NULL,
	"CurrencyCode" text DEFAULT NULL, "CountryCode" text DEFAULT NULL, "RoomNumber1" text DEFAULT NULL,
	"RoomDescription1" text DEFAULT NULL, "EnableRoomOnlineReservation1" integer DEFAULT NULL,
	"RoomNumber2" text DEFAULT NULL, "RoomDescription2" text DEFAULT NULL,
	"EnableRoomOnlineReservation2" integer DEFAULT NULL, "RoomNumber3" text DEFAULT NULL,
	"RoomDescription3" text DEFAULT NULL, "EnableRoomOnlineReservation3" integer DEFAULT NULL)
RETURNS void LANGUAGE plpgsql AS $$
#variable_conflict use_column
DECLARE
	property_id integer;
	room_type_id integer;
	room_id integer;
	room record;
BEGIN
	IF $1 IS NULL OR EXISTS (SELECT 1 FROM dbo."tPms_Sys_Contexts" c WHERE c."ContextID" = $1) THEN
		RETURN;
	END IF;
	INSERT INTO dbo."tPms_Properties" ("ContextID", "Code", "Name", "AddressCountryCode", "Email", "DefaultCurrencyCode",
		"OnlinePaymentCurrencyCode", "DefaultCulture", "TimeZone", "NumberOfStars", "NumberOfRooms",
		"ReservationForwardDaysLimit", "ReservationCancellationDayLimitBeforeCheckIn", "ReservationChargePercentage",
		"ReservationChargeFixFee", "AgentIsAuthorizatedToChargeReservation", "AgentCommissionPercentagePerReservationCharge",
		"AgentCommissionFixFeePerReservationCharge", "UsePropertyOwnPayPalCredentials", "EnableCreditCardVisa",
		"EnableCreditCardAmex", "EnableCreditCardMasterCard", "EnableCreditCardDiners", "ChildTypeAStartAge",
		"ChildTypeAEndAge", "ChildTypeBStartAge", "ChildTypeBEndAge", "CreatedByUserID", "IsActive", "Description")
	VALUES ($1, 'P' || $1, left($4, 200), nullif($6, ''), $3, $5, $5, 'en-US', 'UTC', 0, 3, 365, 1, 0, 0, false, 0, 0,
		false, false, false, false, false, 0, 12, 13, 17, $2, true, left($4, 200))
	RETURNING "PropertyID" INTO property_id;

	INSERT INTO dbo."tPms_Sys_Contexts" ("ContextID", "ActivePropertyID", "Name", "IsActive", "Description")
	VALUES ($1, property_id, left($4, 200), true, left($4, 200));

	INSERT INTO dbo."tPms_RoomTypes" ("ContextID", "PropertyID", "Code", "HeaderDescription", "RoomTypeOrder",
		"StandardPersonsPerRoom", "MaxTotalPersonsPerRoom", "IsActive", "Description")
	VALUES ($1, property_id, 'STD', 'Standard room', 1, 2, 3, true, 'Standard room')
	RETURNING "RoomTypeID" INTO room_type_id;

	FOR room IN SELECT * FROM (VALUES (1, $7, $8, $9), (2, $10, $11, $12), (3, $13, $14, $15)) v(n, num, descr, online)
		WHERE coalesce(v.num, '') <> '' ORDER BY v.n LOOP
		INSERT INTO dbo."tPms_Rooms" ("ContextID", "PropertyID", "RoomTypeID", "RoomStatusID", "RoomNumber", "RoomOrder",
			"IsAvailableForOnlineReservation", "CreatedByUserID", "IsActive", "Description")
		VALUES ($1, property_id, room_type_id, 1, room.num, room.n, coalesce(room.online, 0) = 1, $2, true, room.descr)
		RETURNING "RoomID" INTO room_id;
		INSERT INTO dbo."tPms_RoomDescriptions" ("ContextID", "PropertyID", "RoomID", "Culture", "HeaderDescription",
			"IsActive")
		VALUES ($1, property_id, room_id, 'en', room.descr, true);
	END LOOP;
END
$$;
