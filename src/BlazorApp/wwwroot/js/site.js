// The client handlers that the Unbound Product page calls from its markup.

// Sets every form field of that name, adding a hidden one when the form has none.
function setField(name, value) {
    var fields = document.getElementsByName(name);
    if (fields.length === 0) {
        var field = document.createElement('input');
        field.type = 'hidden';
        field.name = name;
        document.forms[0].appendChild(field);
        fields = [field];
    }
    for (var i = 0; i < fields.length; i++) {
        fields[i].value = value;
    }
}

// Marks the clicked item among the items whose onclick calls the same handler.
function markChosen(item, handler) {
    document.querySelectorAll('li[onclick^="' + handler + '("]').forEach(function (other) {
        other.classList.remove('chosen');
    });
    item.classList.add('chosen');
}

// Shows the individual selection and hides the bulk selection, or the reverse.
function showSelection(individual) {
    document.getElementById('indivDiv').style.display = individual ? '' : 'none';
    document.getElementById('BulkSelection').style.display = individual ? 'none' : '';
    var radios = document.getElementsByName('Bulk');
    radios[0].checked = !individual;
    radios[1].checked = individual;
}

function ShowIndivSelection(el) {
    showSelection(true);
}

function ShowBulkSelection(el) {
    showSelection(false);
}

function Source(id) {
    var radio = document.querySelector('input[name="Stocks.StockId"][value="' + id + '"]');
    if (radio) {
        radio.checked = true;
    }
    markChosen(window.event.currentTarget, 'Source');
}

// ItemJsonArray, written by the page, holds the help texts as { Key, Text } items.
function XWhatsThis(key) {
    var help = (window.ItemJsonArray || []).find(function (item) { return item.Key === key; });
    alert(help ? help.Text : 'No help for ' + key);
}

// Puts the value into the list's field (SelDdl + list) and posts the form.
function SelectList(list, value) {
    setField('SelDdl' + list, value);
    document.forms[0].submit();
}

function MarcList(row, col) {
    var item = window.event.currentTarget;
    setField('Marc', item.getAttribute('value'));
    markChosen(item, 'MarcList');
}

// Checks the radio that was clicked, else the first radio of the association.
function srsClick(n) {
    var target = window.event.target;
    var radio = target.type === 'radio' ? target : window.event.currentTarget.querySelector('input[type="radio"]');
    if (radio) {
        radio.checked = true;
    }
}

function catClick(radio) {
    var row = radio.parentNode;
    row.querySelector('input[name="srsID"]').value = row.querySelector('input[name="srsIndivCat"]').value;
}
