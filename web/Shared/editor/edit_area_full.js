// Stands in for EditArea (edit_area_full.js), the source code editor that the master page editor
// (WebDesigner2.aspx) puts over its head box: no registry serves it. The text area stays a plain
// text area; getValue gives its text.
var editAreaLoader = {
    init: function (settings) { },
    getValue: function (id) { return document.getElementById(id).value; }
};
