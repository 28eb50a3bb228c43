/*
 * SylaVan.js: the platform's client functions that the server code writes calls to, registered by every
 * WorkPage (key 0030.SylaVan, after the YUI files).
 */

// Asks the user to confirm an action; the onclick handlers return its answer (ViewControl delete buttons,
// grid row menus, XView operations).
function ConfirmAction(message) {
    return window.confirm(message);
}

// Opens the support case form at url (Header's case button, XView's support button). info describes where the
// case comes from (the application's summary or the page's address); popUp opens the form in a new window;
// messagesID names the element of the view's messages (unused here).
function OpenCase(url, info, popUp, messagesID) {
    if (!url) {
        return false;
    }
    var target = url + (url.indexOf('?') > -1 ? '&' : '?') + 'Info=' + encodeURIComponent(info || '');
    if (popUp) {
        window.open(target, 'SylaVanCase', 'width=640,height=480,resizable=yes,scrollbars=yes');
    } else {
        window.location.href = target;
    }
    return false;
}
