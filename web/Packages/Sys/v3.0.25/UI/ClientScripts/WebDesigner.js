// The web designer's page script (UI/Web/WorkAreas/Administration/WebDesigner.aspx, 003 WebDesigner.ascx.cs).
// The page's tree nodes call NH(path, fileUrl, value, text): the node's document goes into UpdateViewTrigger as
// "path;fileUrl;value" and the page posts back, so the server puts the document in the edit box. Save and Delete
// post the edit box's text (the edit area's when it is there) in the hidden field that the server reads.
var SylaVan = SylaVan || {};
SylaVan.Ajax = SylaVan.Ajax || {};
SylaVan.Ajax.Sys = SylaVan.Ajax.Sys || {};

SylaVan.Ajax.Sys.WebDesigner = function () {
    SylaVan.Ajax.Sys.WebDesigner.current = this;
};

SylaVan.Ajax.Sys.WebDesigner.prototype = {
    set_applicationGuid: function (value) { this.applicationGuid = value; },
    set_servicePath: function (value) { this.servicePath = value; },
    set_pathBox: function (id) { this.pathBox = document.getElementById(id); },
    set_editBox: function (id) { this.editBox = document.getElementById(id); },
    set_editHiddenBox: function (id) { this.editHiddenBox = document.getElementById(id); },
    set_updateViewTrigger: function (id) { this.updateViewTrigger = document.getElementById(id); },
    set_updateNavTrigger: function (id) { this.updateNavTrigger = document.getElementById(id); },

    // The source viewer shows the edited text as it will be saved.
    set_sourceViewer: function (id) {
        this.sourceViewer = document.getElementById(id);
        if (this.sourceViewer && this.editBox) {
            var pre = document.createElement('pre');
            pre.appendChild(document.createTextNode(this.get_text()));
            this.sourceViewer.appendChild(pre);
        }
    },

    set_saveButton: function (id) {
        var designer = this;
        var button = document.getElementById(id);
        if (button) {
            button.onclick = function () { designer.copyText(); return true; };
        }
    },

    set_deleteButton: function (id) {
        var designer = this;
        var button = document.getElementById(id);
        if (button) {
            button.onclick = function () {
                if (!confirm('Delete ' + designer.updateViewTrigger.value.split(';')[1] + '?')) { return false; }
                designer.copyText();
                return true;
            };
        }
    },

    // The text being edited: the edit area's when it replaced the text area.
    get_text: function () {
        if (typeof (editAreaLoader) != 'undefined' && editAreaLoader.getValue) {
            return editAreaLoader.getValue(this.editBox.id);
        }
        return this.editBox.value;
    },

    copyText: function () {
        this.editHiddenBox.value = this.get_text();
    },

    // Selects a tree node's document and posts back to load it.
    select: function (path, fileUrl, value, text) {
        if (this.pathBox) { this.pathBox.innerHTML = text; }
        this.updateViewTrigger.value = path + ';' + fileUrl + ';' + value;
        this.updateViewTrigger.form.submit();
    }
};

function NH(path, fileUrl, value, text) {
    var decode = function (s) { return decodeURIComponent((s || '').replace(/\+/g, ' ')); };
    SylaVan.Ajax.Sys.WebDesigner.current.select(decode(path), decode(fileUrl), decode(value), text);
}
