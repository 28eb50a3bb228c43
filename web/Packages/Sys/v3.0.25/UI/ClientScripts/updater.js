/*
 * updater.js: the browser's part of Update.aspx (registered under the key UPDATE; the page writes
 * "var updater = new Updater(...); updater.Initialize();" and binds "updater.Update()" to its update button).
 * Update asks the master service (Master.asmx, called as a script service) to apply the updates, then shows
 * the update's status page (GetUpdateStatus) in the message panel every two seconds until the service
 * answers that the update is over.
 */
function Updater(applicationGuid, updaterGuid, serviceUrl, messagesID, confirmText, updateButtonID, exitButtonID, webPath) {
    this.applicationGuid = applicationGuid;
    this.updaterGuid = updaterGuid;
    this.serviceUrl = serviceUrl;
    this.messagesID = messagesID;
    this.confirmText = confirmText;
    this.updateButtonID = updateButtonID;
    this.exitButtonID = exitButtonID;
    this.webPath = webPath;
    this.running = false;
}

// Nothing runs until the update button is pressed; the exit button is given back when an update ends.
Updater.prototype.Initialize = function () {
    this.running = false;
};

// Calls a method of the master service with JSON and hands the answer's "d" to done.
Updater.prototype.Call = function (method, done) {
    var request = new XMLHttpRequest();
    request.open('POST', this.serviceUrl + '/' + method, true);
    request.setRequestHeader('Content-Type', 'application/json; charset=utf-8');
    request.onreadystatechange = function () {
        if (request.readyState === 4) {
            done(request.status === 200 ? JSON.parse(request.responseText).d : { Message: request.statusText, NextStep: 'ERROR' });
        }
    };
    request.send(JSON.stringify({ applicationGuid: this.applicationGuid, updaterGuid: this.updaterGuid }));
};

Updater.prototype.Show = function (message) {
    var panel = document.getElementById(this.messagesID);
    if (panel && message) {
        panel.style.display = '';
        panel.innerHTML = message;
    }
};

Updater.prototype.SetButtons = function (enabled) {
    var ids = [this.updateButtonID, this.exitButtonID];
    for (var i = 0; i < ids.length; i++) {
        var button = document.getElementById(ids[i]);
        if (button) {
            button.disabled = !enabled;
        }
    }
};

Updater.prototype.Update = function () {
    if (this.running || (this.confirmText && !window.confirm(this.confirmText))) {
        return;
    }
    var self = this;
    this.running = true;
    this.SetButtons(false);
    this.Poll();
    this.Call('Update', function (answer) {
        self.running = false;
        self.Show(answer.Message);
        self.SetButtons(true);
    });
};

Updater.prototype.Poll = function () {
    var self = this;
    window.setTimeout(function () {
        if (!self.running) {
            return;
        }
        self.Call('GetUpdateStatus', function (answer) {
            self.Show(answer.Message);
            self.Poll();
        });
    }, 2000);
};
