-- The plainest seed of the Pms database: the countries its entities and addresses name, then the hotel of the
-- first Pms application (context 8000, db/SylaVan_Sys_3_0_25/967_pms_seed.sql).

INSERT INTO dbo."tPms_Sys_Countries" ("CountryCode", "Name", "ContinentCode", "IsActive") VALUES
	('AR', 'Argentina', 'SA', true), ('AT', 'Austria', 'EU', true), ('AU', 'Australia', 'OC', true),
	('BE', 'Belgium', 'EU', true), ('BR', 'Brazil', 'SA', true), ('CA', 'Canada', 'NA', true),
	('CH', 'Switzerland', 'EU', true), ('CN', 'China', 'AS', true), ('DE', 'Germany', 'EU', true),
	('DK', 'Denmark', 'EU', true), ('ES', 'Spain', 'EU', true), ('FI', 'Finland', 'EU', true),
	('FR', 'France', 'EU', true), ('GB', 'United Kingdom', 'EU', true), ('GR', 'Greece', 'EU', true),
	('IE', 'Ireland', 'EU', true), ('IN', 'India', 'AS', true), ('IT', 'Italy', 'EU', true),
	('JP', 'Japan', 'AS', true), ('MX', 'Mexico', 'NA', true), ('NL', 'Netherlands', 'EU', true),
	('NO', 'Norway', 'EU', true), ('PL', 'Poland', 'EU', true), ('PT', 'Portugal', 'EU', true),
	('RU', 'Russian Federation', 'EU', true), ('SE', 'Sweden', 'EU', true), ('TR', 'Turkey', 'AS', true),
	('US', 'United States', 'NA', true), ('ZA', 'South Africa', 'AF', true);

-- The hotel of context 8000 (the Pms applications 8000-8002 of the system database): its rooms, rates and
-- pricing plans of the direct online agent, departments, products and kinds of payment, the document types of the
-- folio, guests with e-mail and phone contacts, their room stays and accounts with transactions, and the hotel's
-- pictures. Room stays: 101 and 201 checked in (from yesterday for three nights), 102 reserved (in ten days),
-- and every room booked from day 60 to day 64 from today (the fully booked range of the availability search).
-- The context's company is the account it belongs to (account 1, tSys_Contexts of the system database).
INSERT INTO dbo."tPms_Sys_Contexts" ("ContextID", "ActiveCompanyID", "ActivePropertyID", "Name", "IsActive",
	"Description") VALUES
	(8000, 1, 8000, 'Hotel Sylvan', true, 'The first hotel');

INSERT INTO dbo."tPms_Properties" ("PropertyID", "ContextID", "Code", "Name", "Address", "AddressCity", "AddressZip",
	"AddressCountryCode", "Email", "Phone", "DefaultCurrencyCode", "OnlinePaymentCurrencyCode", "DefaultCulture",
	"TimeZone", "NumberOfStars", "NumberOfRooms", "ReservationForwardDaysLimit",
	"ReservationCancellationDayLimitBeforeCheckIn", "ReservationChargePercentage", "ReservationChargeFixFee",
	"AgentIsAuthorizatedToChargeReservation", "AgentCommissionPercentagePerReservationCharge",
	"AgentCommissionFixFeePerReservationCharge", "UsePropertyOwnPayPalCredentials", "EnableCreditCardVisa",
	"EnableCreditCardAmex", "EnableCreditCardMasterCard", "EnableCreditCardDiners", "ChildTypeAStartAge",
	"ChildTypeAEndAge", "ChildTypeBStartAge", "ChildTypeBEndAge", "IsActive", "Description") VALUES
	(8000, 8000, 'SYLVAN', 'Hotel Sylvan', 'Rua das Flores 12', 'Lisbon', '1200-195', 'PT', 'hotel@localhost',
	'+351 210 000 000', 'EUR', 'EUR', 'en-US', 'UTC', 4, 4, 365, 2, 20, 0, false, 0, 0, false, true, true, true,
	false, 0, 12, 13, 17, true, 'Hotel Sylvan, Lisbon');

INSERT INTO dbo."tPms_Buildings" ("BuildingID", "ContextID", "PropertyID", "Code", "BuildingOrder", "IsActive",
	"Description") VALUES
	(8000, 8000, 8000, 'MAIN', 1, true, 'Main building');

INSERT INTO dbo."tPms_Floors" ("FloorID", "ContextID", "PropertyID", "BuildingID", "Code", "FloorOrder", "IsActive",
	"Description") VALUES
	(8000, 8000, 8000, 8000, '1', 1, true, 'First floor'),
	(8001, 8000, 8000, 8000, '2', 2, true, 'Second floor');

INSERT INTO dbo."tPms_RoomTypes" ("RoomTypeID", "ContextID", "PropertyID", "Code", "HeaderDescription",
	"RoomTypeOrder", "StandardPersonsPerRoom", "MaxTotalPersonsPerRoom", "IsActive", "Description") VALUES
	(8000, 8000, 8000, 'DBL', 'Double room', 1, 2, 3, true, 'Double room'),
	(8001, 8000, 8000, 'SGL', 'Single room', 2, 1, 1, true, 'Single room');

INSERT INTO dbo."tPms_RoomRates" ("RoomRateID", "ContextID", "PropertyID", "RoomTypeID", "Code", "RoomRateOrder",
	"IsActive", "Description") VALUES
	(8000, 8000, 8000, 8000, 'DBL-BB', 1, true, 'Double room with breakfast'),
	(8001, 8000, 8000, 8001, 'SGL-RO', 2, true, 'Single room, room only');

INSERT INTO dbo."tPms_Rooms" ("RoomID", "ContextID", "PropertyID", "BuildingID", "FloorID", "RoomTypeID", "RoomRateID",
	"RoomStatusID", "RoomNumber", "RoomOrder", "IsAvailableForOnlineReservation", "Comments", "IsActive",
	"Description") VALUES
	(8000, 8000, 8000, 8000, 8000, 8000, 8000, 1, '101', 1, true, 'Garden view', true, 'Room 101'),
	(8001, 8000, 8000, 8000, 8000, 8001, 8001, 1, '102', 2, true, 'Quiet, courtyard side', true, 'Room 102'),
	(8002, 8000, 8000, 8000, 8001, 8000, 8000, 1, '201', 3, true, 'Balcony over the river', true, 'Room 201'),
	(8003, 8000, 8000, 8000, 8001, 8001, 8001, 1, '202', 4, true, 'Street side', true, 'Room 202');

INSERT INTO dbo."tPms_Agents" ("AgentID", "ContextID", "PropertyID", "Code", "IsCustomerDirect", "CurrencyCode",
	"IsActive", "Description") VALUES
	(8000, 8000, 8000, 'DIRECT', true, 'EUR', true, 'Direct online customers'),
	(8001, 8000, 8000, 'AGENCY', false, 'EUR', true, 'Travel agency');

INSERT INTO dbo."tPms_PricingPlans" ("PricingPlanID", "ContextID", "PropertyID", "AgentID", "RoomTypeID", "RoomRateID",
	"Amount", "SingleBedAmount", "CurrencyCode", "StartDate", "EndDate", "StandardPersonsPerRoom", "PlanPriority",
	"StopPricingPlan", "ExtraAdult1ChargeFixedFee", "IsActive", "Description") VALUES
	(8000, 8000, 8000, 8000, 8000, 8000, 120, 95, 'EUR', '2000-01-01', '2099-12-31', 2, 1, false, 30, true,
	'Double with breakfast, direct'),
	(8001, 8000, 8000, 8000, 8001, 8001, 80, 80, 'EUR', '2000-01-01', '2099-12-31', 1, 1, false, 0, true,
	'Single room only, direct'),
	(8002, 8000, 8000, 8001, 8000, 8000, 100, 85, 'EUR', '2000-01-01', '2099-12-31', 2, 1, false, 25, true,
	'Double with breakfast, agency');

INSERT INTO dbo."tPms_Discounts" ("DiscountID", "ContextID", "PropertyID", "DiscountCode", "DiscountPercentage",
	"IsActive", "Description") VALUES
	(8000, 8000, 8000, 'SPRING10', 10, true, 'Spring offer');

INSERT INTO dbo."tPms_Departments" ("DepartmentID", "ContextID", "PropertyID", "Code", "IsActive", "Description") VALUES
	(8000, 8000, 8000, 'ROOMS', true, 'Rooms'),
	(8001, 8000, 8000, 'FB', true, 'Food and beverage');

INSERT INTO dbo."tPms_ProductServiceCategories" ("ProductServiceCategoryID", "ContextID", "PropertyID", "Code",
	"IsActive", "Description") VALUES
	(8000, 8000, 8000, 'BAR', true, 'Bar'),
	(8001, 8000, 8000, 'RESTAURANT', true, 'Restaurant');

-- Type 1: kinds of payment; type 2: products and services.
INSERT INTO dbo."tPms_ProductServices" ("ProductServiceID", "ContextID", "PropertyID", "ProductServiceTypeID",
	"ProductServiceCategoryID", "DepartmentID", "Code", "ShortDescription", "Amount", "CurrencyCode", "Comments",
	"IsRoomChargeProduct", "ProductServiceOrder", "IsActive", "Description") VALUES
	(8000, 8000, 8000, 1, NULL, 8000, 'CASH', 'Cash', 0, 'EUR', 'Cash', false, 1, true, 'Payment in cash'),
	(8001, 8000, 8000, 1, NULL, 8000, 'CARD', 'Card', 0, 'EUR', 'Card', false, 2, true, 'Payment by card'),
	(8002, 8000, 8000, 2, 8000, 8001, 'COFFEE', 'Coffee', 2.50, 'EUR', 'Espresso', false, 1, true, 'Coffee'),
	(8003, 8000, 8000, 2, 8000, 8001, 'BEER', 'Beer', 4.00, 'EUR', 'Draught', false, 2, true, 'Beer'),
	(8004, 8000, 8000, 2, 8001, 8001, 'DINNER', 'Dinner', 35.00, 'EUR', 'Menu of the day', false, 1, true, 'Dinner'),
	(8005, 8000, 8000, 2, 8001, 8000, 'NIGHT', 'Night', 120.00, 'EUR', 'Room night', true, 2, true, 'Room night');

INSERT INTO dbo."tPms_DocumentTypes" ("DocumentTypeID", "ContextID", "PropertyID", "Code", "Prefix", "NextNumber",
	"IsActive", "Description") VALUES
	(8000, 8000, 8000, 'INVOICE_DRAFT', 'DR ', 1, true, 'Invoice draft'),
	(8001, 8000, 8000, 'INVOICE', 'FT ', 1, true, 'Invoice'),
	(8002, 8000, 8000, 'RECEIPT', 'RC ', 1, true, 'Receipt'),
	(8003, 8000, 8000, 'INVOICE_RECEIPT', 'FR ', 1, true, 'Invoice-receipt'),
	(8004, 8000, 8000, 'CREDIT_NOTE', 'NC ', 1, true, 'Credit note'),
	(8005, 8000, 8000, 'REFUND_NOTE', 'RF ', 1, true, 'Refund note'),
	(8006, 8000, 8000, 'CREDIT_REFUND_NOTE', 'CR ', 1, true, 'Credit and refund note');

-- Guests; contact type 1 is a phone, 3 an e-mail.
INSERT INTO dbo."tPms_Entities" ("EntityID", "ContextID", "PropertyID", "EntityTypeID", "EntityStatusID", "Name",
	"LastName", "BirthCountryCode", "DiscountPercentage", "SystemDate") VALUES
	(8000, 8000, 8000, 1, 1, 'Anna', 'Berg', 'SE', NULL, LOCALTIMESTAMP),
	(8001, 8000, 8000, 1, 1, 'Luis', 'Moreno', 'ES', NULL, LOCALTIMESTAMP),
	(8002, 8000, 8000, 1, 1, 'Wei', 'Chen', 'CN', 5, LOCALTIMESTAMP),
	(8003, 8000, 8000, 1, 1, 'Marta', 'Silva', 'PT', NULL, LOCALTIMESTAMP);

INSERT INTO dbo."tPms_EntityContacts" ("EntityContactID", "ContextID", "PropertyID", "EntityID", "EntityContactTypeID",
	"EntityContactStatusID", "Contact", "Description") VALUES
	(8000, 8000, 8000, 8000, 3, 1, 'anna.berg@guests.localhost', 'E-mail'),
	(8001, 8000, 8000, 8000, 1, 1, '+46 8 000 000', 'Phone'),
	(8002, 8000, 8000, 8001, 3, 1, 'luis.moreno@guests.localhost', 'E-mail'),
	(8003, 8000, 8000, 8002, 3, 1, 'wei.chen@guests.localhost', 'E-mail'),
	(8004, 8000, 8000, 8003, 1, 1, '+351 910 000 000', 'Phone');

INSERT INTO dbo."tPms_EntityAddresses" ("EntityAddressID", "ContextID", "PropertyID", "EntityID", "AddressTypeID",
	"AddressStatusID", "Address", "AddressCity", "AddressZip", "CountryCode", "Description") VALUES
	(8000, 8000, 8000, 8000, 1, 1, 'Storgatan 1', 'Stockholm', '111 22', 'SE', 'Home'),
	(8001, 8000, 8000, 8001, 1, 1, 'Calle Mayor 5', 'Madrid', '28013', 'ES', 'Home');

INSERT INTO dbo."tPms_RoomStays" ("RoomStayID", "ContextID", "PropertyID", "RoomID", "AccountID", "EntityID",
	"AccountEntityID", "AgentID", "RoomRateID", "RoomStayStatusID", "DateIn", "DateOut", "NumberOfNights",
	"NumberOfAdults", "NumberOfTypeAChildren", "NumberOfTypeBChildren", "NumberOfExtraBeds", "DayRate", "TotalAmount",
	"CurrencyCode", "Description") VALUES
	(8000, 8000, 8000, 8000, 8000, 8000, 8000, 8000, 8000, 2, CURRENT_DATE - 1, CURRENT_DATE + 2, 3, 2, 0, 0, 0, 120, 360,
	'EUR', 'Anna Berg'),
	(8001, 8000, 8000, 8002, 8001, 8001, 8001, 8000, 8000, 2, CURRENT_DATE - 1, CURRENT_DATE + 2, 3, 1, 0, 0, 0, 120, 360,
	'EUR', 'Luis Moreno'),
	(8002, 8000, 8000, 8001, 8002, 8002, 8002, 8000, 8001, 1, CURRENT_DATE + 10, CURRENT_DATE + 12, 2, 1, 0, 0, 0, 80,
	160, 'EUR', 'Wei Chen'),
	(8003, 8000, 8000, 8000, 8003, 8003, 8003, 8001, 8000, 1, CURRENT_DATE + 60, CURRENT_DATE + 65, 5, 2, 0, 0, 0, 100,
	500, 'EUR', 'Marta Silva'),
	(8004, 8000, 8000, 8001, 8003, 8003, 8003, 8001, 8001, 1, CURRENT_DATE + 60, CURRENT_DATE + 65, 5, 1, 0, 0, 0, 80,
	400, 'EUR', 'Marta Silva, group'),
	(8005, 8000, 8000, 8002, 8003, 8003, 8003, 8001, 8000, 1, CURRENT_DATE + 60, CURRENT_DATE + 65, 5, 2, 0, 0, 0, 100,
	500, 'EUR', 'Marta Silva, group'),
	(8006, 8000, 8000, 8003, 8003, 8003, 8003, 8001, 8001, 1, CURRENT_DATE + 60, CURRENT_DATE + 65, 5, 1, 0, 0, 0, 80,
	400, 'EUR', 'Marta Silva, group');

-- One row per night of each stay.
INSERT INTO dbo."tPms_RoomStayDetails" ("RoomStayDetailID", "ContextID", "PropertyID", "RoomStayID", "RoomID",
	"StayDate", "RoomRateID", "AgentID", "DayRate", "CurrencyCode")
SELECT 8000 + row_number() OVER (ORDER BY s."RoomStayID", n.night), s."ContextID", s."PropertyID", s."RoomStayID",
	s."RoomID", n.night, s."RoomRateID", s."AgentID", s."DayRate", s."CurrencyCode"
FROM dbo."tPms_RoomStays" s,
	generate_series(s."DateIn", s."DateOut" - interval '1 day', interval '1 day') n(night)
WHERE s."ContextID" = 8000;

-- The accounts (folios) of the stays; 8003 is the group's.
INSERT INTO dbo."tPms_Accounts" ("AccountID", "ContextID", "PropertyID", "AccountTypeID", "AccountStatusID", "EntityID",
	"PayerEntityID", "RoomStayID", "AgentID", "CurrencyCode", "Description") VALUES
	(8000, 8000, 8000, 1, 1, 8000, -1, 8000, 8000, 'EUR', 'Room 101 - Anna Berg'),
	(8001, 8000, 8000, 1, 1, 8001, -1, 8001, 8000, 'EUR', 'Room 201 - Luis Moreno'),
	(8002, 8000, 8000, 1, 1, 8002, -1, 8002, 8000, 'EUR', 'Room 102 - Wei Chen'),
	(8003, 8000, 8000, 1, 1, 8003, -1, 8003, 8001, 'EUR', 'Group - Marta Silva');

-- DebitCredit false: a charge; true: a payment (its amount negative, as the folio posts it).
INSERT INTO dbo."tPms_AccountTransactions" ("AccountTrxID", "ContextID", "PropertyID", "AccountID", "TransactionDate",
	"SystemDate", "UserID", "Quantity", "UnitAmount", "Amount", "CurrencyCode", "ProductServiceID", "DepartmentID",
	"DebitCredit", "Description", "CreatedByUserID") VALUES
	(8000, 8000, 8000, 8000, CURRENT_DATE - 1, LOCALTIMESTAMP, 1, 1, 120, 120, 'EUR', 8005, 8000, false, 'Room night', 1),
	(8001, 8000, 8000, 8000, CURRENT_DATE - 1, LOCALTIMESTAMP, 1, 2, 4, 8, 'EUR', 8003, 8001, false, 'Beer', 1),
	(8002, 8000, 8000, 8000, CURRENT_DATE, LOCALTIMESTAMP, 1, 1, -50, -50, 'EUR', 8000, 8000, true, 'Deposit in cash', 1),
	(8003, 8000, 8000, 8001, CURRENT_DATE - 1, LOCALTIMESTAMP, 1, 1, 120, 120, 'EUR', 8005, 8000, false, 'Room night', 1),
	(8004, 8000, 8000, 8001, CURRENT_DATE - 1, LOCALTIMESTAMP, 1, 1, 35, 35, 'EUR', 8004, 8001, false, 'Dinner', 1);

UPDATE dbo."tPms_RoomStays" SET "AccountID" = "RoomStayID" WHERE "RoomStayID" BETWEEN 8000 AND 8002;

-- Pictures of the hotel (the image browser's feed, PmsService.svc).
INSERT INTO dbo."tPms_PropertyMedia" ("PropertyMediaID", "ContextID", "PropertyID", "PropertyMediaTypeID", "MediaPath",
	"Title", "MediaOrder", "IsActive", "Description") VALUES
	(8000, 8000, 8000, 1, '/Packages/Pms/v3.0.25/UI/Images/property/facade.png', 'Facade', 1, true, 'The hotel from the street'),
	(8001, 8000, 8000, 1, '/Packages/Pms/v3.0.25/UI/Images/property/room.png', 'Double room', 2, true, 'A double room'),
	(8002, 8000, 8000, 1, '/Packages/Pms/v3.0.25/UI/Images/property/old.png', 'Old lobby', 3, false, 'Before the works');
