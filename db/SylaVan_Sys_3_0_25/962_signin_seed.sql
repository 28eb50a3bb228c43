-- Sign in, sign up, navigation and cultures of the first application (95_web_seed.sql).
-- The module APP (of the system package, so every application has it) holds the work areas that MenuSystem and
-- the sign-in views link to: SYS_STANDARD_APPLICATION_SIGNON (SignInView), SYS_STANDARD_APPLICATION_SIGNUP
-- (SignIn2View, the module's sign-up) and SYS_STANDARD_APPLICATION_RECOVER_PASSWORD (a content view, the module's
-- recover-password page). Beside Home (a root of module HOME, as Home keeps no child work areas) the work area
-- Services, without views (Section shows the dashboard of its children) in the template nav.master, with the
-- children SignUpCRM (SignUpCRMView), SignUpPMS (SignUpPMSView) and Members (registered users only; a content
-- view in English and Spanish, and its children News and Templates, the page that the account rents: RentSign),
-- so that menus and bread crumbs have depth. The view markup is in web/Packages/Sys/v3.0.25/UI/Web/Views. The application
-- gets Spanish as its second culture; texts of the system module (ModuleID 0) in English and Spanish; the
-- categories of the CRM sign-up (tSys_Categories, 31_signup.sql).
-- Rights as in 95_web_seed.sql: roles 1 (administrators), 10 (registered users) and 20 (anonymous users).

INSERT INTO dbo."tSys_Modules" ("ModuleID", "ModuleGuid", "PackageID", "ModuleName", "ModuleWorkAreaTemplateID",
	"ShortDescription", "ShowSignUp", "SignUpModuleName", "SignUpWorkAreaName", "ShowRecoverPassword",
	"RecoverPasswordModuleName", "RecoverPasswordWorkAreaName", "Description") VALUES
	(3000, gen_random_uuid(), 1, 'APP', 1, 'Application', true, 'APP', 'SYS_STANDARD_APPLICATION_SIGNUP', true, 'APP',
	'SYS_STANDARD_APPLICATION_RECOVER_PASSWORD', 'Sign in and sign up of the applications');

INSERT INTO dbo."tSys_WorkAreaTemplates" ("TemplateID", "AccountID", "ModuleID", "TemplateName", "TemplatePage",
	"DocTitle", "DocType", "MetaKeywords", "MetaDescription", "MetaEncoding", "MetaOthers", "LoadDefaultStyles",
	"StylePath", "ImagePath", "CustomHtmlHeader", "CustomHtmlFooter", "Description", "CreatedByApplicationID") VALUES
	(3000, 1, 1, 'Navigation', 'nav.master', 'SylaVan', 'XHTML 1.0 Transitional', 'sylavan', 'SylaVan platform',
	'<meta http-equiv="Content-Type" content="text/html; charset=utf-8" />', '', true, '', '', '', '',
	'The template with the CSS and extended menus', 1);

-- The pages' encoding (RenderEngine writes MetaEncoding into the head): the texts of the second culture are not
-- all ASCII.
UPDATE dbo."tSys_WorkAreaTemplates" SET "MetaEncoding" = '<meta http-equiv="Content-Type" content="text/html; charset=utf-8" />'
WHERE "TemplateID" = 1;

INSERT INTO dbo."tSys_WorkAreas" ("WorkAreaID", "WorkAreaGuid", "ModuleID", "TypeID", "ParentWorkAreaID",
	"WorkAreaOrder", "IsRoot", "IsDefault", "Name", "TitleLocalizationKey", "MenuLocalizationKey",
	"DescriptionLocalizationKey", "TemplateID", "ShowMenu", "MenuDepth", "ShowMenuSystem", "ShowSideBar",
	"ShowBreadCrumbs", "ShowTab") VALUES
	(3000, gen_random_uuid(), 3000, 1, NULL, 1, true, false, 'SYS_STANDARD_APPLICATION_SIGNON', 'LCL_WA_SIGNON',
	'LCL_WA_SIGNON', 'LCL_WA_SIGNON', 1, false, 1, true, false, true, false),
	(3001, gen_random_uuid(), 3000, 1, NULL, 2, true, false, 'SYS_STANDARD_APPLICATION_SIGNUP', 'LCL_WA_SIGNUP',
	'LCL_WA_SIGNUP', 'LCL_WA_SIGNUP', 1, false, 1, true, false, true, false),
	(3002, gen_random_uuid(), 3000, 1, NULL, 3, true, false, 'SYS_STANDARD_APPLICATION_RECOVER_PASSWORD',
	'LCL_WA_RECOVER_PASSWORD', 'LCL_WA_RECOVER_PASSWORD', 'LCL_WA_RECOVER_PASSWORD', 1, false, 1, true, false, true,
	false),
	(3010, gen_random_uuid(), 1, 1, NULL, 2, true, false, 'Services', 'LCL_WA_SERVICES', 'LCL_WA_SERVICES',
	'LCL_WA_SERVICES_DESCRIPTION', 3000, true, 2, true, false, true, true),
	(3011, gen_random_uuid(), 1, 1, 3010, 1, false, false, 'SignUpCRM', 'LCL_WA_SIGNUP_CRM', 'LCL_WA_SIGNUP_CRM',
	'LCL_WA_SIGNUP_CRM_DESCRIPTION', 3000, true, 2, true, false, true, true),
	(3012, gen_random_uuid(), 1, 1, 3010, 2, false, false, 'SignUpPMS', 'LCL_WA_SIGNUP_PMS', 'LCL_WA_SIGNUP_PMS',
	'LCL_WA_SIGNUP_PMS_DESCRIPTION', 3000, true, 2, true, false, true, true),
	(3013, gen_random_uuid(), 1, 1, 3010, 3, false, false, 'Members', 'LCL_WA_MEMBERS', 'LCL_WA_MEMBERS',
	'LCL_WA_MEMBERS_DESCRIPTION', 1, true, 2, true, false, true, true),
	(3014, gen_random_uuid(), 1, 1, 3013, 1, false, false, 'News', 'LCL_WA_NEWS', 'LCL_WA_NEWS',
	'LCL_WA_NEWS_DESCRIPTION', 1, true, 2, true, false, true, true),
	(3015, gen_random_uuid(), 1, 1, 3013, 2, false, false, 'Templates', 'LCL_WA_TEMPLATES', 'LCL_WA_TEMPLATES',
	'LCL_WA_TEMPLATES_DESCRIPTION', 1, true, 2, true, false, true, true);

INSERT INTO dbo."tSys_WorkAreaAuths" ("WorkAreaID", "ApplicationID", "RoleID", "AuthType") VALUES
	(3000, NULL, 1, '*'), (3000, NULL, 10, 'V'), (3000, NULL, 20, 'V'),
	(3001, NULL, 1, '*'), (3001, NULL, 10, 'V'), (3001, NULL, 20, 'V'),
	(3002, NULL, 1, '*'), (3002, NULL, 10, 'V'), (3002, NULL, 20, 'V'),
	(3010, NULL, 1, '*'), (3010, NULL, 10, 'V'), (3010, NULL, 20, 'V'),
	(3011, NULL, 1, '*'), (3011, NULL, 10, 'V'), (3011, NULL, 20, 'V'),
	(3012, NULL, 1, '*'), (3012, NULL, 10, 'V'), (3012, NULL, 20, 'V'),
	(3013, NULL, 1, '*'), (3013, NULL, 10, 'V'),
	(3014, NULL, 1, '*'), (3014, NULL, 10, 'V'),
	(3015, NULL, 1, '*'), (3015, NULL, 10, 'V');

INSERT INTO dbo."tSys_Views" ("ViewID", "ViewGuid", "PackageID", "Name", "Path", "Description", "IsActive",
	"IsAdmin", "IsSystem") VALUES
	(3000, gen_random_uuid(), 1, 'SignInView', 'Sys/UI/Web/Views/SignInView.ascx', 'Sign in', true, false, true),
	(3001, gen_random_uuid(), 1, 'SignIn2View', 'Sys/UI/Web/Views/SignIn2View.ascx', 'Sign in or sign up', true, false,
	true),
	(3011, gen_random_uuid(), 1, 'SignUpCRMView', 'Sys/UI/Web/Views/SignUpCRMView.ascx', 'Sign up a CRM account', true,
	false, true),
	(3012, gen_random_uuid(), 1, 'SignUpPMSView', 'Sys/UI/Web/Views/SignUpPMSView.ascx', 'Sign up a hotel', true,
	false, true);

-- One view in the middle section (2) of each work area; the content views (ViewID 1) keep their html below.
INSERT INTO dbo."tSys_WorkAreaViews" ("WorkAreaViewID", "WorkAreaViewGuid", "WorkAreaID", "Name", "SectionID",
	"ViewTemplateID", "ViewOrder", "ViewID", "ShowHeader", "ShowHeaderTitle", "ShowBody", "ShowFooter", "ShowPrint",
	"ShowMove", "ShowHelp", "ShowHelpDoc", "ShowRequest", "ShowConfig", "HasCustomSettings", "DefaultCulture",
	"EnableLocalization", "EnableLog", "EnableValidation", "Width", "Height", "Version", "FilterByApplication",
	"FilterByContext") VALUES
	(3000, gen_random_uuid(), 3000, 'SignIn', 2, 1, 1, 3000, false, false, true, false, false, false, false, false,
	false, false, false, 'en', false, false, false, 400, 300, 1, false, false),
	(3001, gen_random_uuid(), 3001, 'SignInSignUp', 2, 1, 1, 3001, false, false, true, false, false, false, false,
	false, false, false, false, 'en', false, false, false, 800, 600, 1, false, false),
	(3002, gen_random_uuid(), 3002, 'RecoverPassword', 2, 1, 1, 1, false, false, true, false, false, false, false,
	false, false, false, false, 'en', true, false, false, 800, 200, 1, false, false),
	(3011, gen_random_uuid(), 3011, 'SignUpCRM', 2, 1, 1, 3011, false, false, true, false, false, false, false, false,
	false, false, false, 'en', false, false, false, 800, 600, 1, false, false),
	(3012, gen_random_uuid(), 3012, 'SignUpPMS', 2, 1, 1, 3012, false, false, true, false, false, false, false, false,
	false, false, false, 'en', false, false, false, 800, 600, 1, false, false),
	(3013, gen_random_uuid(), 3013, 'MembersWelcome', 2, 1, 1, 1, false, false, true, false, false, false, false,
	false, false, false, false, 'en', true, false, false, 800, 200, 1, false, false),
	(3014, gen_random_uuid(), 3014, 'MembersNews', 2, 1, 1, 1, false, false, true, false, false, false, false,
	false, false, false, false, 'en', true, false, false, 800, 200, 1, false, false);

-- The work area Templates, that the account rents (web.config's SylaVan/Accounts; RentSign above its XView): the
-- XView of the message templates (view type 1000 and document of 960_xviews_seed.sql).
INSERT INTO dbo."tSys_WorkAreaViews" ("WorkAreaViewID", "WorkAreaViewGuid", "WorkAreaID", "Name", "SectionID",
	"ViewTemplateID", "ViewOrder", "ViewID", "ShowHeader", "ShowHeaderTitle", "ShowBody", "ShowFooter", "ShowPrint",
	"ShowMove", "ShowHelp", "ShowHelpDoc", "ShowRequest", "ShowConfig", "HasCustomSettings", "DefaultCulture",
	"EnableLocalization", "EnableLog", "EnableValidation", "Width", "Height", "Version", "FilterByApplication",
	"FilterByContext", "ConfigPath") VALUES
	(3015, gen_random_uuid(), 3015, 'MessageTemplates', 2, 1, 1, 1000, false, false, true, false, false, false, false,
	false, false, false, false, 'en', false, false, false, 960, 0, 1, false, false,
	'\Sys\UI\Views\MessageTemplates\MessageTemplates.xml');

INSERT INTO dbo."tSys_WorkAreaViewAuths" ("WorkAreaViewID", "ApplicationID", "RoleID", "AuthType") VALUES
	(3000, NULL, 1, '*'), (3000, NULL, 10, 'VV'), (3000, NULL, 20, 'VV'),
	(3001, NULL, 1, '*'), (3001, NULL, 10, 'VV'), (3001, NULL, 20, 'VV'),
	(3002, NULL, 1, '*'), (3002, NULL, 10, 'VV'), (3002, NULL, 20, 'VV'),
	(3011, NULL, 1, '*'), (3011, NULL, 10, 'VV'), (3011, NULL, 20, 'VV'),
	(3012, NULL, 1, '*'), (3012, NULL, 10, 'VV'), (3012, NULL, 20, 'VV'),
	(3013, NULL, 1, '*'), (3013, NULL, 10, 'VV'),
	(3014, NULL, 1, '*'), (3014, NULL, 10, 'VV'),
	(3015, NULL, 1, '*'), (3015, NULL, 10, 'V*');

-- Html-encoded, as ContentView decodes it; localized views read the current language, else their default one.
INSERT INTO dbo."tSys_ViewData" ("ApplicationID", "WorkAreaViewID", "Culture", "Version", "Type", "Data") VALUES
	(1, 3002, 'en', 1, 0, '&lt;p&gt;To get a new password, write to the administrator at admin@localhost from the e-mail address you signed up with.&lt;/p&gt;'),
	(1, 3002, 'es', 1, 0, '&lt;p&gt;Para obtener una contrase&amp;ntilde;a nueva, escriba al administrador a admin@localhost desde la direcci&amp;oacute;n con la que se registr&amp;oacute;.&lt;/p&gt;'),
	(1, 3013, 'en', 1, 0, '&lt;h2&gt;Members&lt;/h2&gt;&lt;p&gt;Only registered users see this page.&lt;/p&gt;'),
	(1, 3013, 'es', 1, 0, '&lt;h2&gt;Miembros&lt;/h2&gt;&lt;p&gt;Solo los usuarios registrados ven esta p&amp;aacute;gina.&lt;/p&gt;'),
	(1, 3014, 'en', 1, 0, '&lt;h2&gt;News&lt;/h2&gt;&lt;p&gt;Hotels and businesses sign up every day.&lt;/p&gt;'),
	(1, 3014, 'es', 1, 0, '&lt;h2&gt;Noticias&lt;/h2&gt;&lt;p&gt;Hoteles y negocios se registran cada d&amp;iacute;a.&lt;/p&gt;');

-- Home's texts in the menus, bread crumbs and dashboards.
UPDATE dbo."tSys_WorkAreas" SET "TitleLocalizationKey" = 'LCL_WA_HOME', "MenuLocalizationKey" = 'LCL_WA_HOME'
WHERE "WorkAreaID" = 1;

-- The application's cultures (Culture.GetCulturesConfig adds them to SylaVan.Culture.Load; CultureEdit edits them).
UPDATE dbo."tSys_Applications" SET "DefaultCulture" = 'en-US;es-ES' WHERE "ApplicationID" = 1;

INSERT INTO dbo."tSys_Categories" ("CategoryID", "ParentCategoryID", "Description", "Level", "IsActive", "IsPMS",
	"IsCRM", "IsAPP", "IsINS", "IsHLT", "IsFIN", "Order") VALUES
	(3000, NULL, 'Services', 1, true, false, true, true, false, false, false, 1),
	(3001, 3000, 'Consulting', 2, true, false, true, true, false, false, false, 1),
	(3002, 3000, 'Software', 2, true, false, true, true, false, false, false, 2),
	(3003, NULL, 'Retail', 1, true, false, true, true, false, false, false, 2),
	(3004, 3003, 'Food and drink', 2, true, false, true, true, false, false, false, 1),
	(3005, 3003, 'Clothing', 2, true, false, true, true, false, false, false, 2);

INSERT INTO dbo."tSys_Localizations" ("ModuleID", "Culture", "Key", "Value", "Status", "Type") VALUES
	(0, 'en', 'LCL_WAV_SIGNIN_ID', 'User name or e-mail', 0, 0),
	(0, 'en', 'LCL_WAV_SIGNIN_PASSWORD', 'Password', 0, 0),
	(0, 'en', 'LCL_WAV_SIGNIN_REMEMBER', 'Remember me', 0, 0),
	(0, 'en', 'LCL_WAV_SIGNIN_SIGNIN', 'Sign in', 0, 0),
	(0, 'en', 'LCL_WAV_SIGNIN_FAILED', 'The sign in failed', 0, 0),
	(0, 'en', 'LCL_WAV_SIGNIN_SIGNUP', 'Sign up', 0, 0),
	(0, 'en', 'LCL_WAV_SIGNIN_FORGOT_PASSWORD', 'Forgot your password?', 0, 0),
	(0, 'en', 'LCL_SIGN_IN_HEADER', 'Sign in', 0, 0),
	(0, 'en', 'LCL_SIGN_UP_HEADER', 'New here? Sign up', 0, 0),
	(0, 'en', 'LCL_SIGN_UP_LOCAL_HEADER', 'Sign up', 0, 0),
	(0, 'en', 'LCL_SIGN_UP_EMAIL', 'E-mail', 0, 0),
	(0, 'en', 'LCL_SIGN_UP_USERNAME', 'E-mail', 0, 0),
	(0, 'en', 'LCL_SIGN_UP_PASSWORD1', 'Password', 0, 0),
	(0, 'en', 'LCL_SIGN_UP_PASSWORD2', 'Password again', 0, 0),
	(0, 'en', 'LCL_SIGN_UP_NAME', 'Name', 0, 0),
	(0, 'en', 'LCL_SIGN_UP_LOCAL_BUSINESS_NAME', 'Business name', 0, 0),
	(0, 'en', 'LCL_SIGN_UP_LOCAL_PROPERTY_NAME', 'Hotel name', 0, 0),
	(0, 'en', 'LCL_SIGN_UP_CATEGORY', 'Category', 0, 0),
	(0, 'en', 'LCL_SIGN_UP_CURRENCY', 'Currency', 0, 0),
	(0, 'en', 'LCL_SIGN_UP_COUNTRY', 'Country', 0, 0),
	(0, 'en', 'LCL_SIGN_UP_CITY', 'City', 0, 0),
	(0, 'en', 'LCL_SIGN_UP_TERMS', 'Terms', 0, 0),
	(0, 'en', 'LCL_SIGN_UP_TERMS_DESCRIPTION', 'The service is offered as it is, with no warranty.', 0, 0),
	(0, 'en', 'LCL_SIGN_UP_ACCEPT_TERMS', 'I accept the terms', 0, 0),
	(0, 'en', 'LCL_SIGN_UP_BUTTON', 'Sign up', 0, 0),
	(0, 'en', 'LCL_SIGN_UP_LOCAL_BUTTON', 'Sign up', 0, 0),
	(0, 'en', 'LCL_SIGN_UP_VAL_USERNAME_INVALID', 'Write an e-mail address of 4 to 100 characters.', 0, 0),
	(0, 'en', 'LCL_SIGN_UP_VAL_EMAIL_INVALID', 'Write a valid e-mail address.', 0, 0),
	(0, 'en', 'LCL_SIGN_UP_VAL_PASSWORD1_INVALID', 'Write a password of 1 to 100 characters.', 0, 0),
	(0, 'en', 'LCL_SIGN_UP_VAL_PASSWORD_NOTEQUAL', 'The passwords differ.', 0, 0),
	(0, 'en', 'LCL_SIGN_UP_VAL_NAME_INVALID', 'Write a name of 4 to 100 characters.', 0, 0),
	(0, 'en', 'LCL_SIGN_UP_VAL_CITY_INVALID', 'Write a city of 4 to 100 characters.', 0, 0),
	(0, 'en', 'LCL_SIGN_UP_VAL_ACCEPTTERMS_INVALID', 'The terms must be accepted.', 0, 0),
	(0, 'en', 'LCL_SIGN_UP_VAL_CATEGORY_INVALID', 'Choose a category.', 0, 0),
	(0, 'en', 'LCL_SIGN_UP_VAL_COUNTRY_INVALID', 'Choose a country.', 0, 0),
	(0, 'en', 'LCL_SIGN_UP_VAL_CURRENCY_INVALID', 'Choose a currency.', 0, 0),
	(0, 'en', 'LCL_CULTUREEDIT_BACK', 'Back', 0, 0),
	(0, 'en', 'LCL_CULTUREEDIT_SAVE', 'Save', 0, 0),
	(0, 'en', 'LCL_CULTUREEDIT_MSG_NOT_AUTHENTICATED', 'Sign in as the account''s administrator to choose its languages.', 0, 0),
	(0, 'en', 'LCL_CULTUREEDIT_MSG_NOT_AUTHORIZED', 'Only the account''s administrator chooses its languages.', 0, 0),
	(0, 'en', 'LCL_CULTUREEDIT_MSG_INVALID_CULTURES', 'Choose fewer languages.', 0, 0),
	(0, 'en', 'LCL_CULTUREEDIT_MSG_INVALID_TIMEZONE', 'The time zone is not valid.', 0, 0),
	(0, 'en', 'LCL_HELP', 'Help', 0, 0),
	(0, 'en', 'LCL_FEEDBACK', 'Feedback', 0, 0),
	(0, 'en', 'LCL_SCORE_VOTE', 'Vote', 0, 0),
	(0, 'en', 'LCL_SCORE_DESC', 'Score of the application', 0, 0),
	(0, 'en', 'LCL_WA_HOME', 'Home', 0, 0),
	(0, 'en', 'LCL_WA_SIGNON', 'Sign in', 0, 0),
	(0, 'en', 'LCL_WA_SIGNUP', 'Sign up', 0, 0),
	(0, 'en', 'LCL_WA_RECOVER_PASSWORD', 'Recover your password', 0, 0),
	(0, 'en', 'LCL_WA_SERVICES', 'Services', 0, 0),
	(0, 'en', 'LCL_WA_SERVICES_DESCRIPTION', 'What SylaVan offers', 0, 0),
	(0, 'en', 'LCL_WA_SIGNUP_CRM', 'CRM', 0, 0),
	(0, 'en', 'LCL_WA_SIGNUP_CRM_DESCRIPTION', 'Sign up your business for a CRM application', 0, 0),
	(0, 'en', 'LCL_WA_SIGNUP_PMS', 'Hotels', 0, 0),
	(0, 'en', 'LCL_WA_SIGNUP_PMS_DESCRIPTION', 'Sign up your hotel for a property management application', 0, 0),
	(0, 'en', 'LCL_WA_MEMBERS', 'Members', 0, 0),
	(0, 'en', 'LCL_WA_MEMBERS_DESCRIPTION', 'The pages of the registered users', 0, 0),
	(0, 'en', 'LCL_WA_NEWS', 'News', 0, 0),
	(0, 'en', 'LCL_WA_NEWS_DESCRIPTION', 'What is new for the members', 0, 0),
	(0, 'en', 'LCL_WA_TEMPLATES', 'Templates', 0, 0),
	(0, 'en', 'LCL_WA_TEMPLATES_DESCRIPTION', 'The message templates, a page to rent', 0, 0),
	(0, 'es', 'LCL_WAV_SIGNIN_LOGIN', 'Iniciar sesión', 0, 0),
	(0, 'es', 'LCL_WAV_SIGNIN_ID', 'Usuario o e-mail', 0, 0),
	(0, 'es', 'LCL_WAV_SIGNIN_PASSWORD', 'Contraseña', 0, 0),
	(0, 'es', 'LCL_WAV_SIGNIN_REMEMBER', 'Recordarme', 0, 0),
	(0, 'es', 'LCL_WAV_SIGNIN_SIGNIN', 'Entrar', 0, 0),
	(0, 'es', 'LCL_WAV_SIGNIN_FAILED', 'No se pudo iniciar la sesión', 0, 0),
	(0, 'es', 'LCL_WAV_SIGNIN_SIGNUP', 'Registrarse', 0, 0),
	(0, 'es', 'LCL_WAV_SIGNIN_FORGOT_PASSWORD', '¿Olvidó su contraseña?', 0, 0),
	(0, 'es', 'LCL_HEADER_LOGOFF', 'Cerrar sesión', 0, 0),
	(0, 'es', 'LCL_HEADER_ACCOUNT_MANAGE', 'Cuenta', 0, 0),
	(0, 'es', 'LCL_HEADER_DESIGNER2', 'Diseñador', 0, 0),
	(0, 'es', 'LCL_CULTURESELECTOR_CONFIGURE', 'Idiomas', 0, 0),
	(0, 'es', 'LCL_HELP', 'Ayuda', 0, 0),
	(0, 'es', 'LCL_FEEDBACK', 'Opinión', 0, 0),
	(0, 'es', 'LCL_SCORE_VOTE', 'Votar', 0, 0),
	(0, 'es', 'LCL_SCORE_DESC', 'Puntuación de la aplicación', 0, 0),
	(0, 'es', 'LCL_WA_HOME', 'Inicio', 0, 0),
	(0, 'es', 'LCL_WA_SIGNON', 'Iniciar sesión', 0, 0),
	(0, 'es', 'LCL_WA_SIGNUP', 'Registrarse', 0, 0),
	(0, 'es', 'LCL_WA_RECOVER_PASSWORD', 'Recuperar la contraseña', 0, 0),
	(0, 'es', 'LCL_WA_SERVICES', 'Servicios', 0, 0),
	(0, 'es', 'LCL_WA_SERVICES_DESCRIPTION', 'Lo que ofrece SylaVan', 0, 0),
	(0, 'es', 'LCL_WA_SIGNUP_CRM', 'CRM', 0, 0),
	(0, 'es', 'LCL_WA_SIGNUP_CRM_DESCRIPTION', 'Registre su negocio para una aplicación CRM', 0, 0),
	(0, 'es', 'LCL_WA_SIGNUP_PMS', 'Hoteles', 0, 0),
	(0, 'es', 'LCL_WA_SIGNUP_PMS_DESCRIPTION', 'Registre su hotel para una aplicación de gestión hotelera', 0, 0),
	(0, 'es', 'LCL_WA_MEMBERS', 'Miembros', 0, 0),
	(0, 'es', 'LCL_WA_MEMBERS_DESCRIPTION', 'Las páginas de los usuarios registrados', 0, 0),
	(0, 'es', 'LCL_WA_NEWS', 'Noticias', 0, 0),
	(0, 'es', 'LCL_WA_NEWS_DESCRIPTION', 'Las novedades para los miembros', 0, 0),
	(0, 'es', 'LCL_WA_TEMPLATES', 'Plantillas', 0, 0),
	(0, 'es', 'LCL_WA_TEMPLATES_DESCRIPTION', 'Las plantillas de mensajes, una página de alquiler', 0, 0)
ON CONFLICT DO NOTHING;
