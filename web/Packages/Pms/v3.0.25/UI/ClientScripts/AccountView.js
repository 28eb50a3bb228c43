// The basket of the guest folio (AccountView): the catalogue's buttons add items with AddToBasket; the basket
// (drawn into the element BasketContainerID) lets the quantity and the price of each item be changed; on submit
// SerializeBasket writes the items into the hidden field SerializedBasket as "id#@#quantity#@#price#@#description"
// joined by "#;#", which AccountView.AddTransaction reads. The page declares BasketContainerID, the
// LocalizedString* texts, XConstDecimalSeparator, XConstThousandsSeparator and _$WebPath.
var BasketItems = [];

function AddToBasket(id, amount, shortDescription) {
    for (var i = 0; i < BasketItems.length; i++) {
        if (BasketItems[i].id == id && BasketItems[i].amount == amount) {
            BasketItems[i].quantity++;
            GenerateBasketHtml();
            return;
        }
    }
    BasketItems.push({ id: id, quantity: 1, amount: amount, description: shortDescription });
    GenerateBasketHtml();
}

function RemoveFromBasket(index) {
    BasketItems.splice(index, 1);
    GenerateBasketHtml();
}

function ChangeBasketItem(index, field, value) {
    if (field == 'quantity') {
        BasketItems[index].quantity = parseInt(value, 10) || 0;
    } else {
        BasketItems[index].amount = value;
    }
    GenerateBasketHtml();
}

// The price as the server parses it: "." as the decimal separator.
function BasketPrice(value) {
    var price = String(value);
    if (XConstDecimalSeparator != '.') {
        price = price.split(XConstDecimalSeparator).join('.');
    }
    return price;
}

function BasketText(value) {
    return String(value).replace(/&/g, '&amp;').replace(/</g, '&lt;').replace(/>/g, '&gt;').replace(/"/g, '&quot;');
}

function GenerateBasketHtml() {
    var container = document.getElementById(BasketContainerID);
    if (!container) {
        return;
    }
    var total = 0;
    var html = '<table class="PMS_AV_BasketTable" cellpadding="2" cellspacing="0"><tr><th>' + LocalizedStringID + '</th><th>' +
        LocalizedStringQuantity + '</th><th>' + LocalizedStringAmount + '</th><th>' + LocalizedStringDescription + '</th><th></th></tr>';
    for (var i = 0; i < BasketItems.length; i++) {
        var item = BasketItems[i];
        total += item.quantity * (parseFloat(BasketPrice(item.amount)) || 0);
        html += '<tr><td>' + BasketText(item.id) + '</td>' +
            '<td><input type="text" size="3" name="BasketQuantity' + i + '" value="' + item.quantity + '" onchange="ChangeBasketItem(' + i + ',\'quantity\',this.value)" /></td>' +
            '<td><input type="text" size="7" name="BasketAmount' + i + '" value="' + BasketText(item.amount) + '" onchange="ChangeBasketItem(' + i + ',\'amount\',this.value)" /></td>' +
            '<td>' + BasketText(item.description) + '</td>' +
            '<td><a href="javascript:RemoveFromBasket(' + i + ')">x</a></td></tr>';
    }
    html += '<tr><td colspan="2">' + LocalizedStringTotalAmount + '</td><td colspan="3">' + total.toFixed(2) + '</td></tr></table>';
    container.innerHTML = html;
}

function SerializeBasket() {
    var items = [];
    for (var i = 0; i < BasketItems.length; i++) {
        var item = BasketItems[i];
        items.push([item.id, item.quantity, BasketPrice(item.amount), item.description].join('#@#'));
    }
    var field = document.getElementById('SerializedBasket');
    if (field) {
        field.value = items.join('#;#');
    }
    return true;
}

// Shows the contents of category index (1..count) of the catalogue and marks its button.
function ShowCategory(index, count, contentPrefix, buttonPrefix) {
    for (var i = 1; i <= count; i++) {
        var content = document.getElementById(contentPrefix + i);
        var button = document.getElementById(buttonPrefix + i);
        var shown = (i == index);
        if (content) {
            content.style.display = shown ? 'block' : 'none';
            content.style.visibility = shown ? 'visible' : 'hidden';
        }
        if (button) {
            button.style.borderStyle = shown ? 'inset' : 'outset';
            button.style.backgroundColor = shown ? '#dcdcdc' : '#f3f3ef';
        }
    }
}
