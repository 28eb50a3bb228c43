-- Sign in, sign up and navigation of the first application (95_web_seed.sql): the module APP (linked to the
-- application) that holds the work areas MenuSystem and the sign-in view link to, with their views:
-- SYS_STANDARD_APPLICATION_SIGNON (SignInView, web/Packages/Sys/v3.0.25/UI/Web/Views/SignInView.ascx), and the
-- English texts of the sign-in view. Rights as in 95_web_seed.sql: roles 1 (administrators), 10 (registered
-- users) and 20 (anonymous users).

INSERT INTO dbo."tSys_Modules" ("ModuleID", "ModuleGuid", "PackageID", "ModuleName", "ModuleWorkAreaTemplateID",
	"ShortDescription", "ShowSignUp", "ShowRecoverPassword", "Description") VALUES
	(3000, gen_random_uuid(), 1, 'APP', 1, 'Application', false, false, 'Sign in and sign up of the applications');

INSERT INTO dbo."tSys_ApplicationModules" ("ApplicationModuleID", "ApplicationID", "ModuleID", "ModuleOrder") VALUES
	(3000, 1, 3000, 2);

INSERT INTO dbo."tSys_WorkAreas" ("WorkAreaID", "WorkAreaGuid", "ModuleID", "TypeID", "WorkAreaOrder", "IsRoot",
	"IsDefault", "Name", "TemplateID", "ShowMenu", "MenuDepth", "ShowMenuSystem", "ShowSideBar", "ShowBreadCrumbs",
	"ShowTab") VALUES
	(3000, gen_random_uuid(), 3000, 1, 1, true, false, 'SYS_STANDARD_APPLICATION_SIGNON', 1, false, 1, true, false,
	true, false);

INSERT INTO dbo."tSys_WorkAreaAuths" ("WorkAreaID", "ApplicationID", "RoleID", "AuthType") VALUES
	(3000, NULL, 1, '*'),
	(3000, NULL, 10, 'V'),
	(3000, NULL, 20, 'V');

INSERT INTO dbo."tSys_Views" ("ViewID", "ViewGuid", "PackageID", "Name", "Path", "Description", "IsActive",
	"IsAdmin", "IsSystem") VALUES
	(3000, gen_random_uuid(), 1, 'SignInView', 'Sys/UI/Web/Views/SignInView.ascx', 'Sign in', true, false, true);

INSERT INTO dbo."tSys_WorkAreaViews" ("WorkAreaViewID", "WorkAreaViewGuid", "WorkAreaID", "Name", "SectionID",
	"ViewTemplateID", "ViewOrder", "ViewID", "ShowHeader", "ShowHeaderTitle", "ShowBody", "ShowFooter", "ShowPrint",
	"ShowMove", "ShowHelp", "ShowHelpDoc", "ShowRequest", "ShowConfig", "HasCustomSettings", "DefaultCulture",
	"EnableLocalization", "EnableLog", "EnableValidation", "Width", "Height", "Version", "FilterByApplication",
	"FilterByContext") VALUES
	(3000, gen_random_uuid(), 3000, 'SignIn', 2, 1, 1, 3000, false, false, true, false, false, false, false, false,
	false, false, false, 'en', false, false, false, 400, 300, 1, false, false);

INSERT INTO dbo."tSys_WorkAreaViewAuths" ("WorkAreaViewID", "ApplicationID", "RoleID", "AuthType") VALUES
	(3000, NULL, 1, '*'),
	(3000, NULL, 10, 'VV'),
	(3000, NULL, 20, 'VV');

INSERT INTO dbo."tSys_Localizations" ("ModuleID", "Culture", "Key", "Value", "Status", "Type") VALUES
	(0, 'en', 'LCL_WAV_SIGNIN_ID', 'User name or e-mail', 0, 0),
	(0, 'en', 'LCL_WAV_SIGNIN_PASSWORD', 'Password', 0, 0),
	(0, 'en', 'LCL_WAV_SIGNIN_REMEMBER', 'Remember me', 0, 0),
	(0, 'en', 'LCL_WAV_SIGNIN_SIGNIN', 'Sign in', 0, 0),
	(0, 'en', 'LCL_WAV_SIGNIN_FAILED', 'The sign in failed', 0, 0),
	(0, 'en', 'LCL_WAV_SIGNIN_SIGNUP', 'Sign up', 0, 0),
	(0, 'en', 'LCL_WAV_SIGNIN_FORGOT_PASSWORD', 'Forgot your password?', 0, 0)
ON CONFLICT DO NOTHING;
