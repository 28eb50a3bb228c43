/*
 * LookupManager.js: the lookup fields of an XView (registered by SylaVan.Core.Web.XViews.ScriptManager, key
 * XView0090). A lookup field (XViews.Forms.Fields.Lookup) calls Lookup on each key it takes: from threshold
 * characters on, its service runs with the view's fields (OperationManager.RunService) and the rows of the
 * answer are listed under the field; a chosen row is copied into the view's fields by the lookup's output copy
 * ("FromField#ToField;...", the from field naming a column of the answer). Its button calls Lookup2.
 */

function LookupManager(view) {
    this.view = view;
    this.calls = {};
}

LookupManager.prototype.Lookup = function (inputID, showList, threshold, serviceQuery, outputCopy, imageUp, imageDown, regionID, e) {
    this.calls[inputID] = { serviceQuery: serviceQuery, outputCopy: decodeURIComponent(outputCopy.replace(/\+/g, ' ')) };
    var input = document.getElementById(inputID);
    if (!input || input.value.length < threshold) {
        this.Close(inputID);
        return;
    }
    this.Run(inputID);
};

// The lookup's button: runs the lookup of its field (the button's ID is the field's ID and "_").
LookupManager.prototype.Lookup2 = function (imageID) {
    var inputID = imageID.substring(0, imageID.length - 1);
    if (this.calls[inputID]) {
        this.Run(inputID);
    }
};

LookupManager.prototype.Run = function (inputID) {
    var manager = this;
    var call = this.calls[inputID];
    this.view.operationManager.RunService('&' + call.serviceQuery, function (response) {
        manager.view.ShowMessage(response.hasExceptions ? response.message : '');
        manager.List(inputID, response.data);
    });
};

// Lists the rows of the answer's first table under the field.
LookupManager.prototype.List = function (inputID, data) {
    this.Close(inputID);
    var rowData = data ? data.getElementsByTagName('RowData')[0] : null;
    if (!rowData) {
        return;
    }
    var input = document.getElementById(inputID);
    var list = document.createElement('div');
    list.id = inputID + '_LL';
    list.className = 'XV_Lookup';
    var manager = this;
    var table = null;
    for (var node = rowData.firstChild; node; node = node.nextSibling) {
        if (node.nodeType !== 1 || node.nodeName === 'ReturnResultValues' || (table !== null && node.nodeName !== table)) {
            continue;
        }
        table = node.nodeName;
        var texts = [];
        for (var col = node.firstChild; col; col = col.nextSibling) {
            if (col.nodeType === 1) {
                texts.push(col.textContent || '');
            }
        }
        var item = document.createElement('div');
        item.className = 'XV_LookupItem';
        item.appendChild(document.createTextNode(texts.join(' - ')));
        (function (row) {
            item.onclick = function () { manager.Choose(inputID, row); };
        })(node);
        list.appendChild(item);
    }
    input.parentNode.appendChild(list);
};

// Copies the chosen row into the view's fields.
LookupManager.prototype.Choose = function (inputID, row) {
    var pairs = this.calls[inputID].outputCopy.split(';');
    for (var i = 0; i < pairs.length; i++) {
        var pair = pairs[i].split('#');
        if (pair.length < 2) {
            continue;
        }
        var column = pair[0].substring(pair[0].lastIndexOf('_') + 1);
        var to = pair[1].split('_');
        var value = row.getElementsByTagName(column)[0];
        XView.SetValue(this.view.GetField(to[1], to.slice(2).join('_')), value ? (value.textContent || '') : '');
    }
    this.Close(inputID);
};

LookupManager.prototype.Close = function (inputID) {
    var list = document.getElementById(inputID + '_LL');
    if (list) {
        list.parentNode.removeChild(list);
    }
};
