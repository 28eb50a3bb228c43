-- The plainest seed of the Pms database: the countries its entities and addresses name. Properties, rooms and
-- the rest come with the first hotel application.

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
