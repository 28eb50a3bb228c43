/*
 * OperationManager.js: the operations of an XView (registered by SylaVan.Core.Web.XViews.ScriptManager, key
 * XView0080). The operation buttons of a region call Execute (XViews.Operations.OperationManager writes the
 * call): their validators are checked (ValidatorManager.js), then the view's fields are posted with the
 * operation's service to the services page (_$ServiceServerURL, WorkAreas/Services.aspx, which runs
 * ServiceEngine.Execute and answers with the ServiceResponse as XML), and the values of the answer go into
 * the fields of their regions. Links of operations and grids open their target (OpenLink, Follow).
 */

function OperationManager(view) {
    this.view = view;
    this.actions = {};
}

// A script to run after the operation's service succeeded (an operation with a link: Oper_Popup_<ID>()).
OperationManager.prototype.AddAction = function (operationID, script) {
    this.actions[operationID] = script;
};

// Runs the operation's service. arguments: "&serviceID=...&servicePath=...&regionID=...&serviceData=...",
// url-encoded once more.
OperationManager.prototype.Execute = function (operationID, regionClientID, unused1, unused2, serviceArguments) {
    if (!this.view.validatorManager.Validate(operationID)) {
        return false;
    }
    var query = decodeURIComponent(serviceArguments.replace(/\+/g, ' '));
    var manager = this;
    this.RunService(query, function (response) {
        manager.Show(response);
        if (!response.hasExceptions && !response.sysMessage && manager.actions[operationID]) {
            eval(manager.actions[operationID]);
        }
    });
    return false;
};

// An operation run by the event of a field or operation (Region.SetEvents): the same as a click.
OperationManager.prototype.Event = function (operationID, regionClientID, unused1, unused2, serviceArguments) {
    return this.Execute(operationID, regionClientID, unused1, unused2, serviceArguments);
};

// Posts the view's data, the service query ("&serviceID=...") and the view's fields to the services page;
// done gets the answer: { hasExceptions, message, data (the <ServiceData> document or null), sysMessage }.
OperationManager.prototype.RunService = function (serviceQuery, done) {
    var view = this.view;
    var body = [];
    var pairs = view.viewData.split('&');
    for (var i = 0; i < pairs.length; i++) {
        var at = pairs[i].indexOf('=');
        if (at > 0) {
            body.push(pairs[i].substring(0, at) + '=' + encodeURIComponent(pairs[i].substring(at + 1)));
        }
    }
    var fields = view.SerializeFields();
    var url = typeof _$ServiceServerURL !== 'undefined' ? _$ServiceServerURL : view.systemWebPath + '/UI/Web/WorkAreas/Services.aspx';
    view.ShowMessage(typeof _$WaitMessage !== 'undefined' ? _$WaitMessage : '');
    XView.Send(url, body.join('&') + serviceQuery + (fields !== '' ? '&' + fields : ''), function (text, status) {
        var response = { hasExceptions: true, message: 'HTTP ' + status, data: null, sysMessage: '' };
        if (status === 200) {
            var xml = new DOMParser().parseFromString(text, 'text/xml');
            response.hasExceptions = OperationManager.Text(xml, 'HasExceptions') === 'true';
            response.message = OperationManager.Text(xml, 'Message');
            var data = OperationManager.Text(xml, 'XmlData');
            if (data !== '') {
                response.data = new DOMParser().parseFromString(data, 'text/xml');
            }
        }
        done(response);
    });
};

// The text of the first element of that name in an XML document, or ''.
OperationManager.Text = function (xml, name) {
    var elements = xml.getElementsByTagName(name);
    return elements.length > 0 ? (elements[0].textContent || '') : '';
};

// Shows a service's answer: its message in the view's messages, its values in the fields. The rows of a
// table fill the fields of the region that ColsData names for each column (the first row); the output
// values (ReturnResultValues) fill the field and region they name.
OperationManager.prototype.Show = function (response) {
    var view = this.view;
    view.ShowMessage(response.message);
    if (!response.data) {
        return;
    }
    var rowData = response.data.getElementsByTagName('RowData')[0];
    var colsData = response.data.getElementsByTagName('ColsData')[0];
    if (!rowData) {
        return;
    }
    var done = {};
    for (var node = rowData.firstChild; node; node = node.nextSibling) {
        if (node.nodeType !== 1) {
            continue;
        }
        if (node.nodeName === 'ReturnResultValues') {
            var field = OperationManager.Text(node, 'ParameterOutputField');
            var value = OperationManager.Text(node, 'ParameterValue');
            if (field !== '') {
                if (field === 'SYSMESSAGE') {
                    response.sysMessage = value;
                }
                XView.SetValue(view.GetField(OperationManager.Text(node, 'ParameterRegion'), field), value);
            }
            continue;
        }
        if (done[node.nodeName]) {
            continue;
        }
        done[node.nodeName] = true;
        var columns = colsData ? colsData.getElementsByTagName(node.nodeName)[0] : null;
        var cols = columns ? columns.getElementsByTagName('Col') : [];
        for (var c = 0; c < cols.length; c++) {
            var id = cols[c].getAttribute('ID');
            var element = node.getElementsByTagName(id)[0];
            XView.SetValue(view.GetField(cols[c].getAttribute('RegionID') || 'Form1', id), element ? (element.textContent || '') : '');
        }
    }
};

// An operation's link (OperationManager.GetOperationLinkScript): copies the view's fields named by copyData
// ("FromField#ToField;...") to the target.
OperationManager.prototype.OpenLink = function (applicationID, moduleName, workAreaName, viewName, regionID, serviceID, type,
        copyData, features, title, height, width, windowType, closeType) {
    var values = [];
    var pairs = copyData.split(';');
    for (var i = 0; i < pairs.length; i++) {
        var pair = pairs[i].split('#');
        if (pair.length < 2 || pair[0] === '_sfr') {
            continue;
        }
        var from = pair[0].split('_');
        var element = this.view.GetField(from[1], from.slice(2).join('_'));
        values.push({ to: pair[1], value: XView.GetValue(element) });
    }
    this.Follow({ applicationID: applicationID, moduleName: moduleName, workAreaName: workAreaName, viewName: viewName,
        regionID: regionID, serviceID: serviceID, type: type, features: features, title: title }, values);
    return false;
};

// Opens a link's target with the copied values: the work area (saas.aspx) in this window for "self", or the
// target view alone (View.aspx) in a new window for the other types. The values go as "_<field unique ID>"
// query values (XView copies them into its fields) and RegionID/SvcID name the service that the target region
// runs with them.
OperationManager.prototype.Follow = function (link, values) {
    var self = link.type === 'self' || link.type === '';
    var page = self ? this.view.rawWebPath + '/saas.aspx' : this.view.systemWebPath + '/UI/Web/WorkAreas/View.aspx';
    var query = ['aid=' + encodeURIComponent(link.applicationID), 'ModuleName=' + encodeURIComponent(link.moduleName),
        'WorkAreaName=' + encodeURIComponent(link.workAreaName)];
    if (!self) {
        query.push('ViewName=' + encodeURIComponent(link.viewName));
    }
    if (link.regionID && link.serviceID) {
        query.push('RegionID=' + encodeURIComponent(link.regionID), 'SvcID=' + encodeURIComponent(link.serviceID));
    }
    for (var i = 0; i < values.length; i++) {
        query.push('_' + encodeURIComponent(values[i].to) + '=' + encodeURIComponent(values[i].value));
    }
    var url = page + '?' + query.join('&');
    if (self) {
        window.location.href = url;
    } else {
        window.open(url, '_blank', link.features || 'width=800,height=600,resizable=yes,scrollbars=yes');
    }
};
