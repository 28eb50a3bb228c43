/*
 * GridManager.js: the boxes that the platform's controls open over a page (registered after XView.js, key
 * XView0095, by WorkPage.LoadXViewJS, the workflows and the Help, Feedback and Score controls). Each control writes
 * "var <id> = new XView(...)" and calls one of these on it:
 *   OpenX(url, callerKey, controlID, x, y)       a service page (Feedback.aspx, ScoreEdit.aspx) in a box placed
 *                                                at the control plus (x, y); the box closes when its page goes
 *                                                back to callerKey (the url-encoded address of the calling page,
 *                                                where Feedback.aspx returns after sending), or with its button,
 *   OpenDoc2(url, docID, controlID, x, y)        the documentation page (Doc.aspx) in such a box,
 *   OpenSideBar(url, positionID)                 the user's side bar (SideBar.aspx) beside the element positionID.
 * A second call for the same control closes its box.
 */

XView.boxes = {};

// The box of key at the element controlID (or the page's top left) moved by (x, y) pixels, with url in its frame.
XView.prototype.OpenBox = function (key, url, controlID, x, y, width, height) {
    var open = XView.boxes[key];
    if (open) {
        XView.CloseBox(key);
        return null;
    }
    var left = 0;
    var top = 0;
    var anchor = document.getElementById(controlID);
    if (anchor && anchor.getBoundingClientRect) {
        var rect = anchor.getBoundingClientRect();
        left = rect.left + (window.pageXOffset || document.documentElement.scrollLeft);
        top = rect.bottom + (window.pageYOffset || document.documentElement.scrollTop);
    }
    var box = document.createElement('div');
    box.className = 'XV_Box';
    box.style.position = 'absolute';
    box.style.zIndex = 1000;
    box.style.left = Math.max(0, left + (x || 0)) + 'px';
    box.style.top = Math.max(0, top + (y || 0)) + 'px';
    box.style.background = '#ffffff';
    box.style.border = '1px solid #8a9bb3';
    var close = document.createElement('a');
    close.href = '#';
    close.innerHTML = 'x';
    close.title = 'Close';
    close.style.cssFloat = 'right';
    close.style.padding = '0 4px';
    close.onclick = function () { XView.CloseBox(key); return false; };
    var frame = document.createElement('iframe');
    frame.name = key;
    frame.src = url;
    frame.style.width = (width || 320) + 'px';
    frame.style.height = (height || 300) + 'px';
    frame.style.border = '0';
    box.appendChild(close);
    box.appendChild(frame);
    document.body.appendChild(box);
    XView.boxes[key] = box;
    return frame;
};

XView.CloseBox = function (key) {
    var box = XView.boxes[key];
    if (box && box.parentNode) {
        box.parentNode.removeChild(box);
    }
    delete XView.boxes[key];
};

XView.prototype.OpenX = function (url, callerKey, controlID, x, y) {
    var key = 'XViewBox_' + controlID;
    var frame = this.OpenBox(key, url, controlID, x, y, 320, 300);
    if (!frame) {
        return false;
    }
    var caller = decodeURIComponent((callerKey || '').replace(/\+/g, ' '));
    frame.onload = function () {
        var address = null;
        try { address = frame.contentWindow.location.href; } catch (e) { }
        if (address && caller !== '' && address === caller) {
            XView.CloseBox(key);
        }
    };
    return false;
};

XView.prototype.OpenDoc2 = function (url, docID, controlID, x, y) {
    this.OpenBox('XViewDoc_' + controlID, url, controlID, x, y, 300, 220);
    return false;
};

XView.prototype.OpenSideBar = function (url, positionID) {
    var key = 'XViewSideBar';
    if (XView.boxes[key]) {
        return false;
    }
    var frame = this.OpenBox(key, url, positionID, 0, 0, 160, 560);
    if (frame) {
        XView.boxes[key].style.right = '4px';
        XView.boxes[key].style.left = 'auto';
    }
    return false;
};
