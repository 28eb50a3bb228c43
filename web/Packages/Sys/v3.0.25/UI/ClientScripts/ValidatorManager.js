/*
 * ValidatorManager.js: the validators of an XView's operations (registered by
 * SylaVan.Core.Web.XViews.ScriptManager, key XView0060). ScriptManager writes rawOperationValidators
 * ("OperationID#REGIONID#FIELDID#required#validateType;...", OperationManager.GetOperationSerializedValidators)
 * and rawValidatorMessages ("type#url-encoded message;...": int, decimal, shortdate, longdate, currency, email,
 * list, isrequired), then Initialize. An operation runs only when its validators pass; otherwise the view's
 * message of each failing field is shown beside the field and in the view's messages.
 */

function ValidatorManager(view) {
    this.view = view;
    this.rawOperationValidators = '';
    this.rawValidatorMessages = '';
    this.validators = [];
    this.messages = {};
    this.shown = [];
}

ValidatorManager.prototype.Initialize = function (cleanText, cleanImageUrl) {
    this.cleanText = cleanText;
    var items = this.rawOperationValidators.split(';');
    for (var i = 0; i < items.length; i++) {
        var parts = items[i].split('#');
        if (parts.length === 5) {
            this.validators.push({ operationID: parts[0], regionID: parts[1], fieldID: parts[2], required: parts[3] === '1', validateType: parts[4] === '1' });
        }
    }
    var messages = this.rawValidatorMessages.split(';');
    for (var j = 0; j < messages.length; j++) {
        var at = messages[j].indexOf('#');
        if (at > 0) {
            this.messages[messages[j].substring(0, at)] = decodeURIComponent(messages[j].substring(at + 1).replace(/\+/g, ' '));
        }
    }
};

// The region of the view whose ID is regionID in any case.
ValidatorManager.prototype.Region = function (regionID) {
    for (var id in this.view.regions) {
        if (id.toUpperCase() === regionID.toUpperCase()) {
            return this.view.regions[id];
        }
    }
    return null;
};

// Checks the fields of an operation: required fields must have a value, and a value must fit the field's
// type. Shows the message of each failing field; true when all pass.
ValidatorManager.prototype.Validate = function (operationID) {
    this.Clean();
    var failures = [];
    for (var i = 0; i < this.validators.length; i++) {
        var validator = this.validators[i];
        if (validator.operationID !== operationID) {
            continue;
        }
        var element = this.view.GetField(validator.regionID, validator.fieldID);
        if (!element) {
            continue;
        }
        var value = XView.GetValue(element).replace(/^\s+|\s+$/g, '');
        var region = this.Region(validator.regionID);
        var type = region ? region.FieldType(validator.fieldID) : 'text';
        var failed = null;
        if (validator.required && value === '') {
            failed = 'isrequired';
        } else if (validator.validateType && value !== '' && !ValidatorManager.Fits(type, value)) {
            failed = type;
        }
        if (failed !== null) {
            failures.push(this.Show(element, this.messages[failed] || failed));
        }
    }
    if (failures.length > 0) {
        this.view.ShowMessage('<span class="XV_Error">' + failures.join('<br />') + '</span>' +
            (this.cleanText ? ' <a href="#" onclick="' + this.view.clientID + '.validatorManager.Clean();' + this.view.clientID + '.ShowMessage(\'\');return false;">' + this.cleanText + '</a>' : ''));
        return false;
    }
    return true;
};

// Whether a value fits a field type (int, decimal, currency, percentage, shortdate, email; others always).
ValidatorManager.Fits = function (type, value) {
    var decimalSeparator = typeof _$CurrentCultureDecimalSeparator !== 'undefined' ? _$CurrentCultureDecimalSeparator : '.';
    var groupSeparator = typeof _$CurrentCultureNumberGroupSeparator !== 'undefined' ? _$CurrentCultureNumberGroupSeparator : ',';
    var plain = value.split(groupSeparator).join('');
    switch (type) {
        case 'int':
            return /^[-+]?\d+$/.test(plain);
        case 'decimal':
        case 'currency':
        case 'percentage':
            return new RegExp('^[-+]?\\d*(\\' + decimalSeparator + '\\d+)?%?$').test(plain) && /\d/.test(plain);
        case 'shortdate':
            return /^\d{1,4}[\/\.\-]\d{1,2}[\/\.\-]\d{1,4}$/.test(value);
        case 'email':
            return /^[^@\s]+@[^@\s]+\.[^@\s]+$/.test(value);
        default:
            return true;
    }
};

// Marks the field and writes the message beside it; gives back "<field header>: <message>".
ValidatorManager.prototype.Show = function (element, message) {
    var note = document.createElement('span');
    note.className = 'XV_Error';
    note.innerHTML = message;
    element.parentNode.insertBefore(note, element.nextSibling);
    element.className = (element.className + ' XV_Invalid').replace(/^\s+/, '');
    this.shown.push({ element: element, note: note });
    var header = document.getElementById(element.id + '_H');
    return (header ? (header.textContent || header.innerText) + ': ' : '') + message;
};

// Removes the messages of the last check.
ValidatorManager.prototype.Clean = function () {
    for (var i = 0; i < this.shown.length; i++) {
        var item = this.shown[i];
        if (item.note.parentNode) {
            item.note.parentNode.removeChild(item.note);
        }
        item.element.className = item.element.className.replace(/\s*XV_Invalid/g, '');
    }
    this.shown = [];
};
