/*
 * Region.js: one region of an XView (registered by SylaVan.Core.Web.XViews.ScriptManager, key XView0055).
 * ScriptManager gives each region its fields (rawFields, "FieldID#type#textDefaultField;...") and its links
 * (rawLinks, records separated by "#$#", each "key|applicationID|module|workArea|view|serviceID|servicePath|
 * width|height|type|copy|features|title|height|width|windowType|closeType|regionID", from Link.GetLinkScript;
 * the key is a field ID, or GridRowClick / GridRowDoubleClick for the grid's rows; copy is
 * "FromField#ToField;..." of field unique IDs "_<VIEWID>_<REGIONID>_<FIELDID>").
 * FormManager writes ShowXTab / ShowXBox on the headers of the form's field sets.
 */

function XRegion(view, regionID) {
    this.view = view;
    this.regionID = regionID;
    this.clientID = '';
    this.rawFields = '';
    this.rawLinks = '';
    this.fields = {};
    this.links = {};
}

XRegion.prototype.Initialize = function (imagePath, rawWebPath) {
    this.imagePath = imagePath;
    var items = this.rawFields.split(';');
    for (var i = 0; i < items.length; i++) {
        if (items[i] !== '') {
            var parts = items[i].split('#');
            this.fields[parts[0].toUpperCase()] = { id: parts[0], type: parts[1], textDefault: parts[2] || '' };
        }
    }
    var links = this.rawLinks.split('#$#');
    for (var j = 0; j < links.length; j++) {
        if (links[j] !== '') {
            var l = links[j].split('|');
            this.links[l[0].toUpperCase()] = {
                key: l[0], applicationID: l[1], moduleName: l[2], workAreaName: l[3], viewName: l[4], serviceID: l[5],
                servicePath: decodeURIComponent((l[6] || '').replace(/\+/g, ' ')), width: l[7], height: l[8], type: l[9],
                copy: l[10] || '', features: l[11] || '', title: l[12] || '', windowType: l[15], closeType: l[16],
                regionID: l[17] || ''
            };
        }
    }
};

// The type of a field of the region ("text", "int", ...), or "text".
XRegion.prototype.FieldType = function (fieldID) {
    var field = this.fields[fieldID.toUpperCase()];
    return field ? field.type : 'text';
};

// Follows the link of key (a field ID, GridRowClick or GridRowDoubleClick) for the grid's active row:
// copies the link's values (the clicked cell's value for its own column, the row's cells for the others) and
// opens the target with them.
XRegion.prototype.RowLink = function (key, grid, columnName, value) {
    var link = this.links[key.toUpperCase()];
    if (!link) {
        return;
    }
    var values = [];
    var pairs = link.copy.split(';');
    for (var i = 0; i < pairs.length; i++) {
        var pair = pairs[i].split('#');
        if (pair.length < 2 || pair[0] === '_sfr') {
            continue;
        }
        var fromField = pair[0].substring(pair[0].lastIndexOf('_') + 1);
        var fromValue = (columnName !== null && fromField.toUpperCase() === columnName.toUpperCase()) ? value : grid.RowValue(fromField);
        if (fromValue !== null) {
            values.push({ to: pair[1], value: fromValue });
        }
    }
    this.view.operationManager.Follow(link, values);
};

// Shows the content of tab order of a tabbed field set and marks its button as the active one.
XRegion.prototype.ShowXTab = function (order, contentPrefix, buttonPrefix, parentID) {
    var contentStart = contentPrefix + parentID;
    var all = document.getElementsByTagName('div');
    for (var i = 0; i < all.length; i++) {
        var id = all[i].id;
        var at = id ? id.indexOf(contentStart) : -1;
        if (at > -1 && /^\d+$/.test(id.substring(at + contentStart.length))) {
            var shown = id.substring(at + contentStart.length) === String(order);
            all[i].style.display = shown ? 'block' : 'none';
            all[i].style.visibility = shown ? 'visible' : 'hidden';
        }
    }
    return false;
};

// Opens or closes the content of box order of a field set.
XRegion.prototype.ShowXBox = function (order, contentPrefix, buttonPrefix, parentID, imageCode, activeImageCode, collapseText, expandText) {
    var id = contentPrefix + parentID + order;
    var all = document.getElementsByTagName('div');
    for (var i = 0; i < all.length; i++) {
        if (all[i].id && all[i].id.length >= id.length && all[i].id.substring(all[i].id.length - id.length) === id) {
            var open = all[i].style.display === 'none';
            all[i].style.display = open ? '' : 'none';
            var label = document.getElementById(all[i].id.replace(contentPrefix, buttonPrefix) + '_CEXP');
            if (label && collapseText !== undefined) {
                label.innerHTML = open ? collapseText : expandText;
            }
        }
    }
    return false;
};
