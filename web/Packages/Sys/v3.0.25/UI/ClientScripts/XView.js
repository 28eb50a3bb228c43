/*
 * XView.js: the client side of the XViews (registered by SylaVan.Core.Web.XViews.ScriptManager, key XView0050).
 * ScriptManager writes "var $<VIEW> = new XView(...)", the regions' raw data, the grids (gridManager.AddGrid)
 * and the validators; the regions, grids, operations and fields write calls to the objects below.
 *   XView        the view: its regions, fields, messages and the requests it sends to the platform's pages.
 *   XGridManager the grids of a view; XGrid one grid: paging, sorting and refreshing through the grid page
 *                (Grid.aspx, whose answer is "pager$#-#$fixcols$#-#$rawdata$#-#$html"), its row menu and links.
 * Region.js, ValidatorManager.js, OperationManager.js and LookupManager.js hold the other objects.
 */

// The view. viewData is the url-encoded query "applicationGuid=...&viewDocID=...&viewCtrlID=...&viewData=..."
// that every service request carries; viewCtrlID is the name prefix of the view's fields in the posted form.
function XView(clientID, viewID, controlClientID, viewData, messagesID, systemWebPath, packageWebPath, rawWebPath) {
    this.clientID = clientID;
    this.viewID = viewID;
    this.controlClientID = controlClientID;
    this.viewControlPrefix = controlClientID + '__' + viewID + '_';
    this.viewData = decodeURIComponent(viewData.replace(/\+/g, ' '));
    this.messagesID = messagesID;
    this.systemWebPath = systemWebPath;
    this.packageWebPath = packageWebPath;
    this.rawWebPath = rawWebPath;
    this.viewDocID = XView.QueryValue(this.viewData, 'viewDocID') || viewID;
    this.viewCtrlID = XView.QueryValue(this.viewData, 'viewCtrlID') || '';
    this.rawRegions = '';
    this.regions = {};
    this.gridManager = new XGridManager(this);
    this.validatorManager = new ValidatorManager(this);
    this.operationManager = new OperationManager(this);
    this.lookupManager = new LookupManager(this);
}

// The value of a key in a query string ("a=1&b=2"), or null.
XView.QueryValue = function (query, key) {
    var pairs = query.split('&');
    for (var i = 0; i < pairs.length; i++) {
        var pair = pairs[i].split('=');
        if (pair[0] === key) {
            return pair.slice(1).join('=');
        }
    }
    return null;
};

// Sends a request; done(text, status) gets the answer. body null sends a GET.
XView.Send = function (url, body, done) {
    var request = new XMLHttpRequest();
    request.open(body === null ? 'GET' : 'POST', url, true);
    if (body !== null) {
        request.setRequestHeader('Content-Type', 'application/x-www-form-urlencoded');
    }
    request.onreadystatechange = function () {
        if (request.readyState === 4) {
            done(request.responseText, request.status);
        }
    };
    request.send(body);
};

// Builds the regions from rawRegions ("RegionID#RegionClientID;...").
XView.prototype.Initialize = function () {
    var items = this.rawRegions.split(';');
    for (var i = 0; i < items.length; i++) {
        if (items[i] !== '') {
            var parts = items[i].split('#');
            this.GetRegion(parts[0]).clientID = parts[1];
        }
    }
};

XView.prototype.GetRegion = function (regionID) {
    if (!this.regions[regionID]) {
        this.regions[regionID] = new XRegion(this, regionID);
    }
    return this.regions[regionID];
};

// The element of a field ("<view control>_" and its unique ID "_<VIEWID>_<REGIONID>_<FIELDID>"), by region and
// field ID or by the unique ID alone, found without regard to case.
XView.prototype.GetField = function (regionID, fieldID) {
    var id = fieldID === undefined ? this.controlClientID + '_' + regionID : this.viewControlPrefix + (regionID + '_' + fieldID).toUpperCase();
    var element = document.getElementById(id);
    if (element) {
        return element;
    }
    var all = document.getElementsByTagName('*');
    var upper = id.toUpperCase();
    for (var i = 0; i < all.length; i++) {
        if (all[i].id && all[i].id.toUpperCase() === upper) {
            return all[i];
        }
    }
    return null;
};

// The value of a field as the form posts it (a check box gives 1 or 0).
XView.GetValue = function (element) {
    if (!element) {
        return '';
    }
    var input = XView.Input(element);
    if (input.type === 'checkbox') {
        return input.checked ? '1' : '0';
    }
    if (input.value !== undefined && input.tagName !== 'DIV' && input.tagName !== 'SPAN') {
        return input.value;
    }
    return input.innerHTML;
};

// Puts a value into a field: text boxes and lists take it as their value, check boxes as checked, the
// other elements (html fields) as their content.
XView.SetValue = function (element, value) {
    if (!element) {
        return;
    }
    var input = XView.Input(element);
    if (input.type === 'checkbox') {
        input.checked = (value === 'true' || value === '1' || value === 'True' || value === 'on');
    } else if (input.tagName === 'INPUT' || input.tagName === 'TEXTAREA' || input.tagName === 'SELECT') {
        input.value = value;
    } else {
        input.innerHTML = value;
    }
};

// A field's input: the element itself, or the input inside the span ASP.NET writes around a check box.
XView.Input = function (element) {
    if (element.tagName === 'SPAN') {
        var inputs = element.getElementsByTagName('input');
        if (inputs.length === 1) {
            return inputs[0];
        }
    }
    return element;
};

// The view's fields as a posted form: "name=value&..." of the inputs whose name starts with the view's prefix.
XView.prototype.SerializeFields = function () {
    var result = [];
    var form = document.forms[0];
    if (!form) {
        return '';
    }
    for (var i = 0; i < form.elements.length; i++) {
        var element = form.elements[i];
        if (!element.name || element.name.indexOf(this.viewCtrlID) !== 0 || element.disabled) {
            continue;
        }
        if (element.type === 'submit' || element.type === 'button' || element.type === 'image') {
            continue;
        }
        var value = element.type === 'checkbox' ? (element.checked ? '1' : '0') : element.value;
        if (element.type === 'radio' && !element.checked) {
            continue;
        }
        result.push(encodeURIComponent(element.name) + '=' + encodeURIComponent(value));
    }
    return result.join('&');
};

// Empties the fields of a region; prefix is the name prefix ScriptManager writes
// ("<view control>$_<VIEWID>_<REGIONID>"), compared without regard to case.
XView.prototype.CleanFields = function (prefix) {
    var wanted = prefix.toUpperCase();
    var form = document.forms[0];
    for (var i = 0; i < form.elements.length; i++) {
        var element = form.elements[i];
        if (!element.name || element.name.toUpperCase().indexOf(wanted) !== 0) {
            continue;
        }
        if (element.type === 'checkbox' || element.type === 'radio') {
            element.checked = false;
        } else if (element.type !== 'submit' && element.type !== 'button' && element.type !== 'image' && element.type !== 'hidden') {
            element.value = '';
        } else if (element.type === 'hidden') {
            element.value = '';
        }
    }
    this.validatorManager.Clean();
    this.ShowMessage('');
};

// Shows html in the view's messages panel.
XView.prototype.ShowMessage = function (html) {
    var panel = document.getElementById(this.messagesID);
    if (panel) {
        panel.innerHTML = html;
    }
};

// Opens the documentation page (Doc.aspx) of a region, operation set or field.
XView.prototype.OpenDoc = function (url, docID, controlID) {
    window.open(url, 'XViewDoc' + (docID || ''), 'width=640,height=480,resizable=yes,scrollbars=yes');
    return false;
};

// Opens the designer's page of a form region's fields (ConfigFields.aspx).
XView.prototype.OpenConfigFields = function (url) {
    window.open(url, 'XViewConfigFields', 'width=800,height=600,resizable=yes,scrollbars=yes');
    return false;
};

// Date fields: the calendar service page is not part of this site, so the text box itself takes the date.
XView.prototype.OpenCalendar = function (url, fieldID) {
    var field = document.getElementById(fieldID);
    if (field) {
        field.focus();
    }
    return false;
};

// Puts the focus on the element of that ID (the region's FocusOnFieldID).
function SetFocus(id) {
    var element = document.getElementById(id);
    if (element && element.focus) {
        try { element.focus(); } catch (e) { }
    }
}

// The grids of a view.
function XGridManager(view) {
    this.view = view;
    this.grids = {};
}

XGridManager.prototype.AddGrid = function (uniqueID, clientID, uniqueValueField, rowCss, alternatingRowCss, selectedRowCss, cellCss,
        rowStyle, alternatingRowStyle, selectedRowStyle, cellStyle, url, viewID, viewControlUniqueID, regionID, configPath, serviceMode) {
    var grid = new XGrid(this.view, uniqueID, clientID);
    grid.uniqueValueField = uniqueValueField;
    grid.selectedRowCss = selectedRowCss;
    grid.url = url;
    grid.workAreaViewID = viewID;
    grid.viewControlUniqueID = viewControlUniqueID;
    grid.regionID = regionID;
    grid.configPath = configPath;
    grid.serviceMode = serviceMode;
    this.grids[uniqueID] = grid;
};

XGridManager.prototype.GetGrid = function (uniqueID) {
    return this.grids[uniqueID];
};

// One grid. The page, sort and service of the last request are kept and sent again with the next one.
function XGrid(view, uniqueID, clientID) {
    this.view = view;
    this.uniqueID = uniqueID;
    this.clientID = clientID;
    this.rawRows = '';
    this.pageIndex = 0;
    this.sortExpression = '';
    this.sortDirection = '';
    this.serviceQuery = '';
    this.activeRow = null;
}

// The grid's element (the div that RenderEngine writes around the grid).
XGrid.prototype.Element = function () {
    return document.getElementById(this.clientID);
};

// Wires the rows: a click selects a row, a double click follows the region's row link, the context menu
// shows the row menu of the region (if any).
XGrid.prototype.InitializeLayout = function () {
    var element = this.Element();
    if (!element) {
        return;
    }
    var grid = this;
    var bodies = element.getElementsByTagName('tbody');
    for (var b = 0; b < bodies.length; b++) {
        var rows = bodies[b].rows;
        for (var r = 0; r < rows.length; r++) {
            (function (row, index) {
                row.onmousedown = function () { grid.SelectRow(row, index); };
                row.ondblclick = function () { grid.RowLink('GridRowDoubleClick'); };
                row.oncontextmenu = function (e) { return grid.ShowRowMenu(e || window.event, row, index); };
            })(rows[r], r);
        }
    }
};

XGrid.prototype.SelectRow = function (row, index) {
    if (this.activeRow && this.activeRow !== row && this.activeRow.xviewClass !== undefined) {
        this.activeRow.className = this.activeRow.xviewClass;
    }
    if (this.activeRow !== row) {
        row.xviewClass = row.className;
        if (this.selectedRowCss) {
            row.className = this.selectedRowCss;
        }
    }
    this.activeRow = row;
    this.activeRowIndex = index;
    this.view.GetRegion(this.regionID).RowLink('GridRowClick', this, null, null);
};

// The names of the grid's columns in the order of the cells, read from the sort links of its header.
XGrid.prototype.ColumnNames = function () {
    var element = this.Element();
    var names = [];
    var heads = element ? element.getElementsByTagName('th') : [];
    for (var i = 0; i < heads.length; i++) {
        var html = heads[i].innerHTML;
        var match = /Sort\((?:'|&#39;)([^'&]+)(?:'|&#39;)/.exec(html);
        names.push(match ? match[1] : heads[i].getAttribute('title'));
    }
    return names;
};

// The value of a column in the active row (from its cell), or null.
XGrid.prototype.RowValue = function (columnName) {
    if (!this.activeRow) {
        return null;
    }
    var names = this.ColumnNames();
    for (var i = 0; i < names.length; i++) {
        if (names[i] && names[i].toUpperCase() === columnName.toUpperCase() && this.activeRow.cells[i]) {
            var cell = this.activeRow.cells[i];
            var input = cell.getElementsByTagName('input');
            if (input.length === 1 && input[0].type === 'checkbox') {
                return input[0].checked ? '1' : '0';
            }
            return (cell.textContent || cell.innerText || '').replace(/^\s+|\s+$/g, '');
        }
    }
    return null;
};

// A click on a cell link (XField PopUpButton): follows the link of that field.
XGrid.prototype.GCellClick = function (columnName, value) {
    this.view.GetRegion(this.regionID).RowLink(columnName, this, columnName, value);
    return false;
};

XGrid.prototype.RowLink = function (key) {
    this.view.GetRegion(this.regionID).RowLink(key, this, null, null);
};

// Shows the region's row menu (XGrids.RowMenu) at the mouse for the row; the menu's items post back with the
// row's key (its cell of the grid's unique value field) in the hidden field "<grid>_RightClickedRow".
XGrid.prototype.ShowRowMenu = function (e, row, index) {
    var menu = this.RowMenu();
    if (!menu) {
        return true;
    }
    this.SelectRow(row, index);
    var field = document.getElementById(this.clientID + '_RightClickedRow');
    if (!field) {
        field = document.createElement('input');
        field.type = 'hidden';
        field.id = this.clientID + '_RightClickedRow';
        field.name = this.clientID + '_RightClickedRow';
        document.forms[0].appendChild(field);
    }
    field.value = this.RowValue(this.uniqueValueField);
    menu.style.left = (e.pageX !== undefined ? e.pageX : e.clientX + document.documentElement.scrollLeft) + 'px';
    menu.style.top = (e.pageY !== undefined ? e.pageY : e.clientY + document.documentElement.scrollTop) + 'px';
    if (menu.parentNode !== document.forms[0]) {
        document.forms[0].appendChild(menu);
    }
    menu.style.display = 'block';
    if (e.stopPropagation) { e.stopPropagation(); }
    if (e.preventDefault) { e.preventDefault(); }
    return false;
};

// The row menu of the grid's region: the RowMenu element (class XV_RowMenu) inside the region.
XGrid.prototype.RowMenu = function () {
    var region = document.getElementById(this.view.GetRegion(this.regionID).clientID);
    if (!region) {
        return null;
    }
    var divs = region.getElementsByTagName('div');
    for (var i = 0; i < divs.length; i++) {
        if ((' ' + divs[i].className + ' ').indexOf(' XV_RowMenu ') > -1) {
            return divs[i];
        }
    }
    return null;
};

// Shows page pageNumber (1 is the first).
XGrid.prototype.Pager = function (pageNumber) {
    this.pageIndex = parseInt(pageNumber, 10);
    this.Refresh(this.url);
};

// Sorts by a column; direction is the one RenderEngine writes ('D' after a descending sort).
XGrid.prototype.Sort = function (expression, direction) {
    this.sortExpression = expression;
    this.sortDirection = direction;
    this.pageIndex = 0;
    this.Refresh(this.url);
};

// Runs the grid's service again with the view's values (an operation of the search region); url names the
// grid page with the region and service.
XGrid.prototype.Execute = function (regionClientID, gridClientID, url, extra) {
    var service = /[?&](RegionID=[^&]*&SvcID=[^&]*)/.exec(url);
    this.serviceQuery = service ? service[1] : '';
    this.pageIndex = 0;
    this.Refresh(url.replace(/GridPageIndex=\d+/, 'GridPageIndex=0'));
    return false;
};

// Asks the grid page for the grid (page, sort, service of the view's values) and puts it in place.
XGrid.prototype.Refresh = function (baseUrl) {
    var url = baseUrl;
    var add = function (key, value) {
        if (new RegExp('[?&]' + key + '=').test(url)) {
            url = url.replace(new RegExp('([?&]' + key + '=)[^&]*'), '$1' + encodeURIComponent(value));
        } else {
            url += (url.indexOf('?') > -1 ? '&' : '?') + key + '=' + encodeURIComponent(value);
        }
    };
    add('wvid', this.workAreaViewID);
    add('GridPageIndex', this.pageIndex);
    add('TargetViewControlUniqueID', this.viewControlUniqueID);
    add('TargetClientID', this.clientID);
    add('TargetRegionID', this.regionID);
    if (this.sortExpression !== '') {
        add('GridSortExpression', this.sortExpression);
        add('GridSortDirection', this.sortDirection);
    }
    if (this.configPath) {
        add('ConfigPath', decodeURIComponent(this.configPath.replace(/\+/g, ' ')));
    }
    if (this.serviceQuery !== '' && url.indexOf('SvcID=') === -1) {
        url += '&' + this.serviceQuery;
    }
    var grid = this;
    this.view.ShowMessage(typeof _$WaitMessage !== 'undefined' ? _$WaitMessage : '');
    XView.Send(url, this.view.SerializeFields(), function (text, status) {
        grid.view.ShowMessage('');
        var parts = text.split('$#-#$');
        if (status !== 200 || parts.length < 4) {
            grid.view.ShowMessage(status === 200 ? text : 'HTTP ' + status);
            return;
        }
        grid.rawRows = parts[2];
        var element = grid.Element();
        if (element) {
            element.innerHTML = parts.slice(3).join('$#-#$');
        }
        grid.activeRow = null;
        grid.InitializeLayout();
    });
};

// Frozen pager and columns (FixPager, FixColumns): RenderEngine writes the places; the grid keeps them as
// rendered.
XGrid.prototype.InitializePager = function (oldPagerID, newPagerID) {
    var oldPager = document.getElementById(oldPagerID);
    var newPager = document.getElementById(newPagerID);
    if (oldPager && newPager) {
        newPager.appendChild(oldPager);
    }
};

XGrid.prototype.MoveGridCols = function (fixColumnName, newColPlaceID) {
};
