// Stands in for EditArea (edit_area_full_v2.js), the source code editor that the web designer
// (WebDesigner.aspx) puts over its edit box: no registry serves it. The text area stays a plain
// text area; getValue gives its text.
var editAreaLoader = {
    init: function (settings) { },
    getValue: function (id) { return document.getElementById(id).value; }
};
