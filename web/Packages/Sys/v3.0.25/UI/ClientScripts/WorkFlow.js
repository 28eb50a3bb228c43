/*
 * WorkFlow.js: the client side of the workflows (registered by SylaVan.Core.Web.WorkFlows.ScriptManager and the
 * WorkFlow page, key XView0200). ScriptManager writes "var $WF$<ID> = new WorkFlow(...)" and one function
 * Step_<workflow>_<activity>_<step> a step holding its Evaluate script; the step buttons of the activity
 * (WorkFlows.Activity) call ExecuteStep. The page shows one activity: its view (an XView, the client object
 * "$<VIEWID>") and its step buttons. A step runs when its Evaluate script gives no false; by its Type it
 *   next / previous   goes to the next / previous enabled activity (in the document's order),
 *   operation         runs the operation OperationID of the activity's view (its button), on this activity,
 *   <activity ID>     goes to that activity.
 * Going to an activity loads this page again with StartActivityID and the step's data copies, each the value of
 * a field of this activity's view as "_<ViewID>_<RegionID>_<FieldID>" of the other (XView copies them into its
 * fields).
 */

// activitiesRaw (url-encoded): "ID#ViewID#ViewPath#ConfigPath#steps#Enable;..." with steps
// "StepID@EvaluateFunction@Type@OperationID@copies|...", copies "From*To.From*To" of field unique IDs.
function WorkFlow(clientID, workFlowID, viewName, workFlowClientID, activeViewClientID, statusClientID, messagesClientID,
        startActivityID, activitiesRaw, viewServiceUrl, workFlowPath, configPath) {
    this.clientID = clientID;
    this.workFlowID = workFlowID;
    this.viewName = viewName;
    this.workFlowClientID = workFlowClientID;
    this.activeViewClientID = activeViewClientID;
    this.statusClientID = statusClientID;
    this.messagesClientID = messagesClientID;
    this.viewServiceUrl = WorkFlow.Decode(viewServiceUrl);
    this.workFlowPath = workFlowPath;
    this.configPath = WorkFlow.Decode(configPath);
    this.activities = [];
    this.activityIndex = {};
    var items = WorkFlow.Decode(activitiesRaw).split(';');
    for (var i = 0; i < items.length; i++) {
        var parts = items[i].split('#');
        if (parts.length < 6) {
            continue;
        }
        var activity = { id: parts[0], viewID: parts[1], path: parts[2], configPath: parts[3], enable: parts[5] !== 'False', steps: {} };
        var steps = parts[4].split('|');
        for (var s = 0; s < steps.length; s++) {
            var step = steps[s].split('@');
            if (step.length < 5) {
                continue;
            }
            var copies = [];
            var pairs = step[4] === '' ? [] : step[4].split('.');
            for (var c = 0; c < pairs.length; c++) {
                var pair = pairs[c].split('*');
                copies.push({ from: pair[0], to: pair[1] });
            }
            activity.steps[step[0]] = { id: step[0], evaluate: step[1], type: step[2], operationID: step[3], copies: copies };
        }
        this.activityIndex[activity.id] = this.activities.length;
        this.activities.push(activity);
        WorkFlow.ViewOf(activity);
    }
    this.activeActivityID = startActivityID;
    var workFlow = this;
    WorkFlow.OnLoad(function () { workFlow.ShowStatus(); });
}

WorkFlow.Decode = function (value) {
    return decodeURIComponent((value || '').replace(/\+/g, ' '));
};

WorkFlow.OnLoad = function (action) {
    if (window.addEventListener) {
        window.addEventListener('load', action, false);
    } else if (window.attachEvent) {
        window.attachEvent('onload', action);
    }
};

// activity.view: the client object of the activity's view ("$<VIEWID>", XViews.ScriptManager), once it is written.
WorkFlow.ViewOf = function (activity) {
    var name = '$' + activity.viewID.replace(/\./g, '_').toUpperCase();
    try {
        Object.defineProperty(activity, 'view', { get: function () { return window[name]; } });
    } catch (e) {
        activity.view = window[name];
    }
};

WorkFlow.prototype.GetActivity = function (activityID) {
    var index = this.activityIndex[activityID];
    return index === undefined ? null : this.activities[index];
};

WorkFlow.prototype.ActiveActivity = function () {
    return this.GetActivity(this.activeActivityID);
};

// Shows html in the workflow's messages panel.
WorkFlow.prototype.ShowMessage = function (html) {
    var panel = document.getElementById(this.messagesClientID);
    if (panel) {
        panel.innerHTML = html;
    }
};

// Writes the place of the active activity among the enabled ones ("2 / 3 Body") in the status element.
WorkFlow.prototype.ShowStatus = function () {
    var status = document.getElementById(this.statusClientID);
    var active = this.ActiveActivity();
    if (!status || !active) {
        return;
    }
    var position = 0;
    var count = 0;
    for (var i = 0; i < this.activities.length; i++) {
        if (this.activities[i].enable) {
            count++;
            if (this.activities[i] === active) {
                position = count;
            }
        }
    }
    status.innerHTML = position + ' / ' + count + ' ' + active.id;
};

// Runs step stepID of the active activity (the step buttons' onclick).
WorkFlow.prototype.ExecuteStep = function (button, stepID) {
    var activity = this.ActiveActivity();
    var step = activity ? activity.steps[stepID] : null;
    if (!step) {
        this.ShowMessage('The step ' + stepID + ' is not one of this activity.');
        return false;
    }
    this.ShowMessage('');
    var evaluate = window[step.evaluate];
    if (typeof evaluate === 'function' && evaluate.call(this) === false) {
        return false;
    }
    switch (step.type.toLowerCase()) {
        case 'operation':
            this.RunOperation(activity, step.operationID);
            break;
        case 'next':
            this.GoTo(this.Neighbour(activity, 1), activity, step);
            break;
        case 'previous':
            this.GoTo(this.Neighbour(activity, -1), activity, step);
            break;
        default:
            this.GoTo(this.GetActivity(step.type), activity, step);
            break;
    }
    return false;
};

// The enabled activity after (direction 1) or before (-1) the given one, or null.
WorkFlow.prototype.Neighbour = function (activity, direction) {
    for (var i = this.activityIndex[activity.id] + direction; i >= 0 && i < this.activities.length; i += direction) {
        if (this.activities[i].enable) {
            return this.activities[i];
        }
    }
    return null;
};

// Runs an operation of the activity's view: its button (an XView writes every operation's button, hidden when the
// activity shows no operations) is clicked.
WorkFlow.prototype.RunOperation = function (activity, operationID) {
    var root = document.getElementById(this.workFlowClientID) || document;
    var inputs = root.getElementsByTagName('input');
    var call = "Execute('" + operationID + "'";
    for (var i = 0; i < inputs.length; i++) {
        var onclick = inputs[i].getAttribute('onclick') || '';
        if (onclick.indexOf(call) > -1 || (inputs[i].id && inputs[i].id.substring(inputs[i].id.length - operationID.length - 1) === '_' + operationID)) {
            inputs[i].click();
            return;
        }
    }
    this.ShowMessage('The operation ' + operationID + ' is not in the view of ' + activity.id + '.');
};

// Loads this page again on the target activity with the step's copies of the active view's fields.
WorkFlow.prototype.GoTo = function (target, activity, step) {
    if (!target) {
        this.ShowMessage('There is no activity to go to.');
        return;
    }
    var query = [];
    var search = window.location.search.replace(/^\?/, '').split('&');
    for (var i = 0; i < search.length; i++) {
        var key = search[i].split('=')[0];
        if (search[i] !== '' && key !== 'StartActivityID' && key.charAt(0) !== '_') {
            query.push(search[i]);
        }
    }
    query.push('StartActivityID=' + encodeURIComponent(target.id));
    var view = activity.view;
    for (var c = 0; c < step.copies.length; c++) {
        var from = step.copies[c].from.split('_');
        var element = view ? view.GetField(from[1], from.slice(2).join('_')) : null;
        query.push('_' + encodeURIComponent(step.copies[c].to) + '=' + encodeURIComponent(XView.GetValue(element)));
    }
    window.location.href = window.location.pathname + '?' + query.join('&');
};
