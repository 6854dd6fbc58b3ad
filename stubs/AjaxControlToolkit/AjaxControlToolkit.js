// Stand-in for AjaxControlToolkit's client behaviours: each function takes the target's client id
// and the options its extender writes (AjaxControlToolkit.cs).
var AjaxControlToolkit = AjaxControlToolkit || { open: {} };

// The element for an id, once for each behaviour: a partial postback brings new elements.
AjaxControlToolkit.element = function (id, behaviour) {
    var element = document.getElementById(id);
    if (!element || element["toolkit_" + behaviour]) return null;
    element["toolkit_" + behaviour] = true;
    return element;
};

// A box beside the target, shown under it.
AjaxControlToolkit.box = function (target, css) {
    var box = document.createElement("div");
    box.className = css || "";
    box.style.cssText = "position: absolute; display: none; background: white; border: 1px solid gray; z-index: 1000;";
    target.parentNode.insertBefore(box, target.nextSibling);
    return box;
};

// FilteredTextBox: drops typed characters the filter types (Custom 1, Numbers 2, UppercaseLetters 4,
// LowercaseLetters 8) and ValidChars do not admit.
AjaxControlToolkit.filter = function (id, o) {
    var target = AjaxControlToolkit.element(id, "filter");
    if (target) target.addEventListener("keypress", function (e) {
        var c = String.fromCharCode(e.which || e.keyCode);
        if (e.ctrlKey || (e.which || e.keyCode) < 32) return;
        if (!((o.types & 2 && /[0-9]/.test(c)) || (o.types & 4 && /[A-Z]/.test(c))
            || (o.types & 8 && /[a-z]/.test(c)) || (o.types & 1 && o.valid.indexOf(c) >= 0)))
            e.preventDefault();
    });
};

// AutoComplete: asks the page method for suggestions as the user types; a chosen one fills the
// box and raises its change event.
AjaxControlToolkit.autoComplete = function (id, o) {
    var target = AjaxControlToolkit.element(id, "autoComplete"), timer;
    if (!target) return;
    var list = AjaxControlToolkit.box(target, o.listCss);
    target.setAttribute("autocomplete", "off");
    target.addEventListener("blur", function () { setTimeout(function () { list.style.display = "none"; }, 200); });
    target.addEventListener("keyup", function () {
        clearTimeout(timer);
        timer = setTimeout(function () {
            if (target.value.length < o.minimum) return;
            var request = new XMLHttpRequest();
            request.open("POST", (o.path || location.pathname) + "/" + o.method);
            request.setRequestHeader("Content-Type", "application/json; charset=utf-8");
            request.onload = function () {
                var items = JSON.parse(request.responseText).d;
                list.innerHTML = "";
                items.forEach(function (text) {
                    var item = document.createElement("div");
                    item.className = o.itemCss;
                    item.textContent = text;
                    item.onmouseover = function () { item.className = o.highlightCss; };
                    item.onmouseout = function () { item.className = o.itemCss; };
                    item.onmousedown = function () {
                        target.value = text;
                        list.style.display = "none";
                        target.dispatchEvent(new Event("change"));
                    };
                    list.appendChild(item);
                });
                list.style.display = items.length ? "block" : "none";
            };
            request.send(JSON.stringify({ prefixText: target.value, count: o.count }));
        }, o.interval);
    });
};

// Calendar: a month under the box while it has focus; a chosen day is written in the format
// (d, dd, M, MM, yyyy) and raises the box's change event.
AjaxControlToolkit.calendar = function (id, o) {
    var target = AjaxControlToolkit.element(id, "calendar"), shown;
    if (!target) return;
    var calendar = AjaxControlToolkit.box(target, o.css), tokens = o.format.match(/yyyy|MM|M|dd|d/g);
    function format(date) {
        var parts = { yyyy: date.getFullYear(), M: date.getMonth() + 1, d: date.getDate() };
        return o.format.replace(/yyyy|MM|M|dd|d/g, function (token) {
            var value = String(parts[token.charAt(0) == "y" ? "yyyy" : token.charAt(0)]);
            return token.length == 2 && value.length < 2 ? "0" + value : value;
        });
    }
    function parse(text) {
        var values = text.split(/\D+/), parts = {};
        tokens.forEach(function (token, i) { parts[token.charAt(0)] = parseInt(values[i], 10); });
        var date = new Date(parts.y, parts.M - 1, parts.d);
        return isNaN(date.getTime()) ? new Date() : date;
    }
    function cell(row, text, onchoose) {
        var td = row.insertCell(-1);
        td.textContent = text;
        td.style.cssText = "padding: 2px 4px; text-align: right;" + (onchoose ? " cursor: pointer;" : "");
        if (onchoose) td.onmousedown = function (e) { e.preventDefault(); onchoose(); };
    }
    function draw() {
        var table = document.createElement("table"), head = table.insertRow(-1), row;
        cell(head, "<", function () { shown.setMonth(shown.getMonth() - 1); draw(); });
        cell(head, shown.toLocaleString("en", { month: "long", year: "numeric" }));
        head.cells[1].colSpan = 5;
        cell(head, ">", function () { shown.setMonth(shown.getMonth() + 1); draw(); });
        var day = new Date(shown.getFullYear(), shown.getMonth(), 1);
        day.setDate(1 - day.getDay());
        do {
            row = table.insertRow(-1);
            for (var i = 0; i < 7; i++, day.setDate(day.getDate() + 1)) {
                let chosen = new Date(day.getTime());
                cell(row, day.getMonth() == shown.getMonth() ? day.getDate() : "", day.getMonth() != shown.getMonth() ? null : function () {
                    target.value = format(chosen);
                    calendar.style.display = "none";
                    target.dispatchEvent(new Event("change"));
                });
            }
        } while (day.getMonth() == shown.getMonth());
        calendar.innerHTML = "";
        calendar.appendChild(table);
        calendar.style.display = "block";
    }
    target.addEventListener("focus", function () { shown = parse(target.value); shown.setDate(1); draw(); });
    target.addEventListener("blur", function () { calendar.style.display = "none"; });
};

// PopupControl: the popup shows under the target when it is clicked and hides on a click
// elsewhere; it stays open across the partial postbacks its own controls make.
AjaxControlToolkit.popup = function (id, o) {
    var target = AjaxControlToolkit.element(id, "popup"), popup = document.getElementById(o.popup);
    if (!target || !popup) return;
    function show(open) {
        AjaxControlToolkit.open[o.popup] = open;
        popup.style.display = open ? "block" : "none";
    }
    show(AjaxControlToolkit.open[o.popup] && !target.disabled);
    target.addEventListener("click", function () { show(true); });
    document.addEventListener("click", function (e) {
        if (e.target != target && document.getElementById(o.popup) == popup && !popup.contains(e.target)) show(false);
    });
};

// ModalPopup: a click on the target shows the popup over the page.
AjaxControlToolkit.modal = function (id, o) {
    var target = AjaxControlToolkit.element(id, "modal"), popup = document.getElementById(o.popup);
    if (target && popup) target.addEventListener("click", function () { popup.style.display = "block"; });
};
